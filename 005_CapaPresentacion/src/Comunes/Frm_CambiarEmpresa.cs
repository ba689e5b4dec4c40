/*
 * Lets the logged user pick a different active company from the companies they can see. The form
 * only reports the choice through its public fields. The caller reads HaHabidoCambio and, when it
 * is true, switches using CodEmpresaSeleccionada and NombreEmpresaSeleccionada.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Elige la empresa activa entre las que ve el usuario: al aceptar otra distinta de la activa
    /// deja HaHabidoCambio a true con su código y su nombre; quien la abre hace el cambio.
    /// </summary>
    public class Frm_CambiarEmpresa : XtraForm
    {
        public bool HaHabidoCambio = false;
        public int CodEmpresaSeleccionada = 0;
        public string NombreEmpresaSeleccionada = string.Empty;

        private readonly ImageComboBoxEdit CmbEmpresa;

        public Frm_CambiarEmpresa()
        {
            Text = Utilidades.Traducir("tEmpresa");
            Size = new Size(420, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            CmbEmpresa = new ImageComboBoxEdit { Dock = DockStyle.Top };
            FlowLayoutPanel botones = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btCancelar = new SimpleButton { Text = Utilidades.Traducir("tCancelar"), DialogResult = DialogResult.Cancel };
            SimpleButton btAceptar = new SimpleButton { Text = Utilidades.Traducir("tAceptar") };
            btAceptar.Click += BtAceptar_Click;
            botones.Controls.AddRange(new Control[] { btCancelar, btAceptar });
            Controls.Add(CmbEmpresa);
            Controls.Add(botones);
            AcceptButton = btAceptar;
            CancelButton = btCancelar;
            // The combo is filled in the constructor, so the list and the preselected company
            // reflect Globals at the moment the form is built.
            Utilidades.CargarComboEmpresas(CmbEmpresa, null, 0, Globals.Empresa_Activa, true, Globals.LoggedUserID);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // A null or empty selection leaves all three fields at their defaults, but the form
            // still closes with OK.
            if (CmbEmpresa.EditValue != null && Convert.ToString(CmbEmpresa.EditValue) != string.Empty)
            {
                CodEmpresaSeleccionada = Convert.ToInt32(CmbEmpresa.EditValue);
                NombreEmpresaSeleccionada = CmbEmpresa.Text;
                // Choosing the company that is already active does not count as a change: the code
                // and name are filled in, but HaHabidoCambio stays false.
                HaHabidoCambio = CodEmpresaSeleccionada != Globals.Empresa_Activa;
            }
            // OK is returned in every case, so callers must test HaHabidoCambio rather than
            // DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
