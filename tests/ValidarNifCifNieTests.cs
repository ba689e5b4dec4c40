using Capa_Negocio;
using Xunit;

namespace Tests
{
    public class ValidarNifCifNieTests
    {
        [Fact]
        public void ValidaLetraYDigitoDeControl()
        {
            Assert.True(ValidarNifCifNie.EsUnNifValido("12345678Z"));
            Assert.False(ValidarNifCifNie.EsUnNifValido("12345678A"));
            Assert.True(ValidarNifCifNie.EsUnNieValido("X1234567L"));
            Assert.True(ValidarNifCifNie.EsUnCifValido("A58818501"));
            Assert.False(ValidarNifCifNie.EsUnCifValido("A58818502"));
            Assert.Equal(ValidarNifCifNie.Tipo.CIF, ValidarNifCifNie.GetTipo("A58818501"));
            Assert.Equal(ValidarNifCifNie.Tipo.NIE, ValidarNifCifNie.GetTipo("X1234567L"));
        }

        [Fact]
        public void AceptaElControlConLetraDeUnNieYDeUnCif()
        {
            // A foreigner's ID whose control letter is Z, and a company's tax ID with prefix N and its letter control
            Assert.True(ValidarNifCifNie.EsUnNieValido("Y0000000Z"));
            Assert.True(ValidarNifCifNie.EsUnCifValido("N0032484H"));
        }
    }
}
