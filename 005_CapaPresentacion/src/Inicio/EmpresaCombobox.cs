/*
 * Holds a company Id, name and server; ToString returns Empresa so list controls display the name.
 */
namespace Capa_Presentacion.Inicio
{
    internal class EmpresaCombobox
    {
        public int Id { get; set; }
        public string Empresa { get; set; }
        public string Servidor { get; set; }

        public override string ToString()
        {
            return Empresa;
        }
    }
}
