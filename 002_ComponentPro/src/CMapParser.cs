using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Drawing;
internal class CMapParser
{
    private readonly c_B8B cmapObject;
    private readonly PdfDocumentFile reader;
    private readonly CMapTokenizer tokenizer;

    private CharacterCodeMap cmap;

    public CMapParser(PdfDocumentFile reader, c_B8B cmapObject)
    {
        this.reader = reader;
        this.cmapObject = cmapObject;
        tokenizer = new CMapTokenizer(Reader.ExtractStreamBytes(this.cmapObject.c_F5B));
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
        while (true)
        {
            var operands = ReadOperands(c_WOB.c_BRB);
            if (Tokenizer.CurrentTokenType == c_WOB.IsAtEnd)
            {
                break;
            }
            ExecuteOperator(Tokenizer.TokenText, operands);
        }

        if (cmapObject.UsedCMap != null)
        {
            var usedCMapParser = new CMapParser(Reader, cmapObject.UsedCMap);
            cmap.UsedCMap = usedCMapParser.Parse();
        }

        return cmap;
    }

    private object[] ReadOperands(c_WOB terminator)
    {
        var stack = new Stack<object>();
        c_WOB token;
        while ((token = Tokenizer.ReadToken()) != terminator)
        {
            switch (token)
            {
                case c_WOB.OpenBracket:
                    stack.Push(ReadArray());
                    continue;
                case c_WOB.c_BPB:
                    stack.Push(ReadBoolean());
                    continue;
                case c_WOB.c_DRB:
                    stack.Push(ReadReal());
                    continue;
                case c_WOB.c_XOB:
                    stack.Push(ReadDictionary());
                    continue;
                case c_WOB.c_ERB:
                    stack.Push(ReadHexString());
                    continue;
                case c_WOB.c_CRB:
                    stack.Push(ReadInteger());
                    continue;
                case c_WOB.c_YA:
                    stack.Push(ReadName());
                    continue;
                case c_WOB.c_PNB:
                    stack.Push(null);
                    continue;
                case c_WOB.IsAtEnd:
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

    private void ParseCodeSpaceRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            cmap.AddCodespaceRange(low, high);
        }
    }

    private void ParseBfChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_ERB)
            {
                c_L2B destination = ReadHexString();
                cmap.AddUnicodeMapping(code, destination.ToUnicodeString());
            }
            else if (tokenType == c_WOB.c_CRB)
            {
                cmap.AddUnicodeMapping(code, c_TJD.c_COD(ReadInteger()) + "");
            }
        }
        Tokenizer.ReadToken();
    }

    private void ParseBfRanges(int count)
    {
        while (count-- > 0)
        {
            CharacterCode low = ReadCharCode();
            CharacterCode high = ReadCharCode();
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_ERB)
            {
                c_L2B destination = ReadHexString();
                AddBfRange(low, high, destination);
            }
            else if (tokenType == c_WOB.c_CRB)
            {
                AddBfRange(low, high, ReadInteger());
            }
            else if (tokenType == c_WOB.OpenBracket)
            {
                c_R1B destinations = ReadArray();
                AddBfRange(low, high, destinations);
            }
        }
        Tokenizer.ReadToken();
    }

    private void ParseCidChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_CRB)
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
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_CRB)
            {
                AddCidRange(low, high, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

    private void ParseNotDefChars(int count)
    {
        while (count-- > 0)
        {
            CharacterCode code = ReadCharCode();
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_CRB)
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
            c_WOB tokenType = Tokenizer.ReadToken();
            if (tokenType == c_WOB.c_CRB)
            {
                cmap.AddCidRangeMapping(low, high, ReadInteger());
            }
        }
        Tokenizer.ReadToken();
    }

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

    private void AddBfRange(CharacterCode low, CharacterCode high, int destination)
    {
        var c = low;
        while (c < high)
        {
            cmap.AddUnicodeMapping(c, c_TJD.c_COD(destination) + "");
            c++;
            destination++;
        }

        cmap.AddUnicodeMapping(high, c_TJD.c_COD(destination++) + "");
    }

    private void AddBfRange(CharacterCode low, CharacterCode high, c_L2B destination)
    {
        for (var c = low; c < high; c++)
        {
            cmap.AddUnicodeMapping(c, destination.ToUnicodeString());
            destination.IncrementLastByte();
        }

        cmap.AddUnicodeMapping(high, destination.ToUnicodeString());
    }

    private void AddBfRange(CharacterCode low, CharacterCode high, c_R1B destinations)
    {
        var c = 0;
        for (var d = low; d < high; d++)
        {
            var item = destinations.c_U3B<c_L2B>(c++);
            cmap.AddUnicodeMapping(d, item.ToUnicodeString());
        }

        var lastItem = destinations.c_U3B<c_L2B>(c++);
        cmap.AddUnicodeMapping(high, lastItem.ToUnicodeString());
    }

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

    private int ReadInteger()
    {
        int value;
        Int32.TryParse(Tokenizer.TokenText, out value);
        return value;
    }

    private double ReadReal()
    {
        double value;
        Double.TryParse(Tokenizer.TokenText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out value);
        return value;
    }

    private c_L2B ReadHexString()
    {
        if (Tokenizer.CurrentTokenType == c_WOB.c_ERB)
        {
            return new c_L2B(Reader, Tokenizer.TokenBytes);
        }
        return null;
    }

    private c_K3B ReadName()
    {
        if (Tokenizer.CurrentTokenType == c_WOB.c_YA)
        {
            return new c_K3B(Reader, Tokenizer.TokenText);
        }
        return null;
    }

    private c_R1B ReadArray()
    {
        if (Tokenizer.CurrentTokenType == c_WOB.OpenBracket)
        {
            var array = new c_R1B(Reader);
            var items = ReadOperands(c_WOB.CloseBracket);
            array.Populate((IEnumerable<object>)items);
            return array;
        }
        return null;
    }

    private c_R2B ReadDictionary()
    {
        if (Tokenizer.CurrentTokenType == c_WOB.c_XOB)
        {
            var dictionary = new c_R2B(Reader);

            var items = ReadOperands(c_WOB.c_YOB);
            dictionary.Populate(items);
            return dictionary;
        }
        return null;
    }

    private CharacterCode ReadCharCode()
    {
        Tokenizer.ReadToken();
        return new CharacterCode(Tokenizer.TokenBytes);
    }
}
