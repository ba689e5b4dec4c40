using System;
using System.IO;
using System.Text;

using ComponentPro.Documents.FormatProviders.Pdf.FileFormat;
using ComponentPro.Pdf;

namespace ComponentPro.Pdf.FormatModel
{
    /// <summary>
    /// Represents an unified <c>Stream</c> that the underlying stream could be a standard <c>FileStream</c>
    /// or a <c>MemoryStream</c>.
    /// </summary>
    abstract class c_LME : IByteSource
    {
        #region Fields

        int lookAheadCount;

        string currentToken;
        byte[] currentTokenBytes;

        byte currentByte;
        byte nextByte;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <c>c_LME</c> class
        /// with the specified stream.
        /// </summary>
        /// <param name="stream">The underlying stream to read.</param>
        public c_LME(Stream stream)
        {
            c_EAD = stream;
            c_SME = stream.Length;

			c_QME();
        }

        #endregion

        #region Public methods

		/// <summary>
		/// Gets the underlying stream.
		/// </summary>
		public Stream c_EAD { get; private set; }

		protected long c_H8C;
		protected long c_SME;

		protected bool c_XME;

		/// <summary>
		/// Reads the next token.
		/// </summary>
		/// <returns>The type of the token read.</returns>
		public abstract c_WOB c_ESB();

		#endregion

        #region Pulic properties

		/// <summary>
		/// Returns the type of object represented by token.
		/// </summary>
		public c_WOB c_HJE { get; protected set; }

		/// <summary>
		/// Gets the stream position.
		/// </summary>
		public long c_SA
		{
			get { return this.c_H8C - lookAheadCount; }
		}

		/// <summary>
		/// Gets the current token.
		/// </summary>
		public string c_JSB
		{
			get { return currentToken; }
		}

		/// <summary>
		/// Gets the bytes of the current token.
		/// </summary>
		public byte[] c_KJE
		{
			get { return currentTokenBytes; }
		}

		/// <summary>
		/// Gets a value indicating if the underlying stream reaches its end.
		/// </summary>
		public bool c_GZA
		{
			get { return c_H8C >= c_SME; }
		}

        #endregion

        #region Methods

		public byte c_Z4()
		{
			byte result = currentByte;
			c_WBD();
			return result;
		}

		public byte c_OYA(int offset = 0)
		{
			switch (offset)
			{
				case 0:
					return currentByte;
				case 1:
					return nextByte;
				default:
					throw new System.NotSupportedException();
			}
		}

		public string c_EKE()
		{
			var line = new StringBuilder();

			while (c_OYA() != 10 && c_SA < c_SME)
			{
				line.Append((char)c_Z4());
			}

			c_Z4();

			return line.ToString();
		}

		public c_WOB c_RJA()
		{
			c_OME(c_WVB.c_RJA(this));
			c_WOB result = c_WOB.c_YA;
			return result;
		}

		public c_WOB c_UVB()
		{
			string number = c_WVB.c_UVB(this);
			bool isReal = !(number.IndexOf('.') == -1);

			c_OME(number);
			c_HJE = isReal ? c_WOB.c_DRB : c_WOB.c_CRB;

			return c_HJE;
		}

		public c_WOB c_TVB()
		{
			currentTokenBytes = c_WVB.c_TVB(this);

			c_HJE = c_WOB.c_ERB;
			return c_HJE;
		}

		public c_WOB c_SVB()
		{
			currentTokenBytes = c_WVB.c_SVB(this);

			c_HJE = c_WOB.c_ERB;
			return c_HJE;
		}

		public long c_A6(long offset, SeekOrigin origin)
		{
			if (origin == SeekOrigin.Current)
			{
				if (offset < 0 && Math.Abs(offset) > c_EAD.Position)
				{
					offset = 0;
					origin = SeekOrigin.Begin;
				}
				else if (offset > 0 && c_H8C + offset > c_SME)
				{
					offset = 0;
					origin = SeekOrigin.End;
				}
			}

			long result = c_EAD.Seek(offset, origin);
			c_H8C = c_EAD.Position;

			c_QME();

			return result;
		}

		public int c_WBD()
		{
			currentByte = nextByte;
			if (c_H8C == c_SME)
			{
				lookAheadCount--;
			}

			int value = c_EAD.ReadByte();
			if (value != -1)
			{
				c_H8C++;
			}
			else
			{
				c_XME = true;
			}

			nextByte = (byte)value;
			if (currentByte == 13)
			{
				if (nextByte == 10)
				{
					c_WBD();
				}
				else
				{
					currentByte = 10;
				}
			}

			return currentByte;
		}

		public void c_OME(string token)
		{
			currentToken = token;
		}

		public void c_RVB()
		{
			c_WVB.c_RVB(this);
		}

		public void c_XVB()
		{
			c_WVB.c_XVB(this);
		}

		public void c_OTB()
		{
			c_WVB.c_OTB(this);
		}

