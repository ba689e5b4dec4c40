/*
 * A dialog with a concepts grid and accept and cancel buttons, built only by the designer.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_Concepto : Form
    {
        public Frm_Nomina_Concepto()
        {
            InitializeComponent();
        }
    }
}
