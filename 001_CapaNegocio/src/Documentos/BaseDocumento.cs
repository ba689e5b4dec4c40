using System;

namespace Capa_Negocio.Documentos
{
    /// <summary>
    /// Campos comunes de un documento adjunto (las tablas *_DOCUMENTO): la clase hija pone su
    /// clave, su Insert/Update/Delete y su LlenaDatos.
    /// </summary>
    public class BaseDocumento : ObjetoTransaccional
    {
        public int COD_DOCUMENTO { get; set; }
        public string DESCRIPCION { get; set; } = string.Empty;
        public string NOMBRE { get; set; } = string.Empty;
        public int COD_CATEGORIA { get; set; }
        public string AUTOR { get; set; } = string.Empty;
        public DateTime FECHA { get; set; } = DateTime.MinValue;
        public string NOTAS { get; set; } = string.Empty;
        public string CLAVES { get; set; } = string.Empty;
        public string ID_GUID { get; set; } = string.Empty;
        public string PERMITIR_ELIMINAR { get; set; } = string.Empty;
    }
}
