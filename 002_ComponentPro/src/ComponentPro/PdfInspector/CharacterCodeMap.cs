/*
 * Decodes byte strings from PDF text into character IDs or Unicode text through lookup tables that
 * a parser fills with the Add methods. Decoding reads a code of 1 to 4 bytes at each offset and
 * takes the shortest length that maps. When the length finds no mapping, the offset advances one
 * byte. A map checks its own tables first and falls back to UsedCMap when the code lies in that
 * map's codespace. The identity instance bypasses the tables entirely, reading big-endian 2-byte
 * values instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ComponentPro.PdfInspector
{
	internal class CharacterCodeMap
	{
		/// <summary>
		/// Longest code length tried, so each offset probes lengths 1, 2, 3 and 4.
		/// </summary>
		private const int MaxCodeLength = 4;

		private Dictionary<CharacterCode, CharacterCode> cidMap;
		private Dictionary<CharacterCode, string> unicodeMap;
		/// <summary>
		/// First is the range start, Second.First the range end, and Second.Second the CID for the
		/// range start.
		/// </summary>
		private List<Pair<CharacterCode, Pair<CharacterCode, CharacterCode>>> cidRanges;
		private List<Pair<CharacterCode, CharacterCode>> codespaceRanges;
		private bool isIdentity;

		public static CharacterCodeMap SharedIdentity
		{
			get;
			private set;
		}

		static CharacterCodeMap()
		{
			// Built with the private constructor, so its lists stay null; every identity path
			// returns before touching them.
			SharedIdentity = new CharacterCodeMap(true);
		}

		public CharacterCodeMap()
		{
			this.codespaceRanges = new List<Pair<CharacterCode, CharacterCode>>();
			this.unicodeMap = new Dictionary<CharacterCode, string>();
			this.cidMap = new Dictionary<CharacterCode, CharacterCode>();
			this.cidRanges = new List<Pair<CharacterCode, Pair<CharacterCode, CharacterCode>>>();
		}

		private CharacterCodeMap(bool identity)
		{
			this.isIdentity = identity;
		}

		// Fallback map used for codes that lie in its codespace
		public CharacterCodeMap UsedCMap
		{
			get;
			set;
		}

		private CharacterCode ReadCode(byte[] bytes, int offset, int length)
		{
			var code = new byte[length];
			for (var i = 0; i < length; i++)
			{
				code[i] = bytes[offset + i];
			}
			return new CharacterCode(code);
		}

		/// <summary>
		/// A range only matches codes with the same byte count as its start, so the 1-byte code
		/// 0x41 does not match a 2-byte range 0x0000–0xFFFF.
		/// </summary>
		private bool IsInCodespace(CharacterCode code)
		{
			foreach (var range in this.codespaceRanges)
			{

				if (code.ByteCount == range.First.ByteCount && range.First <= code && code <= range.Second)
					return true;
			}
			return false;
		}

		private CharacterCode LookupCidRange(CharacterCode code)
		{
			foreach (var range in this.cidRanges)
			{
				// Ranges are checked in the order they were added and the first hit wins. The CID
				// of the range start is offset by the code's place in the range.
				if (range.First <= code && code <= range.Second.First)
					return new CharacterCode(ToInt(range.Second.Second) + ToInt(code) - ToInt(range.First));
			}

			// An empty CharacterCode is the "no mapping" result that DecodeCids tests for.
			return new CharacterCode();
		}

		private static int ToInt(CharacterCode value)
		{
			// Folds bytes big-endian, so {0x01, 0x02} gives 0x0102 = 258.
			var n = 0;
			foreach (var b in value.CodeBytes)
				n = (n << 8) | b;
			return n;
		}

		private Pair<String, CharacterCode> DecodeAt(byte[] bytes, int offset, int length, bool checkCodespace = true)
		{
			// A code running past the buffer end yields an empty pair, so the caller tries the
			// next length or skips the byte.
			if (offset + length > bytes.Length)
				return new Pair<String, CharacterCode>();

			var code = ReadCode(bytes, offset, length);
			var inCodespace = (checkCodespace) ? IsInCodespace(code) : true;

			string text;
			if (inCodespace && this.unicodeMap.TryGetValue(code, out text))
			{
				return new Pair<String, CharacterCode>(text, code);
			}

			// The fallback map decodes the same bytes again through its own tables and may fall
			// back in turn.
			if (this.UsedCMap != null && this.UsedCMap.IsInCodespace(code))
				return this.UsedCMap.DecodeAt(bytes, offset, length, checkCodespace);

			return new Pair<String, CharacterCode>();
		}

		private CharacterCode MapAt(byte[] bytes, int offset, int length, bool checkCodespace = true)
		{
			if (offset + length > bytes.Length)
				return new CharacterCode();

			var code = ReadCode(bytes, offset, length);
			var inCodespace = (checkCodespace) ? IsInCodespace(code) : true;

			CharacterCode cid;
			if (inCodespace && this.cidMap.TryGetValue(code, out cid))
			{
				return cid;
			}

			if (this.UsedCMap != null && this.UsedCMap.IsInCodespace(code))
				return this.UsedCMap.MapAt(bytes, offset, length, checkCodespace);

			// CID ranges are consulted only after the single-code table and the fallback map both
			// miss.
			return LookupCidRange(code);
		}

		private IList<CharacterCode> EncodeIdentity(byte[] bytes)
		{
			var codes = new List<CharacterCode>();
			for (int i = 0; i < bytes.Length; i += 2)
			{
				var pair = new byte[2];
				// An odd trailing byte becomes the low byte of a final code: {0x00, 0x41, 0x42}
				// gives 0x0041, 0x0042.
				if (i + 1 >= bytes.Length)
				{
					pair[0] = 0x00;
					pair[1] = bytes[i];
				}
				else
				{
					pair[0] = bytes[i];
					pair[1] = bytes[i + 1];
				}

				var bytePair = new CharacterCode(pair);
				codes.Add(bytePair);
			}

			return codes;
		}

		private IEnumerable<Pair<String, CharacterCode>> DecodeUnicode(byte[] bytes)
		{
			var text = Encoding.BigEndianUnicode.GetString(bytes, 0, bytes.Length);
			for (var i = 0; i < text.Length; i++)
			{
				// Each UTF-16 unit is yielded separately with its 16-bit value as the code, so a
				// surrogate pair comes out as two entries.
				yield return new Pair<String, CharacterCode>(text[i].ToString(), new CharacterCode((UInt16)text[i]));
			}
		}

		internal void AddUnicodeMapping(CharacterCode code, String text)
		{
			// A later mapping for the same code replaces the earlier one.
			this.unicodeMap[code] = text;
		}

		internal void AddCidMapping(CharacterCode code, int cid)
		{
			this.cidMap[code] = new CharacterCode(cid);
		}

		internal void AddCidRangeMapping(CharacterCode start, CharacterCode end, int cid)
		{
			// Appended, so a range added earlier wins where ranges overlap.
			this.cidRanges.Add(new Pair<CharacterCode, Pair<CharacterCode, CharacterCode>>(start, new Pair<CharacterCode, CharacterCode>(end, new CharacterCode(cid))));
		}

		internal void AddCodespaceRange(CharacterCode start, CharacterCode end)
		{
			this.codespaceRanges.Add(new Pair<CharacterCode, CharacterCode>(start, end));
		}

		private IEnumerable<Pair<String, CharacterCode>> DecodeMapped(byte[] bytes)
		{
			var offset = 0;
			while (offset < bytes.Length)
			{
				var found = false;
				for (int length = 1; length <= MaxCodeLength; length++)
				{
					// The codespace check is skipped here, so any code with a Unicode entry
					// matches.
					var result = DecodeAt(bytes, offset, length, false);
					if (!result.IsEmpty())
					{
						yield return result;
						offset += length;
						found = true;
						break;
					}
				}

				if (!found)
				{
					offset++;
				}
			}
		}

		public IList<CharacterCode> DecodeCids(byte[] bytes)
		{
			if (this.isIdentity)
				return EncodeIdentity(bytes);

			var offset = 0;
			var codes = new List<CharacterCode>();
			while (offset < bytes.Length)
			{
				var found = false;
				for (int i = 1; i <= MaxCodeLength; i++)
				{
					var result = MapAt(bytes, offset, i, false);
					// An empty CharacterCode means no mapping; the shortest code length that maps is
					// taken.
					if (!result.c_O0)
					{
						codes.Add(result);
						offset += i;
						found = true;
						break;
					}
				}

				if (!found)
				{
					offset++;
				}
			}

			return codes;
		}

		public IEnumerable<Pair<String, CharacterCode>> MapToUnicode(byte[] bytes)
		{
			if (this.isIdentity)
				return DecodeUnicode(bytes);

			return DecodeMapped(bytes);
		}

		public String MapToUnicode(CharacterCode code)
		{
			if (isIdentity)
			{
				var s = DecodeUnicode(code.CodeBytes).FirstOrDefault();
				if (s.IsEmpty())
					return null;

				return s.First;
			}
			else
			{
				string s;
				// Only this map's own table is searched; UsedCMap is not consulted, and a missing
				// code returns null.
				this.unicodeMap.TryGetValue(code, out s);
				return s;
			}
		}
	}
}
