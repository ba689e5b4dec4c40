/*
 * Abstract base for a PDF encryption dictionary. It maps the Filter, SubFilter, V, Length, CF,
 * StmF and StrF entries to typed properties, and leaves authentication and per-object encryption
 * and decryption, keyed by object number and generation, to subclasses. Create is the factory used
 * when a dictionary is read, and PadPassword turns a password of any length into a fixed 32-byte
 * form.
 */
using System;

namespace ComponentPro.PdfInspector
{
    internal abstract class PdfEncryption : PdfModelObject
    {
        private const string StandardFilter = "Standard";
        private readonly c_X1B<c_K3B> filter;
        private readonly c_X1B<c_K3B> subFilter;
        private readonly c_X1B<PdfReal> version;
        private readonly c_X1B<PdfInteger> length;
        private readonly c_Y1B<PdfDictionary> cryptFilters;
        private readonly c_X1B<c_K3B> streamFilter;
        private readonly c_X1B<c_K3B> stringFilter;

        /// <summary>
        /// Fixed 32-byte table; PadPassword uses its leading bytes to fill out any password shorter
        /// than 32 bytes.
        /// </summary>
        private static readonly byte[] PasswordPadding = new byte[]
            {
                0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00,
                0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08, 0x2E, 0x2E, 0x00, 0xB6,
                0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53,
                0x69, 0x7A
            };

        public abstract void Authenticate(PdfArray id, string password);
        public abstract byte[] Decrypt(int objectNumber, int generation, byte[] data);
        public abstract byte[] Encrypt(int objectNumber, int generation, byte[] data);

        public PdfEncryption(PdfDocumentFile document)
            : base(document)
        {
            filter = this.CreateEagerProperty<c_K3B>(new PdfEntryDescriptor() {c_YA = "Filter", IsRequiredEntry = true});
            subFilter = this.CreateEagerProperty<c_K3B>(new PdfEntryDescriptor() {c_YA = "SubFilter"});
            // These defaults apply when an entry is missing: V falls back to 0.0, Length to 40,
            // and StmF and StrF to the name Identity.
            version = this.CreateEagerProperty<PdfReal>(new PdfEntryDescriptor() {c_YA = "V"}, new PdfReal(document, 0.0),
                                      (PdfObjectConverter) EntryValueConverters.c_B5B);
            length = this.CreateEagerProperty<PdfInteger>(new PdfEntryDescriptor() {c_YA = "Length"}, new PdfInteger(document, 40));
            cryptFilters = this.c_W1B<PdfDictionary>(new PdfEntryDescriptor() {c_YA = "CF"});
            streamFilter = this.CreateEagerProperty<c_K3B>(new PdfEntryDescriptor() {c_YA = "StmF"},
                                      new c_K3B(document, "Identity"));
            stringFilter = this.CreateEagerProperty<c_K3B>(new PdfEntryDescriptor() {c_YA = "StrF"},
                                      new c_K3B(document, "Identity"));
        }

        public c_K3B Filter
        {
            get { return filter.GetEntryValue(); }
            set { filter.TrySetEntryValue(value); }
        }

        public c_K3B SubFilter
        {
            get { return subFilter.GetEntryValue(); }
            set { subFilter.TrySetEntryValue(value); }
        }

        public PdfReal Version
        {
            get { return version.GetEntryValue(); }
            set { version.TrySetEntryValue(value); }
        }

        public PdfInteger Length
        {
            get { return length.GetEntryValue(); }
            set { length.TrySetEntryValue(value); }
        }

        public PdfDictionary CryptFilters
        {
            get { return cryptFilters.GetEntryValue(); }
            set { cryptFilters.TrySetEntryValue(value); }
        }

        public c_K3B StreamFilter
        {
            get { return streamFilter.GetEntryValue(); }
            set { streamFilter.TrySetEntryValue(value); }
        }

        public c_K3B StringFilter
        {
            get { return stringFilter.GetEntryValue(); }
            set { stringFilter.TrySetEntryValue(value); }
        }

        /// <summary>
        /// The result is always exactly 32 bytes. A null password is treated as empty, and a longer
        /// one is cut to its first 32 bytes. For a 5-byte password, those 5 bytes go to positions
        /// 0..4 and the first 27 bytes of PasswordPadding fill positions 5..31. An empty password
        /// gives a copy of the whole table.
        /// </summary>
        public static byte[] PadPassword(byte[] password)
        {
            if (password == null)
                password = new byte[0];
            var padded = new byte[32];
            var count = password.Length > padded.Length ? padded.Length : password.Length;
            Array.Copy(password, 0, padded, 0, count);
            // This step is skipped when the password already fills all 32 bytes, so nothing is
            // appended.
            if (password.Length < padded.Length)
                Array.Copy(PasswordPadding, 0, padded, password.Length, padded.Length - password.Length);
            return padded;
        }

        /// <summary>
        /// Only a Filter named Standard produces an instance (a StandardSecurityHandler loaded from the dictionary).
        /// Any other or missing name gives null.
        /// </summary>
        public static PdfEncryption Create(PdfDocumentFile document, PdfDictionary dictionary)
        {
            var filterName = dictionary.GetValueAs<c_K3B>("Filter").PrimitiveValue;
            if (filterName != null)
            {
                if (filterName == StandardFilter)
                {
                    var encryption = new StandardSecurityHandler(document);
                    // The handler's entries are filled from the same dictionary before it is
                    // returned, so callers receive a loaded handler.
                    encryption.Populate(dictionary);
                    return encryption;
                }
            }
            return null;
        }
    }
}
