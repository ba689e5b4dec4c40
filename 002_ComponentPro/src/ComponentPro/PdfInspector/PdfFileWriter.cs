using System.Linq;
using System.Text;
using System.IO;

namespace ComponentPro.PdfInspector
{
	// We use it for writing/creating the PDF.
	internal class PdfFileWriter
	{
		private int nextObjectNumber = 0;

		private c_JPD version;
		private c_MWD xrefTable;
		private c_MVD catalog;
		private long xrefOffset;

		// Writes the PDF file version
		public PdfFileWriter(System.IO.Stream stream)
			: this(stream, new c_JPD(1.7))
		{
		}

		// Writes the PDF file version
		public PdfFileWriter(System.IO.Stream stream, c_JPD version)
		{
			this.TargetStream = stream;
			this.version = version;

			this.xrefTable = new c_MWD();

			// The header is written at once, so every later object offset counts it.
			WriteHeader();
		}

		public Stream TargetStream 
		{
			get;
			private set;
		}

		public long CurrentPosition 
		{
			get 
			{
				return TargetStream.Position;
			}
		}

		private void WriteHeader()
		{
			WriteLine(this.version.c_LPB);
			// A comment line of high-byte characters tells readers the file holds binary data;
			// UTF-8 turns each of these characters into two bytes.
			WriteLine("%\u00e2\u00e3\u00cf\u00d3");
			// Object numbers start at 1; number 0 stays for the free head of the cross-reference
			// table.
			this.nextObjectNumber = 1;
		}

		private void WriteLine(string text, params object[] args)
		{
			if (args != null && args.Length > 0)
				text = string.Format(text, args);

			// Every line ends in CR LF, so each written line adds two bytes to later offsets.
			text = string.Format("{0}{1}{2}", text, (char)13, (char)10);
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			WriteBytes(bytes);
		}

		private void WriteBytes(byte[] bytes)
		{
			this.TargetStream.Write(bytes, 0, bytes.Length);
		}

		private c_S7B NextReference()
		{
			return new c_S7B()
			{
				c_XVD = this.nextObjectNumber++
			};
		}

		private void WriteDictionaryEntries(c_R2B dictionary, bool inline)
		{
			object value;
			var keys = dictionary.c_T8B.ToArray();

			foreach (var key in keys)
			{
				value = dictionary[key];
				// Nested objects are written first as separate indirect objects and then swapped
				// for their reference, so the body written later holds "n g R" values.
				if (value is c_K8B)
				{
					var stream = (c_K8B)value;
					// A set c_F5B means the object was already written; it is reused, not written
					// twice.
					if (stream.c_F5B == null)
						WriteStream(stream, inline);

					dictionary[key] = stream.c_F5B;
				}
				else if (value is c_R1B)
				{
					// In inline mode nested arrays and dictionaries stay in place; only their own
					// children are turned into references.
					if (inline)
					{
						WriteArrayItems((c_R1B)value, inline);
					}
					else
					{
						var array = (c_R1B)value;
						if (array.c_F5B == null)
							WriteArray((c_R1B)value, inline);

						dictionary[key] = array.c_F5B;
					}
				}
				else if (value is c_R2B)
				{
					if (inline)
					{
						WriteDictionaryEntries((c_R2B)value, inline);
					}
					else
					{
						var nestedDictionary = (c_R2B)value;
						if (nestedDictionary.c_F5B == null)
							WriteDictionary((c_R2B)value, inline);

						dictionary[key] = nestedDictionary.c_F5B;
					}
				}
				else
				{
					if (value is c_K2B && !(value is c_Q8B))
					{
						var obj = (c_K2B)value;
						if (obj.c_F5B == null)
							WriteIndirectObject(obj, inline);

						dictionary[key] = obj.c_F5B;
					}

					// Numbers become separate indirect objects only when not inline.
					if (!inline && value is c_Q8B)
					{
						var number = (c_Q8B)value;
						if (number.c_F5B == null)
							WriteNumber(number);

						dictionary[key] = number.c_F5B;
					}
				}

			}
		}

		private void WriteArrayItems(c_R1B array, bool inline = false)
		{
			object value;
			for (int i = 0; i < array.ItemCount; i++)
			{
				value = array[i];
				if (value is c_K8B)
				{
					var stream = (c_K8B)value;
					if (stream.c_F5B == null)
						WriteStream(stream, inline);

					array[i] = stream.c_F5B;
				}
				else if (value is c_R1B)
				{
					if (inline)
					{
						WriteArrayItems((c_R1B)value, inline);
					}
					else
					{
						var nestedArray = (c_R1B)value;
						if (nestedArray.c_F5B == null)
							WriteArray((c_R1B)value, inline);

						array[i] = nestedArray.c_F5B;
					}
				}
				else if (value is c_R2B)
				{
					if (inline)
					{
						WriteDictionaryEntries((c_R2B)value, inline);
					}
					else
					{
						var dictionary = (c_R2B)value;
						if (dictionary.c_F5B == null)
							WriteDictionary((c_R2B)value, inline);

						array[i] = dictionary.c_F5B;
					}
				}
				else
				{
					if (value is c_K2B && !(value is c_Q8B))
					{
						var obj = (c_K2B)value;
						if (obj.c_F5B == null)
							WriteIndirectObject(obj, inline);

						array[i] = obj.c_F5B;
					}

					// Unlike the dictionary case, this test also matches c_Q8B values, so numbers
					// in a non-inline array are written through WriteIndirectObject.
					if (!inline && value is c_K2B)
					{
						var obj = (c_K2B)value;
						if (obj.c_F5B == null)
							WriteIndirectObject(obj, inline);

						array[i] = obj.c_F5B;
					}
				}
			}
		}

