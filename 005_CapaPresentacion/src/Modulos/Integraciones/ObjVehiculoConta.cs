/*
 * Two data-only classes, each holding a MATRICULA string beside other string properties, all null
 * until set and never validated.
 */
namespace Capa_Presentacion.Modulos.Integraciones
{
    public class MatriculaCodigo
    {
        public string MATRICULA { get; set; }
        public string CODIGO { get; set; }
    }

    public class ObjPeplink
    {
        public string MATRICULA { get; set; }
        public string ORGANIZATION { get; set; }
        public string GROUP { get; set; }
        public string DEVICE { get; set; }
    }
}
