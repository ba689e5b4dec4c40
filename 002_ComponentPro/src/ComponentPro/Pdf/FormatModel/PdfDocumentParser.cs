/*
 * Parses a PDF file's cross-reference data and its objects from a stream. ReadDocumentStructure
 * reads the offset after FindStartXref, then follows classic tables through ReadXrefSection and
 * cross-reference streams through ReadXrefStreamChain, including their Prev links. The results go
 * into the xrefTable, xrefStream and trailer fields it returns. ReadObjectAt seeks to an object,
 * reads its header, runs the stack-based ReadObjectsUntil, and restores the reader position.
 * Arrays and dictionaries recurse through ReadObjectsUntil. Strings and streams are decrypted with
 * the reference object through OwnerDocument, and streams may then pass through FiltersManager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using ComponentPro.Compression;

namespace ComponentPro.Pdf.FormatModel
{
	/// <summary>
	/// Represents a PDF document parser.
	/// </summary>
	/// <seealso cref="PdfObjectParserBase" />
	class PdfDocumentParser : PdfObjectParserBase
	{
		#region Fields

		PdfTrailer trailer;
		CrossReferenceTable xrefTable;
		XrefTrailerDictionary xrefStream;

		readonly HashSet<long> xrefPositions = new HashSet<long>();

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>PdfDocumentParser</c> class
		/// with the specified document and stream.
		/// </summary>
		/// <param name="document">A <see cref="PdfDocumentFile" />.</param>
		/// <param name="stream">The stream to parse.</param>
		public PdfDocumentParser(PdfDocumentFile document, Stream stream)
			: base(document, stream)
		{ }

		#endregion

		#region Public methods

		/// <summary>
		/// Reads object at the specified file position.
		/// </summary>
		/// <param name="position">The file position of the object to read.</param>
		/// <param name="increaseGenerationNumber">If true, gets a value indicating whether to increase the generation number of the object.</param>
		/// <returns>A <see cref="PdfPrimitive" /> that represents the object read at the specified file position.</returns>
		public PdfPrimitive ReadObjectAt(long position, bool increaseGenerationNumber)
		{
			// A position of -1 returns null without moving the reader.
			if (position == -1)
				return null;

			PdfPrimitive result = new PdfPrimitive();
			// The reader position is saved here and restored at the end, so a caller in the middle
			// of parsing can read another object and then carry on where it was.
			long initialPosition = InputReader.CurrentPosition;

			InputReader.SeekTo(position, SeekOrigin.Begin);

			result.ObjNumber = ReadIntegerToken(); // object number
			result.GenNumber = ReadIntegerToken(); // generation number

			// Skips the token that follows the object and generation numbers before the body is
			// parsed.
			InputReader.ReadToken();

			// With the flag set, the object being read is passed as the reference object that
			// string and stream decryption use. Otherwise the overload without a reference object
			// parses the body.
			object[] para = increaseGenerationNumber
				? ReadObjectsUntil(result, PdfTokenType.c_ZOB)
				: ReadObjectsUntil(PdfTokenType.c_ZOB);

			result.PrimitiveValue = para[0];

			InputReader.SeekTo(initialPosition, SeekOrigin.Begin);

			return result;
		}

		/// <summary>
		/// Read the fields of the PDF document.
		/// </summary>
		/// <param name="xrefTable">When the method returns contains the cross-reference table.</param>
		/// <param name="xrefStream">When the method returns contains the cross-reference stream.</param>
		/// <param name="trailer">When the method returns contains the trailer dictionary.</param>
		public void ReadDocumentStructure(out CrossReferenceTable xrefTable, out XrefTrailerDictionary xrefStream, out PdfTrailer trailer)
		{
			trailer = null;
			xrefTable = null;
			xrefStream = null;

			// Cleared so that positions seen in an earlier call do not cut this call's Prev chain
			// short.
			xrefPositions.Clear();

			InputReader.FindStartXref();

			InputReader.SkipRestOfLine();

			// The number after startxref is the offset of the newest cross-reference section. If
			// no integer is found the result is -1, and the method returns with all three outputs
			// null.
			long position = ReadLongNumber();
			if (position == -1)
				return;

			InputReader.SeekTo(position, SeekOrigin.Begin);

			// A classic table starts with the xref keyword; anything else at that offset is read
			// as a cross-reference stream object.
			if (InputReader.ReadToken() == PdfTokenType.XrefKeyword) // "xref"
			{
				// Must exist before ReadXrefSection, which fills it. ReadXrefSection also seeks
				// back to position, so it reads the keyword just read here again.
				this.xrefTable = new CrossReferenceTable();

				this.xrefStream = ReadXrefSection(position);

				if (this.xrefStream.XrefStreamOffset != null)
				{
					ReadXrefStreamChain(this.xrefStream.XrefStreamOffset.PrimitiveValue);
				}
			}
			else
			{
				ReadXrefStreamChain(position);
			}

			trailer = this.trailer;
			xrefTable = this.xrefTable;
			xrefStream = this.xrefStream;
		}

		/// <summary>
		/// Reads the dictionary that starts at the current token.
		/// </summary>
		/// <param name="referenceObject">The object holding the dictionary.</param>
		/// <returns>The dictionary read, or <b>null</b> if the current token does not start a dictionary.</returns>
		public PdfDictionary ReadDictionaryObject(PdfPrimitive referenceObject)
		{
			if (InputReader.CurrentTokenType == PdfTokenType.DictionaryOpen) // <<
			{
				PdfDictionary dictionary = new PdfDictionary(OwnerDocument);

				object[] para = ReadObjectsUntil(referenceObject, PdfTokenType.DictionaryClose);
				dictionary.Populate(para);

				return dictionary;
			}

			return null;
		}

		#endregion

		#region Protected methods

		/// <inheritdoc />
		protected override void HandleToken(PdfTokenType token, Stack<object> stack)
		{
			switch (token)
			{
				case PdfTokenType.StreamKeyword: // stream
					// This path reads streams without a reference object, so no decryption is
					// applied.
					stack.Push(ReadStreamObject(stack.Pop() as PdfDictionary));
					break;
			}
		}

		#endregion

		#region Private methods

		protected object[] ReadObjectsUntil(PdfPrimitive referenceObject, PdfTokenType stopToken)
		{
			// Values are pushed as their tokens arrive. The R and stream keywords pop the earlier
			// values they need.
			Stack<object> stack = new Stack<object>();

			PdfTokenType token;

			while (!InputReader.IsAtEnd)
			{
				token = InputReader.ReadToken();

				// Parsing ends at stopToken or at the end of input. Nested arrays and dictionaries
				// recurse and consume their own closing tokens, so an inner ] or >> never ends the
				// outer call.
				if (token == stopToken)
					break;

				switch (token)
				{
					case PdfTokenType.OpenBracket: // [
						stack.Push(ReadArrayObject(referenceObject));
						break;
					case PdfTokenType.BooleanValue:
						stack.Push(c_LHE());
						break;
					case PdfTokenType.RealNumber:
						stack.Push(c_NHE());
						break;
					case PdfTokenType.DictionaryOpen: // <<
						stack.Push(ReadDictionaryObject(referenceObject));
						break;
					case PdfTokenType.c_ERB: // string
						stack.Push(ReadStringObject(referenceObject));
						break;
					case PdfTokenType.IntegerNumber: // number
						stack.Push(c_QHE());
						break;
					case PdfTokenType.c_YA: // name
						stack.Push(c_RHE());
						break;
					case PdfTokenType.c_PNB:
						stack.Push(null);
						break;
					case PdfTokenType.ReferenceKeyword:
						{
							// The generation number was pushed last, so it pops first. For 12 0 R,
							// second is 0 and first is 12, giving MakeIndirectReference(12, 0).
							int second = (stack.Pop() as PdfInteger).PrimitiveValue;
							int first = (stack.Pop() as PdfInteger).PrimitiveValue;
							stack.Push(MakeIndirectReference(first, second));
							break;
						}
					case PdfTokenType.StreamKeyword: // stream
						// The dictionary parsed just before the stream keyword becomes the
						// stream's dictionary.
						stack.Push(ReadStreamObject(referenceObject, stack.Pop() as PdfDictionary));
						break;
					default:
						// Unexpected token
						break;
				}
			}

			// Pops fill the array from the end, which restores push order: pushes a, b, c give [a,
			// b, c], and an empty stack gives an empty array.
			int count = stack.Count - 1;
			object[] result = new object[count + 1];
			while (count >= 0)
			{
				result[count] = stack.Pop();
				count--;
			}
			return result;
		}

		long ReadLongNumber()
		{
			if (InputReader.ReadToken() == PdfTokenType.IntegerNumber)
			{
				long result;
				// A failed parse leaves result at 0; only a non-integer token gives -1.
				long.TryParse(InputReader.TokenText, out result);

				return result;
			}

			return -1;
		}

		#region Tokens

		PdfDictionary ReadNextDictionary()
		{
			// Advances one token so that ReadDictionaryObject sees the dictionary's opening token
			// as current.
			InputReader.ReadToken();
			return ReadDictionaryObject();
		}

		/// <summary>
		/// Extracts the object bytes.
		/// </summary>
		/// <param name="objectOffset">The offset of the object.</param>
		/// <param name="length">The length of the object.</param>
		/// <returns>The object bytes.</returns>
		byte[] ReadStreamData(long objectOffset, int length)
		{
			StreamSegment view = null;
			try
			{
				// Length is trusted only when the endstream keyword follows right after offset
				// plus length. Otherwise the segment runs up to the "endstream" text.
				InputReader.SeekTo(objectOffset + length, SeekOrigin.Begin);
				if (InputReader.ReadToken() == PdfTokenType.EndStreamKeyword) // "endstream"
					view = new StreamSegment(InputReader.UnderlyingStream, objectOffset, length);
				else
					view = new StreamSegment(InputReader.UnderlyingStream, objectOffset, "endstream");

				return InputReader.ReadStreamData(objectOffset, view);
			}
			finally
			{
				if (view != null)
					view.Dispose();
			}
		}

		PdfStream ReadStreamObject(PdfPrimitive referenceObject, PdfDictionary dictionary)
		{
			int length;
			PdfStream result = new PdfStream
			{
				StreamDictionary = dictionary
			};

			// Length is read first. SkipRestOfLine then steps past the rest of the stream keyword
			// line, so fileOffset is the first data byte.
			result.StreamDictionary.GetIntValue("Length", out length);

			InputReader.SkipRestOfLine();

			long fileOffset = InputReader.CurrentPosition;
			byte[] bytes = ReadStreamData(fileOffset, length);

			if (!result.c_P8D)
			{
				// Decryption always comes first. In the other branch, the decrypted bytes are
				// passed to FiltersManager.c_BEB together with the filter names and decode
				// parameters.
				result.c_FS = OwnerDocument.DecryptStreamBytes(referenceObject, bytes);
			}
			else
			{
				c_K3B[] filterNames = ComponentPro.Documents.Filters.FiltersManager.ReadFilterNames(OwnerDocument, result.StreamDictionary);
				ComponentPro.Documents.Filters.DecodeParameters[] decodeParameters = ComponentPro.Documents.Filters.FiltersManager.ReadDecodeParameters(OwnerDocument, result.StreamDictionary);
				byte[] buffer = OwnerDocument.DecryptStreamBytes(referenceObject, bytes);
				result.c_FS = ComponentPro.Documents.Filters.FiltersManager.c_BEB(result.StreamDictionary, filterNames, buffer, decodeParameters);
			}

			InputReader.ReadToken();

			return result;
		}

		PdfStream ReadStreamObject(PdfDictionary dictionary)
		{
			int length;
			PdfStream result = new PdfStream
			{
				StreamDictionary = dictionary
			};

			result.StreamDictionary.GetIntValue("Length", out length);

			InputReader.SkipRestOfLine();

			long fileOffset = InputReader.CurrentPosition;
			byte[] bytes = ReadStreamData(fileOffset, length);

			if (!result.c_P8D)
			{
				// Works like the overload above but without decryption, since it has no reference
				// object.
				result.c_FS = bytes;
			}
			else
			{
				c_K3B[] filterNames = ComponentPro.Documents.Filters.FiltersManager.ReadFilterNames(OwnerDocument, result.StreamDictionary);
				ComponentPro.Documents.Filters.DecodeParameters[] decodeParameters = ComponentPro.Documents.Filters.FiltersManager.ReadDecodeParameters(OwnerDocument, result.StreamDictionary);
				byte[] buffer = bytes;
				result.c_FS = ComponentPro.Documents.Filters.FiltersManager.c_BEB(result.StreamDictionary, filterNames, buffer, decodeParameters);
			}

			InputReader.ReadToken();

			return result;
		}

		PdfString ReadStringObject(PdfPrimitive referenceObject)
		{
			if (InputReader.CurrentTokenType == PdfTokenType.c_ERB) // string
			{
				return new PdfString(OwnerDocument, OwnerDocument.DecryptStringBytes(referenceObject, InputReader.TokenBytes));
			}

			return null;
		}

		PdfArray ReadArrayObject(PdfPrimitive referenceObject)
		{
			if (InputReader.CurrentTokenType == PdfTokenType.OpenBracket) // [
			{
				PdfArray array = new PdfArray(OwnerDocument);

				object[] para = ReadObjectsUntil(referenceObject, PdfTokenType.CloseBracket);
				array.Populate((IEnumerable<object>)para);

				return array;
			}

			return null;
		}

		#endregion

		#region Cross-reference sections

		XrefEntry ReadXrefEntry()
		{
			// An entry line splits on single spaces into offset, generation and type. "0000000017
			// 00000 n" gives offset 17, generation 0 and type c_RM, while "f" gives FreeXrefEntry.
			// Numbers that cannot be parsed become 0.
			string[] tokens = InputReader.ReadTextLine().Split(' ');

			int offset;
			int.TryParse(tokens[0], out offset);

			int generation;
			int.TryParse(tokens[1], out generation);

			XrefEntry result = new XrefEntry
			{
				OffsetOrStreamNumber = offset,
				c_GWD = generation,
				c_FM = (tokens[2] == "f" ? XrefEntryType.FreeXrefEntry : XrefEntryType.c_RM)
			};

			return result;
		}

		XrefTrailerDictionary ReadXrefSection(long position)
		{
			InputReader.SeekTo(position, SeekOrigin.Begin);
			// Recording the position lets the Prev check below skip sections already read, so a
			// chain that loops back stops.
			xrefPositions.Add(position);

			PdfTokenType token;

			if ((token = InputReader.ReadToken()) == PdfTokenType.XrefKeyword) // "xref"
			{
				// Each subsection header is a first object number (held in offset) and a count, so
				// 10 3 fills entries 10, 11 and 12. The loop ends at the first non-integer token,
				// normally trailer.
				while ((token = InputReader.ReadToken()) == PdfTokenType.IntegerNumber)
				{
					int offset = (int)c_QHE().PrimitiveValue;
					int length = ReadIntegerToken();
					InputReader.SkipRestOfLine();
					for (int i = 0; i < length && !InputReader.IsAtEnd; i++)
					{
						xrefTable.SetXrefEntry(offset + i, ReadXrefEntry());
					}
				}
			}

			if (token == PdfTokenType.TrailerKeyword) // "trailer"
			{
				PdfDictionary dictionaryObject = ReadNextDictionary();

				XrefTrailerDictionary trailer = new XrefTrailerDictionary(OwnerDocument);
				trailer.Populate(dictionaryObject);

				// Older sections are read recursively, but the trailer returned is the one at
				// position.
				if (trailer.PreviousXrefOffset != null && !xrefPositions.Contains(trailer.PreviousXrefOffset.PrimitiveValue))
				{
					ReadXrefSection(trailer.PreviousXrefOffset.PrimitiveValue);
				}

				return trailer;
			}

			return null;
		}

		void ReadXrefStreamChain(long position)
		{
			byte[] data;

			// The newest stream fills the trailer field, and every older stream in the Prev chain
			// is merged into that same trailer. A local set, separate from xrefPositions, ends the
			// loop when an offset repeats.
			ReadXrefStreamAt(position, out trailer, out data);

			PdfTrailer tmp = trailer;

			// Here tmp is the trailer itself, so the first merge takes the newest stream's own
			// data.
			trailer.MergeXrefData(tmp, data);

			HashSet<long> positions = new HashSet<long> { position };

			while (tmp.PreviousXrefOffset != null && positions.Add(tmp.PreviousXrefOffset.PrimitiveValue))
			{
				ReadXrefStreamAt(tmp.PreviousXrefOffset.PrimitiveValue, out tmp, out data);
				trailer.MergeXrefData(tmp, data);
			}
		}

		void ReadXrefStreamAt(long position, out PdfTrailer trailer, out byte[] data)
		{
			trailer = new PdfTrailer(OwnerDocument);

			PdfPrimitive referenceObject = ReadObjectAt(position, false);
			// The object at position must be a stream; the cast throws otherwise.
			PdfStream stream = (PdfStream)referenceObject.PrimitiveValue;

			trailer.Populate(referenceObject);

			data = stream.c_FS;
		}

		#endregion

		#endregion
	}
}
