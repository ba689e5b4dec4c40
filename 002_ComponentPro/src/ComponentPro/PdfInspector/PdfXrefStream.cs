/*
 * Models a PDF cross-reference stream and the object table built from it. AddEntries decodes the
 * binary rows of a source xref stream using that source's W widths and optional Index ranges, and
 * stores one entry per object number. GetObject later resolves a reference through that table.
 * Uncompressed objects are read at their file offset through the owning document, and compressed
 * ones come from an object stream that is loaded once and cached by its number. The Index, W,
 * Size, Prev, Root, ID and Encrypt entries are exposed as typed properties.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ComponentPro.PdfInspector
{
    internal class PdfXrefStream : PdfStreamObject
    {
        /// <summary>
        /// Maps object number to parsed entry; a later SetEntry for the same number replaces the
        /// earlier one.
        /// </summary>
        private readonly Dictionary<int, XrefEntry> entries;
        /// <summary>
        /// Cache of loaded object streams keyed by their own object number, filled by
        /// GetObjectStream.
        /// </summary>
        private readonly Dictionary<int, ObjectStream> objectStreams;
        private readonly c_Y1B<PdfArray> index;
        private readonly c_Y1B<PdfArray> widths;
        private readonly c_X1B<PdfInteger> size;
        private readonly c_X1B<PdfInteger> prev;
        private readonly c_Y1B<PdfCatalog> root;
        private readonly c_Y1B<PdfArray> id;
        private readonly c_Y1B<PdfEncryption> encrypt;

        public PdfXrefStream(PdfDocumentFile document)
            : base(document)
        {
            entries = new Dictionary<int, XrefEntry>();
            objectStreams = new Dictionary<int, ObjectStream>();
            index = this.c_W1B<PdfArray>(new PdfEntryDescriptor() {c_YA = "Index"});
            widths = this.c_W1B<PdfArray>(new PdfEntryDescriptor() {c_YA = "W"});
            size = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor() {c_YA = "Size"});
            prev = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor() {c_YA = "Prev"});
            root = this.c_W1B<PdfCatalog>(new PdfEntryDescriptor() {c_YA = "Root"});
            id = this.c_W1B<PdfArray>(new PdfEntryDescriptor() {c_YA = "ID"});
            encrypt = this.c_W1B<PdfEncryption>(new PdfEntryDescriptor() {c_YA = "Encrypt"}, (PdfObjectConverter) EntryValueConverters.EncryptionValueConverter);
        }

        public PdfArray Index
        {
            get { return index.GetEntryValue(); }
            set { index.TrySetEntryValue(value); }
        }

        public PdfArray Widths
        {
            get { return widths.GetEntryValue(); }
            set { widths.TrySetEntryValue(value); }
        }

        public PdfInteger Size
        {
            get { return size.GetEntryValue(); }
            set { size.TrySetEntryValue(value); }
        }

        public PdfInteger Prev
        {
            get { return prev.GetEntryValue(); }
            set { prev.TrySetEntryValue(value); }
        }

        public PdfCatalog Root
        {
            get { return root.GetEntryValue(); }
            set { root.TrySetEntryValue(value); }
        }

        public PdfArray Id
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
        /// Returns null when the number has no entry or its type is XrefEntryType.c_O7C. The result takes
        /// the reference's number and generation.
        /// </summary>
        public PdfPrimitive GetObject(PdfObjectReference reference, bool readContent)
        {
            XrefEntry entry;
            if (!entries.TryGetValue(reference.ObjNumber, out entry) || entry.c_FM == XrefEntryType.c_O7C) 
                return null;
            var obj = GetObject(entry, readContent);
            // The returned object takes the reference's numbers, not values from the entry.
            obj.GenNumber = reference.GenNumber;
            obj.ObjNumber = reference.ObjNumber;
            return obj;
        }

        public void AddEntries(PdfXrefStream source, byte[] data)
        {
            source.Widths.GetIntValue(0, out int typeWidth);
            source.Widths.GetIntValue(1, out int fieldWidth);
            source.Widths.GetIntValue(2, out int extraWidth);
            // Nothing is added when any width is negative or larger than the whole data. A zero
            // total width is also rejected, since a zero-byte row would match every read.
            if (typeWidth < 0 || fieldWidth < 0 || extraWidth < 0 ||
                typeWidth > data.Length || fieldWidth > data.Length || extraWidth > data.Length)
                return;
            // Each row is the three widths laid end to end. With W = [1 2 1] a row is 4 bytes, so
            // 40 bytes of data hold 10 rows.
            var entrySize = typeWidth + fieldWidth + extraWidth;
            if (entrySize == 0 || entrySize > data.Length)
                return;
            var row = new byte[entrySize];
            int firstNumber;
            int count;
            // Without Index, the rows describe objects 0 through Size - 1 in order.
            if (source.Index == null)
            {
                firstNumber = 0;
                count = source.Size.PrimitiveValue;
                using (var stream = new MemoryStream(data))
                {
                    for (var i = 0; i < count; i++)
                    {
                        if (stream.Read(row, 0, entrySize) != entrySize) 
                            break;
                        // ParseEntry is called on source, so the field widths come from the stream
                        // that owns the data.
                        SetEntry(firstNumber + i, source.ParseEntry(row));
                    }
                }
            }
            else
            {
                using (var stream = new MemoryStream(data))
                {
                    // Index holds pairs of first number and count, and the pairs read on through
                    // the same data. With [0 3 10 2], three rows map to objects 0..2 and the next
                    // two rows to objects 10 and 11.
                    for (var i = 0; i < source.Index.ItemCount; i += 2)
                    {
                        source.Index.GetIntValue(i, out firstNumber);
                        source.Index.GetIntValue(i + 1, out count);
                        for (var j = 0; j < count; j++)
                        {
                            // A short read ends only the current range; later ranges keep reading
                            // from the same stream position.
                            if (stream.Read(row, 0, entrySize) != entrySize) 
                                break;
                            SetEntry(firstNumber + j, source.ParseEntry(row));
                        }
                    }
                }
            }
        }

        private ObjectStream GetObjectStream(int number, bool readContent)
        {
            // Each object stream is read and populated once, and later compressed entries in the
            // same stream reuse the cached instance. The stream number must itself have an entry,
            // because entries[number] is read directly.
            if (!objectStreams.ContainsKey(number))
            {
                var obj = GetObject(entries[number], readContent);
                var objectStream = new ObjectStream(OwnerDocument);
                objectStream.Populate(obj);
                objectStreams[number] = objectStream;
                return objectStream;
            }
            return objectStreams[number];
        }

        /// <summary>
        /// For UncompressedEntry, OffsetOrStreamNumber goes straight to OwnerDocument.ReadObjectAt. For CompressedEntry, OffsetOrStreamNumber names the containing
        /// object stream and c_GWD is passed to that stream's ReadObjectAt. Other types give null.
        /// </summary>
        private PdfPrimitive GetObject(XrefEntry entry, bool readContent)
        {
            switch (entry.c_FM)
            {
                case XrefEntryType.UncompressedEntry:
                    return OwnerDocument.ReadObjectAt(entry.OffsetOrStreamNumber, readContent);
                case XrefEntryType.CompressedEntry:
                    {
                        var objectStream = GetObjectStream((int) entry.OffsetOrStreamNumber, readContent);
                        return objectStream.ReadObjectAt(entry.c_GWD);
                    }
                default:
                    return null;
            }
        }

        private void SetEntry(int number, XrefEntry entry)
        {
            entries[number] = entry;
        }

        private XrefEntry ParseEntry(byte[] data)
        {
            var position = 0;
            Widths.GetIntValue(0, out int typeWidth);
            Widths.GetIntValue(1, out int fieldWidth);
            Widths.GetIntValue(2, out int extraWidth);
            var entry = new XrefEntry();
            // Fields are read in W order: the type, then the offset or stream number, then c_GWD,
            // which a compressed entry passes to its object stream's ReadObjectAt.
            entry.c_FM = (XrefEntryType)c_TJD.ReadBigEndianField(data, position, typeWidth);
            position += typeWidth;
            entry.OffsetOrStreamNumber = c_TJD.ReadBigEndianField(data, position, fieldWidth);
            position += fieldWidth;
            entry.c_GWD = c_TJD.ReadBigEndianField(data, position, extraWidth);
            return entry;
        }
    }
}
