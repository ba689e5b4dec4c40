using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using CsvHelper;
using CsvHelper.Configuration;
using Capa_Negocio;
using DevExpress.Utils;
using System.Data.OleDb;

namespace Capa_Presentacion.Modulos.ImportacionServicios
{
    public partial class Frm_Importacion_Volcano : DevExpress.XtraEditors.XtraForm
    {
        
    }
}