		private void WriteObjectHeader(c_S7B reference)
		{
			WriteLine("{0} {1} {2}", reference.c_XVD, reference.c_YVD, "obj");
		}

		// ToReferenceData
		private c_GVD ToReferenceData(c_S7B reference)
		{
			return new c_GVD()
			{
				c_FWD = this.CurrentPosition,
				c_GWD = reference.c_YVD,
				c_FM = c_M7B.c_N7B
			};
		}

		private void WriteNumber(c_Q8B number)
		{
			number.c_F5B = NextReference();
			this.xrefTable.c_OVD(number.c_F5B.c_XVD, ToReferenceData(number.c_F5B));

			WriteObjectHeader(number.c_F5B);

			WriteLine(number.ToString());

			WriteLine("endobj");
		}

		private void WriteEntry(string key, object value)
		{
			WriteLine("{0}{1} {2}", '/', key, value.ToString());
		}

		private void WriteDictionaryBody(c_R2B dictionary)
		{
			WriteLine("<<");
			foreach (var keyValue in dictionary)
				WriteEntry(keyValue.Key, keyValue.Value);

			WriteLine(">>");
		}

		// Writes a dictionary
		private void WriteDictionary(c_R2B dictionary, bool inline = true)
		{
			WriteDictionaryEntries(dictionary, inline);

			// The reference is assigned after the children are written, so children get lower
			// object numbers than their parent.
			dictionary.c_F5B = NextReference();
			this.xrefTable.c_OVD(dictionary.c_F5B.c_XVD, ToReferenceData(dictionary.c_F5B));

			WriteObjectHeader(dictionary.c_F5B);

			WriteDictionaryBody(dictionary);

			WriteLine("endobj");
		}

		// Writes an array
		private void WriteArray(c_R1B array, bool inline = true)
		{
			WriteArrayItems(array, inline);

			array.c_F5B = NextReference();
			this.xrefTable.c_OVD(array.c_F5B.c_XVD, ToReferenceData(array.c_F5B));

			WriteObjectHeader(array.c_F5B);

			WriteLine('['.ToString());

			foreach (object item in array)
				WriteLine(item.ToString());

			WriteLine(']'.ToString());

			WriteLine("endobj");
		}

		// Writes a stream
		private void WriteStream(c_K8B stream, bool inline = true)
		{
			// A stream takes its number before its dictionary children, unlike dictionaries and
			// arrays.
			stream.c_F5B = NextReference();
			var dict = stream.c_T8D();

			WriteDictionaryEntries(dict, inline);

			this.xrefTable.c_OVD(stream.c_F5B.c_XVD, ToReferenceData(stream.c_F5B));

			WriteObjectHeader(stream.c_F5B);

			WriteDictionaryBody(dict);
			// Only the dictionary and the keywords are written; no data bytes go between "stream"
			// and "endstream".
			WriteLine("stream");

			WriteLine("endstream");
			WriteLine("endobj");
		}

		private void WriteXrefSection(c_FVD section)
		{
			WriteLine("{0} {1}", section.c_KQB, section.c_HVD.Length);
			foreach(c_GVD entry in section.c_HVD)
				WriteLine(entry.c_M8D());
		}

		private void WriteXref()
		{
			// The offset is saved before "xref" is written so the trailer's startxref value points
			// at that keyword.
			this.xrefOffset = CurrentPosition;
			WriteLine("xref");
			foreach(c_FVD section in this.xrefTable.c_LWD())
				WriteXrefSection(section);
		}

		private void WriteTrailer()
		{
			WriteLine("trailer");
			WriteLine("<<");
			WriteLine("{0}{1} {2}", '/', "Size", this.xrefTable.ItemCount);
			// WriteData must run before c_DDD, or catalog is still null here.
			WriteLine("{0}{1} {2}", '/', "Root", this.catalog.c_F5B.ToString());
			WriteLine(">>");

			WriteLine("startxref");
			WriteLine(this.xrefOffset.ToString());

			WriteLine("%%EOF");
		}

		// WriteObject
		public void WriteIndirectObject(c_K2B obj, bool inline = true)
		{
			if (obj is c_Q8B)
				WriteNumber((c_Q8B)obj);
			else if (obj is c_R1B)
				WriteArray((c_R1B)obj, inline);
			else if (obj is c_R2B)
				WriteDictionary((c_R2B)obj, inline);
			else if (obj is c_K8B)
				WriteStream((c_K8B)obj, inline);
			else
			{
				obj.c_F5B = NextReference();
				var dict = obj.c_T8D();

				WriteDictionaryEntries(dict, inline);

				this.xrefTable.c_OVD(obj.c_F5B.c_XVD, ToReferenceData(obj.c_F5B));

				WriteObjectHeader(obj.c_F5B);

				WriteDictionaryBody(dict);

				WriteLine("endobj");
			}
		}

		// --------- Public Methods  ---------
		public void WriteData(c_MVD catalog)
		{
			this.catalog = catalog;
			WriteIndirectObject(this.catalog, true);
		}

		/// <summary>
		/// Ends the file: the cross-reference table, then the trailer, both at the current stream
		/// position.
		/// </summary>
		public void c_DDD()
		{
			WriteXref();
			WriteTrailer();
		}
	}
}
