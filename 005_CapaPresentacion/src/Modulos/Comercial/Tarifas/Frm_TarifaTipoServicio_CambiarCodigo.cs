/*
 * Dialog for replacing the code of a service-type rate with a new one. The constructor fills the
 * current code and description from its arguments and locks them, so only the new code can be
 * edited. On accept, the new code is validated and checked for duplicates. A master-password
 * dialog must then succeed before the business object changes the code. CambioRealizado becomes
 * true only when the change succeeds, so callers can read it after the dialog closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public class Frm_TarifaTipoServicio_CambiarCodigo : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        public Uc_TextBox TxtNuevoCodigo;
        private LabelControl labelControl4;
        public Uc_TextBox TxtNombre;
        private LabelControl labelControl1;
        public Uc_TextBox TxtCodigo;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;
        /// <summary>
        /// Stays false on cancel, duplicate code, wrong password or failed change.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_TarifaTipoServicio_CambiarCodigo(int CodTarifaTipoServicio, string Descripcion)
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Locked so the code passed to CambiarCodigo is always the one the caller supplied.
            Utilidades.BloquearTxt(this.TxtCodigo);
            Utilidades.BloquearTxt(this.TxtNombre);
            Utilidades.AplicarMascaraNumerico(this.TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtNuevoCodigo, 20);
            this.TxtCodigo.Text = CodTarifaTipoServicio.ToString();
            this.TxtNombre.Text = Descripcion;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Controles_a_validar = new List<string>();
            Controles_a_validar.Add(this.TxtNuevoCodigo.Name.ToString());
            // Returns with the dialog still open if the new-code field fails form validation.
            if (!Utiles.ValidarFormularios.ValidarForm((Form)this, Controles_a_validar.ToArray()))
                return;
            int NuevoCodigo = Convert.ToInt32(this.TxtNuevoCodigo.Text);
            // A code already in use is rejected before the password is asked, leaving the dialog
            // open for another try.
            if (new ConsultaTarifaTipoServicio().Existe(NuevoCodigo))
            {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Frm_MasterPassword frmMasterPassword = new Frm_MasterPassword();
                // Modal: execution resumes only after the password form closes, and its Correcto
                // flag decides whether to continue.
                frmMasterPassword.ShowDialog();
                if (!frmMasterPassword.Correcto)
                    return;
                TarifaTipoServicio Obj = new TarifaTipoServicio();
                // Identifies the record by its current code, read back from the locked box.
                Obj.COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(this.TxtCodigo.Text);
                if (Obj.CambiarCodigo(NuevoCodigo))
                {
                    this.CambioRealizado = true;
                    this.Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
      ComponentResourceManager resources = new ComponentResourceManager(typeof (Frm_TarifaTipoServicio_CambiarCodigo));
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.TxtNuevoCodigo = new Uc_TextBox();
            this.labelControl4 = new LabelControl();
            this.TxtNombre = new Uc_TextBox();
            this.labelControl1 = new LabelControl();
            this.TxtCodigo = new Uc_TextBox();
            this.BtAceptar = new SimpleButton();
            this.BtCancelar = new SimpleButton();
            this.TxtNuevoCodigo.Properties.BeginInit();
            this.TxtNombre.Properties.BeginInit();
            this.TxtCodigo.Properties.BeginInit();
            this.SuspendLayout();
            this.labelControl3.Appearance.Image = (Image)resources.GetObject("labelControl3.Appearance.Image");
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = (Image)resources.GetObject("labelControl3.ImageOptions.Image");
            this.labelControl3.Location = new Point(325, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(54, 43);
            this.labelControl3.TabIndex = 13;
            this.labelControl2.Location = new Point(399, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(68, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Tag = "tNuevoCodigo";
            this.labelControl2.Text = "tNuevoCodigo";
            this.TxtNuevoCodigo.Activar = true;
            this.TxtNuevoCodigo.EnterMoveNextControl = true;
            this.TxtNuevoCodigo.Location = new Point(496, 23);
            this.TxtNuevoCodigo.Name = "TxtNuevoCodigo";
            this.TxtNuevoCodigo.Properties.Appearance.BackColor = Color.White;
            this.TxtNuevoCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNuevoCodigo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtNuevoCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNuevoCodigo.Properties.MaxLength = 9;
            this.TxtNuevoCodigo.Size = new Size(136, 20);
            this.TxtNuevoCodigo.TabIndex = 9;
            this.labelControl4.Location = new Point(11, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(41, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Tag = "tNombre";
            this.labelControl4.Text = "tNombre";
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new Point(66, 37);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new Size(253, 20);
            this.TxtNombre.TabIndex = 15;
            this.labelControl1.Location = new Point(11, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(37, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new Point(66, 11);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new Size(253, 20);
            this.TxtCodigo.TabIndex = 14;
            this.BtAceptar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.BorderColor = Color.White;
            this.BtAceptar.Appearance.ForeColor = Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = (Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            this.BtAceptar.ImageOptions.Location = ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new Point(531, 55);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new EventHandler(this.BtAceptar_Click);
            this.BtCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtCancelar.Appearance.BackColor = Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = (Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            this.BtCancelar.Location = new Point(429, 55);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new Size(100, 24);
            this.BtCancelar.TabIndex = 11;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new EventHandler(this.BtCancelar_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(642, 90);
            this.Controls.Add((Control)this.labelControl3);
            this.Controls.Add((Control)this.labelControl2);
            this.Controls.Add((Control)this.TxtNuevoCodigo);
            this.Controls.Add((Control)this.labelControl4);
            this.Controls.Add((Control)this.TxtNombre);
            this.Controls.Add((Control)this.labelControl1);
            this.Controls.Add((Control)this.TxtCodigo);
            this.Controls.Add((Control)this.BtAceptar);
            this.Controls.Add((Control)this.BtCancelar);
            this.Name = "Frm_TarifaTipoServicio_CambiarCodigo";
            this.Text = "Frm_TarifaTipoServicio_CambiarCodigo";
            this.TxtNuevoCodigo.Properties.EndInit();
            this.TxtNombre.Properties.EndInit();
            this.TxtCodigo.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
