using System;
using System.Collections.Generic;
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class PdfXrefStream : c_K8B
    {
        private readonly Dictionary<int, c_GVD> entries;
        private readonly Dictionary<int, c_KVD> objectStreams;
        private readonly c_Y1B<c_R1B> index;
        private readonly c_Y1B<c_R1B> widths;
        private readonly c_X1B<c_R4B> size;
        private readonly c_X1B<c_R4B> prev;
        private readonly c_Y1B<PdfCatalog> root;
        private readonly c_Y1B<c_R1B> id;
        private readonly c_Y1B<PdfEncryption> encrypt;

        public PdfXrefStream(PdfDocumentFile document)
            : base(document)
        {
            entries = new Dictionary<int, c_GVD>();
            objectStreams = new Dictionary<int, c_KVD>();
            index = this.c_W1B<c_R1B>(new c_S1B() {c_YA = "Index"});
            widths = this.c_W1B<c_R1B>(new c_S1B() {c_YA = "W"});
            size = this.c_T1B<c_R4B>(new c_S1B() {c_YA = "Size"});
            prev = this.c_T1B<c_R4B>(new c_S1B() {c_YA = "Prev"});
            root = this.c_W1B<PdfCatalog>(new c_S1B() {c_YA = "Root"});
            id = this.c_W1B<c_R1B>(new c_S1B() {c_YA = "ID"});
            encrypt = this.c_W1B<PdfEncryption>(new c_S1B() {c_YA = "Encrypt"}, (c_Q7B) c_V1B.c_ZQD);
        }

        public c_R1B Index
        {
            get { return index.GetEntryValue(); }
            set { index.TrySetEntryValue(value); }
        }

        public c_R1B Widths
        {
            get { return widths.GetEntryValue(); }
            set { widths.TrySetEntryValue(value); }
        }

        public c_R4B Size
        {
            get { return size.GetEntryValue(); }
            set { size.TrySetEntryValue(value); }
        }

        public c_R4B Prev
        {
            get { return prev.GetEntryValue(); }
            set { prev.TrySetEntryValue(value); }
        }

        public PdfCatalog Root
        {
            get { return root.GetEntryValue(); }
            set { root.TrySetEntryValue(value); }
        }

        public c_R1B Id
        {
            get { return id.GetEntryValue(); }
            set { id.TrySetEntryValue(value); }
        }

        public PdfEncryption Encrypt
        {
            get { return encrypt.GetEntryValue(); }
            set { encrypt.TrySetEntryValue(value); }
        }

        /// <summary>
        /// Returns null when the number has no entry or its type is c_M7B.c_O7C. The result takes
        /// the reference's number and generation.
        /// </summary>
        public c_N2B GetObject(c_S7B reference, bool readContent)
        {
            c_GVD entry;
            if (!entries.TryGetValue(reference.c_XVD, out entry) || entry.c_FM == c_M7B.c_O7C) 
                return null;
            var obj = GetObject(entry, readContent);
            obj.c_YVD = reference.c_YVD;
            obj.c_XVD = reference.c_XVD;
            return obj;
        }

        /// <summary>
        /// Each row is typeWidth + fieldWidth + extraWidth bytes, so W [1 2 1] gives 4-byte rows.
        /// Negative widths, widths longer than the data, or a zero total leave the entries
        /// unchanged.
        /// </summary>
        public void AddEntries(PdfXrefStream source, byte[] data)
        {
            source.Widths.c_V2B(0, out int typeWidth);
            source.Widths.c_V2B(1, out int fieldWidth);
            source.Widths.c_V2B(2, out int extraWidth);
            if (typeWidth < 0 || fieldWidth < 0 || extraWidth < 0 ||
                typeWidth > data.Length || fieldWidth > data.Length || extraWidth > data.Length)
                return;
            var entrySize = typeWidth + fieldWidth + extraWidth;
            if (entrySize == 0 || entrySize > data.Length)
                return;
            var row = new byte[entrySize];
            int firstNumber;
            int count;
            if (source.Index == null)
            {
                // Without Index, rows are numbered from 0 up to Size.
                firstNumber = 0;
                count = source.Size.c_YQB;
                using (var stream = new MemoryStream(data))
                {
                    for (var i = 0; i < count; i++)
                    {
                        if (stream.Read(row, 0, entrySize) != entrySize) 
                            break;
                        // The source's own widths parse the row.
                        SetEntry(firstNumber + i, source.ParseEntry(row));
                    }
                }
            }
            else
            {
                using (var stream = new MemoryStream(data))
                {
                    // Index holds (first, count) pairs read from one continuous stream. For
                    // example, [0 3 10 2] fills objects 0-2 and then 10-11. A short read ends the
                    // run, and later runs get nothing because the stream is exhausted.
                    for (var i = 0; i < source.Index.ItemCount; i += 2)
                    {
                        source.Index.c_V2B(i, out firstNumber);
                        source.Index.c_V2B(i + 1, out count);
                        for (var j = 0; j < count; j++)
                        {
                            if (stream.Read(row, 0, entrySize) != entrySize) 
                                break;
                            SetEntry(firstNumber + j, source.ParseEntry(row));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each object stream is loaded once and cached by number. The number must have an entry,
        /// or the dictionary lookup throws.
        /// </summary>
        private c_KVD GetObjectStream(int number, bool readContent)
        {
            if (!objectStreams.ContainsKey(number))
            {
                var obj = GetObject(entries[number], readContent);
                var objectStream = new c_KVD(c_D2B);
                objectStream.Populate(obj);
                objectStreams[number] = objectStream;
                return objectStream;
            }
            return objectStreams[number];
        }

        /// <summary>
        /// For c_N7B, c_FWD goes straight to c_D2B.ReadObjectAt. For c_O7B, c_FWD names the containing
        /// object stream and c_GWD is passed to that stream's ReadObjectAt. Other types give null.
        /// </summary>
        private c_N2B GetObject(c_GVD entry, bool readContent)
        {
            switch (entry.c_FM)
            {
                case c_M7B.c_N7B:
                    return c_D2B.ReadObjectAt(entry.c_FWD, readContent);
                case c_M7B.c_O7B:
                    {
                        var objectStream = GetObjectStream((int) entry.c_FWD, readContent);
                        return objectStream.ReadObjectAt(entry.c_GWD);
                    }
                default:
                    return null;
            }
        }

        private void SetEntry(int number, c_GVD entry)
        {
            // A later entry for the same number replaces the earlier one, unlike PdfXrefTable.Add.
            entries[number] = entry;
        }

        /// <summary>
        /// Fields lie back to back in the order type, field, extra, each as wide as its W value.
        /// </summary>
        private c_GVD ParseEntry(byte[] data)
        {
            var position = 0;
            Widths.c_V2B(0, out int typeWidth);
            Widths.c_V2B(1, out int fieldWidth);
            Widths.c_V2B(2, out int extraWidth);
            var entry = new c_GVD();
            entry.c_FM = (c_M7B)c_TJD.c_WYA(data, position, typeWidth);
            position += typeWidth;
            entry.c_FWD = c_TJD.c_WYA(data, position, fieldWidth);
            position += fieldWidth;
            entry.c_GWD = c_TJD.c_WYA(data, position, extraWidth);
            return entry;
        }
    }
}
