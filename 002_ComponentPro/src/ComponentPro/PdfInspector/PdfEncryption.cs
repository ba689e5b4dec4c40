using System;

namespace ComponentPro.PdfInspector
{
    internal abstract class PdfEncryption : c_K2B
    {
        private const string StandardFilter = "Standard";
        private readonly c_X1B<c_K3B> filter;
        private readonly c_X1B<c_K3B> subFilter;
        private readonly c_X1B<c_S4B> version;
        private readonly c_X1B<c_R4B> length;
        private readonly c_Y1B<c_R2B> cryptFilters;
        private readonly c_X1B<c_K3B> streamFilter;
        private readonly c_X1B<c_K3B> stringFilter;

        /// <summary>
        /// Exactly 32 bytes are needed, since PadPassword fills a 32-byte buffer from the start of
        /// this table.
        /// </summary>
        private static readonly byte[] PasswordPadding = new byte[]
            {
                0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00,
                0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08, 0x2E, 0x2E, 0x00, 0xB6,
                0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53,
                0x69, 0x7A
            };

        public abstract void Authenticate(c_R1B id, string password);
        public abstract byte[] Decrypt(int objectNumber, int generation, byte[] data);
        public abstract byte[] Encrypt(int objectNumber, int generation, byte[] data);

        public PdfEncryption(PdfDocumentFile document)
            : base(document)
        {
            filter = this.c_T1B<c_K3B>(new c_S1B() {c_YA = "Filter", c_WHD = true});
            subFilter = this.c_T1B<c_K3B>(new c_S1B() {c_YA = "SubFilter"});
            // Second arguments give V 0, Length 40, and Identity for StmF and StrF.
            version = this.c_T1B<c_S4B>(new c_S1B() {c_YA = "V"}, new c_S4B(document, 0.0),
                                      (c_Q7B) c_V1B.c_B5B);
            length = this.c_T1B<c_R4B>(new c_S1B() {c_YA = "Length"}, new c_R4B(document, 40));
            cryptFilters = this.c_W1B<c_R2B>(new c_S1B() {c_YA = "CF"});
            streamFilter = this.c_T1B<c_K3B>(new c_S1B() {c_YA = "StmF"},
                                      new c_K3B(document, "Identity"));
            stringFilter = this.c_T1B<c_K3B>(new c_S1B() {c_YA = "StrF"},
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

        public c_S4B Version
        {
            get { return version.GetEntryValue(); }
            set { version.TrySetEntryValue(value); }
        }

        public c_R4B Length
        {
            get { return length.GetEntryValue(); }
            set { length.TrySetEntryValue(value); }
        }

        public c_R2B CryptFilters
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
        /// Always returns 32 bytes. Longer passwords keep only their first 32 bytes. Shorter ones
        /// are followed by the start of the padding: a 5-byte password takes 27 padding bytes. Null
        /// counts as empty and yields the padding alone.
        /// </summary>
        public static byte[] PadPassword(byte[] password)
        {
            if (password == null)
                password = new byte[0];
            var padded = new byte[32];
            var count = password.Length > padded.Length ? padded.Length : password.Length;
            Array.Copy(password, 0, padded, 0, count);
            if (password.Length < padded.Length)
                Array.Copy(PasswordPadding, 0, padded, password.Length, padded.Length - password.Length);
            return padded;
        }

        /// <summary>
        /// Only a Filter named Standard produces an instance (a StandardSecurityHandler loaded from the dictionary).
        /// Any other or missing name gives null.
        /// </summary>
        public static PdfEncryption Create(PdfDocumentFile document, c_R2B dictionary)
        {
            var filterName = dictionary.c_U3B<c_K3B>("Filter").c_YQB;
            if (filterName != null)
            {
                if (filterName == StandardFilter)
                {
                    var encryption = new StandardSecurityHandler(document);
                    encryption.Populate(dictionary);
                    return encryption;
                }
            }
            return null;
        }
    }
}
