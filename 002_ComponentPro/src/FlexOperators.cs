/*
 * Turns charstring outline and hint operators into path and glyph-state changes on a shared
 * CharStringInterpreter. Each operator reads its arguments from interpreter.Operands, with Shift
 * where arguments are taken in the order they are named and with Pop where they are taken from the
 * top. Relative coordinates go to the CharStringOperator helpers CurveTo, LineTo, MoveTo,
 * HorizontalLineTo and VerticalLineTo. Most operators clear the operand stack afterwards so
 * leftovers cannot reach the next operator. Width is set once per glyph: by the stem and moveto
 * operators when it is still null, or directly by hsbw and sbw, which also set CurrentPoint.
 */
using System;

internal class Flex1Operator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		int dx1 = interpreter.Operands.Shift();
		int dy1 = interpreter.Operands.Shift();
		int dx2 = interpreter.Operands.Shift();
		int dy2 = interpreter.Operands.Shift();
		int dx3 = interpreter.Operands.Shift();
		int dy3 = interpreter.Operands.Shift();
		int dx4 = interpreter.Operands.Shift();
		int dy4 = interpreter.Operands.Shift();
		int dx5 = interpreter.Operands.Shift();
		int dy5 = interpreter.Operands.Shift();
		int d6 = interpreter.Operands.Shift();
		// The larger of the two sums decides whether d6 is the final x or the final y; the other
		// coordinate cancels the sum and returns to the starting line. For example, with x sum 100
		// and y sum 20, dx6 becomes d6 and dy6 becomes -20, so the second curve ends at the
		// starting y.
		int sumX = dx1 + dx2 + dx3 + dx4 + dx5;
		int sumY = dy1 + dy2 + dy3 + dy4 + dy5;
		int dx6 = -sumX;
		int dy6 = -sumY;
		if (Math.Abs(sumX) > Math.Abs(sumY))
		{
			dx6 = d6;
		}
		else
		{
			dy6 = d6;
		}
		// All eleven arguments are already in locals, so clearing first discards any extras and
		// loses nothing the curves need.
		interpreter.Operands.Clear();
		CharStringOperator.CurveTo(interpreter, dx1, dy1, dx2, dy2, dx3, dy3);
		CharStringOperator.CurveTo(interpreter, dx4, dy4, dx5, dy5, dx6, dy6);
	}
}

internal class HFlexOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		int dx1 = interpreter.Operands.Shift();
		int dx2 = interpreter.Operands.Shift();
		int dy2 = interpreter.Operands.Shift();
		int dx3 = interpreter.Operands.Shift();
		int dx4 = interpreter.Operands.Shift();
		int dx5 = interpreter.Operands.Shift();
		int dx6 = interpreter.Operands.Shift();
		interpreter.Operands.Clear();
		// Both curves start and end at the same y; the second curve's -dy2 undoes the first
		// curve's rise, so the pair ends on the starting horizontal line.
		CharStringOperator.CurveTo(interpreter, dx1, 0, dx2, dy2, dx3, 0);
		CharStringOperator.CurveTo(interpreter, dx4, 0, dx5, -dy2, dx6, 0);
	}
}

internal class HFlex1Operator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		int dx1 = interpreter.Operands.Shift();
		int dy1 = interpreter.Operands.Shift();
		int dx2 = interpreter.Operands.Shift();
		int dy2 = interpreter.Operands.Shift();
		int dx3 = interpreter.Operands.Shift();
		int dx4 = interpreter.Operands.Shift();
		int dx5 = interpreter.Operands.Shift();
		int dy5 = interpreter.Operands.Shift();
		int dx6 = interpreter.Operands.Shift();
		interpreter.Operands.Clear();
		CharStringOperator.CurveTo(interpreter, dx1, dy1, dx2, dy2, dx3, 0);
		// The final dy is the negated sum of every vertical step, so the second curve ends at the
		// y where the first curve began.
		CharStringOperator.CurveTo(interpreter, dx4, 0, dx5, dy5, dx6, -(dy1 + dy2 + dy5));
	}
}

