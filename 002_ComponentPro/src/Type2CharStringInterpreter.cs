using System;
using System.Collections.Generic;

using ComponentPro.Drawing;

internal class Type2CharStringInterpreter {
    private static readonly Dictionary<c_FYA, Type2Operator> operators;
    private readonly c_M0A font;

    private c_GYA postScriptStack;
    private c_GYA argumentStack;
    private static c_FYA endCharOperator;

    // Type 2 charstrings allow subroutine calls to nest at most 10 levels deep.
    private const int MaxSubroutineDepth = 10;
    private int subroutineDepth;


    static c_B3A stemHintOperator;

    private static void RegisterOperators() {
        operators[new c_FYA((byte)1)] = new c_B3A();
        stemHintOperator = new c_B3A();
        operators[new c_FYA((byte)3)] = stemHintOperator;
        operators[new c_FYA((byte)4)] = new c_C3A();
        operators[new c_FYA((byte)5)] = new c_D3A();
        operators[new c_FYA((byte)6)] = new c_E3A();
        operators[new c_FYA((byte)7)] = new c_F3A();
        operators[new c_FYA((byte)8)] = new c_G3A();
        endCharOperator = new c_FYA((byte)14);
        operators[endCharOperator] = new EndCharOperator();
        operators[new c_FYA((byte)18)] = new c_B3A();
        operators[new c_FYA((byte)19)] = new c_J3A();
        operators[new c_FYA((byte)20)] = new c_J3A();
        operators[new c_FYA((byte)21)] = new c_K3A();
        operators[new c_FYA((byte)22)] = new c_M3A();
        operators[new c_FYA((byte)23)] = new c_B3A();
        operators[new c_FYA((byte)24)] = new c_L3A();
        operators[new c_FYA((byte)25)] = new c_N3A();
        operators[new c_FYA((byte)26)] = new c_O3A();
        operators[new c_FYA((byte)27)] = new c_P3A();
        operators[new c_FYA((byte)30)] = new c_Q3A();
        operators[new c_FYA((byte)31)] = new c_R3A();
        operators[new c_FYA((byte)11)] = new c_S3A();
        operators[new c_FYA((byte)10)] = new CallSubroutineOperator();
        operators[new c_FYA((byte)9)] = new ClosePathOperator();
        operators[new c_FYA((byte)13)] = new c_V3A();
        operators[new c_FYA((byte)29)] = new CallGlobalSubroutineOperator();

        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 12 }))] = new DivideOperator();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 35 }))] = new FlexOperator();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 37 }))] = new c_Z3A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 34 }))] = new c_A4A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 36 }))] = new c_B4A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 16 }))] = new CallOtherSubroutineOperator();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 17 }))] = new c_D4A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 6 }))] = new c_E4A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 7 }))] = new c_F4A();
        operators[new c_FYA(ConversionHelper.MakeByteArray(new byte[] { 12, 33 }))] = new c_G4A();
    }

    private static bool IsOperator(byte b0) {
        return (b0 != 0x1C) && 0x00 <= b0 && b0 <= 0x1F;
    }

    private static bool IsEscape(byte b0) {
        return b0 == 12;
    }

    static Type2CharStringInterpreter() {
        operators = new Dictionary<c_FYA, Type2Operator>();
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

    internal c_QR CurrentPath {
        get;
        set;
    }

    internal c_G4 Paths {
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

    internal static Point MoveBy(Type2CharStringInterpreter interpreter, int dx, int dy) {
        interpreter.CurrentPoint = new Point(interpreter.CurrentPoint.X + dx, interpreter.CurrentPoint.Y + dy);
        return new Point(interpreter.CurrentPoint.X, -interpreter.CurrentPoint.Y);
    }

    public void CallSubroutine(int index) {
        if (subroutineDepth >= MaxSubroutineDepth) {
            return;
        }
        byte[] data = font.c_D0A(index);
        InterpretSubroutine(data);
    }

    public void CallGlobalSubroutine(int index) {
        if (subroutineDepth >= MaxSubroutineDepth) {
            return;
        }
        byte[] data = font.c_W1A(index);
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

    public void ComposeAccentedGlyph(string accentName, string baseName, int dx, int dy) {
        c_OXA accentGlyph = font.LookupGlyph(accentName);
        c_G4 accentPaths = accentGlyph.c_ZXA.MakeCopy();
        c_OXA baseGlyph = font.LookupGlyph(baseName);
        c_G4 basePaths = baseGlyph.c_ZXA.MakeCopy();

        Paths.AddRange(basePaths);

        accentPaths.c_FZ(new TransformMatrix(1, 0, 0, 1, dx, dy));

        Paths.AddRange(accentPaths);
    }

    public void Execute(byte[] charString) {
        postScriptStack = new c_GYA();
        argumentStack = new c_GYA();
        Paths = new c_G4();
        CurrentPoint = default(Point);
        Width = new int?();
        StemCount = 0;
        subroutineDepth = 0;

        Interpret(charString);
    }

    private void Interpret(byte[] charString) {
        c_LYA reader = new c_LYA(charString, c_NYA.c_H5A);
        while (!reader.IsAtEnd) {
            byte b0 = reader.PeekAhead(0);

            if (IsOperator(b0)) {
                c_FYA op;
                if (IsEscape(b0)) {
                    op = new c_FYA(ConversionHelper.MakeByteArray(new byte[] { reader.ReadData(), reader.ReadData() }));
                }
                else {
                    op = new c_FYA(reader.ReadData());
                }



                ExecuteOperator(op, reader);
                if (op.Equals(endCharOperator)) {
                    return;
                }
            }
            else {
                Stack.c_RYA(reader.c_QYA());
            }
        }
    }

    private int GetHintMaskLength() {
        int length = StemCount / 8;
        if (StemCount % 8 != 0) {
            length++;
        }

        return length;
    }

    private void ExecuteOperator(c_FYA op, c_LYA reader) {
        Type2Operator handler;
        if (operators.TryGetValue(op, out handler)) {
            if (handler is c_J3A) {
                int stemCount;
                stemHintOperator.ExecuteWith(this, out stemCount);
                StemCount += stemCount;
                byte[] mask = new byte[GetHintMaskLength()];
                reader.ReadData(mask, mask.Length);
                ((c_J3A)handler).ExecuteWith(this, mask);
            }
            else if (handler is c_B3A) {
                int stemCount;
                ((c_B3A)handler).ExecuteWith(this, out stemCount);
                StemCount += stemCount;
            }
            else {
                handler.Execute(this);
            }
        }
        else {
            Stack.c_XG();
        }
    }
}
