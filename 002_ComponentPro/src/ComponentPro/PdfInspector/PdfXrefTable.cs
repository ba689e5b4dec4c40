/*
 * Holds classic cross-reference entries by object number and groups them back into runs of
 * consecutive numbers. Add keeps the first entry registered for a number, GetOffset returns a file
 * offset or -1, and GetSubsections yields the entries in ascending number order.
 */
using System.Collections.Generic;
using System.Linq;

namespace ComponentPro.PdfInspector
{
    internal class PdfXrefTable
    {
        private readonly Dictionary<int, XrefEntry> entries;

        public PdfXrefTable()
        {
            entries = new Dictionary<int, XrefEntry>();
        }

        public int Count
        {
            get { return entries.Count; }
        }

        public long GetOffset(PdfObjectReference reference)
        {
            // The dictionary indexer throws KeyNotFoundException for a number that was never
            // added. The -1 result covers only a null entry or an entry of type
            // XrefEntryType.c_O7C.
            var entry = entries[reference.ObjNumber];
            if (entry == null || entry.c_FM == XrefEntryType.c_O7C)
                return -1L;
            return entry.OffsetOrStreamNumber;
        }

        public void Add(int number, XrefEntry entry)
        {
            if (entries.ContainsKey(number))
                return;
            entries[number] = entry;
        }

        /// <summary>
        /// A new subsection starts at each gap, so numbers 1, 2, 3, 7, 8 give (1, three entries)
        /// and then (7, two entries). The table must hold at least one entry before enumeration,
        /// because numbers[0] is read unconditionally.
        /// </summary>
        public IEnumerable<XrefSubsection> GetSubsections()
        {
            var keys = entries.Keys;
            var numbers = (from k in keys orderby k select k).ToArray();
            var subsection = new XrefSubsection();
            var current = new List<XrefEntry>();

            subsection.FirstNumber = numbers[0];
            current.Add(entries[numbers[0]]);
            for (var i = 1; i < numbers.Length; i++)
            {
                if (numbers[i] != numbers[i - 1] + 1)
                {
                    subsection.Entries = current.ToArray();
                    yield return subsection;
                    subsection = new XrefSubsection();
                    subsection.FirstNumber = numbers[i];
                    current = new List<XrefEntry>();
                }
                current.Add(entries[numbers[i]]);
            }
            subsection.Entries = current.ToArray();
            yield return subsection;
        }
    }
}