internal class HHCurveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		int dy1 = 0;
		// An odd count means a leading dy1 comes before the groups of four, and it applies only to
		// the first curve.
		if (operands.Count % 2 != 0)
		{
			dy1 = operands.Shift();
		}
		// Each group of four draws a curve that starts and ends horizontal; fewer than four
		// leftover operands are not drawn and are dropped by the Clear below.
		while (operands.Count / 4 > 0)
		{
			int dxa = operands.Shift();
			int dxb = operands.Shift();
			int dyb = operands.Shift();
			int dxc = operands.Shift();
			CharStringOperator.CurveTo(interpreter, dxa, dy1, dxb, dyb, dxc, 0);
			// Resetting keeps the leading dy1 from reaching any later curve.
			dy1 = 0;
		}
		operands.Clear();
	}
}

internal class StemOperator : CharStringOperator
{
	/// <summary>
	/// Runs only while Width is still null, so only the first width-reading operator of a glyph
	/// takes a width. An odd count means a width comes before the stem pairs; otherwise Width
	/// becomes 0, which also stops later calls from reading one.
	/// </summary>
	private static void ReadWidth(CharStringInterpreter interpreter)
	{
		if (interpreter.Width == null)
		{
			if (interpreter.Operands.Count % 2 == 1)
			{
				int width = interpreter.Operands.Shift();
				interpreter.Width = width;
			}
			else
			{
				interpreter.Width = 0;
			}
		}
	}

	public override void Execute(CharStringInterpreter interpreter)
	{
		StemOperator.ReadWidth(interpreter);
		interpreter.Operands.Clear();
	}

	internal void Execute(CharStringInterpreter interpreter, out int stemCount)
	{
		// The count is taken before the width is shifted off, yet integer division gives the same
		// result either way: 5 operands give 5 / 2 = 2, the same as the 4 left after the width.
		stemCount = interpreter.Operands.Count / 2;
		this.Execute(interpreter);
	}
}

internal class HintMaskOperator : StemOperator
{
	/// <summary>
	/// Reuses the stem handling, so any stem pairs pushed before the mask are consumed and the
	/// width is read if it is not yet set.
	/// </summary>
	public void Execute(CharStringInterpreter interpreter, byte[] mask)
	{
		this.Execute(interpreter);
	}
}

internal class HLineToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Both branches alternate horizontal and vertical lines, starting horizontal. An even
		// count reads (dx, dy) pairs; an odd count draws one dx, then (dy, dx) pairs. For example,
		// 10 20 30 gives h10, v20, h30.
		if (interpreter.Operands.Count % 2 == 0)
		{
			while (interpreter.Operands.Count > 0)
			{
				int dx = interpreter.Operands.Shift();
				int dy = interpreter.Operands.Shift();
				CharStringOperator.HorizontalLineTo(interpreter, dx);
				CharStringOperator.VerticalLineTo(interpreter, dy);
			}
		}
		else
		{
			int dx2 = interpreter.Operands.Shift();
			CharStringOperator.HorizontalLineTo(interpreter, dx2);
			while (interpreter.Operands.Count > 0)
			{
				int dy2 = interpreter.Operands.Shift();
				int dx3 = interpreter.Operands.Shift();
				CharStringOperator.VerticalLineTo(interpreter, dy2);
				CharStringOperator.HorizontalLineTo(interpreter, dx3);
			}
		}
		interpreter.Operands.Clear();
	}
}

internal class HMoveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// The argument matches the single dx this operator takes, just as rmoveto passes 2 for its
		// dx and dy.
		CharStringOperator.ReadWidth(interpreter, 1);
		int dx = interpreter.Operands.Shift();
		CharStringOperator.MoveTo(interpreter, dx, 0);
		interpreter.Operands.Clear();
	}
}