		public byte[] c_LJE(long position, c_Y8D view)
		{
			view.Seek(0L, SeekOrigin.Begin);
			var bytes = c_Q3.c_R3(view);

			c_A6(position + view.Length, SeekOrigin.Begin);

			return bytes;
		}

		#endregion

		#region Methods

		protected void c_QME()
		{
			if (!c_GZA)
			{
				c_WBD();
				c_WBD();
				lookAheadCount = 2;
			}
		}

		#endregion
	}

    class c_HHE : c_LME
    {
        public c_HHE(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        public override c_WOB c_ESB()
        {
            c_WVB.c_RVB(this);
            if (c_GZA)
            {
                c_HJE = c_WOB.EndOfStream;
                return c_HJE;
            }
            switch ((char)c_OYA(0))
            {
                case '/':
                    {
                        c_WOB nameToken = c_RJA();
                        c_HJE = nameToken;
                        return nameToken;
                    }
                case '(':
                    return c_SVB();
                case '[':
                    {
                        c_Z4();
                        c_HJE = c_WOB.c_EOB;
                        return c_HJE;
                    }
                case ']':
                    {
                        c_Z4();
                        c_HJE = c_WOB.c_FOB;
                        return c_HJE;
                    }
                case '<':
                    if (c_OYA(1) == 60)
                    {
                        c_Z4();
                        c_Z4();
                        c_HJE = c_WOB.c_XOB;
                        return c_HJE;
                    }
                    return c_TVB();
                case '>':
                    if (c_OYA(1) == 62)
                    {
                        c_Z4();
                        c_Z4();
                        c_HJE = c_WOB.c_YOB;
                        return c_HJE;
                    }
                    break;
            }
            if (PdfLexerChars.IsAtNumberStart(this))
            {
                return c_UVB();
            }
            if (PdfLexerChars.IsLetterChar(c_OYA(0)))
            {
                return c_NME();
            }
            c_Z4();
            c_HJE = c_WOB.Unknown;
            return c_HJE;

        }

        c_WOB c_NME()
        {
            string keyword = c_WVB.c_YVB(this);
            c_OME(keyword);
            if (keyword == "true" || keyword == "false")
            {
                c_HJE = c_WOB.c_BPB;
                return c_HJE;
            }
            if (keyword == "null")
            {
                c_HJE = c_WOB.c_PNB;
                return c_HJE;
            }
            if (c_CMD.c_PYA(keyword))
            {
                c_HJE = c_WOB.Operator;
                return c_HJE;
            }
            c_HJE = c_WOB.Unknown;
            return c_HJE;
        }
    }

    class c_MJE : c_LME
    {
        public c_MJE(byte[] buffer) : base(new MemoryStream(buffer))
        { }

        c_WOB c_NME()
        {
            string keyword = c_WVB.c_YVB(this);
            c_OME(keyword);
            if (c_ZMD.c_UND(keyword) != c_ALD.c_EBB)
            {
                c_HJE = c_WOB.Operator;
                return c_HJE;
            }
            if (keyword == "true" || keyword == "false")
            {
                c_HJE = c_WOB.c_BPB;
                return c_HJE;
            }
            if (keyword == "null")
            {
                c_HJE = c_WOB.c_PNB;
                return c_HJE;
            }
            c_HJE = c_WOB.Unknown;
            return c_HJE;
        }

        public override c_WOB c_ESB()
        {
            c_RVB();

            if (c_GZA)
            {
                c_HJE = c_WOB.EndOfStream;
                return c_HJE;
            }
            switch ((char)c_OYA(0))
            {
                case '/':
                    {
                        c_WOB nameToken = c_RJA();
                        c_HJE = nameToken;
                        return nameToken;
                    }
                case '(':
                    return c_SVB();
                case '[':
                    {
                        c_Z4();
                        c_HJE = c_WOB.c_EOB;
                        return c_HJE;
                    }
                case ']':
                    {
                        c_Z4();
                        c_HJE = c_WOB.c_FOB;
                        return c_HJE;
                    }
                case '<':
                    if (c_OYA(1) == 60)
                    {
                        c_Z4();
                        c_Z4();
                        c_HJE = c_WOB.c_XOB;
                        return c_HJE;
                    }
                    return c_TVB();
                case '>':
                    if (c_OYA(1) == 62)
                    {
                        c_Z4();
                        c_Z4();
                        c_HJE = c_WOB.c_YOB;
                        return c_HJE;
                    }
                    break;
            }
            if (PdfLexerChars.IsAtNumberStart(this))
            {
                return c_UVB();
            }
            if (PdfLexerChars.IsLetterChar(c_OYA(0)) || c_OYA(0) == 39 || c_OYA(0) == 34)
            {
                return c_NME();
            }
            c_Z4();
            c_HJE = c_WOB.Unknown;
            return c_HJE;
        }
    }
}
