/*
 * Serializes a PDF object graph rooted at a catalog to a stream. The constructor writes the
 * header. WriteData writes the catalog and, recursively, the objects it holds. c_DDD then writes
 * the cross-reference table and trailer, so calls must run in that order. Each object written gets
 * the next object number from a shared counter, and an xref entry recording the stream position of
 * its "obj" line. A set IndirectReference marks an object as already written, so shared objects
 * are emitted once and referenced elsewhere.
 */
using System.Linq;
using System.Text;
using System.IO;

namespace ComponentPro.PdfInspector
{
	// We use it for writing/creating the PDF.
	internal class PdfFileWriter
	{
		/// <summary>
		/// Reset to 1 by WriteHeader, so the first object written is number 1.
		/// </summary>
		private int nextObjectNumber = 0;

		private PdfVersion version;
		/// <summary>
		/// Keyed by object number; each entry holds the byte offset where that object starts.
		/// </summary>
		private CrossReferenceTable xrefTable;
		private c_MVD catalog;
		/// <summary>
		/// Set by WriteXref and printed after "startxref", so it is only meaningful once WriteXref
		/// has run.
		/// </summary>
		private long xrefOffset;

		// Writes the PDF file version
		public PdfFileWriter(System.IO.Stream stream)
			: this(stream, new PdfVersion(1.7))
		{
		}

		// Writes the PDF file version
		public PdfFileWriter(System.IO.Stream stream, PdfVersion version)
		{
			this.TargetStream = stream;
			this.version = version;

			this.xrefTable = new CrossReferenceTable();

			// The header is emitted immediately, so the stream must be writable when the writer is
			// built.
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
				// Offsets come straight from the stream position, so data already in the stream is
				// counted in every offset.
				return TargetStream.Position;
			}
		}

		private void WriteHeader()
		{
			WriteLine(this.version.c_LPB);
			WriteLine("%\u00e2\u00e3\u00cf\u00d3");
			this.nextObjectNumber = 1;
		}

		private void WriteLine(string text, params object[] args)
		{
			if (args != null && args.Length > 0)
				text = string.Format(text, args);

			// Every line ends with CR LF and is encoded as UTF-8.
			text = string.Format("{0}{1}{2}", text, (char)13, (char)10);
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			WriteBytes(bytes);
		}

		private void WriteBytes(byte[] bytes)
		{
			this.TargetStream.Write(bytes, 0, bytes.Length);
		}

		private PdfObjectReference NextReference()
		{
			// Post-increment returns the current number, then advances: the first call yields 1
			// and leaves the counter at 2.
			return new PdfObjectReference()
			{
				ObjNumber = this.nextObjectNumber++
			};
		}

		private void WriteDictionaryEntries(PdfDictionary dictionary, bool inline)
		{
			object value;
			// Keys are copied first because the loop assigns back into the dictionary while
			// iterating.
			var keys = dictionary.EntryKeys.ToArray();

			foreach (var key in keys)
			{
				value = dictionary[key];
				// Streams always become separate objects, inline or not.
				if (value is PdfStreamObject)
				{
					var stream = (PdfStreamObject)value;
					// A set IndirectReference means the object was already written; it is reused, not written
					// twice.
					if (stream.IndirectReference == null)
						WriteStream(stream, inline);

					dictionary[key] = stream.IndirectReference;
				}
				else if (value is PdfArray)
				{
					// Inline nested arrays and dictionaries stay in place, but their own children
					// are still processed recursively.
					if (inline)
					{
						WriteArrayItems((PdfArray)value, inline);
					}
					else
					{
						var array = (PdfArray)value;
						if (array.IndirectReference == null)
							WriteArray((PdfArray)value, inline);

						dictionary[key] = array.IndirectReference;
					}
				}
				else if (value is PdfDictionary)
				{
					if (inline)
					{
						WriteDictionaryEntries((PdfDictionary)value, inline);
					}
					else
					{
						var nestedDictionary = (PdfDictionary)value;
						if (nestedDictionary.IndirectReference == null)
							WriteDictionary((PdfDictionary)value, inline);

						dictionary[key] = nestedDictionary.IndirectReference;
					}
				}
				else
				{
					// Non-number model objects always become indirect objects.
					if (value is PdfModelObject && !(value is c_Q8B))
					{
						var obj = (PdfModelObject)value;
						if (obj.IndirectReference == null)
							WriteIndirectObject(obj, inline);

						dictionary[key] = obj.IndirectReference;
					}

					// Numbers become separate objects only in non-inline mode; inline they stay
					// and print through ToString.
					if (!inline && value is c_Q8B)
					{
						var number = (c_Q8B)value;
						if (number.IndirectReference == null)
							WriteNumber(number);

						dictionary[key] = number.IndirectReference;
					}
				}

			}
		}

