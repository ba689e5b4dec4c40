/*
 * Dialog for changing the numeric code of one expense family record. The constructor shows the
 * current code and description as locked fields. On accept, the new code goes through form
 * validation, must not be zero, must not already exist and needs a correct master password; only
 * then is CambiarCodigo called on a GastoFamilia carrying the old code. The outcome is exposed
 * through CambioRealizado once the form closes.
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

namespace Capa_Presentacion.Modulos.Gastos {
    public class Frm_GastoFamilia_CambioCodigo : DevExpress.XtraEditors.XtraForm {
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
        /// Stays false on cancel or on any failed check; set true only when CambiarCodigo returns
        /// true.
        /// </summary>
        public bool CambioRealizado = false;

        public Frm_GastoFamilia_CambioCodigo(int CodGastoFamilia, string Descripcion) {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Locked because BtAceptar_Click parses TxtCodigo back to identify the record whose
            // code changes.
            Utilidades.BloquearTxt(TxtCodigo);
            Utilidades.BloquearTxt(TxtNombre);

            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNuevoCodigo, 20);

            TxtCodigo.Text = CodGastoFamilia.ToString();
            TxtNombre.Text = Descripcion;

        }

        private void BtAceptar_Click(object sender, EventArgs e) {

            List<string> Cajas = new List<string>();
            Cajas.Add(TxtNuevoCodigo.Name.ToString());
            // Only TxtNuevoCodigo is validated, selected by control name; a failed validation ends
            // the click.
            if (!ValidarFormularios.ValidarForm(this, Cajas.ToArray())) return;

            // The designer's MaxLength of 9 keeps an all-digit entry within Int32, e.g. 999999999
            // is below 2147483647.
            Int32 NuevoCodigo = Convert.ToInt32(TxtNuevoCodigo.Text);

            if (NuevoCodigo == 0) {
                Uc_MessageBox.Alert("tAtencion", "MElNuevoCodigoNoPuedeSer0", Uc_MessageBox.Tipo.Error);
                return;
            }

            ConsultaGastoFamilia LN = new ConsultaGastoFamilia();

            // The duplicate check runs before the password prompt, so an existing code is refused
            // without asking for it.
            if (LN.Existe(NuevoCodigo)) {
                Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }

            Frm_MasterPassword FM = new Frm_MasterPassword();
            // ShowDialog blocks until the password form closes; the change proceeds only if it
            // reports Correcto.
            FM.ShowDialog();
            if (FM.Correcto == false) return;

            GastoFamilia GF = new GastoFamilia();
            GF.COD_GASTO_FAMILIA = Convert.ToInt32(TxtCodigo.Text);

            Utilidades.MostrarWaitingForm();

            // The waiting form stays open only for the duration of this call.
            bool Resultado = GF.CambiarCodigo(NuevoCodigo);

            Utilidades.CerrarWaitingForm();

            if (Resultado) {
                CambioRealizado = true;
                this.Close();
            }
            else {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlCambiarElCodigo", Uc_MessageBox.Tipo.Error);
                return;
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e) {
            this.Close();
        }



        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on an explicit Dispose, not from finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metodo necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del metodo con el editor de codigo.
        /// </summary>
        private void InitializeComponent() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_GastoFamilia_CambioCodigo));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNuevoCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNuevoCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(325, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 43);
            this.labelControl3.TabIndex = 22;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(399, 26);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 13);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Tag = "tNuevoCodigo";
            this.labelControl2.Text = "tNuevoCodigo";
            // 
            // TxtNuevoCodigo
            // 
            this.TxtNuevoCodigo.Activar = true;
            this.TxtNuevoCodigo.EnterMoveNextControl = true;
            this.TxtNuevoCodigo.Location = new System.Drawing.Point(496, 23);
            this.TxtNuevoCodigo.Name = "TxtNuevoCodigo";
            this.TxtNuevoCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNuevoCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNuevoCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNuevoCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNuevoCodigo.Properties.MaxLength = 9;
            this.TxtNuevoCodigo.Size = new System.Drawing.Size(136, 20);
            this.TxtNuevoCodigo.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(11, 40);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 26;
            this.labelControl4.Tag = "tDescripcion";
            this.labelControl4.Text = "tDescripcion";
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(90, 37);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.MaxLength = 200;
            this.TxtNombre.Size = new System.Drawing.Size(229, 20);
            this.TxtNombre.TabIndex = 24;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(90, 11);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.MaxLength = 9;
            this.TxtCodigo.Size = new System.Drawing.Size(229, 20);
            this.TxtCodigo.TabIndex = 23;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(531, 55);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 19;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(429, 55);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 20;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_GastoFamilia_CambioCodigo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 90);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNuevoCodigo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Name = "Frm_GastoFamilia_CambioCodigo";
            this.Tag = "tCambioCodigo";
            this.Text = "tCambioCodigo";
            ((System.ComponentModel.ISupportInitialize)(this.TxtNuevoCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

      
        #endregion

    }
}
