/*
 * Edits one mail-sending configuration of a company, either as a new record or as an existing one
 * picked by id. In update mode, loading reads the record through ConsultaEmpresaConfigMail,
 * decrypts the stored password with Crypt and Globals.CryptPass, and fills the controls. Aceptar
 * checks the required fields, encrypts the password again and inserts or updates the record. The
 * SMTP check builds a configuration from the current fields and sends a test message; only if that
 * send succeeds does it save without closing. The Outlook checkbox decides which fields are
 * required and which are enabled.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Office;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public class Frm_Empresa_ConfigMail : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor used; CargarDatos loads only in
        /// update mode, and Aceptar picks Insert or Update from it. A successful SMTP test save
        /// turns it into "UPDATE", so a later Aceptar updates the record it just created instead of
        /// inserting a second one.
        /// </summary>
        string Estado;
        int CodEmpresa;
        /// <summary>
        /// -1 means the record id is not known yet; after an insert it is read back with
        /// RecuperaId, and it is public so the caller can see it.
        /// </summary>
        public int IdRegistro = -1;
        /// <summary>
        /// Written into COD_USUARIO on every save; it stays 0 unless the caller sets it before the
        /// user accepts.
        /// </summary>
        public int CodUsuario = 0;
        /// <summary>
        /// Aceptar clears this at its start and sets it only after Insert or Update succeeds,
        /// because Aceptar returns nothing and the SMTP check needs to know whether its save
        /// worked.
        /// </summary>
        bool GuardadoCorrecto = false;
        #endregion

        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraEditors.SimpleButton BtComprobarConfiguracionSMTP;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UserControls.Uc_TextBox TxtDireccionEnvioCopia;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckEdit ChkUsarOutlook;
        private UserControls.Uc_TextBox TxtCorreoContrasena;
        private UserControls.Uc_TextBox TxtCorreoUsuario;
        private UserControls.Uc_TextBox TxtCorreoNombre;
        private UserControls.Uc_TextBox TxtCorreoServidorSalidaSMTP;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private UserControls.Uc_TextBox TxtCorreoElectronico;
        /// <summary>
        /// The designer makes this editor read-only; the signature changes only through the dialog
        /// opened by BtModificarCuentaCorreo.
        /// </summary>
        public DevExpress.XtraRichEdit.RichEditControl TxtFirmaMail;
        private DevExpress.XtraEditors.SimpleButton BtModificarCuentaCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.Uc_TextBox TxtPuerto;
        private DevExpress.XtraEditors.CheckEdit ChkSSL;

        /// <summary>
        /// Opens the form for a new configuration; IdRegistro stays -1 until the first save.
        /// </summary>
        public Frm_Empresa_ConfigMail(int CodEmpresa)
        {
            InitForm();
            this.Estado = "INSERT";
            this.CodEmpresa = CodEmpresa;
        }
        /// <summary>
        /// Opens the form to edit the configuration with the given id.
        /// </summary>
        public Frm_Empresa_ConfigMail(int CodEmpresa, int IdRegistro)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodEmpresa = CodEmpresa;
            this.IdRegistro = IdRegistro;
        }
        private void InitForm()
        {
            // Must run first, because the utility calls below work on the controls it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtPuerto, 20);
        }

        private void Frm_Empresa_ConfigMail_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void CargarDatos()
        {
            // In insert mode the designer defaults stay in place, such as port "25".
            if (Estado == "UPDATE")
            {
                EmpresaConfigMail empresaConfigMail = new ConsultaEmpresaConfigMail().CargarFicha(this.CodEmpresa, IdRegistro);
                TxtDescripcion.Text = empresaConfigMail.DESCRIPCION;
                TxtCorreoServidorSalidaSMTP.Text = empresaConfigMail.SERVIDOR_SALIDA;
                TxtCorreoNombre.Text = empresaConfigMail.NOMBRE;
                TxtCorreoElectronico.Text = empresaConfigMail.CORREO;
                TxtCorreoUsuario.Text = empresaConfigMail.USUARIO;
                // An empty stored password is not passed to Decrypt, and the box stays empty.
                if (empresaConfigMail.CONTRASENA.Length > 0)
                    TxtCorreoContrasena.Text = Crypt.Decrypt(empresaConfigMail.CONTRASENA, Globals.CryptPass);
                ChkUsarOutlook.Checked = empresaConfigMail.USAR_OUTLOOK;
                TxtDireccionEnvioCopia.Text = empresaConfigMail.DIRECCION_ENVIO_COPIA;
                TxtFirmaMail.HtmlText = empresaConfigMail.FIRMA;
                // A stored port of 0 means none was saved, so the box keeps its designer value
                // "25".
                if (empresaConfigMail.PUERTO > 0)
                    TxtPuerto.Text = empresaConfigMail.PUERTO.ToString();
                ChkSSL.Checked = empresaConfigMail.ENABLE_SSL;
            }

            // Runs in both modes because the margins are reset whenever the signature HTML is
            // replaced.
            AplicarMargenes();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }
        private void Aceptar(bool CerrarAlTerminar)
        {
            #region Campos obligatorios
            GuardadoCorrecto = false;
            List<string> camposObligatorios = new List<string>();

            camposObligatorios.Add(TxtDescripcion.Name.ToString());
            camposObligatorios.Add(TxtCorreoElectronico.Name.ToString());

            // When Outlook is used, only the description and the address are required.
            if (!ChkUsarOutlook.Checked)
            {
                camposObligatorios.Add(TxtCorreoServidorSalidaSMTP.Name.ToString());
                camposObligatorios.Add(TxtCorreoNombre.Name.ToString());
                camposObligatorios.Add(TxtCorreoUsuario.Name.ToString());
                camposObligatorios.Add(TxtCorreoContrasena.Name.ToString());
            }
            #endregion

            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
            {
                // The SMTP hint appears only in SMTP mode; in Outlook mode no extra message is
                // shown here.
                if (!ChkUsarOutlook.Checked)
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MSiNoUtilizaOutlookDebeIndicarLosDatosDeConfiguracionSMTP", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                EmpresaConfigMail empresaConfigMail = new EmpresaConfigMail();
                empresaConfigMail.COD_EMPRESA = CodEmpresa;
                empresaConfigMail.DESCRIPCION = TxtDescripcion.Text;
                empresaConfigMail.SERVIDOR_SALIDA = TxtCorreoServidorSalidaSMTP.Text;
                empresaConfigMail.NOMBRE = TxtCorreoNombre.Text;
                empresaConfigMail.CORREO = TxtCorreoElectronico.Text;
                empresaConfigMail.USUARIO = TxtCorreoUsuario.Text;
                // The password is encrypted even when empty, unlike in the SMTP check.
                empresaConfigMail.CONTRASENA = Crypt.Encrypt(TxtCorreoContrasena.Text, Globals.CryptPass);
                empresaConfigMail.USAR_OUTLOOK = ChkUsarOutlook.Checked;
                empresaConfigMail.DIRECCION_ENVIO_COPIA = TxtDireccionEnvioCopia.Text;
                empresaConfigMail.FIRMA = TxtFirmaMail.HtmlText;
                empresaConfigMail.COD_USUARIO = CodUsuario;
                // An empty port box is saved as 0; otherwise the masked text is converted to an
                // integer.
                empresaConfigMail.PUERTO = 0;
                if (TxtPuerto.Text.Length > 0)
                    empresaConfigMail.PUERTO = Convert.ToInt32(TxtPuerto.Text);
                empresaConfigMail.ENABLE_SSL = ChkSSL.Checked;

                int result = -1;
                if (Estado == "INSERT")
                {
                    result = empresaConfigMail.Insert();
                    // Insert returns -1 on failure; returning here leaves GuardadoCorrecto false
                    // and the form open.
                    if (result == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                        return;
                    }

                    // The new id is looked up by company code after the insert, because the value
                    // Insert returns is used only as a failure flag.
                    IdRegistro = new ConsultaEmpresaConfigMail().RecuperaId(CodEmpresa);
                }
                else if (Estado == "UPDATE")
                {
                    // Falls back to looking up the id by company when no id was passed in.
                    if (IdRegistro == -1)
                        IdRegistro = new ConsultaEmpresaConfigMail().RecuperaId(CodEmpresa);

                    empresaConfigMail.ID_REGISTRO = IdRegistro;  
                    result = empresaConfigMail.Update();

                    if (result == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                        return;
                    }
                }

                GuardadoCorrecto = true;
                // The SMTP check passes false, so a successful save from there keeps the form
                // open.
                if (CerrarAlTerminar)
                    this.Close();
            }
        }

        private void BtComprobarConfiguracionSMTP_Click(object sender, EventArgs e)
        {
            // With Outlook there is no SMTP setting to test.
            if (this.ChkUsarOutlook.Checked)
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MEstaDireccionDeCorreoEstaConfiguradaParaUtilizarOutlook", UserControls.Uc_MessageBox.Tipo.Info);

            }
            else
            {
                // The waiting form is shown here and is not closed anywhere in this method.
                Utilidades.MostrarWaitingForm();

                EmpresaConfigMail empresaConfigMail = new EmpresaConfigMail();
                empresaConfigMail.COD_EMPRESA = CodEmpresa;
                empresaConfigMail.SERVIDOR_SALIDA = TxtCorreoServidorSalidaSMTP.Text;
                empresaConfigMail.NOMBRE = TxtCorreoNombre.Text;
                empresaConfigMail.CORREO = TxtCorreoElectronico.Text;
                empresaConfigMail.USUARIO = TxtCorreoUsuario.Text;
                // The password is encrypted only when one is typed; otherwise CONTRASENA is left
                // unset.
                if (TxtCorreoContrasena.Text.Length > 0)
                    empresaConfigMail.CONTRASENA = Crypt.Encrypt(TxtCorreoContrasena.Text, Globals.CryptPass);
                empresaConfigMail.DIRECCION_ENVIO_COPIA = TxtDireccionEnvioCopia.Text;
                empresaConfigMail.FIRMA = TxtFirmaMail.HtmlText;
                empresaConfigMail.PUERTO = 0;
                if (TxtPuerto.Text.Length > 0)
                    empresaConfigMail.PUERTO = Convert.ToInt32(TxtPuerto.Text);
                empresaConfigMail.ENABLE_SSL = ChkSSL.Checked;

                Email email = new Email(empresaConfigMail);
                
                // The test mail goes to the configured address itself, with the same translated
                // text as subject and body.
                email.AnadirDestinatario(TxtCorreoElectronico.Text);
                email.AnadirAsunto(Utilidades.Traducir("tEmailPruebaVolcano"));
                email.AnadirTextoMail(Utilidades.Traducir("tEmailPruebaVolcano"));

                bool enviado = email.Enviar();

                // If sending fails, nothing is saved and this method shows no message.
                if (enviado)
                {
                    // Saves without closing; for a new record this inserts it and sets IdRegistro.
                    Aceptar(false);
                    if (GuardadoCorrecto)
                    {
                        Estado = "UPDATE";
                        UserControls.Uc_MessageBox.Alert("tConfiguracion", "MConfiguracionGuardadaYFuncionandoCorrectamente", UserControls.Uc_MessageBox.Tipo.Info);
                    }
                }
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ChkUsarOutlook_CheckedChanged(object sender, EventArgs e)
        {
            // This local variable hides the Estado field, so the insert check below uses
            // this.Estado.
            bool Estado = !ChkUsarOutlook.Checked;
            TxtCorreoServidorSalidaSMTP.Enabled = Estado;
            TxtCorreoNombre.Enabled = Estado;
            TxtCorreoUsuario.Enabled = Estado;
            TxtCorreoContrasena.Enabled = Estado;
            TxtFirmaMail.Enabled = Estado;
            // Turning Outlook off on a new record resets the port to 25.
            if (!ChkUsarOutlook.Checked && this.Estado == "INSERT")
                TxtPuerto.Text = "25";
        }

        private void BtModificarCuentaCorreo_Click(object sender, EventArgs e)
        {
            // The signature is edited in a separate rich-text dialog and copied back only if that
            // dialog sets CopiarTexto.
            Capa_Presentacion.Comunes.Frm_Texto_RichEdit frm = new Comunes.Frm_Texto_RichEdit();
            frm.TxtTexto.HtmlText = TxtFirmaMail.HtmlText;
            frm.ShowDialog();

            if (frm.CopiarTexto)
            {
                TxtFirmaMail.HtmlText = frm.TextoHTML;
                AplicarMargenes();
            }
        }
        private void AplicarMargenes()
        {
            // The unit is set before the margins so the 0.1 values below are read as inches; only
            // the first section's left, top and right margins change, and the bottom margin is
            // left as it is.
            TxtFirmaMail.Document.Unit = DocumentUnit.Inch;
            TxtFirmaMail.Document.Sections[0].Margins.Left = 0.1f;
            TxtFirmaMail.Document.Sections[0].Margins.Top = 0.1f;
            TxtFirmaMail.Document.Sections[0].Margins.Right = 0.1f;
        }

        /// <summary>
        /// Standard designer disposal of the components container, followed by the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, which also wires the Load, click and CheckedChanged handlers and gives
        /// the port box its default "25".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_ConfigMail));
            this.BtComprobarConfiguracionSMTP = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.ChkUsarOutlook = new DevExpress.XtraEditors.CheckEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFirmaMail = new DevExpress.XtraRichEdit.RichEditControl();
            this.BtModificarCuentaCorreo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChkSSL = new DevExpress.XtraEditors.CheckEdit();
            this.TxtPuerto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCorreoElectronico = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDireccionEnvioCopia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCorreoContrasena = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCorreoUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCorreoNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCorreoServidorSalidaSMTP = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUsarOutlook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuerto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionEnvioCopia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoContrasena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoServidorSalidaSMTP.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtComprobarConfiguracionSMTP
            // 
            this.BtComprobarConfiguracionSMTP.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtComprobarConfiguracionSMTP.ImageOptions.Image")));
            this.BtComprobarConfiguracionSMTP.Location = new System.Drawing.Point(145, 468);
            this.BtComprobarConfiguracionSMTP.Name = "BtComprobarConfiguracionSMTP";
            this.BtComprobarConfiguracionSMTP.Size = new System.Drawing.Size(309, 23);
            this.BtComprobarConfiguracionSMTP.TabIndex = 9;
            this.BtComprobarConfiguracionSMTP.Tag = "tComprobarConfiguracionSMTP";
            this.BtComprobarConfiguracionSMTP.Text = "tComprobarConfiguracionSMTP";
            this.BtComprobarConfiguracionSMTP.Click += new System.EventHandler(this.BtComprobarConfiguracionSMTP_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 235);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 21;
            this.labelControl8.Tag = "tEnviarCopiaA";
            this.labelControl8.Text = "tEnviarCopiaA";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 209);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 13);
            this.labelControl18.TabIndex = 20;
            this.labelControl18.Tag = "tContrasena";
            this.labelControl18.Text = "tContrasena";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 183);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(40, 13);
            this.labelControl19.TabIndex = 19;
            this.labelControl19.Tag = "tUsuario";
            this.labelControl19.Text = "tUsuario";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 257);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 13);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tFirmaMail";
            this.labelControl7.Text = "tFirmaMail";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(13, 157);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(41, 13);
            this.labelControl21.TabIndex = 18;
            this.labelControl21.Tag = "tNombre";
            this.labelControl21.Text = "tNombre";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(14, 105);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(111, 13);
            this.labelControl22.TabIndex = 16;
            this.labelControl22.Tag = "tServidorDeSalidaSMTP";
            this.labelControl22.Text = "tServidorDeSalidaSMTP";
            // 
            // ChkUsarOutlook
            // 
            this.ChkUsarOutlook.Location = new System.Drawing.Point(12, 12);
            this.ChkUsarOutlook.Name = "ChkUsarOutlook";
            this.ChkUsarOutlook.Properties.Caption = "tUtilizarOutlook";
            this.ChkUsarOutlook.Size = new System.Drawing.Size(443, 19);
            this.ChkUsarOutlook.TabIndex = 13;
            this.ChkUsarOutlook.Tag = "tUtilizarOutlook";
            this.ChkUsarOutlook.CheckedChanged += new System.EventHandler(this.ChkUsarOutlook_CheckedChanged);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(354, 508);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(248, 508);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 11;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(14, 79);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(89, 13);
            this.labelControl20.TabIndex = 15;
            this.labelControl20.Tag = "tCorreoElectronico";
            this.labelControl20.Text = "tCorreoElectronico";
            // 
            // TxtFirmaMail
            // 
            this.TxtFirmaMail.Location = new System.Drawing.Point(10, 276);
            this.TxtFirmaMail.Name = "TxtFirmaMail";
            this.TxtFirmaMail.Options.HorizontalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.TxtFirmaMail.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            this.TxtFirmaMail.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            this.TxtFirmaMail.ReadOnly = true;
            this.TxtFirmaMail.Size = new System.Drawing.Size(443, 159);
            this.TxtFirmaMail.TabIndex = 23;
            // 
            // BtModificarCuentaCorreo
            // 
            this.BtModificarCuentaCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCuentaCorreo.ImageOptions.Image")));
            this.BtModificarCuentaCorreo.Location = new System.Drawing.Point(353, 435);
            this.BtModificarCuentaCorreo.Name = "BtModificarCuentaCorreo";
            this.BtModificarCuentaCorreo.Size = new System.Drawing.Size(100, 24);
            this.BtModificarCuentaCorreo.TabIndex = 12;
            this.BtModificarCuentaCorreo.Tag = "tModificar";
            this.BtModificarCuentaCorreo.Text = "tModificar";
            this.BtModificarCuentaCorreo.Click += new System.EventHandler(this.BtModificarCuentaCorreo_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 131);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Tag = "tPuerto";
            this.labelControl2.Text = "tPuerto";
            // 
            // ChkSSL
            // 
            this.ChkSSL.Location = new System.Drawing.Point(405, 128);
            this.ChkSSL.Name = "ChkSSL";
            this.ChkSSL.Properties.Caption = "SSL";
            this.ChkSSL.Size = new System.Drawing.Size(48, 19);
            this.ChkSSL.TabIndex = 4;
            // 
            // TxtPuerto
            // 
            this.TxtPuerto.Activar = true;
            this.TxtPuerto.EditValue = "25";
            this.TxtPuerto.EnterMoveNextControl = true;
            this.TxtPuerto.Location = new System.Drawing.Point(145, 128);
            this.TxtPuerto.Name = "TxtPuerto";
            this.TxtPuerto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPuerto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPuerto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPuerto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPuerto.Size = new System.Drawing.Size(54, 20);
            this.TxtPuerto.TabIndex = 3;
            // 
            // TxtCorreoElectronico
            // 
            this.TxtCorreoElectronico.Activar = true;
            this.TxtCorreoElectronico.EnterMoveNextControl = true;
            this.TxtCorreoElectronico.Location = new System.Drawing.Point(145, 76);
            this.TxtCorreoElectronico.Name = "TxtCorreoElectronico";
            this.TxtCorreoElectronico.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoElectronico.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoElectronico.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoElectronico.Size = new System.Drawing.Size(310, 20);
            this.TxtCorreoElectronico.TabIndex = 1;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(145, 50);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(310, 20);
            this.TxtDescripcion.TabIndex = 0;
            // 
            // TxtDireccionEnvioCopia
            // 
            this.TxtDireccionEnvioCopia.Activar = true;
            this.TxtDireccionEnvioCopia.EnterMoveNextControl = true;
            this.TxtDireccionEnvioCopia.Location = new System.Drawing.Point(144, 232);
            this.TxtDireccionEnvioCopia.Name = "TxtDireccionEnvioCopia";
            this.TxtDireccionEnvioCopia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDireccionEnvioCopia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDireccionEnvioCopia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDireccionEnvioCopia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDireccionEnvioCopia.Size = new System.Drawing.Size(310, 20);
            this.TxtDireccionEnvioCopia.TabIndex = 8;
            // 
            // TxtCorreoContrasena
            // 
            this.TxtCorreoContrasena.Activar = true;
            this.TxtCorreoContrasena.EnterMoveNextControl = true;
            this.TxtCorreoContrasena.Location = new System.Drawing.Point(144, 206);
            this.TxtCorreoContrasena.Name = "TxtCorreoContrasena";
            this.TxtCorreoContrasena.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoContrasena.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoContrasena.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoContrasena.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoContrasena.Properties.PasswordChar = '*';
            this.TxtCorreoContrasena.Size = new System.Drawing.Size(309, 20);
            this.TxtCorreoContrasena.TabIndex = 7;
            // 
            // TxtCorreoUsuario
            // 
            this.TxtCorreoUsuario.Activar = true;
            this.TxtCorreoUsuario.EnterMoveNextControl = true;
            this.TxtCorreoUsuario.Location = new System.Drawing.Point(144, 180);
            this.TxtCorreoUsuario.Name = "TxtCorreoUsuario";
            this.TxtCorreoUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoUsuario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoUsuario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoUsuario.Size = new System.Drawing.Size(310, 20);
            this.TxtCorreoUsuario.TabIndex = 6;
            // 
            // TxtCorreoNombre
            // 
            this.TxtCorreoNombre.Activar = true;
            this.TxtCorreoNombre.EnterMoveNextControl = true;
            this.TxtCorreoNombre.Location = new System.Drawing.Point(144, 154);
            this.TxtCorreoNombre.Name = "TxtCorreoNombre";
            this.TxtCorreoNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoNombre.Size = new System.Drawing.Size(310, 20);
            this.TxtCorreoNombre.TabIndex = 5;
            // 
            // TxtCorreoServidorSalidaSMTP
            // 
            this.TxtCorreoServidorSalidaSMTP.Activar = true;
            this.TxtCorreoServidorSalidaSMTP.EnterMoveNextControl = true;
            this.TxtCorreoServidorSalidaSMTP.Location = new System.Drawing.Point(145, 102);
            this.TxtCorreoServidorSalidaSMTP.Name = "TxtCorreoServidorSalidaSMTP";
            this.TxtCorreoServidorSalidaSMTP.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCorreoServidorSalidaSMTP.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCorreoServidorSalidaSMTP.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCorreoServidorSalidaSMTP.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCorreoServidorSalidaSMTP.Size = new System.Drawing.Size(310, 20);
            this.TxtCorreoServidorSalidaSMTP.TabIndex = 2;
            // 
            // Frm_Empresa_ConfigMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 541);
            this.Controls.Add(this.ChkSSL);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtPuerto);
            this.Controls.Add(this.BtModificarCuentaCorreo);
            this.Controls.Add(this.TxtFirmaMail);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtCorreoElectronico);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtComprobarConfiguracionSMTP);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtDireccionEnvioCopia);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.ChkUsarOutlook);
            this.Controls.Add(this.TxtCorreoContrasena);
            this.Controls.Add(this.TxtCorreoUsuario);
            this.Controls.Add(this.TxtCorreoNombre);
            this.Controls.Add(this.TxtCorreoServidorSalidaSMTP);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Empresa_ConfigMail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEmpresaConfigMail";
            this.Text = "tEmpresaConfigMail";
            this.Load += new System.EventHandler(this.Frm_Empresa_ConfigMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkUsarOutlook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPuerto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionEnvioCopia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoContrasena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCorreoServidorSalidaSMTP.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