		/// <summary>
		/// Mirrors WriteDictionaryEntries by index, replacing each written item with its reference.
		/// </summary>
		private void WriteArrayItems(PdfArray array, bool inline = false)
		{
			object value;
			for (int i = 0; i < array.ItemCount; i++)
			{
				value = array[i];
				if (value is PdfStreamObject)
				{
					var stream = (PdfStreamObject)value;
					if (stream.IndirectReference == null)
						WriteStream(stream, inline);

					array[i] = stream.IndirectReference;
				}
				else if (value is PdfArray)
				{
					if (inline)
					{
						WriteArrayItems((PdfArray)value, inline);
					}
					else
					{
						var nestedArray = (PdfArray)value;
						if (nestedArray.IndirectReference == null)
							WriteArray((PdfArray)value, inline);

						array[i] = nestedArray.IndirectReference;
					}
				}
				else if (value is PdfDictionary)
				{
					if (inline)
					{
						WriteDictionaryEntries((PdfDictionary)value, inline);
					}
					else
					{
						var dictionary = (PdfDictionary)value;
						if (dictionary.IndirectReference == null)
							WriteDictionary((PdfDictionary)value, inline);

						array[i] = dictionary.IndirectReference;
					}
				}
				else
				{
					// When this block writes the object, its reference is set, so the later block
					// only reassigns the same reference.
					if (value is PdfModelObject && !(value is c_Q8B))
					{
						var obj = (PdfModelObject)value;
						if (obj.IndirectReference == null)
							WriteIndirectObject(obj, inline);

						array[i] = obj.IndirectReference;
					}

					// Unlike the dictionary case, this test also matches c_Q8B values, so numbers
					// in a non-inline array are written through WriteIndirectObject.
					if (!inline && value is PdfModelObject)
					{
						var obj = (PdfModelObject)value;
						if (obj.IndirectReference == null)
							WriteIndirectObject(obj, inline);

						array[i] = obj.IndirectReference;
					}
				}
			}
		}

		private void WriteObjectHeader(PdfObjectReference reference)
		{
			WriteLine("{0} {1} {2}", reference.ObjNumber, reference.GenNumber, "obj");
		}

		// ToReferenceData
		private XrefEntry ToReferenceData(PdfObjectReference reference)
		{
			return new XrefEntry()
			{
				OffsetOrStreamNumber = this.CurrentPosition,
				c_GWD = reference.GenNumber,
				c_FM = XrefEntryType.UncompressedEntry
			};
		}

		private void WriteNumber(c_Q8B number)
		{
			number.IndirectReference = NextReference();
			this.xrefTable.SetXrefEntry(number.IndirectReference.ObjNumber, ToReferenceData(number.IndirectReference));

			WriteObjectHeader(number.IndirectReference);

			WriteLine(number.ToString());

			WriteLine("endobj");
		}

		private void WriteEntry(string key, object value)
		{
			// Relies on value.ToString producing PDF syntax, including for references that
			// replaced nested objects.
			WriteLine("{0}{1} {2}", '/', key, value.ToString());
		}

		private void WriteDictionaryBody(PdfDictionary dictionary)
		{
			WriteLine("<<");
			foreach (var keyValue in dictionary)
				WriteEntry(keyValue.Key, keyValue.Value);

			WriteLine(">>");
		}

		// Writes a dictionary
		private void WriteDictionary(PdfDictionary dictionary, bool inline = true)
		{
			// Children are written first, so a dictionary holding one new stream gives the stream
			// number N and the dictionary N+1.
			WriteDictionaryEntries(dictionary, inline);

			dictionary.IndirectReference = NextReference();
			this.xrefTable.SetXrefEntry(dictionary.IndirectReference.ObjNumber, ToReferenceData(dictionary.IndirectReference));

			WriteObjectHeader(dictionary.IndirectReference);

			WriteDictionaryBody(dictionary);

			WriteLine("endobj");
		}

