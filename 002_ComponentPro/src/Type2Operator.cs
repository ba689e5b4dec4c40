/*
 * Implements Type 2 charstring operators as objects whose Execute reads operands from the
 * interpreter's stack and updates its current point, paths and width. The shared static helpers
 * treat every coordinate as relative. MoveBy adds the offset to CurrentPoint and returns the new
 * position, so consecutive calls chain from one another. MoveTo starts a new figure and adds it to
 * Paths, and lines and curves append to whichever figure the last MoveTo created. ReadWidth
 * records the glyph width at most once, from an extra operand at the bottom of the stack.
 */
using ComponentPro.Drawing;


internal abstract class Type2Operator {
    public abstract void Execute(Type2CharStringInterpreter interpreter);




    internal static ComponentPro.Drawing.Point MoveBy(Type2CharStringInterpreter interpreter, int dx, int dy) {
        // CurrentPoint is updated before the copy is returned. Starting at (10, 20) with dx 5 and
        // dy -3, both become (15, 17).
        interpreter.CurrentPoint = new ComponentPro.Drawing.Point(interpreter.CurrentPoint.X + dx, interpreter.CurrentPoint.Y + dy);
        return new ComponentPro.Drawing.Point(interpreter.CurrentPoint.X, interpreter.CurrentPoint.Y);
    }

    internal static void LineToHorizontal(Type2CharStringInterpreter interpreter, int dx) {
        LineTo(interpreter, dx, 0);
    }

    internal static void LineToVertical(Type2CharStringInterpreter interpreter, int dy) {
        LineTo(interpreter, 0, dy);
    }

    internal static void LineTo(Type2CharStringInterpreter interpreter, int dx, int dy) {
        GeometryLineSegment segment = new GeometryLineSegment();
        segment.c_SS = MoveBy(interpreter, dx, dy);
        interpreter.CurrentPath.c_MS.Add(segment);
    }

    internal static void CurveTo(Type2CharStringInterpreter interpreter, int dx1, int dy1, int dx2, int dy2, int dx3, int dy3) {
        CubicCurveSegment curve = new CubicCurveSegment();
        // Each control point is relative to the one before, because MoveBy moves CurrentPoint on
        // each call. From (0, 0), the offsets (10, 0), (10, 10) and (0, 10) give (10, 0), (20, 10)
        // and (20, 20).
        curve.SegmentPoint1 = MoveBy(interpreter, dx1, dy1);
        curve.SegmentPoint2 = MoveBy(interpreter, dx2, dy2);
        curve.SegmentPoint3 = MoveBy(interpreter, dx3, dy3);
        interpreter.CurrentPath.c_MS.Add((GeometrySegment)curve);
    }

    internal static void MoveTo(Type2CharStringInterpreter interpreter, int dx, int dy) {
        interpreter.CurrentPath = new GeometryFigure();
        // New figures start out marked closed and filled.
        interpreter.CurrentPath.IsSubpathClosed = true;
        interpreter.CurrentPath.ShouldFill = true;

        interpreter.CurrentPath.StartingPoint = MoveBy(interpreter, dx, dy);
        interpreter.Paths.Add(interpreter.CurrentPath);
    }

    internal static void ReadWidth(Type2CharStringInterpreter interpreter, int argumentCount) {
        if (interpreter.Width.HasValue) {
            return;
        }

        // One operand more than the operator takes means the bottom one is the width; for example,
        // 2 items with argumentCount 1 give the bottom item as width. Any other count records 0,
        // and either way later calls return early.
        if (interpreter.Stack.ItemCount == argumentCount + 1) {
            interpreter.Width = interpreter.Stack.TakeBottomInteger();
        }
        else {
            interpreter.Width = 0;
        }
    }
}



internal class CallGlobalSubroutineOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        interpreter.CallGlobalSubroutine(interpreter.Stack.PopInteger());
    }
}

internal class CallOtherSubroutineOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        int subroutineIndex = interpreter.Stack.PopInteger();
        int argumentCount = interpreter.Stack.PopInteger();
        // Operands move from the top of Stack, so the first value popped ends up deepest on
        // PostScriptStack. Index 0 moves two values, index 3 pushes the constant 3, and any other
        // index moves argumentCount values.
        switch (subroutineIndex) {
            case 0:
                interpreter.PostScriptStack.PushValue(interpreter.Stack.PopValue());
                interpreter.PostScriptStack.PushValue(interpreter.Stack.PopValue());
                break;
            case 3:
                interpreter.PostScriptStack.PushValue(3);
                break;
            default:
                for (int i = 0; i < argumentCount; i++) {
                    interpreter.PostScriptStack.PushValue(interpreter.Stack.PopValue());
                }
                break;
        }

        interpreter.Stack.c_XG();
    }
}

internal class CallSubroutineOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        interpreter.CallSubroutine(interpreter.Stack.PopInteger());
    }
}

internal class ClosePathOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        interpreter.CurrentPath.IsSubpathClosed = true;
    }
}

internal class DivideOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        double divisor, dividend;
        // The divisor is on top, so a stack of 10 then 4 yields 2.5. Dividing doubles by zero
        // gives infinity or NaN instead of throwing.
        divisor = interpreter.Stack.PopDouble();
        dividend = interpreter.Stack.PopDouble();
        interpreter.Stack.PushValue(dividend / divisor);
    }
}

internal class EndCharOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        // Four or more operands mean an accented composite. The accent code is on top, then the
        // base code, dy and dx, and each code is mapped to a name through StandardGlyphEncoding.
        if (interpreter.Stack.ItemCount >= 4) {
            int accentCode, baseCode, dy, dx;
            accentCode = interpreter.Stack.PopInteger();
            baseCode = interpreter.Stack.PopInteger();
            dy = interpreter.Stack.PopInteger();
            dx = interpreter.Stack.PopInteger();

            string accentName = StandardEncodingData.StandardGlyphEncoding[accentCode];
            string baseName = StandardEncodingData.StandardGlyphEncoding[baseCode];
            interpreter.ComposeAccentedGlyph(accentName, baseName, dx, dy);
        }

        // The width is read after the composite operands are removed, so with 5 operands the
        // single one left is taken as the width.
        ReadWidth(interpreter, 0);
        interpreter.Stack.c_XG();
    }
}

internal class FlexOperator : Type2Operator {
    public override void Execute(Type2CharStringInterpreter interpreter) {
        int dx1, dy1, dx2, dy2, dx3, dy3;
        // Operands are taken from the bottom, so they are used in the order they were pushed: the
        // first six make the first curve and the next six the second.
        dx1 = interpreter.Stack.TakeBottomInteger();
        dy1 = interpreter.Stack.TakeBottomInteger();
        dx2 = interpreter.Stack.TakeBottomInteger();
        dy2 = interpreter.Stack.TakeBottomInteger();
        dx3 = interpreter.Stack.TakeBottomInteger();
        dy3 = interpreter.Stack.TakeBottomInteger();

        int dx4, dy4, dx5, dy5, dx6, dy6;
        dx4 = interpreter.Stack.TakeBottomInteger();
        dy4 = interpreter.Stack.TakeBottomInteger();
        dx5 = interpreter.Stack.TakeBottomInteger();
        dy5 = interpreter.Stack.TakeBottomInteger();
        dx6 = interpreter.Stack.TakeBottomInteger();
        dy6 = interpreter.Stack.TakeBottomInteger();

        interpreter.Stack.c_XG();

        CurveTo(interpreter, dx1, dy1, dx2, dy2, dx3, dy3);
        CurveTo(interpreter, dx4, dy4, dx5, dy5, dx6, dy6);
    }
}
