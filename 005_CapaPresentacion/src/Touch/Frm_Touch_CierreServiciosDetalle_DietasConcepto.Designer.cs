namespace Capa_Presentacion.Touch
{
    partial class Frm_Touch_CierreServiciosDetalle_DietasConcepto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreServiciosDetalle_DietasConcepto));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_SUPR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_REDUCIR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_INCREMENTAR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.CboDietaConcepto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPrecio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCantidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CboDietaConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 692;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 663);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 693;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // BtTactil_0
            // 
            this.BtTactil_0.AllowFocus = false;
            this.BtTactil_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_0.Appearance.Options.UseBackColor = true;
            this.BtTactil_0.Appearance.Options.UseFont = true;
            this.BtTactil_0.Appearance.Options.UseForeColor = true;
            this.BtTactil_0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_0.Location = new System.Drawing.Point(458, 617);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_0.TabIndex = 695;
            this.BtTactil_0.Text = "0";
            // 
            // BtTactil_SUPR
            // 
            this.BtTactil_SUPR.AllowFocus = false;
            this.BtTactil_SUPR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_SUPR.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_SUPR.Location = new System.Drawing.Point(370, 617);
            this.BtTactil_SUPR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR.Name = "BtTactil_SUPR";
            this.BtTactil_SUPR.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_SUPR.TabIndex = 696;
            this.BtTactil_SUPR.Text = "Supr";
            // 
            // BtTactil_REDUCIR
            // 
            this.BtTactil_REDUCIR.AllowFocus = false;
            this.BtTactil_REDUCIR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtTactil_REDUCIR.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtTactil_REDUCIR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTactil_REDUCIR.Appearance.Options.UseBackColor = true;
            this.BtTactil_REDUCIR.Appearance.Options.UseFont = true;
            this.BtTactil_REDUCIR.Appearance.Options.UseForeColor = true;
            this.BtTactil_REDUCIR.Image = ((System.Drawing.Image)(resources.GetObject("BtTactil_REDUCIR.Image")));
            this.BtTactil_REDUCIR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_REDUCIR.Location = new System.Drawing.Point(698, 299);
            this.BtTactil_REDUCIR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_REDUCIR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_REDUCIR.Name = "BtTactil_REDUCIR";
            this.BtTactil_REDUCIR.Size = new System.Drawing.Size(83, 75);
            this.BtTactil_REDUCIR.TabIndex = 706;
            // 
            // BtTactil_3
            // 
            this.BtTactil_3.AllowFocus = false;
            this.BtTactil_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_3.Appearance.Options.UseBackColor = true;
            this.BtTactil_3.Appearance.Options.UseFont = true;
            this.BtTactil_3.Appearance.Options.UseForeColor = true;
            this.BtTactil_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_3.Location = new System.Drawing.Point(546, 545);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_3.TabIndex = 697;
            this.BtTactil_3.Text = "3";
            // 
            // BtTactil_INCREMENTAR
            // 
            this.BtTactil_INCREMENTAR.AllowFocus = false;
            this.BtTactil_INCREMENTAR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(176)))), ((int)(((byte)(240)))));
            this.BtTactil_INCREMENTAR.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.BtTactil_INCREMENTAR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseBackColor = true;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseFont = true;
            this.BtTactil_INCREMENTAR.Appearance.Options.UseForeColor = true;
            this.BtTactil_INCREMENTAR.Image = ((System.Drawing.Image)(resources.GetObject("BtTactil_INCREMENTAR.Image")));
            this.BtTactil_INCREMENTAR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_INCREMENTAR.Location = new System.Drawing.Point(698, 218);
            this.BtTactil_INCREMENTAR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_INCREMENTAR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_INCREMENTAR.Name = "BtTactil_INCREMENTAR";
            this.BtTactil_INCREMENTAR.Size = new System.Drawing.Size(83, 75);
            this.BtTactil_INCREMENTAR.TabIndex = 705;
            // 
            // BtTactil_2
            // 
            this.BtTactil_2.AllowFocus = false;
            this.BtTactil_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_2.Appearance.Options.UseFont = true;
            this.BtTactil_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_2.Location = new System.Drawing.Point(458, 545);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_2.TabIndex = 698;
            this.BtTactil_2.Text = "2";
            // 
            // BtTactil_1
            // 
            this.BtTactil_1.AllowFocus = false;
            this.BtTactil_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_1.Appearance.Options.UseBackColor = true;
            this.BtTactil_1.Appearance.Options.UseFont = true;
            this.BtTactil_1.Appearance.Options.UseForeColor = true;
            this.BtTactil_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_1.Location = new System.Drawing.Point(370, 545);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_1.TabIndex = 699;
            this.BtTactil_1.Text = "1";
            // 
            // BtTactil_6
            // 
            this.BtTactil_6.AllowFocus = false;
            this.BtTactil_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_6.Appearance.Options.UseBackColor = true;
            this.BtTactil_6.Appearance.Options.UseFont = true;
            this.BtTactil_6.Appearance.Options.UseForeColor = true;
            this.BtTactil_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_6.Location = new System.Drawing.Point(546, 473);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_6.TabIndex = 700;
            this.BtTactil_6.Text = "6";
            // 
            // BtTactil_5
            // 
            this.BtTactil_5.AllowFocus = false;
            this.BtTactil_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_5.Appearance.Options.UseBackColor = true;
            this.BtTactil_5.Appearance.Options.UseFont = true;
            this.BtTactil_5.Appearance.Options.UseForeColor = true;
            this.BtTactil_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_5.Location = new System.Drawing.Point(458, 473);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_5.TabIndex = 701;
            this.BtTactil_5.Text = "5";
            // 
            // BtTactil_4
            // 
            this.BtTactil_4.AllowFocus = false;
            this.BtTactil_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_4.Appearance.Options.UseBackColor = true;
            this.BtTactil_4.Appearance.Options.UseFont = true;
            this.BtTactil_4.Appearance.Options.UseForeColor = true;
            this.BtTactil_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_4.Location = new System.Drawing.Point(370, 473);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_4.TabIndex = 702;
            this.BtTactil_4.Text = "4";
            // 
            // BtTactil_9
            // 
            this.BtTactil_9.AllowFocus = false;
            this.BtTactil_9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_9.Appearance.Options.UseBackColor = true;
            this.BtTactil_9.Appearance.Options.UseFont = true;
            this.BtTactil_9.Appearance.Options.UseForeColor = true;
            this.BtTactil_9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_9.Location = new System.Drawing.Point(546, 401);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_9.TabIndex = 703;
            this.BtTactil_9.Text = "9";
            // 
            // BtTactil_8
            // 
            this.BtTactil_8.AllowFocus = false;
            this.BtTactil_8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_8.Appearance.Options.UseBackColor = true;
            this.BtTactil_8.Appearance.Options.UseFont = true;
            this.BtTactil_8.Appearance.Options.UseForeColor = true;
            this.BtTactil_8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_8.Location = new System.Drawing.Point(458, 401);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_8.TabIndex = 704;
            this.BtTactil_8.Text = "8";
            // 
            // BtTactil_7
            // 
            this.BtTactil_7.AllowFocus = false;
            this.BtTactil_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_7.Appearance.Options.UseBackColor = true;
            this.BtTactil_7.Appearance.Options.UseFont = true;
            this.BtTactil_7.Appearance.Options.UseForeColor = true;
            this.BtTactil_7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTactil_7.Location = new System.Drawing.Point(370, 400);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_7.TabIndex = 694;
            this.BtTactil_7.Text = "7";
            // 
            // CboDietaConcepto
            // 
            this.CboDietaConcepto.Location = new System.Drawing.Point(79, 143);
            this.CboDietaConcepto.Name = "CboDietaConcepto";
            this.CboDietaConcepto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.CboDietaConcepto.Properties.Appearance.Options.UseFont = true;
            this.CboDietaConcepto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboDietaConcepto.Size = new System.Drawing.Size(593, 64);
            this.CboDietaConcepto.TabIndex = 708;
            this.CboDietaConcepto.SelectedIndexChanged += new System.EventHandler(this.CboDietaConcepto_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl7.Location = new System.Drawing.Point(79, 100);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(118, 37);
            this.labelControl7.TabIndex = 709;
            this.labelControl7.Tag = "tConcepto";
            this.labelControl7.Text = "tConcepto";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl14.Location = new System.Drawing.Point(458, 225);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(64, 37);
            this.labelControl14.TabIndex = 712;
            this.labelControl14.Tag = "tTotal";
            this.labelControl14.Text = "tTotal";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl13.Location = new System.Drawing.Point(306, 225);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(79, 37);
            this.labelControl13.TabIndex = 714;
            this.labelControl13.Tag = "tPrecio";
            this.labelControl13.Text = "tPrecio";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Location = new System.Drawing.Point(79, 225);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(109, 37);
            this.labelControl6.TabIndex = 715;
            this.labelControl6.Tag = "tCantidad";
            this.labelControl6.Text = "tCantidad";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtTotal
            // 
            this.TxtTotal.Activar = false;
            this.TxtTotal.Enabled = false;
            this.TxtTotal.EnterMoveNextControl = true;
            this.TxtTotal.Location = new System.Drawing.Point(458, 268);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Properties.Appearance.Options.UseForeColor = true;
            this.TxtTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTotal.Properties.Mask.BeepOnError = true;
            this.TxtTotal.Properties.Mask.EditMask = "n0";
            this.TxtTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtTotal.Properties.ReadOnly = true;
            this.TxtTotal.Size = new System.Drawing.Size(214, 64);
            this.TxtTotal.TabIndex = 713;
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Activar = true;
            this.TxtPrecio.EnterMoveNextControl = true;
            this.TxtPrecio.Location = new System.Drawing.Point(306, 268);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtPrecio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecio.Properties.Appearance.Options.UseFont = true;
            this.TxtPrecio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecio.Properties.Mask.BeepOnError = true;
            this.TxtPrecio.Properties.Mask.EditMask = "n0";
            this.TxtPrecio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtPrecio.Size = new System.Drawing.Size(146, 64);
            this.TxtPrecio.TabIndex = 711;
            this.TxtPrecio.EditValueChanged += new System.EventHandler(this.TxtPrecio_EditValueChanged);
            // 
            // TxtCantidad
            // 
            this.TxtCantidad.Activar = true;
            this.TxtCantidad.EditValue = "1";
            this.TxtCantidad.EnterMoveNextControl = true;
            this.TxtCantidad.Location = new System.Drawing.Point(79, 268);
            this.TxtCantidad.Name = "TxtCantidad";
            this.TxtCantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCantidad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCantidad.Properties.Appearance.Options.UseFont = true;
            this.TxtCantidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCantidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCantidad.Properties.Mask.BeepOnError = true;
            this.TxtCantidad.Properties.Mask.EditMask = "n0";
            this.TxtCantidad.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCantidad.Size = new System.Drawing.Size(221, 64);
            this.TxtCantidad.TabIndex = 710;
            this.TxtCantidad.EditValueChanged += new System.EventHandler(this.TxtCantidad_EditValueChanged);
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 756;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(77, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 45);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "w";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 21);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(77, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tDietas";
            this.labelControl8.Text = "tDietas";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(12, 102);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 52);
            this.labelControl4.TabIndex = 757;
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // Frm_Touch_CierreServiciosDetalle_DietasConcepto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtPrecio);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtCantidad);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.CboDietaConcepto);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_SUPR);
            this.Controls.Add(this.BtTactil_REDUCIR);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_INCREMENTAR);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Name = "Frm_Touch_CierreServiciosDetalle_DietasConcepto";
            this.Text = "Frm_Touch_CierreServiciosDetalle_DietasConcepto";
            this.Load += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_DietasConcepto_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreServiciosDetalle_DietasConcepto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.CboDietaConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVolver;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_REDUCIR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_INCREMENTAR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboDietaConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPrecio;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblNombreConductor;
    }
}
