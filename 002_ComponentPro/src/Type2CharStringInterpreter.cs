/*
 * Interprets Type 2 (CFF) charstrings into glyph outlines: bytes are read one at a time, operands
 * are pushed on an argument stack, and each operator byte or escaped byte pair is looked up in a
 * static table and dispatched to a handler object. Handlers receive the interpreter itself and
 * read or update its shared state: the stacks, current point, path collection, width and stem
 * count. Execute must be called first for each glyph because it resets that state. Subroutine
 * calls re-enter Interpret on other byte buffers, and a depth counter caps the nesting.
 */
using System;
using System.Collections.Generic;

using ComponentPro.Drawing;

internal class Type2CharStringInterpreter {
    /// <summary>
    /// Operator table shared by all instances, filled once by the static constructor, keyed by
    /// one-byte codes or by two-byte codes that start with the escape byte 12.
    /// </summary>
    private static readonly Dictionary<Type2OperatorCode, Type2Operator> operators;
    private readonly c_M0A font;

    private c_GYA postScriptStack;
    private c_GYA argumentStack;
    /// <summary>
    /// Kept so Interpret can recognise code 14 and stop reading the current buffer after it runs.
    /// </summary>
    private static Type2OperatorCode endCharOperator;

    // Type 2 charstrings allow subroutine calls to nest at most 10 levels deep.
    private const int MaxSubroutineDepth = 10;
    /// <summary>
    /// Incremented on entry to a subroutine and decremented in a finally block, so an exception
    /// inside a subroutine still leaves the count balanced.
    /// </summary>
    private int subroutineDepth;


    /// <summary>
    /// This instance is also registered for code 3 and is used by ExecuteOperator to count pending
    /// stems before a hint mask is read. Codes 1, 18 and 23 each get their own instance.
    /// </summary>
    static StemHintOperator stemHintOperator;

