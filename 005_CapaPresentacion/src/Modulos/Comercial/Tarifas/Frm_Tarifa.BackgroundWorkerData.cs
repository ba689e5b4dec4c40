/*
 * Declares a private holder nested in the partial Frm_Tarifa form that bundles four DataTables,
 * two integer codes and a boolean into one object.
 */
using Capa_Negocio;
using Newtonsoft.Json;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Auto-properties start as null, zero or false until a caller assigns them, so readers
        /// must check before use.
        /// </summary>
        private class BackgroundWorkerData
        {
            public DataTable dtExcel { get; set; }
            public DataTable dtTarifaTipoServicio { get; set; }
            public DataTable dtTarifaServicio { get; set; }
            public DataTable dtVehiculoTipo { get; set; }
            public int codIva { get; set; }
            public int codTarifaBackup { get; set; }
            public bool resultado { get; set; }
        }
    }
}
