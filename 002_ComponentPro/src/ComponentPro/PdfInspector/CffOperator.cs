/*
 * Identifies a dictionary operator by its one- or two-byte code, optionally with a default value
 * used when a dictionary omits it. Equality and hashing use only the bytes. As a result, an
 * operator parsed from font data matches the static operator that carries a default and finds its
 * entry in a dictionary map.
 */
using System;
using System.Text;

namespace ComponentPro.PdfInspector
{
    internal class CffOperator
    {
        internal const byte EscapeByte = 12;

        private readonly byte[] bytes;
        private readonly object defaultValue;
        private int hashCode;

        public CffOperator(byte value)
        {
            bytes = new byte[1];
            bytes[0] = value;
            ComputeHashCode();
        }

        public CffOperator(byte[] bytes)
        {
            this.bytes = bytes;
            ComputeHashCode();
        }

        public CffOperator(byte value, object defaultValue) : this(value)
        {
            this.defaultValue = defaultValue;
        }

        public CffOperator(byte[] bytes, object defaultValue) : this(bytes)
        {
            this.defaultValue = defaultValue;
        }

        public object DefaultValue
        {
            get
            {
                return defaultValue;
            }
        }

        private void ComputeHashCode()
        {
            // For example, the single byte 17 hashes to 17 * 23 + 17 = 408, and the bytes 12, 7
            // give 403 * 23 + 7 = 9276.
            hashCode = 17;
            for (int i = 0; i < bytes.Length; i++)
            {
                hashCode = hashCode * 23 + bytes[i];
            }
        }

        public override bool Equals(object obj)
        {
            CffOperator other = obj as CffOperator;
            if (other == null || bytes.Length != other.bytes.Length)
            {
                return false;
            }
            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] != other.bytes[i])
                {
                    return false;
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            return hashCode;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            // Writes the bytes as decimal numbers separated by spaces, such as "12 7".
            foreach (int value in bytes)
            {
                builder.Append(value);
                builder.Append(" ");
            }
            return builder.ToString().Trim();
        }
    }
}
