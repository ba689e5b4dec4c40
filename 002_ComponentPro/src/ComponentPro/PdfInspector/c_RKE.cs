using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ComponentPro.PdfInspector
{
	class c_RKE : c_LME
	{
		public static readonly int c_MPD = 1024;

		public c_RKE(System.IO.Stream stream) : 
				base(stream)
		{
		}

		// Peeks the next token and returns the object kind it starts
		private c_WOB DataObject()
		{
			string keyword = c_WVB.c_YVB(this);
			c_OME(keyword);
			return c_HJE = c_VOB.c_TPB(keyword);
		}

		// SearchStartXref
		public bool c_ZJE()
		{
			StringBuilder window = new StringBuilder();
			StringBuilder marker = new StringBuilder("startxref");

			// The min of 1024 and our stream length
			long readLength = Math.Min((long)c_MPD, c_SME);

			// Only the last 1024 bytes, or the whole stream if shorter, are scanned, so a
			// startxref keyword further back is never found.
			this.c_EAD.Seek(-readLength, System.IO.SeekOrigin.End);
			// c_H8C tracks the absolute offset in step with the stream, so it is set to the start
			// of the window before reading.
			this.c_H8C = this.c_SME - readLength;

			long position = -1;
			byte[] buffer = new byte[c_MPD];

			int bytesRead = this.c_EAD.Read(buffer, 0, c_MPD);
			this.c_H8C += bytesRead;

			for (int i = 0; i < bytesRead; i++)
			{
				window.Append((char)buffer[i]);
				// The window keeps at most as many characters as the marker, so it always holds
				// the last nine bytes read.
				if (marker.Length < window.Length)
					window.Remove(0, 1);

				// Every match overwrites position, so the last "startxref" in the window wins,
				// which suits files with incremental updates.
				if (window.Equals(marker))
					position = this.c_H8C - (bytesRead - i - 1) - window.Length;
			}

			if (position == -1)
				return false;

			c_A6(position, System.IO.SeekOrigin.Begin);
			c_H8C = position;
			return true;
		}

		// Steps back two bytes and reads the given number of bytes
		public byte[] c_TME(int count)
		{
			byte[] buffer = new byte[count];

			// The reader is taken to sit two bytes past where the block should start, so the
			// position and c_H8C both move back two before reading.
			this.c_EAD.Seek(-2, System.IO.SeekOrigin.Current);
			this.c_H8C -= 2;

			this.c_EAD.Read(buffer, 0, count);
			this.c_H8C += count;

			c_QME();

			return buffer;
		}

		public override c_WOB c_ESB()
		{
			c_RVB();
			switch ((char)c_OYA(0))
			{
				case '[':
					this.c_Z4();
					return c_HJE = c_WOB.c_ZOB;
				case ']':
					this.c_Z4();
					return c_HJE = c_WOB.c__OB;
				case '(':
					return c_SVB();
				case '/':
					return c_HJE = c_RJA();
				case '<':
					// 0x3c is '<', so "<<" opens a dictionary while a single '<' starts a hex
					// string.
					if (c_OYA(1) == 0x3c)
					{
						this.c_Z4();
						this.c_Z4();
						return c_HJE = c_WOB.c_AAC;
					}
					return c_TVB();
				case '>':
					if (c_OYA(1) == '>')
					{
						this.c_Z4();
						this.c_Z4();
						return c_HJE = c_WOB.c_DAC;
					}
					// A lone '>' falls through and, unless it begins a number or keyword, is
					// consumed as a single unknown token.
					break;
			}

			if (PdfLexerChars.IsAtNumberStart(this))
				return c_UVB();
			if (PdfLexerChars.IsLetterChar(c_OYA(0)))
				return DataObject();
			// An unrecognised byte is consumed so the tokenizer always moves forward.
			this.c_Z4();
			return c_HJE = c_WOB.c_CAC;
		}
	}
}
