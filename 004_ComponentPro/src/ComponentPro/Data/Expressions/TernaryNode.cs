/*
 * Represents an expression node with three operands held in a fixed array. It evaluates by casting
 * the operator's Func to Operator.TernaryFunc and passing an Operand per child plus an
 * OperatorContext with the row, the node's Culture and the context, without compare options.
 */
using System;
using ComponentPro.Data.Expressions;

namespace ComponentPro.Data.Expressions
{
	#region TernaryNode
	/// <summary>
	/// Ternary Expression.
	/// </summary>
	class TernaryNode : ExpressionNode
	{
		private Operator op;
		private ExpressionNode[] operands = new ExpressionNode[3];

		public TernaryNode(Operator op, ExpressionNode first, ExpressionNode second, ExpressionNode third)
		{
			this.op = op;
			operands[0] = first;
			operands[1] = second;
			operands[2] = third;
		}

		public override object Eval(object row, object context)
		{
			// The cast throws InvalidCastException when op.Func is not a TernaryFunc.
			Operator.TernaryFunc func = (Operator.TernaryFunc)op.Func;
			return (func(new Operand(operands[0], row, context),
							  new Operand(operands[1], row, context),
							  new Operand(operands[2], row, context),
							  new OperatorContext(row, (IFormatProvider)Culture, context)));
		}
	}
	#endregion
}
