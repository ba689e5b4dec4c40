/*
 * Dialog that creates or edits one bank account of a company. The constructor chosen sets the mode
 * to insert or update. In update mode, Load fills the text boxes from the stored account. The
 * accept button checks the input, copies the boxes into a business object, and calls Insert or
 * Update. The form closes only on success, so the caller can read the account code afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public class Frm_EmpresaCuentaBancaria : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from COD_CUENTA only after a save that did not return -1. It stays 0 if the user
        /// cancels or the save fails.
        /// </summary>
        public int iUltimoIdInsertado = 0;       

        /// <summary>
        /// The company the account belongs to. It is sent with every save.
        /// </summary>
        private int _codEmpresa;
        /// <summary>
        /// Left at 0 in insert mode, where it is never read.
        /// </summary>
        private int _codCuenta;
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and picks both the Load behaviour and the save call. Any
        /// other value would make the form behave as an insert.
        /// </summary>
        private string sEstado;       

        /// <summary>
        /// Load never shows its own exceptions. The caller checks this field after the form loads
        /// and finds sOrigenError followed by the exception message.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        #region Form
        private void Frm_InicializarForm()
        {
            // The controls must exist before the language and focus helpers run over the form, so
            // this call comes first.
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }
        #endregion        
        
        /// <summary>
        /// Edit mode: the account is read in Load and then overwritten on save.
        /// </summary>
        public Frm_EmpresaCuentaBancaria(int p_codEmpresa, int p_codCuenta)
        {
            Frm_InicializarForm();
            this._codEmpresa = p_codEmpresa;
            this._codCuenta = p_codCuenta;
            this.sEstado = "UPDATE";
        }

        /// <summary>
        /// New-account mode: the boxes start empty and the save goes through Insert.
        /// </summary>
        public Frm_EmpresaCuentaBancaria(int p_codEmpresa)
        {
            Frm_InicializarForm();
            this._codEmpresa = p_codEmpresa;
            this.sEstado = "INSERT";
        }                

        private void Frm_EmpresaCuentaBancaria_Load(object sender, EventArgs e)
        {
            try
            {
                // In insert mode Load does nothing.
                if (sEstado == "UPDATE")
                {
                    Capa_Negocio.ConsultaEmpresaCuenta consultaEmpresaCuenta = new Capa_Negocio.ConsultaEmpresaCuenta();

                    Capa_Negocio.EmpresaCuenta empresaCuenta = consultaEmpresaCuenta.CargarFicha(_codEmpresa, _codCuenta);

                    // Each stored property is turned into text with ToString, so a failure here
                    // ends the fill partway and goes to the catch below.
                    TxtEntidad.Text = empresaCuenta.BANCO.ToString();
                    TxtAgencia.Text = empresaCuenta.AGENCIA.ToString();
                    TxtCuentaBancaria.Text = empresaCuenta.CCC.ToString();
                    TxtIBAN.Text = empresaCuenta.COD_IBAN.ToString();
                    TxtSWIFT.Text = empresaCuenta.COD_SWIFT.ToString();
                    TxtNotas.Text = empresaCuenta.NOTAS.ToString();
                }
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ObligatoriosList = new List<string>();

            // Controls are passed by Name, so renaming TxtEntidad or TxtCuentaBancaria must keep
            // these entries in step.
            ObligatoriosList.Add(TxtEntidad.Name.ToString());
            ObligatoriosList.Add(TxtCuentaBancaria.Name.ToString());
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, ObligatoriosList.ToArray()))
            {
                return;
            }

            //Mensaje si el IBAN no tiene el formato correcto
            if (TxtIBAN.Text.Length > 0 && !Utiles.Utilidades.IsValidIBAN(TxtIBAN.Text))
            {
                Uc_MessageBox.Alert("tAtencion", "MElIBANIntroducidoNoCumpleConLaEstructuraCorrecta", UserControls.Uc_MessageBox.Tipo.Warning);
                return;
            }

            //Mensaje si el SWIFT no tiene el formato correcto
            if (TxtSWIFT.Text.Length > 0 && !Utiles.Utilidades.IsValidSwift(TxtSWIFT.Text))
            {
                Uc_MessageBox.Alert("tAtencion", "MElSWIFTIntroducidoNoCumpleConElFormatoCorrecto", UserControls.Uc_MessageBox.Tipo.Warning);
                return;
            }

            Capa_Negocio.EmpresaCuenta empresaCuenta = new Capa_Negocio.EmpresaCuenta();

            empresaCuenta.COD_EMPRESA = Convert.ToInt32(_codEmpresa);
             // Without this the update would not carry the account code. Insert leaves it unset.
             if (sEstado == "UPDATE") empresaCuenta.COD_CUENTA = _codCuenta;
            empresaCuenta.BANCO = TxtEntidad.Text;
            empresaCuenta.AGENCIA = TxtAgencia.Text;
            empresaCuenta.CCC = TxtCuentaBancaria.Text;
            empresaCuenta.COD_IBAN = TxtIBAN.Text;
            empresaCuenta.COD_SWIFT = TxtSWIFT.Text;
            empresaCuenta.NOTAS = TxtNotas.Text;

            if (sEstado == "UPDATE")
            {
                int iNumError = empresaCuenta.Update();
                // -1 is the failure value. The dialog stays open with the typed data so the user
                // can retry.
                if (iNumError == -1) 
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // The value is copied before Close, so it is ready when ShowDialog returns to
                    // the caller.
                    iUltimoIdInsertado = empresaCuenta.COD_CUENTA;
                    this.Close();
                }

            }
            else
            {
                int iNumError = empresaCuenta.Insert();
                if (iNumError == -1) 
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // Reads whatever COD_CUENTA holds once Insert returns.
                    iUltimoIdInsertado = empresaCuenta.COD_CUENTA;
                    this.Close();
                }

            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtCancelar_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the dialog only while the cancel button has focus. This handler is
            // attached to that button alone.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        #region Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only during an explicit dispose, not
            // from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Each label and button uses the same text key for Tag and Text. The tab order runs
        /// entity, agency, account, IBAN, SWIFT, notes, accept, cancel, which matches the
        /// top-to-bottom layout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaCuentaBancaria));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEntidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAgencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCuentaBancaria = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNotas = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIBAN = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtSWIFT = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEntidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIBAN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSWIFT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Tag = "tEntidad";
            this.labelControl2.Text = "tEntidad";
            // 
            // TxtEntidad
            // 
            this.TxtEntidad.Activar = true;
            this.TxtEntidad.EnterMoveNextControl = true;
            this.TxtEntidad.Location = new System.Drawing.Point(195, 9);
            this.TxtEntidad.Name = "TxtEntidad";
            this.TxtEntidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEntidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEntidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEntidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEntidad.Size = new System.Drawing.Size(331, 20);
            this.TxtEntidad.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(85, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Tag = "tAgencia";
            this.labelControl1.Text = "tAgencia";
            // 
            // TxtAgencia
            // 
            this.TxtAgencia.Activar = true;
            this.TxtAgencia.EnterMoveNextControl = true;
            this.TxtAgencia.Location = new System.Drawing.Point(195, 35);
            this.TxtAgencia.Name = "TxtAgencia";
            this.TxtAgencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtAgencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAgencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAgencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAgencia.Size = new System.Drawing.Size(331, 20);
            this.TxtAgencia.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Tag = "tCuentaBancaria";
            this.labelControl3.Text = "tCuentaBancaria";
            // 
            // TxtCuentaBancaria
            // 
            this.TxtCuentaBancaria.Activar = true;
            this.TxtCuentaBancaria.EnterMoveNextControl = true;
            this.TxtCuentaBancaria.Location = new System.Drawing.Point(195, 61);
            this.TxtCuentaBancaria.Name = "TxtCuentaBancaria";
            this.TxtCuentaBancaria.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaBancaria.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaBancaria.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaBancaria.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaBancaria.Size = new System.Drawing.Size(331, 20);
            this.TxtCuentaBancaria.TabIndex = 2;
            // 
            // TxtNotas
            // 
            this.TxtNotas.Activar = true;
            this.TxtNotas.EnterMoveNextControl = true;
            this.TxtNotas.Location = new System.Drawing.Point(195, 139);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(331, 20);
            this.TxtNotas.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 142);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Tag = "tNotas";
            this.labelControl4.Text = "tNotas";
            // 
            // TxtIBAN
            // 
            this.TxtIBAN.Activar = true;
            this.TxtIBAN.EnterMoveNextControl = true;
            this.TxtIBAN.Location = new System.Drawing.Point(195, 87);
            this.TxtIBAN.Name = "TxtIBAN";
            this.TxtIBAN.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIBAN.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIBAN.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIBAN.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIBAN.Size = new System.Drawing.Size(331, 20);
            this.TxtIBAN.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 90);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 22;
            this.labelControl5.Tag = "tIBAN";
            this.labelControl5.Text = "tIBAN";
            // 
            // TxtSWIFT
            // 
            this.TxtSWIFT.Activar = true;
            this.TxtSWIFT.EnterMoveNextControl = true;
            this.TxtSWIFT.Location = new System.Drawing.Point(195, 113);
            this.TxtSWIFT.Name = "TxtSWIFT";
            this.TxtSWIFT.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSWIFT.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSWIFT.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtSWIFT.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtSWIFT.Size = new System.Drawing.Size(331, 20);
            this.TxtSWIFT.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(85, 116);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Tag = "tSWIFT";
            this.labelControl6.Text = "tSWIFT";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(324, 172);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BtCancelar_KeyPress);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(426, 172);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.Appearance.Image")));
            this.labelControl50.Appearance.Options.UseImage = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(-1, 2);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(64, 64);
            this.labelControl50.TabIndex = 721;
            // 
            // Frm_EmpresaCuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(538, 202);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtSWIFT);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtIBAN);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtCuentaBancaria);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtAgencia);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtEntidad);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpresaCuentaBancaria";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCuentasBancarias";
            this.Text = "tCuentasBancarias";
            this.Load += new System.EventHandler(this.Frm_EmpresaCuentaBancaria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEntidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIBAN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSWIFT.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls. Only the Txt boxes and the two buttons are used by the logic
        /// above.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEntidad;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAgencia;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCuentaBancaria;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtIBAN;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtSWIFT;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl50;
    }
}