internal class HsbwOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Pop reads from the top, so the width, the last argument, comes off first, and the x side
		// bearing comes off next.
		int width = interpreter.Operands.Pop();
		int sideBearingX = interpreter.Operands.Pop();
		interpreter.Operands.Clear();
		interpreter.Width = width;
		// The path starts at the side bearing, so the first relative move is measured from
		// (sideBearingX, 0) and not from the origin.
		interpreter.CurrentPoint = new ComponentPro.Drawing.Point(sideBearingX, 0.0);
	}
}

internal class HVCurveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		// A count of 8k or 8k+1 means curve pairs whose first curve starts horizontal. The
		// optional trailing operand is read only when exactly one remains, so it moves only the
		// end of the last curve, off its vertical.
		if (operands.Count % 8 == 0 || operands.Count % 8 == 1)
		{
			while (operands.Count / 8 > 0)
			{
				int dx1 = operands.Shift();
				int dx2 = operands.Shift();
				int dy2 = operands.Shift();
				int dy3 = operands.Shift();
				int dy4 = operands.Shift();
				int dx5 = operands.Shift();
				int dy5 = operands.Shift();
				int dx6 = operands.Shift();
				int dyf = (operands.Count == 1) ? operands.Shift() : 0;
				CharStringOperator.CurveTo(interpreter, dx1, 0, dx2, dy2, 0, dy3);
				CharStringOperator.CurveTo(interpreter, 0, dy4, dx5, dy5, dx6, dyf);
			}
		}
		else
		{
			// Other counts, such as 4 or 12, start with one curve that goes from horizontal to
			// vertical, with an optional dxf when the count is 5. The pairs that follow start
			// vertical.
			int dx1 = operands.Shift();
			int dx2 = operands.Shift();
			int dy2 = operands.Shift();
			int dy3 = operands.Shift();
			int dxf = (operands.Count == 1) ? operands.Shift() : 0;
			CharStringOperator.CurveTo(interpreter, dx1, 0, dx2, dy2, dxf, dy3);
			while (operands.Count / 8 > 0)
			{
				int dya = operands.Shift();
				int dxb = operands.Shift();
				int dyb = operands.Shift();
				int dxc = operands.Shift();
				int dxd = operands.Shift();
				int dxe = operands.Shift();
				int dye = operands.Shift();
				int dyf = operands.Shift();
				// The final dxf is taken only when this is the last pair and one operand is left
				// over; otherwise the curve ends vertical.
				dxf = ((operands.Count == 1) ? operands.Shift() : 0);
				CharStringOperator.CurveTo(interpreter, 0, dya, dxb, dyb, dxc, 0);
				CharStringOperator.CurveTo(interpreter, dxd, 0, dxe, dye, dxf, dyf);
			}
		}
		operands.Clear();
	}
}

internal class PopOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Moves one value from the PostScript stack onto the operand stack and does not clear it,
		// so the value stays for the operator that follows.
		interpreter.Operands.Push(interpreter.PostScriptStack.Pop());
	}
}

internal class RCurveLineOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		// Every complete group of six draws a curve, and the last two operands draw a line: 8
		// operands give one curve and then one line.
		while (operands.Count / 6 > 0)
		{
			int dx = operands.Shift();
			int dy = operands.Shift();
			int dx2 = operands.Shift();
			int dy2 = operands.Shift();
			int dx3 = operands.Shift();
			int dy3 = operands.Shift();
			CharStringOperator.CurveTo(interpreter, dx, dy, dx2, dy2, dx3, dy3);
		}
		// C# evaluates arguments left to right, so the first Shift is the x delta.
		CharStringOperator.LineTo(interpreter, operands.Shift(), operands.Shift());
		operands.Clear();
	}
}

internal class IgnoredOperator : CharStringOperator
{
	/// <summary>
	/// The operands and the path are left untouched, so any arguments stay on the stack.
	/// </summary>
	public override void Execute(CharStringInterpreter interpreter)
	{
	}
}

