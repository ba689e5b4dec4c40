/*
 * A dialog for picking a company from a combo box and previewing its logo. On load and on every
 * selection change, SeleccionarEmpresa clears the contact fields and the logo, loads the company
 * record through ConsultaEmpresa, fills the read-only fields and shows the logo scaled to the
 * picture box. The chosen company code is kept in the public CodEmpresa field, which the caller
 * reads after the accept button closes the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using HiQPdf;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_PresupuestoImpresion_SeleccionarEmpresa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Starts as the code passed to the constructor and is replaced by the loaded record's code
        /// on each successful selection; when nothing is selected it keeps its previous value.
        /// </summary>
        public int CodEmpresa = 0;

        private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        private DevExpress.XtraEditors.LabelControl labEmpresa;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private UserControls.Uc_TextBox TxtWeb;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private UserControls.Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private UserControls.Uc_TextBox TxtFax;
        private UserControls.Uc_TextBox TxtTelefono2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private UserControls.Uc_TextBox TxtTelefono1;
        private UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UserControls.Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private UserControls.Uc_TextBox TxtDomicilio;
        public System.Windows.Forms.PictureBox ImgLogo;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion_Flechitas;        
        private System.ComponentModel.IContainer components = null;


        public Frm_PresupuestoImpresion_SeleccionarEmpresa(int CodEmpresa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);            
            this.CodEmpresa = CodEmpresa;

            // The combo is filled before the change handler is attached, so filling it does not
            // trigger a lookup; the first lookup runs from the Load handler.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListIdiomaComunicacion_Flechitas, 0, this.CodEmpresa);
            CmbEmpresa.SelectedIndexChanged += new EventHandler(this.CmbEmpresa_SelectedIndexChanged);
        }


        #region EVENTOS CONTROLES/FRMULARIO

        private void CmbEmpresa_SelectedIndexChanged(Object sender, EventArgs e)
        {
            SeleccionarEmpresa();
        }

        private void Frm_PresupuestoImpresion_SeleccionarEmpresa_Load(object sender, System.EventArgs e)
        {
            SeleccionarEmpresa();
        }

        /// <summary>
        /// Every field and the logo are cleared first, so an empty selection leaves no data from
        /// the company shown before.
        /// </summary>
        private void SeleccionarEmpresa()
        {
            ImgLogo.Image = null;
            TxtDomicilio.Text = string.Empty;
            TxtCodPostal.Text = string.Empty;
            TxtPoblacion.Text = string.Empty;
            TxtProvincia.Text = string.Empty;
            TxtTelefono1.Text = string.Empty;
            TxtTelefono2.Text = string.Empty;
            TxtFax.Text = string.Empty;
            TxtMail.Text = string.Empty;
            TxtWeb.Text = string.Empty;

            // An index of -1 means no item is selected: an error alert is shown, the fields stay
            // blank and CodEmpresa is not updated.
            if (CmbEmpresa.SelectedIndex == -1)
            {
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarUnaEmpresa", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            // The combo's EditValue is converted to an int and used as the key of the company
            // record to load.
            Empresa objEmpresa = new ConsultaEmpresa().CargarFicha(Convert.ToInt32(CmbEmpresa.EditValue));

            CodEmpresa = objEmpresa.COD_EMPRESA;            
            TxtDomicilio.Text = objEmpresa.DOMICILIO;
            TxtCodPostal.Text = objEmpresa.COD_POSTAL;
            TxtPoblacion.Text = objEmpresa.POBLACION;
            TxtProvincia.Text = objEmpresa.PROVINCIA;
            TxtTelefono1.Text = objEmpresa.TELEFONO_1;
            TxtTelefono2.Text = objEmpresa.TELEFONO_2;
            TxtFax.Text = objEmpresa.FAX;
            TxtMail.Text = objEmpresa.EMAIL;
            TxtWeb.Text = objEmpresa.WEB;

            //Logo
            objEmpresa.Cargar_Imagen("LOGOTIPO");
            // LOGOTIPO is read only after the Cargar_Imagen call above; the empty array is
            // overwritten at once, and a null logo leaves the picture box empty.
            byte[] LogoBytes = new byte[0];
            LogoBytes = objEmpresa.LOGOTIPO;
            if (LogoBytes != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(LogoBytes);
                // The image is resized to the box's own size, 381 by 173 in the designer, and the
                // box's Zoom mode keeps its aspect ratio.
                ImgLogo.Image = Utilidades.ResizeImage(Image.FromStream(ms), ImgLogo.Size.Width, ImgLogo.Size.Height);
            }
        }

        private void Frm_PresupuestoImpresion_SeleccionarEmpresa_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Closing is all this button does, because the selection is already stored in CodEmpresa.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The address and contact boxes and their labels are hidden, and the logo box covers their
        /// area, so only the combo, the logo and the button are visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoImpresion_SeleccionarEmpresa));
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ImgLogo = new System.Windows.Forms.PictureBox();
            this.ImgListIdiomaComunicacion_Flechitas = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtWeb = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtMail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFax = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtTelefono1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodPostal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDomicilio = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(97, 12);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(303, 20);
            this.CmbEmpresa.TabIndex = 230;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labEmpresa
            // 
            this.labEmpresa.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labEmpresa.Appearance.Options.UseFont = true;
            this.labEmpresa.Location = new System.Drawing.Point(19, 15);
            this.labEmpresa.Name = "labEmpresa";
            this.labEmpresa.Size = new System.Drawing.Size(45, 13);
            this.labEmpresa.TabIndex = 229;
            this.labEmpresa.Tag = "tEmpresa";
            this.labEmpresa.Text = "tEmpresa";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(300, 221);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 231;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(19, 93);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(47, 13);
            this.labelControl6.TabIndex = 247;
            this.labelControl6.Tag = "tProvincia";
            this.labelControl6.Text = "tProvincia";
            this.labelControl6.Visible = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 197);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(26, 13);
            this.labelControl13.TabIndex = 246;
            this.labelControl13.Tag = "tWeb";
            this.labelControl13.Text = "tWeb";
            this.labelControl13.Visible = false;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(19, 171);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(22, 13);
            this.labelControl12.TabIndex = 245;
            this.labelControl12.Tag = "tMail";
            this.labelControl12.Text = "tMail";
            this.labelControl12.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 145);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(22, 13);
            this.labelControl11.TabIndex = 244;
            this.labelControl11.Tag = "tFax";
            this.labelControl11.Text = "tFax";
            this.labelControl11.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(19, 119);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 243;
            this.labelControl10.Tag = "tTelefono";
            this.labelControl10.Text = "tTelefono";
            this.labelControl10.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(19, 68);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 242;
            this.labelControl8.Tag = "tCP_Poblacion";
            this.labelControl8.Text = "tCP_Poblacion";
            this.labelControl8.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(44, 13);
            this.labelControl7.TabIndex = 240;
            this.labelControl7.Tag = "tDomicilio";
            this.labelControl7.Text = "tDomicilio";
            this.labelControl7.Visible = false;
            // 
            // ImgLogo
            // 
            this.ImgLogo.Location = new System.Drawing.Point(19, 41);
            this.ImgLogo.Name = "ImgLogo";
            this.ImgLogo.Size = new System.Drawing.Size(381, 173);
            this.ImgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgLogo.TabIndex = 248;
            this.ImgLogo.TabStop = false;
            // 
            // ImgListIdiomaComunicacion_Flechitas
            // 
            this.ImgListIdiomaComunicacion_Flechitas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion_Flechitas.ImageStream")));
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(1, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(2, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(3, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(4, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(5, "flechita_transparente.png");
            this.ImgListIdiomaComunicacion_Flechitas.Images.SetKeyName(6, "flechita_transparente.png");
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = false;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(97, 90);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Properties.ReadOnly = true;
            this.TxtProvincia.Size = new System.Drawing.Size(303, 20);
            this.TxtProvincia.TabIndex = 235;
            this.TxtProvincia.Visible = false;
            // 
            // TxtWeb
            // 
            this.TxtWeb.Activar = false;
            this.TxtWeb.EnterMoveNextControl = true;
            this.TxtWeb.Location = new System.Drawing.Point(97, 194);
            this.TxtWeb.Name = "TxtWeb";
            this.TxtWeb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtWeb.Properties.Appearance.Options.UseBackColor = true;
            this.TxtWeb.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtWeb.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtWeb.Properties.MaxLength = 200;
            this.TxtWeb.Properties.ReadOnly = true;
            this.TxtWeb.Size = new System.Drawing.Size(303, 20);
            this.TxtWeb.TabIndex = 241;
            this.TxtWeb.Visible = false;
            // 
            // TxtMail
            // 
            this.TxtMail.Activar = false;
            this.TxtMail.EnterMoveNextControl = true;
            this.TxtMail.Location = new System.Drawing.Point(97, 168);
            this.TxtMail.Name = "TxtMail";
            this.TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtMail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtMail.Properties.MaxLength = 50;
            this.TxtMail.Properties.ReadOnly = true;
            this.TxtMail.Size = new System.Drawing.Size(303, 20);
            this.TxtMail.TabIndex = 239;
            this.TxtMail.Visible = false;
            // 
            // TxtFax
            // 
            this.TxtFax.Activar = false;
            this.TxtFax.EnterMoveNextControl = true;
            this.TxtFax.Location = new System.Drawing.Point(97, 142);
            this.TxtFax.Name = "TxtFax";
            this.TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFax.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFax.Properties.MaxLength = 50;
            this.TxtFax.Properties.ReadOnly = true;
            this.TxtFax.Size = new System.Drawing.Size(303, 20);
            this.TxtFax.TabIndex = 238;
            this.TxtFax.Visible = false;
            // 
            // TxtTelefono2
            // 
            this.TxtTelefono2.Activar = false;
            this.TxtTelefono2.EnterMoveNextControl = true;
            this.TxtTelefono2.Location = new System.Drawing.Point(261, 116);
            this.TxtTelefono2.Name = "TxtTelefono2";
            this.TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono2.Properties.MaxLength = 50;
            this.TxtTelefono2.Properties.ReadOnly = true;
            this.TxtTelefono2.Size = new System.Drawing.Size(139, 20);
            this.TxtTelefono2.TabIndex = 237;
            this.TxtTelefono2.Visible = false;
            // 
            // TxtTelefono1
            // 
            this.TxtTelefono1.Activar = false;
            this.TxtTelefono1.EnterMoveNextControl = true;
            this.TxtTelefono1.Location = new System.Drawing.Point(97, 116);
            this.TxtTelefono1.Name = "TxtTelefono1";
            this.TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTelefono1.Properties.MaxLength = 50;
            this.TxtTelefono1.Properties.ReadOnly = true;
            this.TxtTelefono1.Size = new System.Drawing.Size(151, 20);
            this.TxtTelefono1.TabIndex = 236;
            this.TxtTelefono1.Visible = false;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = false;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(158, 64);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.ReadOnly = true;
            this.TxtPoblacion.Size = new System.Drawing.Size(242, 20);
            this.TxtPoblacion.TabIndex = 234;
            this.TxtPoblacion.Visible = false;
            // 
            // TxtCodPostal
            // 
            this.TxtCodPostal.Activar = false;
            this.TxtCodPostal.EnterMoveNextControl = true;
            this.TxtCodPostal.Location = new System.Drawing.Point(97, 64);
            this.TxtCodPostal.Name = "TxtCodPostal";
            this.TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodPostal.Properties.MaxLength = 15;
            this.TxtCodPostal.Properties.ReadOnly = true;
            this.TxtCodPostal.Size = new System.Drawing.Size(55, 20);
            this.TxtCodPostal.TabIndex = 233;
            this.TxtCodPostal.Visible = false;
            // 
            // TxtDomicilio
            // 
            this.TxtDomicilio.Activar = false;
            this.TxtDomicilio.EnterMoveNextControl = true;
            this.TxtDomicilio.Location = new System.Drawing.Point(97, 38);
            this.TxtDomicilio.Name = "TxtDomicilio";
            this.TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDomicilio.Properties.MaxLength = 100;
            this.TxtDomicilio.Properties.ReadOnly = true;
            this.TxtDomicilio.Size = new System.Drawing.Size(303, 20);
            this.TxtDomicilio.TabIndex = 232;
            this.TxtDomicilio.Visible = false;
            // 
            // Frm_PresupuestoImpresion_SeleccionarEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 255);
            this.Controls.Add(this.ImgLogo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtWeb);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labEmpresa);
            this.Name = "Frm_PresupuestoImpresion_SeleccionarEmpresa";
            this.Tag = "tEmpresa";
            this.Text = "tEmpresa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PresupuestoImpresion_SeleccionarEmpresa_FormClosing);
            this.Load += new System.EventHandler(this.Frm_PresupuestoImpresion_SeleccionarEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion_Flechitas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