		// Writes an array
		private void WriteArray(PdfArray array, bool inline = true)
		{
			WriteArrayItems(array, inline);

			array.IndirectReference = NextReference();
			this.xrefTable.SetXrefEntry(array.IndirectReference.ObjNumber, ToReferenceData(array.IndirectReference));

			WriteObjectHeader(array.IndirectReference);

			WriteLine('['.ToString());

			foreach (object item in array)
				WriteLine(item.ToString());

			WriteLine(']'.ToString());

			WriteLine("endobj");
		}

		// Writes a stream
		private void WriteStream(PdfStreamObject stream, bool inline = true)
		{
			// The number is taken before children are written, unlike dictionaries and arrays, so
			// a stream numbers below its children.
			stream.IndirectReference = NextReference();
			var dict = stream.ToPdfDictionary();

			WriteDictionaryEntries(dict, inline);

			this.xrefTable.SetXrefEntry(stream.IndirectReference.ObjNumber, ToReferenceData(stream.IndirectReference));

			WriteObjectHeader(stream.IndirectReference);

			// The dictionary is written after its entries have been replaced by references.
			WriteDictionaryBody(dict);
			WriteLine("stream");

			WriteLine("endstream");
			WriteLine("endobj");
		}

		private void WriteXrefSection(PdfXrefSection section)
		{
			// A section header gives the first object number and entry count, followed by one line
			// per entry.
			WriteLine("{0} {1}", section.FirstObjectNumber, section.XrefEntries.Length);
			foreach(XrefEntry entry in section.XrefEntries)
				WriteLine(entry.FormatXrefLine());
		}

		private void WriteXref()
		{
			// Records the offset of the "xref" keyword for the trailer's startxref line.
			this.xrefOffset = CurrentPosition;
			WriteLine("xref");
			foreach(PdfXrefSection section in this.xrefTable.GetSections())
				WriteXrefSection(section);
		}

		private void WriteTrailer()
		{
			WriteLine("trailer");
			WriteLine("<<");
			// Size is the number of entries in the xref table.
			WriteLine("{0}{1} {2}", '/', "Size", this.xrefTable.ItemCount);
			// WriteData must run before c_DDD, or catalog is still null here.
			WriteLine("{0}{1} {2}", '/', "Root", this.catalog.IndirectReference.ToString());
			WriteLine(">>");

			WriteLine("startxref");
			WriteLine(this.xrefOffset.ToString());

			WriteLine("%%EOF");
		}

		// WriteObject
		public void WriteIndirectObject(PdfModelObject obj, bool inline = true)
		{
			// Numbers are tested first; a type matching none of the four cases is converted with
			// ToPdfDictionary and written as a dictionary object.
			if (obj is c_Q8B)
				WriteNumber((c_Q8B)obj);
			else if (obj is PdfArray)
				WriteArray((PdfArray)obj, inline);
			else if (obj is PdfDictionary)
				WriteDictionary((PdfDictionary)obj, inline);
			else if (obj is PdfStreamObject)
				WriteStream((PdfStreamObject)obj, inline);
			else
			{
				obj.IndirectReference = NextReference();
				var dict = obj.ToPdfDictionary();

				WriteDictionaryEntries(dict, inline);

				this.xrefTable.SetXrefEntry(obj.IndirectReference.ObjNumber, ToReferenceData(obj.IndirectReference));

				WriteObjectHeader(obj.IndirectReference);

				WriteDictionaryBody(dict);

				WriteLine("endobj");
			}
		}

		// --------- Public Methods  ---------
		public void WriteData(c_MVD catalog)
		{
			// Writes inline, so nested arrays and dictionaries stay inside the catalog, while
			// streams and other model objects become separate objects.
			this.catalog = catalog;
			WriteIndirectObject(this.catalog, true);
		}

		public void c_DDD()
		{
			// The xref table holds only objects written so far, so this must follow every
			// WriteData or WriteIndirectObject call.
			WriteXref();
			WriteTrailer();
		}
	}
}
