/*
 * Key pairing a priority with a color space type. Equals and GetHashCode both use the two values,
 * so equal pairs find the same entry in a hashed collection.
 */
using System;
using ComponentPro.Documents.Filters;

namespace ComponentPro.Documents
{
    internal class KeyWithPriority
    {
        public int Priority { get; set; }
        public ColorSpaceType Type { get; set; }

        public override int GetHashCode()
        {
            // The setters are public, so changing a stored key leaves it under its old hash.
            int hash = 17;
            hash = hash * 23 + Priority.GetHashCode();
            hash = hash * 23 + Type.GetHashCode();
            return hash;
        }

        public override bool Equals(object obj)
        {
            KeyWithPriority cmp = obj as KeyWithPriority;
            if (cmp == null)
                return false;

            return this.Priority == cmp.Priority && this.Type == cmp.Type;
        }
    }
}
