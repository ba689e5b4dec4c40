/*
 * Reads a font's name table. ReadData loads the record headers, and name strings are read from the
 * storage area only when asked for, then cached per record. Lookups match platform 3 with the
 * given language and name ID, and decode with the first matching record whose encoding ID maps to
 * an Encoding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ComponentPro.Text;
namespace ComponentPro.Pdf.Recognition
{
    class NameRecordTable : OpenTypeNameTable
    {
        ushort storageOffset;
        NameTableRecord[] records;
        Dictionary<NameTableRecord, string> nameCache;
        string familyName;
        public NameRecordTable(FontFileBase font) : base(font) { }
        /// <summary>
        /// Looks up language 1033 and name ID 1. A null result is not cached, so each access
        /// repeats the search.
        /// </summary>
        public override string FamilyNameText
        {
            get
            {
                if (familyName == null)
                {
                    familyName = ReadName(InputReader, 1033, 1);
                }
                return familyName;
            }
        }
        /// <summary>
        /// Returns null when no record matches or none has a known encoding.
        /// </summary>
        string ReadName(FontFileReader reader, ushort languageId, ushort nameId)
        {
            IEnumerable<NameTableRecord> matches = FindRecords(3, languageId, nameId);
            foreach (NameTableRecord record in matches)
            {
                Encoding encoding = c_N4.GetEncodingForId(record.NameEncodingId);
                if (encoding != null)
                {
                    return ReadName(reader, record, encoding);
                }
            }
            return null;
        }
        /// <summary>
        /// The string sits at the table start plus the storage offset plus the record's own offset,
        /// and its length is the record's c_G7 in bytes. The reader position is restored before
        /// decoding.
        /// </summary>
        string ReadName(FontFileReader reader, NameTableRecord record, Encoding encoding)
        {
            string name;
            if (!nameCache.TryGetValue(record, out name))
            {
                reader.SaveReadPosition();
                long position = StartOffset + storageOffset + record.StartOffset;
                reader.SeekTo(position, System.IO.SeekOrigin.Begin);
                byte[] bytes = new byte[record.c_G7];
                reader.ReadData(bytes, (int)record.c_G7);
                reader.RestoreReadPosition();
                name = encoding.GetString(bytes, 0, bytes.Length);
                nameCache[record] = name;
            }
            return name;
        }
        IEnumerable<NameTableRecord> FindRecords(int platformId, ushort languageId, ushort nameId)
        {
            return from r in records
                   where r.PlatformID == platformId
                       && r.LanguageID == languageId
                       && r.NameID == nameId
                   select r;
        }
        internal override string ReadNameValue(ushort languageId, ushort nameId)
        {
            return ReadName(InputReader, languageId, nameId);
        }
        /// <summary>
        /// The cache is created here, so names can be read only after ReadData.
        /// </summary>
        public override void ReadData(FontFileReader reader)
        {
            ushort count = reader.ReadUnsignedShort();
            storageOffset = reader.ReadUnsignedShort();
            records = new NameTableRecord[count];
            nameCache = new Dictionary<NameTableRecord, string>();
            for (int i = 0; i < count; i++)
            {
                records[i] = new NameTableRecord();
                records[i].ReadData(reader);
            }
        }
    }
}
