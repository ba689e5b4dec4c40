/*
 * Turns the bytes of a CMap stream into a CharacterCodeMap. Parse repeatedly gathers operands up
 * to a c_BRB token and hands that token's text to ExecuteOperator. ExecuteOperator acts only on
 * the begin block keywords, switching to a block parser that reads a counted list of entries
 * straight from the same tokenizer. The block parsers record codespace ranges, Unicode mappings
 * and CID mappings in the shared cmap field, expanding each range code by code. When the stream
 * object names a used CMap, a separate parser reads it after the main stream and its map is
 * attached to the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Drawing;
internal class CMapParser
{
    private readonly CMapStreamObject cmapObject;
    private readonly PdfDocumentFile reader;
    private readonly CMapTokenizer tokenizer;

    /// <summary>
    /// Map being filled by the current Parse call; every block parser and AddBfRange/AddCidRange
    /// writes into it, and Parse replaces it with a new instance on each call.
    /// </summary>
    private CharacterCodeMap cmap;

    public CMapParser(PdfDocumentFile reader, CMapStreamObject cmapObject)
    {
        this.reader = reader;
        this.cmapObject = cmapObject;
        // The stream is read into the tokenizer once, so Parse and every helper advance the same
        // token position.
        tokenizer = new CMapTokenizer(Reader.ExtractStreamBytes(this.cmapObject.IndirectReference));
    }

    public CMapTokenizer Tokenizer
    {
        get
        {
            return tokenizer;
        }
    }

    public PdfDocumentFile Reader
    {
        get
        {
            return reader;
        }
    }

    public CharacterCodeMap Parse()
    {
        cmap = new CharacterCodeMap();
        // Each pass reads one operator with its operands; the loop ends only when ReadOperands has
        // stopped at the end of the stream.
        while (true)
        {
            var operands = ReadOperands(PdfTokenType.c_BRB);
            if (Tokenizer.CurrentTokenType == PdfTokenType.IsAtEnd)
            {
                break;
            }
            ExecuteOperator(Tokenizer.TokenText, operands);
        }

        // The used CMap gets its own parser and tokenizer and is parsed only after this stream is
        // finished; its map is kept as a separate object in UsedCMap.
        if (cmapObject.UsedCMap != null)
        {
            var usedCMapParser = new CMapParser(Reader, cmapObject.UsedCMap);
            cmap.UsedCMap = usedCMapParser.Parse();
        }

        return cmap;
    }

    /// <summary>
    /// Pushes operand tokens until the terminator, converting each by its token type, and skips
    /// token types not listed. Returns an empty array if the stream ends first and null if the
    /// terminator comes with no operands. Otherwise the operands come back in source order, because
    /// the stack is emptied into the array from the last index down; for example, the tokens 2 and
    /// &lt;00&gt; before the terminator give { 2, &lt;00&gt; }.
    /// </summary>
    private object[] ReadOperands(PdfTokenType terminator)
    {
        var stack = new Stack<object>();
        PdfTokenType token;
        while ((token = Tokenizer.ReadToken()) != terminator)
        {
            switch (token)
            {
                case PdfTokenType.OpenBracket:
                    stack.Push(ReadArray());
                    continue;
                case PdfTokenType.BooleanValue:
                    stack.Push(ReadBoolean());
                    continue;
                case PdfTokenType.RealNumber:
                    stack.Push(ReadReal());
                    continue;
                case PdfTokenType.DictionaryOpen:
                    stack.Push(ReadDictionary());
                    continue;
                case PdfTokenType.c_ERB:
                    stack.Push(ReadHexString());
                    continue;
                case PdfTokenType.IntegerNumber:
                    stack.Push(ReadInteger());
                    continue;
                case PdfTokenType.c_YA:
                    stack.Push(ReadName());
                    continue;
                // A c_PNB token is kept as a null operand, so later operands keep their positions.
                case PdfTokenType.c_PNB:
                    stack.Push(null);
                    continue;
                case PdfTokenType.IsAtEnd:
                    return new object[0];
            }
        }

        if (stack.Count == 0)
        {
            return null;
        }

        int index = stack.Count - 1;
        var result = new object[index + 1];

        while (index >= 0)
        {
            result[index] = stack.Pop();
            index--;
        }

        return result;
    }

    /// <summary>
    /// Reads count pairs of low and high codes. Unlike the other block parsers it reads no extra
    /// token afterwards, so the token after the last pair is left for the main loop.
    /// </summary>
    private void ParseCodeSpaceRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            cmap.AddCodespaceRange(low, high);
        }
    }

    /// <summary>
    /// Each entry is a source code followed by a hex string or an integer destination; any other
    /// destination token is read but gives no mapping. The final ReadToken consumes the token after
    /// the last entry, the one closing the block.
    /// </summary>
    private void ParseBfChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.c_ERB)
            {
                PdfString destination = ReadHexString();
                cmap.AddUnicodeMapping(code, destination.ToUnicodeString());
            }
            else if (tokenType == PdfTokenType.IntegerNumber)
            {
                // The integer goes through c_TJD.CodeToChar and is concatenated with an empty
                // string, which makes the result a string.
                cmap.AddUnicodeMapping(code, c_TJD.CodeToChar(ReadInteger()) + "");
            }
        }
        Tokenizer.ReadToken();
    }

    /// <summary>
    /// Works like ParseBfChars, but each entry is a low/high pair followed by a starting hex
    /// string, a starting integer or an array of strings. Each form is expanded by the matching
    /// AddBfRange overload.
    /// </summary>
    private void ParseBfRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.c_ERB)
            {
                PdfString destination = ReadHexString();
                AddBfRange(low, high, destination);
            }
            else if (tokenType == PdfTokenType.IntegerNumber)
            {
                AddBfRange(low, high, ReadInteger());
            }
            else if (tokenType == PdfTokenType.OpenBracket)
            {
                PdfArray destinations = ReadArray();
                AddBfRange(low, high, destinations);
            }
        }
        Tokenizer.ReadToken();
    }

    /// <summary>
    /// Only integer destinations are recorded as CIDs; entries with any other destination token are
    /// dropped.
    /// </summary>
    private void ParseCidChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.IntegerNumber)
            {
                cmap.AddCidMapping(code, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

    private void ParseCidRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.IntegerNumber)
            {
                AddCidRange(low, high, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

    /// <summary>
    /// A notdef character is stored as a one-code range from code to code with the given CID.
    /// </summary>
    private void ParseNotDefChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.IntegerNumber)
            {
                cmap.AddCidRangeMapping(code, code, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

    private void ParseNotDefRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            PdfTokenType tokenType = Tokenizer.ReadToken();
            if (tokenType == PdfTokenType.IntegerNumber)
            {
                cmap.AddCidRangeMapping(low, high, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

    /// <summary>
    /// Maps every code from low to high inclusive to consecutive CIDs starting at cid; for low
    /// &lt;00&gt;, high &lt;02&gt; and cid 10 the result is 00→10, 01→11, 02→12. The last code is
    /// mapped after the loop, so high is mapped even when low equals high. If low is not below
    /// high, only high is mapped, to cid.
    /// </summary>
    private void AddCidRange(CharacterCode low, CharacterCode high, int cid)
    {
        var c = low;
        while (c < high)
        {
            cmap.AddCidMapping(c, cid);
            c++;
            cid++;
        }

        cmap.AddCidMapping(high, cid++);
    }

    /// <summary>
    /// Same walk as AddCidRange, but each destination number is turned into a character through
    /// c_TJD.CodeToChar.
    /// </summary>
    private void AddBfRange(CharacterCode low, CharacterCode high, int destination)
    {
        var c = low;
        while (c < high)
        {
            cmap.AddUnicodeMapping(c, c_TJD.CodeToChar(destination) + "");
            c++;
            destination++;
        }

        cmap.AddUnicodeMapping(high, c_TJD.CodeToChar(destination++) + "");
    }

    /// <summary>
    /// Each code takes the destination's current text, and IncrementLastByte is then called on that
    /// same object before the next code. For a three-code range, a destination ending in byte 0x41
    /// gives entries ending in 0x41, 0x42 and 0x43.
    /// </summary>
    private void AddBfRange(CharacterCode low, CharacterCode high, PdfString destination)
    {
        for (var c = low; c < high; c++)
        {
            cmap.AddUnicodeMapping(c, destination.ToUnicodeString());
            destination.IncrementLastByte();
        }

        cmap.AddUnicodeMapping(high, destination.ToUnicodeString());
    }

    /// <summary>
    /// The i-th code counted from low takes the i-th array element, so the array needs one string
    /// for each code in the range, including high.
    /// </summary>
    private void AddBfRange(CharacterCode low, CharacterCode high, PdfArray destinations)
    {
        var c = 0;
        for (var d = low; d < high; d++)
        {
            var item = destinations.GetValueAs<PdfString>(c++);
            cmap.AddUnicodeMapping(d, item.ToUnicodeString());
        }

        var lastItem = destinations.GetValueAs<PdfString>(c++);
        cmap.AddUnicodeMapping(high, lastItem.ToUnicodeString());
    }

    /// <summary>
    /// The entry count is always the last operand, for example 3 in "3 beginbfchar". Operators not
    /// listed here are ignored, and their operands are discarded.
    /// </summary>
    private void ExecuteOperator(string operatorName, object[] operands)
    {
        int count = operands == null ? 0 : operands.Length;

        switch (operatorName)
        {
            case "begincodespacerange":
                ParseCodeSpaceRanges((int)operands[count - 1]);
                return;
            case "beginbfchar":
                ParseBfChars((int)operands[count - 1]);
                return;
            case "beginbfrange":
                ParseBfRanges((int)operands[count - 1]);
                return;
            case "begincidchar":
                ParseCidChars((int)operands[count - 1]);
                return;
            case "begincidrange":
                ParseCidRanges((int)operands[count - 1]);
                return;
            case "beginnotdefchar":
                ParseNotDefChars((int)operands[count - 1]);
                return;
            case "beginnotdefrange":
                ParseNotDefRanges((int)operands[count - 1]);
                return;
        }
    }

    private bool ReadBoolean()
    {
        return Tokenizer.TokenText == "true";
    }

    /// <summary>
    /// A token that does not parse as Int32 yields 0.
    /// </summary>
    private int ReadInteger()
    {
        int value;
        Int32.TryParse(Tokenizer.TokenText, out value);
        return value;
    }

    /// <summary>
    /// Parsed with the invariant culture, so a dot is the decimal separator whatever the current
    /// locale; a failed parse yields 0.
    /// </summary>
    private double ReadReal()
    {
        double value;
        Double.TryParse(Tokenizer.TokenText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out value);
        return value;
    }

    /// <summary>
    /// Each Read builder checks the current token type and returns null on a mismatch; ReadOperands
    /// calls them only after matching that type.
    /// </summary>
    private PdfString ReadHexString()
    {
        if (Tokenizer.CurrentTokenType == PdfTokenType.c_ERB)
        {
            return new PdfString(Reader, Tokenizer.TokenBytes);
        }
        return null;
    }

    private c_K3B ReadName()
    {
        if (Tokenizer.CurrentTokenType == PdfTokenType.c_YA)
        {
            return new c_K3B(Reader, Tokenizer.TokenText);
        }
        return null;
    }

    /// <summary>
    /// Items are read by a nested ReadOperands call that stops at CloseBracket, so arrays and
    /// dictionaries may nest inside each other.
    /// </summary>
    private PdfArray ReadArray()
    {
        if (Tokenizer.CurrentTokenType == PdfTokenType.OpenBracket)
        {
            var array = new PdfArray(Reader);
            var items = ReadOperands(PdfTokenType.CloseBracket);
            array.Populate((IEnumerable<object>)items);
            return array;
        }
        return null;
    }

    private PdfDictionary ReadDictionary()
    {
        if (Tokenizer.CurrentTokenType == PdfTokenType.DictionaryOpen)
        {
            var dictionary = new PdfDictionary(Reader);

            var items = ReadOperands(PdfTokenType.DictionaryClose);
            dictionary.Populate(items);
            return dictionary;
        }
        return null;
    }

    /// <summary>
    /// Advances one token and takes its raw bytes as the code, without checking the token type.
    /// </summary>
    private CharacterCode ReadCharCode()
    {
        Tokenizer.ReadToken();
        return new CharacterCode(Tokenizer.TokenBytes);
    }
}