internal class RLineCurveOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		// Lines are drawn while more than six operands remain; the final six always form the
		// closing curve. For example, 10 operands give two lines and then one curve.
		while (operands.Count > 6)
		{
			int dx = operands.Shift();
			int dy = operands.Shift();
			CharStringOperator.LineTo(interpreter, dx, dy);
		}
		int dx2 = operands.Shift();
		int dy2 = operands.Shift();
		int dx3 = operands.Shift();
		int dy3 = operands.Shift();
		int dx4 = operands.Shift();
		int dy4 = operands.Shift();
		CharStringOperator.CurveTo(interpreter, dx2, dy2, dx3, dy3, dx4, dy4);
		operands.Clear();
	}
}

internal class RLineToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Each pair draws one line; an odd leftover operand is dropped by Clear.
		while (interpreter.Operands.Count / 2 > 0)
		{
			int dx = interpreter.Operands.Shift();
			int dy = interpreter.Operands.Shift();
			CharStringOperator.LineTo(interpreter, dx, dy);
		}
		interpreter.Operands.Clear();
	}
}

internal class RMoveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		CharStringOperator.ReadWidth(interpreter, 2);
		int dx = interpreter.Operands.Shift();
		int dy = interpreter.Operands.Shift();
		CharStringOperator.MoveTo(interpreter, dx, dy);
		interpreter.Operands.Clear();
	}
}

internal class RRCurveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		// Whole groups of six each draw one curve; a partial group is not drawn and is cleared.
		while (operands.Count / 6 > 0)
		{
			int dx = operands.Shift();
			int dy = operands.Shift();
			int dx2 = operands.Shift();
			int dy2 = operands.Shift();
			int dx3 = operands.Shift();
			int dy3 = operands.Shift();
			CharStringOperator.CurveTo(interpreter, dx, dy, dx2, dy2, dx3, dy3);
		}
		operands.Clear();
	}
}

internal class SbwOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Arguments come off the top, in the reverse of their pushed order (sbx, sby, wx, wy);
		// only the x width becomes Width.
		int widthY = interpreter.Operands.Pop();
		int width = interpreter.Operands.Pop();
		int sideBearingY = interpreter.Operands.Pop();
		int sideBearingX = interpreter.Operands.Pop();
		interpreter.Operands.Clear();
		interpreter.Width = width;
		interpreter.CurrentPoint = new ComponentPro.Drawing.Point(sideBearingX, sideBearingY);
	}
}

internal class SeacOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Popping in reverse takes accent code, base code, accent offset y, offset x and side
		// bearing, in that order.
		int accentCode = interpreter.Operands.Pop();
		int baseCode = interpreter.Operands.Pop();
		int accentY = interpreter.Operands.Pop();
		int accentX = interpreter.Operands.Pop();
		int sideBearing = interpreter.Operands.Pop();
		// Both character codes are mapped to glyph names through the standard encoding before the
		// interpreter composes the base glyph with the accent shifted by (accentX, accentY).
		string accentName = Type1Encodings.StandardEncoding[accentCode];
		string baseName = Type1Encodings.StandardEncoding[baseCode];
		interpreter.Seac(accentName, baseName, accentX, accentY);
		interpreter.Operands.Clear();
	}
}

internal class SetCurrentPointOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// y is on top, so it is popped before x.
		int y = interpreter.Operands.Pop();
		int x = interpreter.Operands.Pop();
		interpreter.Operands.Clear();
		interpreter.CurrentPoint = new ComponentPro.Drawing.Point(x, y);
	}
}

