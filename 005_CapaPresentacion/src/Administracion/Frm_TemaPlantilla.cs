/*
 * Empty XtraForm shell: the designer sets only its caption, and the constructor only builds
 * components.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_TemaPlantilla : DevExpress.XtraEditors.XtraForm
    {
        #region "Constructor"
        public Frm_TemaPlantilla()
        {
            InitializeComponent();
        }
        #endregion
    }
}
