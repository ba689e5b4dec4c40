using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        
    }
}
