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
	/// <seealso cref="c_VJE" />
	class PdfDocumentParser : c_VJE
	{
		#region Fields

		c_JVD trailer;
		c_MWD xrefTable;
		c_P7D xrefStream;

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
		/// <returns>A <see cref="c_N2B" /> that represents the object read at the specified file position.</returns>
		public c_N2B ReadObjectAt(long position, bool increaseGenerationNumber)
		{
			if (position == -1)
				return null;

			c_N2B result = new c_N2B();
			long initialPosition = InputReader.CurrentPosition;

			InputReader.SeekTo(position, SeekOrigin.Begin);

			result.c_XVD = c_WJE(); // object number
			result.c_YVD = c_WJE(); // generation number

			InputReader.ReadToken();

			object[] para = increaseGenerationNumber
				? ReadObjectsUntil(result, c_WOB.c_ZOB)
				: ReadObjectsUntil(c_WOB.c_ZOB);

			result.c_YQB = para[0];

			InputReader.SeekTo(initialPosition, SeekOrigin.Begin);

			return result;
		}

		/// <summary>
		/// Read the fields of the PDF document.
		/// </summary>
		/// <param name="xrefTable">When the method returns contains the cross-reference table.</param>
		/// <param name="xrefStream">When the method returns contains the cross-reference stream.</param>
		/// <param name="trailer">When the method returns contains the trailer dictionary.</param>
		public void ReadDocumentStructure(out c_MWD xrefTable, out c_P7D xrefStream, out c_JVD trailer)
		{
			trailer = null;
			xrefTable = null;
			xrefStream = null;

			xrefPositions.Clear();

			InputReader.FindStartXref();

			InputReader.SkipRestOfLine();

			long position = ReadLongNumber();
			if (position == -1)
				return;

			InputReader.SeekTo(position, SeekOrigin.Begin);

			if (InputReader.ReadToken() == c_WOB.c_JPB) // "xref"
			{
				this.xrefTable = new c_MWD();

				this.xrefStream = ReadXrefSection(position);

				if (this.xrefStream.c_R7D != null)
				{
					ReadXrefStreamChain(this.xrefStream.c_R7D.c_YQB);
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
		public c_R2B ReadDictionaryObject(c_N2B referenceObject)
		{
			if (InputReader.CurrentTokenType == c_WOB.c_XOB) // <<
			{
				c_R2B dictionary = new c_R2B(c_D2B);

				object[] para = ReadObjectsUntil(referenceObject, c_WOB.c_YOB);
				dictionary.Populate(para);

				return dictionary;
			}

			return null;
		}

		#endregion

		#region Protected methods

		/// <inheritdoc />
		protected override void HandleToken(c_WOB token, Stack<object> stack)
		{
			switch (token)
			{
				case c_WOB.c_GPB: // stream
					stack.Push(ReadStreamObject(stack.Pop() as c_R2B));
					break;
			}
		}

		#endregion

		#region Private methods

		protected object[] ReadObjectsUntil(c_N2B referenceObject, c_WOB stopToken)
		{
			Stack<object> stack = new Stack<object>();

			c_WOB token;

			while (!InputReader.IsAtEnd)
			{
				token = InputReader.ReadToken();

				if (token == stopToken)
					break;

				switch (token)
				{
					case c_WOB.OpenBracket: // [
						stack.Push(ReadArrayObject(referenceObject));
						break;
					case c_WOB.c_BPB:
						stack.Push(c_LHE());
						break;
					case c_WOB.c_DRB:
						stack.Push(c_NHE());
						break;
					case c_WOB.c_XOB: // <<
						stack.Push(ReadDictionaryObject(referenceObject));
						break;
					case c_WOB.c_ERB: // string
						stack.Push(ReadStringObject(referenceObject));
						break;
					case c_WOB.c_CRB: // number
						stack.Push(c_QHE());
						break;
					case c_WOB.c_YA: // name
						stack.Push(c_RHE());
						break;
					case c_WOB.c_PNB:
						stack.Push(null);
						break;
					case c_WOB.c_EPB:
						{
							int second = (stack.Pop() as c_R4B).c_YQB;
							int first = (stack.Pop() as c_R4B).c_YQB;
							stack.Push(c_DKE(first, second));
							break;
						}
					case c_WOB.c_GPB: // stream
						stack.Push(ReadStreamObject(referenceObject, stack.Pop() as c_R2B));
						break;
					default:
						// Unexpected token
						break;
				}
			}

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
			if (InputReader.ReadToken() == c_WOB.c_CRB)
			{
				long result;
				long.TryParse(InputReader.TokenText, out result);

				return result;
			}

			return -1;
		}

		#region Tokens

		c_R2B ReadNextDictionary()
		{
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
			c_Y8D view = null;
			try
			{
				InputReader.SeekTo(objectOffset + length, SeekOrigin.Begin);
				if (InputReader.ReadToken() == c_WOB.c_APB) // "endstream"
					view = new c_Y8D(InputReader.UnderlyingStream, objectOffset, length);
				else
					view = new c_Y8D(InputReader.UnderlyingStream, objectOffset, "endstream");

				return InputReader.ReadStreamData(objectOffset, view);
			}
			finally
			{
				if (view != null)
					view.Dispose();
			}
		}

		c_M2B ReadStreamObject(c_N2B referenceObject, c_R2B dictionary)
		{
			int length;
			c_M2B result = new c_M2B
			{
				c_C3B = dictionary
			};

			result.c_C3B.c_V2B("Length", out length);

			InputReader.SkipRestOfLine();

			long fileOffset = InputReader.CurrentPosition;
			byte[] bytes = ReadStreamData(fileOffset, length);

			if (!result.c_P8D)
			{
				result.c_FS = c_D2B.DecryptStreamBytes(referenceObject, bytes);
			}
			else
			{
				c_K3B[] filterNames = ComponentPro.Documents.Filters.FiltersManager.ReadFilterNames(c_D2B, result.c_C3B);
				ComponentPro.Documents.Filters.DecodeParameters[] decodeParameters = ComponentPro.Documents.Filters.FiltersManager.ReadDecodeParameters(c_D2B, result.c_C3B);
				byte[] buffer = c_D2B.DecryptStreamBytes(referenceObject, bytes);
				result.c_FS = ComponentPro.Documents.Filters.FiltersManager.c_BEB(result.c_C3B, filterNames, buffer, decodeParameters);
			}

			InputReader.ReadToken();

			return result;
		}

		c_M2B ReadStreamObject(c_R2B dictionary)
		{
			int length;
			c_M2B result = new c_M2B
			{
				c_C3B = dictionary
			};

			result.c_C3B.c_V2B("Length", out length);

			InputReader.SkipRestOfLine();

			long fileOffset = InputReader.CurrentPosition;
			byte[] bytes = ReadStreamData(fileOffset, length);

			if (!result.c_P8D)
			{
				result.c_FS = bytes;
			}
			else
			{
				c_K3B[] filterNames = ComponentPro.Documents.Filters.FiltersManager.ReadFilterNames(c_D2B, result.c_C3B);
				ComponentPro.Documents.Filters.DecodeParameters[] decodeParameters = ComponentPro.Documents.Filters.FiltersManager.ReadDecodeParameters(c_D2B, result.c_C3B);
				byte[] buffer = bytes;
				result.c_FS = ComponentPro.Documents.Filters.FiltersManager.c_BEB(result.c_C3B, filterNames, buffer, decodeParameters);
			}

			InputReader.ReadToken();

			return result;
		}

		c_L2B ReadStringObject(c_N2B referenceObject)
		{
			if (InputReader.CurrentTokenType == c_WOB.c_ERB) // string
			{
				return new c_L2B(c_D2B, c_D2B.DecryptStringBytes(referenceObject, InputReader.TokenBytes));
			}

			return null;
		}

		c_R1B ReadArrayObject(c_N2B referenceObject)
		{
			if (InputReader.CurrentTokenType == c_WOB.OpenBracket) // [
			{
				c_R1B array = new c_R1B(c_D2B);

				object[] para = ReadObjectsUntil(referenceObject, c_WOB.CloseBracket);
				array.Populate((IEnumerable<object>)para);

				return array;
			}

			return null;
		}

		#endregion

		#region Cross-reference sections

		c_GVD ReadXrefEntry()
		{
			string[] tokens = InputReader.ReadTextLine().Split(' ');

			int offset;
			int.TryParse(tokens[0], out offset);

			int generation;
			int.TryParse(tokens[1], out generation);

			c_GVD result = new c_GVD
			{
				c_FWD = offset,
				c_GWD = generation,
				c_FM = (tokens[2] == "f" ? c_M7B.c_WWD : c_M7B.c_RM)
			};

			return result;
		}

		c_P7D ReadXrefSection(long position)
		{
			InputReader.SeekTo(position, SeekOrigin.Begin);
			xrefPositions.Add(position);

			c_WOB token;

			if ((token = InputReader.ReadToken()) == c_WOB.c_JPB) // "xref"
			{
				while ((token = InputReader.ReadToken()) == c_WOB.c_CRB)
				{
					int offset = (int)c_QHE().c_YQB;
					int length = c_WJE();
					InputReader.SkipRestOfLine();
					for (int i = 0; i < length && !InputReader.IsAtEnd; i++)
					{
						xrefTable.c_OVD(offset + i, ReadXrefEntry());
					}
				}
			}

			if (token == c_WOB.c_HPB) // "trailer"
			{
				c_R2B dictionaryObject = ReadNextDictionary();

				c_P7D trailer = new c_P7D(c_D2B);
				trailer.Populate(dictionaryObject);

				if (trailer.c_JWD != null && !xrefPositions.Contains(trailer.c_JWD.c_YQB))
				{
					ReadXrefSection(trailer.c_JWD.c_YQB);
				}

				return trailer;
			}

			return null;
		}

		void ReadXrefStreamChain(long position)
		{
			byte[] data;

			ReadXrefStreamAt(position, out trailer, out data);

			c_JVD tmp = trailer;

			trailer.c_ZVD(tmp, data);

			HashSet<long> positions = new HashSet<long> { position };

			while (tmp.c_JWD != null && positions.Add(tmp.c_JWD.c_YQB))
			{
				ReadXrefStreamAt(tmp.c_JWD.c_YQB, out tmp, out data);
				trailer.c_ZVD(tmp, data);
			}
		}

		void ReadXrefStreamAt(long position, out c_JVD trailer, out byte[] data)
		{
			trailer = new c_JVD(c_D2B);

			c_N2B referenceObject = ReadObjectAt(position, false);
			c_M2B stream = (c_M2B)referenceObject.c_YQB;

			trailer.Populate(referenceObject);

			data = stream.c_FS;
		}

		#endregion

		#endregion
	}
}
