/*
 * Builds a small fixed dialog in code: three labelled text boxes stacked 30 pixels apart, filled
 * from the company's configuration when the form is constructed. Accepting reloads the
 * configuration, overwrites only the three Webfleet fields with the box contents and saves them.
 * The dialog closes only when the save reports exactly one row; otherwise it shows an error and
 * stays open for another try.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Integraciones.TomTom
{
    /// <summary>
    /// The company's Webfleet account, user and password (CompanyConfig.TOM_TOM_WEBFLEET_*, saved by
    /// UpdateConfigWebfleet), which the settings form carries over unchanged.
    /// </summary>
    public class TomTom_Configuracion : XtraForm
    {
        private TextEdit TxtCuenta = new TextEdit();
        private TextEdit TxtUsuario = new TextEdit();
        private TextEdit TxtPassword = new TextEdit();
        private SimpleButton BtAceptar = new SimpleButton();
        private SimpleButton BtCancelar = new SimpleButton();

        public TomTom_Configuracion()
        {
            Text = "TomTom Webfleet";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 150);
            string[] etiquetas = { "Cuenta", "Usuario", "Contraseña" };
            TextEdit[] cajas = { TxtCuenta, TxtUsuario, TxtPassword };
            // Each label sits 3 pixels below its box so the texts line up; row i sits at 12 +
            // 30·i, e.g. the password box at 72 and its label at 75.
            for (int i = 0; i < cajas.Length; i++)
            {
                LabelControl lbl = new LabelControl();
                lbl.Text = etiquetas[i];
                lbl.Location = new System.Drawing.Point(12, 15 + i * 30);
                cajas[i].Location = new System.Drawing.Point(100, 12 + i * 30);
                cajas[i].Size = new System.Drawing.Size(215, 20);
                Controls.Add(lbl);
                Controls.Add(cajas[i]);
            }
            // Masks the password on screen only; the Text property still holds the typed
            // characters, and those are what gets saved.
            TxtPassword.Properties.PasswordChar = '*';
            BtAceptar.Text = "tAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Location = new System.Drawing.Point(150, 110);
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Text = "tCancelar";
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Location = new System.Drawing.Point(240, 110);
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            Utilidades.AplicarIdiomaFormulario(this);

            // Loaded in the constructor, so the boxes already show the stored values when the form
            // appears.
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            TxtCuenta.Text = cc.TOM_TOM_WEBFLEET_CUENTA;
            TxtUsuario.Text = cc.TOM_TOM_WEBFLEET_USUARIO;
            TxtPassword.Text = cc.TOM_TOM_WEBFLEET_PASSWORD;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Reloaded instead of reusing the constructor's record, so the save starts from the
            // record as it is stored now and not as it was when the dialog opened.
            CompanyConfig cc = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            cc.ID_COMPANY = Globals.ID_COMPANY;
            cc.TOM_TOM_WEBFLEET_CUENTA = TxtCuenta.Text;
            cc.TOM_TOM_WEBFLEET_USUARIO = TxtUsuario.Text;
            cc.TOM_TOM_WEBFLEET_PASSWORD = TxtPassword.Text;
            // Only a result of exactly 1 counts as saved; any other count, zero included, keeps
            // the dialog open with an error.
            if (cc.UpdateConfigWebfleet() == 1) Close();
            else Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
        }
    }
}