internal class VHCurveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		// Mirrors hvcurveto with the directions swapped: pairs here start with a vertical tangent,
		// and a trailing single operand becomes the last curve's end x offset.
		if (operands.Count % 8 == 0 || operands.Count % 8 == 1)
		{
			while (operands.Count / 8 > 0)
			{
				int dy1 = operands.Shift();
				int dx2 = operands.Shift();
				int dy2 = operands.Shift();
				int dx3 = operands.Shift();
				int dx4 = operands.Shift();
				int dx5 = operands.Shift();
				int dy5 = operands.Shift();
				int dy6 = operands.Shift();
				int dxf = (operands.Count == 1) ? operands.Shift() : 0;
				CharStringOperator.CurveTo(interpreter, 0, dy1, dx2, dy2, dx3, 0);
				CharStringOperator.CurveTo(interpreter, dx4, 0, dx5, dy5, dxf, dy6);
			}
		}
		else
		{
			// Counts such as 4 or 12 begin with one curve from vertical to horizontal, with an
			// optional dyf when the count is 5, followed by pairs that start horizontal.
			int dy1 = operands.Shift();
			int dx2 = operands.Shift();
			int dy2 = operands.Shift();
			int dx3 = operands.Shift();
			int dyf = (operands.Count == 1) ? operands.Shift() : 0;
			CharStringOperator.CurveTo(interpreter, 0, dy1, dx2, dy2, dx3, dyf);
			while (operands.Count / 8 > 0)
			{
				int dxa = operands.Shift();
				int dxb = operands.Shift();
				int dyb = operands.Shift();
				int dyc = operands.Shift();
				int dyd = operands.Shift();
				int dxe = operands.Shift();
				int dye = operands.Shift();
				int dxf = operands.Shift();
				dyf = ((operands.Count == 1) ? operands.Shift() : 0);
				CharStringOperator.CurveTo(interpreter, dxa, 0, dxb, dyb, 0, dyc);
				CharStringOperator.CurveTo(interpreter, 0, dyd, dxe, dye, dxf, dyf);
			}
		}
		operands.Clear();
	}
}

internal class VLineToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		// Like hlineto, but starting vertical: in the even branch the first value of each pair is
		// a vertical step despite the dx name.
		if (interpreter.Operands.Count % 2 == 0)
		{
			while (interpreter.Operands.Count > 0)
			{
				int dx = interpreter.Operands.Shift();
				int dy = interpreter.Operands.Shift();
				CharStringOperator.VerticalLineTo(interpreter, dx);
				CharStringOperator.HorizontalLineTo(interpreter, dy);
			}
		}
		else
		{
			int dy2 = interpreter.Operands.Shift();
			CharStringOperator.VerticalLineTo(interpreter, dy2);
			while (interpreter.Operands.Count > 0)
			{
				int dx2 = interpreter.Operands.Shift();
				int dy3 = interpreter.Operands.Shift();
				CharStringOperator.HorizontalLineTo(interpreter, dx2);
				CharStringOperator.VerticalLineTo(interpreter, dy3);
			}
		}
		interpreter.Operands.Clear();
	}
}

internal class VMoveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		CharStringOperator.ReadWidth(interpreter, 1);
		int dy = interpreter.Operands.Shift();
		CharStringOperator.MoveTo(interpreter, 0, dy);
		interpreter.Operands.Clear();
	}
}

internal class VVCurveToOperator : CharStringOperator
{
	public override void Execute(CharStringInterpreter interpreter)
	{
		OperandStack operands = interpreter.Operands;
		int dx1 = 0;
		// An odd count puts a leading dx1 before the groups, and it applies only to the first
		// curve. Every curve here starts and ends vertical.
		if (operands.Count % 2 != 0)
		{
			dx1 = operands.Shift();
		}
		// The first group of four is read unconditionally; only the later groups depend on the
		// loop test.
		int dya = operands.Shift();
		int dxb = operands.Shift();
		int dyb = operands.Shift();
		int dyc = operands.Shift();
		CharStringOperator.CurveTo(interpreter, dx1, dya, dxb, dyb, 0, dyc);
		while (operands.Count / 4 > 0)
		{
			dya = operands.Shift();
			dxb = operands.Shift();
			dyb = operands.Shift();
			dyc = operands.Shift();
			CharStringOperator.CurveTo(interpreter, 0, dya, dxb, dyb, 0, dyc);
		}
		operands.Clear();
	}
}
