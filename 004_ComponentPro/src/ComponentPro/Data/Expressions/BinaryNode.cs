/*
 * Represents an expression node with two operands and an Operator. Eval wraps each child node in
 * an Operand bound to the current row and context. It passes both to the operator's BinaryFunc
 * with an OperatorContext carrying the row, the node's Culture as format provider, the context and
 * the compare options.
 */
using System;
using System.Collections.Generic;
using ComponentPro.Data.Expressions;
using System.Collections;
using System.Globalization;

namespace ComponentPro.Data.Expressions
{
	#region BinaryNode

	/// <summary>
	/// Binary Expression
	/// </summary>
	class BinaryNode : ExpressionNode
	{
		/// <summary>
		/// Expression nodes for operands
		/// </summary>
		protected ExpressionNode leftNode, rightNode;

		public ExpressionNode Left
		{
			get { return leftNode; }
			set { leftNode = value; }
		}
		public ExpressionNode Right
		{
			get { return rightNode; }
			set { rightNode = value; }
		}

		/// <summary>
		/// Operator to perform
		/// </summary>
		protected Operator op;

		public Operator Op { get { return op; } }

		/// <summary>
		/// True if both operand nodes are const nodes
		/// </summary>
		public override bool IsConst
		{
			get
			{
				// Constant only when both operand nodes are constant.
				return leftNode.IsConst && rightNode.IsConst;
			}
		}

		public BinaryNode(Operator op, ExpressionNode leftNode, ExpressionNode rightNode)
		{
			this.op = op;
			this.leftNode = leftNode;
			this.rightNode = rightNode;
		}

		/// <summary>
		/// Stays at its default, CompareOptions.None, when the three-argument constructor is used;
		/// Eval passes it to every operator call.
		/// </summary>
		protected CompareOptions compareOptions;

		public BinaryNode(Operator op, ExpressionNode leftNode, ExpressionNode rightNode, CompareOptions compareOptions)
		{
			this.op = op;
			this.leftNode = leftNode;
			this.rightNode = rightNode;
			this.compareOptions = compareOptions;
		}

		public override object Eval(object row, object context)
		{
			// op.Func must hold an Operator.BinaryFunc, or the cast throws. The operator receives
			// Operand wrappers around the nodes rather than computed values.
			Operator.BinaryFunc func = (Operator.BinaryFunc)op.Func;
			return
				(func(new Operand(leftNode, row, context),
				new Operand(rightNode, row, context),
				new OperatorContext(row, (IFormatProvider)Culture, context, compareOptions)));
		}

		public override string ToString()
		{
			return String.Format("BinaryOp {0} ({1}, {2})", op.Name, leftNode, rightNode);
		}

		public override IEnumerable<ExpressionNode> GetChildNodes()
		{
			// Yields only the operands that are set, left before right.
			if (leftNode != null)
			{
				yield return leftNode;
			}
			if (rightNode != null)
			{
				yield return rightNode;
			}
		}
	}
	#endregion
}