    /// <summary>
    /// Registering the same key twice would overwrite the earlier entry, because the indexer is
    /// used instead of Add.
    /// </summary>
    private static void RegisterOperators() {
        operators[new Type2OperatorCode((byte)1)] = new StemHintOperator();
        stemHintOperator = new StemHintOperator();
        operators[new Type2OperatorCode((byte)3)] = stemHintOperator;
        operators[new Type2OperatorCode((byte)4)] = new VerticalMoveToOperator();
        operators[new Type2OperatorCode((byte)5)] = new RelativeLineToOperator();
        operators[new Type2OperatorCode((byte)6)] = new HorizontalLineToOperator();
        operators[new Type2OperatorCode((byte)7)] = new VerticalLineToOperator();
        operators[new Type2OperatorCode((byte)8)] = new Type2RRCurveToOperator();
        endCharOperator = new Type2OperatorCode((byte)14);
        operators[endCharOperator] = new EndCharOperator();
        operators[new Type2OperatorCode((byte)18)] = new StemHintOperator();
        operators[new Type2OperatorCode((byte)19)] = new Type2HintMaskOperator();
        operators[new Type2OperatorCode((byte)20)] = new Type2HintMaskOperator();
        operators[new Type2OperatorCode((byte)21)] = new Type2RMoveToOperator();
        operators[new Type2OperatorCode((byte)22)] = new Type2HMoveToOperator();
        operators[new Type2OperatorCode((byte)23)] = new StemHintOperator();
        operators[new Type2OperatorCode((byte)24)] = new Type2RCurveLineOperator();
        operators[new Type2OperatorCode((byte)25)] = new Type2RLineCurveOperator();
        operators[new Type2OperatorCode((byte)26)] = new VvCurveToOperator();
        operators[new Type2OperatorCode((byte)27)] = new HhCurveToOperator();
        operators[new Type2OperatorCode((byte)30)] = new VhCurveToOperator();
        operators[new Type2OperatorCode((byte)31)] = new HvCurveToOperator();
        operators[new Type2OperatorCode((byte)11)] = new ReturnOperator();
        operators[new Type2OperatorCode((byte)10)] = new CallSubroutineOperator();
        operators[new Type2OperatorCode((byte)9)] = new ClosePathOperator();
        operators[new Type2OperatorCode((byte)13)] = new Type2HsbwOperator();
        operators[new Type2OperatorCode((byte)29)] = new CallGlobalSubroutineOperator();

        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 12 }))] = new DivideOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 35 }))] = new FlexOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 37 }))] = new Type2Flex1Operator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 34 }))] = new HorizontalFlexOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 36 }))] = new HorizontalFlex1Operator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 16 }))] = new CallOtherSubroutineOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 17 }))] = new CharStringPopOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 6 }))] = new AccentedCharacterOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 7 }))] = new SideBearingWidthOperator();
        operators[new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { 12, 33 }))] = new Type2SetCurrentPointOperator();
    }

    /// <summary>
    /// Bytes 0–31 are operators except 28, which starts a 16-bit operand and so falls through to
    /// ReadOperandNumber. Bytes 32–255 always start operands.
    /// </summary>
    private static bool IsOperator(byte b0) {
        return (b0 != 0x1C) && 0x00 <= b0 && b0 <= 0x1F;
    }

    private static bool IsEscape(byte b0) {
        return b0 == 12;
    }

    static Type2CharStringInterpreter() {
        operators = new Dictionary<Type2OperatorCode, Type2Operator>();
        RegisterOperators();
    }


    public Type2CharStringInterpreter(c_M0A font) {
        this.font = font;
    }

    internal c_GYA Stack {
        get {
            return argumentStack;
        }
    }

    internal c_GYA PostScriptStack {
        get {
            return postScriptStack;
        }
    }

    internal GeometryFigure CurrentPath {
        get;
        set;
    }

    internal GlyphPathCollection Paths {
        get;
        private set;
    }

    internal Point CurrentPoint {
        get;
        set;
    }

    internal Point ReferencePoint {
        get;
        set;
    }


    internal int? Width {
        get;
        set;
    }

    internal int StemCount {
        get;
        set;
    }

    /// <summary>
    /// Applies the delta to the stored point and returns a copy with Y negated, so the outline is
    /// flipped for a Y-down drawing space. For example, (10,20) moved by (5,-5) stores (15,15) and
    /// returns (15,-15).
    /// </summary>
    internal static Point MoveBy(Type2CharStringInterpreter interpreter, int dx, int dy) {
        interpreter.CurrentPoint = new Point(interpreter.CurrentPoint.X + dx, interpreter.CurrentPoint.Y + dy);
        return new Point(interpreter.CurrentPoint.X, -interpreter.CurrentPoint.Y);
    }

    /// <summary>
    /// At depth 10 the call is silently skipped, so the rest of the outline is still built without
    /// that subroutine's contents.
    /// </summary>
    public void CallSubroutine(int index) {
        if (subroutineDepth >= MaxSubroutineDepth) {
            return;
        }
        byte[] data = font.GetCharStringData(index);
        InterpretSubroutine(data);
    }

    public void CallGlobalSubroutine(int index) {
        if (subroutineDepth >= MaxSubroutineDepth) {
            return;
        }
        // Same as CallSubroutine except the bytes come from GetCharString instead of
        // GetCharStringData.
        byte[] data = font.GetCharString(index);
        InterpretSubroutine(data);
    }

    private void InterpretSubroutine(byte[] data) {
        subroutineDepth++;
        try {
            Interpret(data);
        }
        finally {
            subroutineDepth--;
        }
    }

    /// <summary>
    /// Both glyph outlines are copied before use, so the translation applied to the accent does not
    /// alter the looked-up glyph. The base paths are added before the accent paths.
    /// </summary>
    public void ComposeAccentedGlyph(string accentName, string baseName, int dx, int dy) {
        c_OXA accentGlyph = font.LookupGlyph(accentName);
        GlyphPathCollection accentPaths = accentGlyph.Outlines.MakeCopy();
        c_OXA baseGlyph = font.LookupGlyph(baseName);
        GlyphPathCollection basePaths = baseGlyph.Outlines.MakeCopy();

        Paths.AddRange(basePaths);

        accentPaths.c_FZ(new TransformMatrix(1, 0, 0, 1, dx, dy));

        Paths.AddRange(accentPaths);
    }

    /// <summary>
    /// Fresh stacks, paths and counters are created here, so one interpreter can be reused across
    /// glyphs, but it is not safe for concurrent calls.
    /// </summary>
    public void Execute(byte[] charString) {
        postScriptStack = new c_GYA();
        argumentStack = new c_GYA();
        Paths = new GlyphPathCollection();
        CurrentPoint = default(Point);
        Width = new int?();
        StemCount = 0;
        subroutineDepth = 0;

        Interpret(charString);
    }

    /// <summary>
    /// Subroutines share the same stacks and current point as the caller, because only this method
    /// runs for them, not Execute.
    /// </summary>
    private void Interpret(byte[] charString) {
        CharStringReader reader = new CharStringReader(charString, c_NYA.c_H5A);
        while (!reader.IsAtEnd) {
            byte b0 = reader.PeekAhead(0);

            if (IsOperator(b0)) {
                Type2OperatorCode op;
                if (IsEscape(b0)) {
                    // The escape byte itself is read as the first byte of the two-byte code,
                    // matching the keys registered with MakeByteArray.
                    op = new Type2OperatorCode(ConversionHelper.MakeByteArray(new byte[] { reader.ReadData(), reader.ReadData() }));
                }
                else {
                    op = new Type2OperatorCode(reader.ReadData());
                }



                ExecuteOperator(op, reader);
                // Returning here ends only the buffer being read; if it is a subroutine, control
                // goes back to the caller's loop.
                if (op.Equals(endCharOperator)) {
                    return;
                }
            }
            else {
                Stack.PushValue(reader.ReadOperandNumber());
            }
        }
    }

    /// <summary>
    /// Rounds up to whole bytes, one bit per stem. For example, 10 stems need 10/8 = 1 plus 1 for
    /// the remainder, giving 2 bytes; 16 stems need exactly 2.
    /// </summary>
    private int GetHintMaskLength() {
        int length = StemCount / 8;
        if (StemCount % 8 != 0) {
            length++;
        }

        return length;
    }

    private void ExecuteOperator(Type2OperatorCode op, CharStringReader reader) {
        Type2Operator handler;
        if (operators.TryGetValue(op, out handler)) {
            // Operands left on the stack before a hint mask count as implicit stems. They are
            // counted through the stem hint handler before the mask length is computed, because
            // the mask bytes follow the operator inline and reading too few or too many would
            // misalign every later byte.
            if (handler is Type2HintMaskOperator) {
                int stemCount;
                stemHintOperator.ExecuteWith(this, out stemCount);
                StemCount += stemCount;
                byte[] mask = new byte[GetHintMaskLength()];
                reader.ReadData(mask, mask.Length);
                ((Type2HintMaskOperator)handler).ExecuteWith(this, mask);
            }
            else if (handler is StemHintOperator) {
                int stemCount;
                ((StemHintOperator)handler).ExecuteWith(this, out stemCount);
                StemCount += stemCount;
            }
            else {
                handler.Execute(this);
            }
        }
        else {
            // Unknown operator codes do not throw; the stack method is called and interpretation
            // continues with the next byte.
            Stack.c_XG();
        }
    }
}
