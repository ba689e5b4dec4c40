/*
 * Encrypts a connection string under one key, checks that the cipher text differs from the input,
 * and checks that decrypting it with the same key gives the input back; an empty cipher text
 * decrypts to an empty string.
 */
using Capa_Negocio;
using Xunit;

namespace Tests
{
    /// <summary>The program's encryption (Capa_Negocio.Crypt, as BtEncriptador and the connection strings use it).</summary>
    public class CryptTests
    {
        [Fact]
        public void EncryptThenDecryptGivesBackTheText()
        {
            string cifrado = Crypt.Encrypt("Data Source=127.0.0.1,14330;Initial Catalog=DEMO", "clave");
            Assert.NotEqual("Data Source=127.0.0.1,14330;Initial Catalog=DEMO", cifrado);
            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=DEMO", Crypt.Decrypt(cifrado, "clave"));
            Assert.Equal(string.Empty, Crypt.Decrypt("", "clave"));
        }
    }
}
