/*
 * Shows a start dashboard inside an MDI parent with the active company's name, fiscal year and
 * logo, the logged user, the login time, the version and whether the database is online or local.
 * The constructor opens a waiting form and fills the company combo. The Load handler fills the
 * labels, partly through InicializarDatosEmpresa, and then closes that waiting form, so the two
 * steps stay paired. Picking another company writes Globals.Empresa_Activa and reruns
 * InicializarDatosEmpresa, which closes the other MDI children and reloads the company data. Once
 * the form is shown, its controls are shifted left by a fixed offset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraEditors;

using Capa_Presentacion.Utiles;
using Capa_Negocio;
namespace Capa_Presentacion
{
	public class Frm_Dashboard_Inicial : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl LBVersion;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private DevExpress.XtraEditors.LabelControl LBL_EMPRESA;
		private DevExpress.XtraEditors.LabelControl LBL_EJERCICIO;
		private System.Windows.Forms.PictureBox pictureBox3;
		private DevExpress.XtraEditors.LabelControl LBL_USUARIO;
		private DevExpress.XtraEditors.LabelControl LBL_FECHA_HORA_ENTRADA;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private System.Windows.Forms.PictureBox ImgLogo;
		/// <summary>
		/// CmbEmpresa sits in the same spot as LBL_EMPRESA, and only one of the two is made visible
		/// at a time.
		/// </summary>
		private DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
		private DevExpress.Utils.ImageCollection Imagenes;
		private PictureBox IcoOnline;
		private DevExpress.XtraEditors.LabelControl LbOnline;
		private PictureBox IcoLocal;
		private DevExpress.XtraEditors.LabelControl LbLocal;
		private System.Windows.Forms.ImageList ImgTree;
		private DevExpress.XtraEditors.LabelControl LblAyuda;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		public PictureBox pictureBox1;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        private System.ComponentModel.IContainer components = null;
        public Frm_Dashboard_Inicial()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();

            CmbEmpresa.Properties.Items.Clear();
            Utilidades.CargarComboEmpresas(CmbEmpresa, Imagenes, 0, Globals.Empresa_Activa, false, Globals.LoggedUserID, true );
            // The handler is attached only after the first fill, so loading the items here does
            // not run it.
            CmbEmpresa.SelectedIndexChanged += CmbEmpresa_SelectedIndexChanged;
        }

       
        /// <summary>
        /// Reloads everything tied to Globals.Empresa_Activa. It needs this form to be an MDI
        /// child, since MdiParent is read with no null check.
        /// </summary>
        private void InicializarDatosEmpresa()
        {
            // Asks every other MDI child to close, once each. Children of this form's own
            // type are never closed.
            foreach (Form child in this.MdiParent.MdiChildren)
            {
                if (child.GetType() != this.GetType())
                    child.Close();

            }
            CmbEmpresa.Properties.Items.Clear();
            Utilidades.CargarComboEmpresas(CmbEmpresa, Imagenes, 0, Globals.Empresa_Activa, false, Globals.LoggedUserID, true );


            // With one company or none, the read-only label replaces the combo in the same place:
            // (1067, 353) against (1067, 352).
            if (CmbEmpresa.Properties.Items.Count > 1)
            {
                CmbEmpresa.Visible = true;
                LBL_EMPRESA.Visible = false;
            }
            else
            {
                CmbEmpresa.Visible = false;
                LBL_EMPRESA.Visible = true;
            }

            // Datos de empresa
            Empresa empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);
            LBL_EMPRESA.Text = empresa.NOMBRE;
            LBL_EJERCICIO.Text = empresa.ANY_EJERCICIO.ToString();
                       
            this.MdiParent.Text = empresa.NOMBRE;

            
            

            // Logotipo
            empresa.Cargar_Imagen("LOGOTIPO");
            byte[] byteImage = new byte[0];
            byteImage = empresa.LOGOTIPO;
            // If the company has no stored logo, ImgLogo is cleared.
            if (byteImage != null)
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteImage);

                // The decoded logo is scaled to ImgLogo's current size, 205x84 as designed.
                ImgLogo.Image = Utilidades.ResizeImage(Image.FromStream(ms), ImgLogo.Size.Width, ImgLogo.Size.Height);
            }
            else
            {
                ImgLogo.Image = null;
            }
        }

        private void Frm_Dashboard_Inicial_Load(object sender, EventArgs e)
        {
            LBVersion.Text = Globals.Version;


            InicializarDatosEmpresa();

    


            // Any value other than "ONLINE" or "LOCAL" leaves both indicators hidden, because the
            // designer sets them invisible.
            if (Globals.UbicacionBD == "ONLINE")
            {
                LbOnline.Visible = true;
                IcoOnline.Visible = true;
            }
            else if (Globals.UbicacionBD == "LOCAL")
            {
                LbLocal.Visible = true;
                IcoLocal.Visible = true;
            }

            // Datos de usuario
            Usuario usuario = new ConsultaUsuario().CargarFicha(Globals.LoggedUserID);

            LBL_USUARIO.Text = usuario.NOMBRE;
            // The stamp is taken when the form loads, in the current culture's short date and time
            // formats.
            LBL_FECHA_HORA_ENTRADA.Text = System.DateTime.Now.ToShortDateString() + " - " + System.DateTime.Now.ToShortTimeString();


             // Traduciones
            if (Globals.AppCodIdioma == "GB")
                labelControl9.Visible = false;


            // Closes the waiting form that the constructor opened.
            Utilidades.CerrarWaitingForm();

        }

        private void Frm_Dashboard_Inicial_Shown(object sender, EventArgs e)
        {
            // Moves each direct child control 232 pixels left. pictureBox1, designed at X=232,
            // ends at X=0, and LBVersion goes from 1067 to 835. Nested controls move with their
            // parents.
            foreach (Control control in this.Controls)
            {
                control.Location = new System.Drawing.Point(control.Location.X - 232, control.Location.Y);
            }
        }

        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's EditValue is read as the company id before the data is reloaded
            // for it.
            Globals.Empresa_Activa = Convert.ToInt32(CmbEmpresa.EditValue);

            InicializarDatosEmpresa();         
        }

        /// <summary>
        /// Each click opens another documentation window with a fixed help address and does not
        /// check for one already open.
        /// </summary>
        private void labelControl9_Click(object sender, EventArgs e)
        {
            Frm_Documentacion Frm = new Frm_Documentacion();
            Frm.URL = "http://www.erp-vendor.example/help/videos/";

            Frm.MdiParent = this.MdiParent;
            Frm.Show();
        }

        /// <summary>
        /// Unlike the videos link, this reuses an open documentation form, found by name, and
        /// brings it forward.
        /// </summary>
        private void labelControl8_Click(object sender, EventArgs e)
        {
            if (!Utilidades.FormAbierto("Frm_Documentacion", this.MdiParent))
            {
                Frm_Documentacion Frm = new Frm_Documentacion();

                Frm.MdiParent = this.MdiParent;
                Frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Documentacion", this.MdiParent);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing the components container also releases Imagenes and ImgTree, which were
        /// created with it.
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
        /// pictureBox1 is added last, so it sits at the back of the z-order as the background
        /// behind every other control. The form starts maximized at 0.1 opacity. Labels whose Tag
        /// equals their Text hold tokens rather than final text.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dashboard_Inicial));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LBVersion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.LBL_EMPRESA = new DevExpress.XtraEditors.LabelControl();
            this.LBL_EJERCICIO = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.LBL_USUARIO = new DevExpress.XtraEditors.LabelControl();
            this.LBL_FECHA_HORA_ENTRADA = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ImgLogo = new System.Windows.Forms.PictureBox();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.IcoOnline = new System.Windows.Forms.PictureBox();
            this.LbOnline = new DevExpress.XtraEditors.LabelControl();
            this.IcoLocal = new System.Windows.Forms.PictureBox();
            this.LbLocal = new DevExpress.XtraEditors.LabelControl();
            this.ImgTree = new System.Windows.Forms.ImageList(this.components);
            this.LblAyuda = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(987, 329);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(45, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tVersion";
            this.labelControl1.Text = "tVersion";
            // 
            // LBVersion
            // 
            this.LBVersion.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.LBVersion.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.LBVersion.Appearance.Options.UseBackColor = true;
            this.LBVersion.Appearance.Options.UseFont = true;
            this.LBVersion.Location = new System.Drawing.Point(1067, 329);
            this.LBVersion.Name = "LBVersion";
            this.LBVersion.Size = new System.Drawing.Size(27, 17);
            this.LBVersion.TabIndex = 1;
            this.LBVersion.Text = "0.0.0";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(987, 432);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(156, 17);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "www.erp-vendor.example";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(987, 413);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(179, 17);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "soporte@erp-vendor.example";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(232, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(2019, 999);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(240, 239);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(328, 74);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 4;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(548, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(418, 152);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Tag = "tSolucionIntegralDeGestion";
            this.labelControl2.Text = "tSolucionIntegralDeGestion";
            // 
            // LBL_EMPRESA
            // 
            this.LBL_EMPRESA.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.LBL_EMPRESA.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Bold);
            this.LBL_EMPRESA.Appearance.Options.UseBackColor = true;
            this.LBL_EMPRESA.Appearance.Options.UseFont = true;
            this.LBL_EMPRESA.Location = new System.Drawing.Point(1067, 353);
            this.LBL_EMPRESA.Name = "LBL_EMPRESA";
            this.LBL_EMPRESA.Size = new System.Drawing.Size(59, 17);
            this.LBL_EMPRESA.TabIndex = 6;
            this.LBL_EMPRESA.Tag = "tEmpresa";
            this.LBL_EMPRESA.Text = "tEmpresa";
            // 
            // LBL_EJERCICIO
            // 
            this.LBL_EJERCICIO.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.LBL_EJERCICIO.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Bold);
            this.LBL_EJERCICIO.Appearance.Options.UseBackColor = true;
            this.LBL_EJERCICIO.Appearance.Options.UseFont = true;
            this.LBL_EJERCICIO.Location = new System.Drawing.Point(1067, 375);
            this.LBL_EJERCICIO.Name = "LBL_EJERCICIO";
            this.LBL_EJERCICIO.Size = new System.Drawing.Size(60, 17);
            this.LBL_EJERCICIO.TabIndex = 7;
            this.LBL_EJERCICIO.Tag = "tEjercicio";
            this.LBL_EJERCICIO.Text = "tEjercicio";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(1306, 112);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            // 
            // LBL_USUARIO
            // 
            this.LBL_USUARIO.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LBL_USUARIO.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_USUARIO.Appearance.Options.UseBackColor = true;
            this.LBL_USUARIO.Appearance.Options.UseFont = true;
            this.LBL_USUARIO.Location = new System.Drawing.Point(1364, 112);
            this.LBL_USUARIO.Name = "LBL_USUARIO";
            this.LBL_USUARIO.Size = new System.Drawing.Size(83, 32);
            this.LBL_USUARIO.TabIndex = 9;
            this.LBL_USUARIO.Tag = "tUsuario";
            this.LBL_USUARIO.Text = "tUsuario";
            // 
            // LBL_FECHA_HORA_ENTRADA
            // 
            this.LBL_FECHA_HORA_ENTRADA.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LBL_FECHA_HORA_ENTRADA.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 9F);
            this.LBL_FECHA_HORA_ENTRADA.Appearance.Options.UseBackColor = true;
            this.LBL_FECHA_HORA_ENTRADA.Appearance.Options.UseFont = true;
            this.LBL_FECHA_HORA_ENTRADA.Location = new System.Drawing.Point(1364, 150);
            this.LBL_FECHA_HORA_ENTRADA.Name = "LBL_FECHA_HORA_ENTRADA";
            this.LBL_FECHA_HORA_ENTRADA.Size = new System.Drawing.Size(97, 15);
            this.LBL_FECHA_HORA_ENTRADA.TabIndex = 10;
            this.LBL_FECHA_HORA_ENTRADA.Tag = "tFechaHoraEntrada";
            this.LBL_FECHA_HORA_ENTRADA.Text = "tFechaHoraEntrada";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(987, 352);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 17);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Tag = "tEmpresa";
            this.labelControl4.Text = "tEmpresa";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(987, 375);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 17);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Tag = "tEjercicio";
            this.labelControl6.Text = "tEjercicio";
            // 
            // ImgLogo
            // 
            this.ImgLogo.Location = new System.Drawing.Point(1306, 12);
            this.ImgLogo.Name = "ImgLogo";
            this.ImgLogo.Size = new System.Drawing.Size(205, 84);
            this.ImgLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ImgLogo.TabIndex = 15;
            this.ImgLogo.TabStop = false;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(1067, 352);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(227, 20);
            this.CmbEmpresa.TabIndex = 16;
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "office_building.png");
            // 
            // IcoOnline
            // 
            this.IcoOnline.Image = ((System.Drawing.Image)(resources.GetObject("IcoOnline.Image")));
            this.IcoOnline.Location = new System.Drawing.Point(842, 140);
            this.IcoOnline.Name = "IcoOnline";
            this.IcoOnline.Size = new System.Drawing.Size(128, 128);
            this.IcoOnline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IcoOnline.TabIndex = 17;
            this.IcoOnline.TabStop = false;
            this.IcoOnline.Visible = false;
            // 
            // LbOnline
            // 
            this.LbOnline.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LbOnline.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.LbOnline.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbOnline.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.LbOnline.Appearance.Options.UseBackColor = true;
            this.LbOnline.Appearance.Options.UseFont = true;
            this.LbOnline.Appearance.Options.UseForeColor = true;
            this.LbOnline.Appearance.Options.UseTextOptions = true;
            this.LbOnline.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbOnline.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LbOnline.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.LbOnline.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbOnline.Location = new System.Drawing.Point(767, 274);
            this.LbOnline.Name = "LbOnline";
            this.LbOnline.Size = new System.Drawing.Size(203, 39);
            this.LbOnline.TabIndex = 18;
            this.LbOnline.Text = "Cloud Edition";
            this.LbOnline.Visible = false;
            // 
            // IcoLocal
            // 
            this.IcoLocal.Image = ((System.Drawing.Image)(resources.GetObject("IcoLocal.Image")));
            this.IcoLocal.Location = new System.Drawing.Point(838, 139);
            this.IcoLocal.Name = "IcoLocal";
            this.IcoLocal.Size = new System.Drawing.Size(128, 128);
            this.IcoLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.IcoLocal.TabIndex = 19;
            this.IcoLocal.TabStop = false;
            this.IcoLocal.Visible = false;
            // 
            // LbLocal
            // 
            this.LbLocal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.LbLocal.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.LbLocal.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbLocal.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.LbLocal.Appearance.Options.UseBackColor = true;
            this.LbLocal.Appearance.Options.UseFont = true;
            this.LbLocal.Appearance.Options.UseForeColor = true;
            this.LbLocal.Appearance.Options.UseTextOptions = true;
            this.LbLocal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbLocal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.LbLocal.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.LbLocal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbLocal.Location = new System.Drawing.Point(660, 274);
            this.LbLocal.Name = "LbLocal";
            this.LbLocal.Size = new System.Drawing.Size(306, 38);
            this.LbLocal.TabIndex = 20;
            this.LbLocal.Text = "On Premise Edition";
            this.LbLocal.Visible = false;
            // 
            // ImgTree
            // 
            this.ImgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgTree.ImageStream")));
            this.ImgTree.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgTree.Images.SetKeyName(0, "folder2.png");
            this.ImgTree.Images.SetKeyName(1, "phone_speech_bubble.png");
            this.ImgTree.Images.SetKeyName(2, "invoice_dollar.png");
            this.ImgTree.Images.SetKeyName(3, "history.png");
            this.ImgTree.Images.SetKeyName(4, "money2.png");
            this.ImgTree.Images.SetKeyName(5, "toolbox.png");
            this.ImgTree.Images.SetKeyName(6, "inbox_full.png");
            this.ImgTree.Images.SetKeyName(7, "calendar_clock.png");
            this.ImgTree.Images.SetKeyName(8, "calendar_31.png");
            this.ImgTree.Images.SetKeyName(9, "inbox_into.png");
            this.ImgTree.Images.SetKeyName(10, "folder_out.png");
            this.ImgTree.Images.SetKeyName(11, "graph.png");
            this.ImgTree.Images.SetKeyName(12, "graph_self_loop.png");
            this.ImgTree.Images.SetKeyName(13, "table_selection_row.png");
            this.ImgTree.Images.SetKeyName(14, "graph_star.png");
            this.ImgTree.Images.SetKeyName(15, "history2.png");
            this.ImgTree.Images.SetKeyName(16, "object_cube.png");
            this.ImgTree.Images.SetKeyName(17, "folder2.png");
            this.ImgTree.Images.SetKeyName(18, "users_family.png");
            this.ImgTree.Images.SetKeyName(19, "sign_warning.png");
            this.ImgTree.Images.SetKeyName(20, "clock_forward.png");
            this.ImgTree.Images.SetKeyName(21, "office_building.png");
            this.ImgTree.Images.SetKeyName(22, "businessperson2.png");
            this.ImgTree.Images.SetKeyName(23, "users_meeting.png");
            this.ImgTree.Images.SetKeyName(24, "users_relation2.png");
            this.ImgTree.Images.SetKeyName(25, "worker.png");
            this.ImgTree.Images.SetKeyName(26, "minibus.png");
            this.ImgTree.Images.SetKeyName(27, "bookkeeper.png");
            this.ImgTree.Images.SetKeyName(28, "calendar_31.png");
            this.ImgTree.Images.SetKeyName(29, "inbox_out.png");
            this.ImgTree.Images.SetKeyName(30, "find_replace.png");
            this.ImgTree.Images.SetKeyName(31, "clipboard_check_edit.png");
            this.ImgTree.Images.SetKeyName(32, "portfolio_folder.png");
            this.ImgTree.Images.SetKeyName(33, "user_headset.png");
            this.ImgTree.Images.SetKeyName(34, "phone_speech_bubble.png");
            this.ImgTree.Images.SetKeyName(35, "businessperson2.png");
            this.ImgTree.Images.SetKeyName(36, "inbox_full.png");
            this.ImgTree.Images.SetKeyName(37, "inbox_into.png");
            this.ImgTree.Images.SetKeyName(38, "notebook2.png");
            this.ImgTree.Images.SetKeyName(39, "clipboard_check_edit.png");
            this.ImgTree.Images.SetKeyName(40, "clipboard_checks.png");
            this.ImgTree.Images.SetKeyName(41, "sales_quotation.png");
            this.ImgTree.Images.SetKeyName(42, "invoice_dollar.png");
            this.ImgTree.Images.SetKeyName(43, "money2.png");
            this.ImgTree.Images.SetKeyName(44, "books.png");
            this.ImgTree.Images.SetKeyName(45, "magazine_folder.png");
            this.ImgTree.Images.SetKeyName(46, "client_network.png");
            this.ImgTree.Images.SetKeyName(47, "spreadsheed_data.png");
            this.ImgTree.Images.SetKeyName(48, "briefcase_document.png");
            this.ImgTree.Images.SetKeyName(49, "scales.png");
            this.ImgTree.Images.SetKeyName(50, "invoice_dollar.png");
            // 
            // LblAyuda
            // 
            this.LblAyuda.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.LblAyuda.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblAyuda.Appearance.Image")));
            this.LblAyuda.Appearance.Options.UseFont = true;
            this.LblAyuda.Appearance.Options.UseImage = true;
            this.LblAyuda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblAyuda.Location = new System.Drawing.Point(1300, 235);
            this.LblAyuda.Name = "LblAyuda";
            this.LblAyuda.Size = new System.Drawing.Size(75, 78);
            this.LblAyuda.TabIndex = 21;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 16F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(1383, 234);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(62, 30);
            this.labelControl7.TabIndex = 22;
            this.labelControl7.Tag = "tAyuda";
            this.labelControl7.Text = "tAyuda";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.labelControl8.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl8.Location = new System.Drawing.Point(1383, 262);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(132, 25);
            this.labelControl8.TabIndex = 23;
            this.labelControl8.Tag = "tDocumentacion";
            this.labelControl8.Text = "tDocumentacion";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14F);
            this.labelControl9.Appearance.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl9.Location = new System.Drawing.Point(1383, 284);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 25);
            this.labelControl9.TabIndex = 24;
            this.labelControl9.Tag = "tVideos";
            this.labelControl9.Text = "tVideos";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // Frm_Dashboard_Inicial
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1529, 742);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.LblAyuda);
            this.Controls.Add(this.LbLocal);
            this.Controls.Add(this.IcoLocal);
            this.Controls.Add(this.LbOnline);
            this.Controls.Add(this.IcoOnline);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.ImgLogo);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LBL_FECHA_HORA_ENTRADA);
            this.Controls.Add(this.LBL_USUARIO);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.LBL_EJERCICIO);
            this.Controls.Add(this.LBL_EMPRESA);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.LBVersion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Frm_Dashboard_Inicial";
            this.Opacity = 0.1D;
            this.Tag = "tBienvenidosVolcano";
            this.Text = "tBienvenidosVolcano";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_Dashboard_Inicial_Load);
            this.Shown += new System.EventHandler(this.Frm_Dashboard_Inicial_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IcoLocal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
