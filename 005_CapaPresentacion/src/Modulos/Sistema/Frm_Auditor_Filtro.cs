/*
 * Form whose constructor only builds the designer layout of period, client, code and description
 * inputs.
 */
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Auditor_Filtro : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Auditor_Filtro()
        {
            // The public input fields stay null until this call creates them.
            InitializeComponent();
        }
    }
}
