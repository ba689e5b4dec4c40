/*
 * Parses a CFF dictionary, a sequence of operands each followed by the operator they belong to,
 * into a map from operator to its operands. Read must run before any getter, since Entries is only
 * created there. The typed getters look up an operator and fall back to the operator's default
 * value when it is absent, throwing when there is none.
 */
using System;
using System.Collections.Generic;

namespace ComponentPro.PdfInspector
{
    internal class CffDict : CffTable
    {
        /// <summary>
        /// Byte length of the dictionary data, starting at Offset.
        /// </summary>
        private readonly int length;

        private static bool IsOperator(byte value)
        {
            // Bytes 0 through 21 are operators; larger bytes begin an operand.
            return value <= 21;
        }

        private static bool IsEscape(byte value)
        {
            return value == 12;
        }

        public CffDict(CffFont font, long offset, int length) : base(font, offset)
        {
            this.length = length;
        }

        protected Dictionary<CffOperator, CffOperands> Entries { get; private set; }

        public long EndOffset
        {
            get
            {
                return Offset + length;
            }
        }

        protected int GetInt(CffOperator op)
        {
            CffOperands operands;
            if (!Entries.TryGetValue(op, out operands))
            {
                if (op.DefaultValue != null)
                {
                    // Unboxing requires the default to have been stored as an int.
                    return (int)op.DefaultValue;
                }
                throw new ArgumentException("Operator not found");
            }
            return operands.TakeInt();
        }

        protected CffOperands GetOperands(CffOperator op)
        {
            CffOperands operands;
            if (!Entries.TryGetValue(op, out operands))
            {
                throw new ArgumentException("Operator not found");
            }
            return operands;
        }

        protected double GetDouble(CffOperator op)
        {
            CffOperands operands;
            if (!Entries.TryGetValue(op, out operands))
            {
                if (op.DefaultValue != null)
                {
                    return (double)op.DefaultValue;
                }
                throw new ArgumentException("Operator not found");
            }
            return operands.TakeDouble();
        }

        protected CffArray GetArray(CffOperator op)
        {
            CffOperands operands;
            if (!Entries.TryGetValue(op, out operands))
            {
                if (op.DefaultValue != null)
                {
                    return (CffArray)op.DefaultValue;
                }
                throw new ArgumentException("Operator not found");
            }
            CffArray array = new CffArray();
            // Collects every remaining operand of the entry into one array.
            while (operands.Count > 0)
            {
                array.Add(operands.Take());
            }
            return array;
        }

        public override void Read(CffReader reader)
        {
            // Reads from the reader's current position, so the caller must have positioned it at
            // the dictionary start, as the top dictionary index does.
            byte[] data = new byte[length];
            reader.Read(data, length);
            CffDataParser parser = new CffDataParser(data, CffDataKind.Dict);
            Entries = new Dictionary<CffOperator, CffOperands>();
            CffOperands operands = new CffOperands();
            while (!parser.IsEnd)
            {
                byte first = parser.Peek(0);
                if (IsOperator(first))
                {
                    CffOperator op;
                    // Escape byte 12 makes a two-byte operator, the escape plus the byte after it,
                    // such as 12 7 for the font matrix.
                    if (IsEscape(first))
                    {
                        op = new CffOperator(CffBytes.Create(new byte[] { parser.ReadByte(), parser.ReadByte() }));
                    }
                    else
                    {
                        op = new CffOperator(parser.ReadByte());
                    }
                    // Operands gathered since the last operator belong to this one. A repeated
                    // operator replaces the earlier entry, and operands left at the end without an
                    // operator are dropped.
                    Entries[op] = operands;
                    operands = new CffOperands();
                }
                else
                {
                    operands.Add(parser.ReadOperand());
                }
            }
        }
    }
}
