/*
 * Implements the RC4 stream cipher. Initialize runs the key schedule over a 256-byte state, and
 * Process XORs the input with the generated keystream.
 */
namespace ComponentPro.PdfInspector
{
    internal class Rc4Cipher
    {
        private readonly byte[] state;

        public Rc4Cipher()
        {
            state = new byte[256];
        }

        internal void Initialize(byte[] key)
        {
            Initialize(key, 0, key.Length);
        }

        /// <summary>
        /// The bytes from offset to offset + length repeat cyclically over the 256 schedule steps.
        /// A length of zero makes the modulo throw DivideByZeroException.
        /// </summary>
        internal void Initialize(byte[] key, int offset, int length)
        {
            var keyIndex = 0;
            var j = 0;
            for (var i = 0; i < 256; i++)
                state[i] = (byte) i;
            for (var i = 0; i < 256; i++)
            {
                j = key[keyIndex + offset] + state[i] + j & 0xFF;
                var temp = state[i];
                state[i] = state[j];
                state[j] = temp;
                keyIndex = (keyIndex + 1)%length;
            }
        }

        /// <summary>
        /// Process permutes the state as it runs, and output must be at least as long as input. The
        /// same call both encrypts and decrypts.
        /// </summary>
        internal void Process(byte[] input, byte[] output)
        {
            var i = 0;
            var j = 0;
            for (var n = 0; n < input.Length; n++)
            {
                i = i + 1 & 0xFF;
                j = state[i] + j & 0xFF;
                var temp = state[i];
                state[i] = state[j];
                state[j] = temp;
                output[n] = (byte) (input[n] ^ state[state[i] + state[j] & 0xFF]);
            }
        }
    }
}
