namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaPrevision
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaPrevision));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.grafico = new DevExpress.XtraCharts.ChartControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.LblAno = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteResultado12 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado11 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado10 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado9 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado8 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado7 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal12 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal11 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal10 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal9 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal8 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal7 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac12 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac11 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac10 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac9 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac8 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac7 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado6 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado5 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado4 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado3 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteResultado1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal6 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal5 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal4 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal3 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteReal1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac6 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac5 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac4 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac3 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac2 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteFac1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Location = new System.Drawing.Point(194, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tEnero";
            this.labelControl1.Text = "tEnero";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Location = new System.Drawing.Point(300, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(100, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tFebrero";
            this.labelControl2.Text = "tFebrero";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl3.Location = new System.Drawing.Point(406, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(100, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Tag = "tMarzo";
            this.labelControl3.Text = "tMarzo";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl4.Location = new System.Drawing.Point(512, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(100, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Tag = "tAbril";
            this.labelControl4.Text = "tAbril";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl5.Location = new System.Drawing.Point(618, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(100, 15);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Tag = "tMayo";
            this.labelControl5.Text = "tMayo";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl6.Location = new System.Drawing.Point(724, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(100, 15);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Tag = "tJunio";
            this.labelControl6.Text = "tJunio";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl7.Location = new System.Drawing.Point(88, 35);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(100, 16);
            this.labelControl7.TabIndex = 30;
            this.labelControl7.Tag = "tPrevision";
            this.labelControl7.Text = "tPrevision";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl8.Location = new System.Drawing.Point(88, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 16);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Tag = "tReal";
            this.labelControl8.Text = "tReal";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl9.Location = new System.Drawing.Point(88, 165);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(100, 16);
            this.labelControl9.TabIndex = 57;
            this.labelControl9.Tag = "tReal";
            this.labelControl9.Text = "tReal";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.LimeGreen;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl10.Location = new System.Drawing.Point(88, 139);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(100, 16);
            this.labelControl10.TabIndex = 56;
            this.labelControl10.Tag = "tPrevision";
            this.labelControl10.Text = "tPrevision";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl11.Location = new System.Drawing.Point(724, 117);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(100, 15);
            this.labelControl11.TabIndex = 37;
            this.labelControl11.Tag = "tDiciembre";
            this.labelControl11.Text = "tDiciembre";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl12.Appearance.Options.UseBackColor = true;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl12.Location = new System.Drawing.Point(618, 117);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 15);
            this.labelControl12.TabIndex = 36;
            this.labelControl12.Tag = "tNoviembre";
            this.labelControl12.Text = "tNoviembre";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl13.Appearance.Options.UseBackColor = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl13.Location = new System.Drawing.Point(512, 116);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(100, 16);
            this.labelControl13.TabIndex = 35;
            this.labelControl13.Tag = "tOctubre";
            this.labelControl13.Text = "tOctubre";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl14.Appearance.Options.UseBackColor = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl14.Location = new System.Drawing.Point(406, 116);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(100, 16);
            this.labelControl14.TabIndex = 34;
            this.labelControl14.Tag = "tSeptiembre";
            this.labelControl14.Text = "tSeptiembre";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl15.Appearance.Options.UseBackColor = true;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl15.Location = new System.Drawing.Point(300, 116);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(100, 16);
            this.labelControl15.TabIndex = 33;
            this.labelControl15.Tag = "tAgosto";
            this.labelControl15.Text = "tAgosto";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            this.labelControl16.Appearance.Options.UseBackColor = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl16.Location = new System.Drawing.Point(194, 116);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(100, 16);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Tag = "tJulio";
            this.labelControl16.Text = "tJulio";
            // 
            // grafico
            // 
            this.grafico.AppearanceNameSerializable = "Light";
            this.grafico.Legend.Name = "Default Legend";
            this.grafico.Location = new System.Drawing.Point(194, 216);
            this.grafico.Name = "grafico";
            this.grafico.PaletteName = "Office";
            this.grafico.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.True;
            this.grafico.SeriesTemplate.Label = pointSeriesLabel1;
            this.grafico.SeriesTemplate.View = lineSeriesView1;
            this.grafico.Size = new System.Drawing.Size(630, 225);
            this.grafico.TabIndex = 58;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(622, 445);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 13;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(724, 445);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 12;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButton1.Location = new System.Drawing.Point(12, 415);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(32, 24);
            this.simpleButton1.TabIndex = 67;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(50, 415);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(32, 24);
            this.simpleButton2.TabIndex = 68;
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // LblAno
            // 
            this.LblAno.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAno.Appearance.Options.UseFont = true;
            this.LblAno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblAno.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblAno.Location = new System.Drawing.Point(12, 384);
            this.LblAno.Name = "LblAno";
            this.LblAno.Size = new System.Drawing.Size(55, 29);
            this.LblAno.TabIndex = 69;
            this.LblAno.Text = "LblAno";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.Appearance.Image")));
            this.labelControl50.Appearance.Options.UseImage = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(12, 16);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(64, 64);
            this.labelControl50.TabIndex = 722;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.Appearance.Image")));
            this.labelControl17.Appearance.Options.UseImage = true;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(165, 193);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(18, 19);
            this.labelControl17.TabIndex = 723;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.Appearance.Image")));
            this.labelControl18.Appearance.Options.UseImage = true;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.ImageOptions.Image")));
            this.labelControl18.Location = new System.Drawing.Point(165, 87);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(18, 19);
            this.labelControl18.TabIndex = 724;
            // 
            // TxtImporteResultado12
            // 
            this.TxtImporteResultado12.Activar = true;
            this.TxtImporteResultado12.EnterMoveNextControl = true;
            this.TxtImporteResultado12.Location = new System.Drawing.Point(724, 190);
            this.TxtImporteResultado12.Name = "TxtImporteResultado12";
            this.TxtImporteResultado12.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado12.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado12.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado12.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado12.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado12.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado12.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado12.TabIndex = 55;
            // 
            // TxtImporteResultado11
            // 
            this.TxtImporteResultado11.Activar = true;
            this.TxtImporteResultado11.EnterMoveNextControl = true;
            this.TxtImporteResultado11.Location = new System.Drawing.Point(618, 190);
            this.TxtImporteResultado11.Name = "TxtImporteResultado11";
            this.TxtImporteResultado11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado11.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado11.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado11.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado11.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado11.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado11.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado11.TabIndex = 54;
            // 
            // TxtImporteResultado10
            // 
            this.TxtImporteResultado10.Activar = true;
            this.TxtImporteResultado10.EnterMoveNextControl = true;
            this.TxtImporteResultado10.Location = new System.Drawing.Point(512, 190);
            this.TxtImporteResultado10.Name = "TxtImporteResultado10";
            this.TxtImporteResultado10.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado10.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado10.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado10.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado10.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado10.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado10.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado10.TabIndex = 53;
            // 
            // TxtImporteResultado9
            // 
            this.TxtImporteResultado9.Activar = true;
            this.TxtImporteResultado9.EnterMoveNextControl = true;
            this.TxtImporteResultado9.Location = new System.Drawing.Point(406, 190);
            this.TxtImporteResultado9.Name = "TxtImporteResultado9";
            this.TxtImporteResultado9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado9.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado9.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado9.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado9.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado9.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado9.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado9.TabIndex = 52;
            // 
            // TxtImporteResultado8
            // 
            this.TxtImporteResultado8.Activar = true;
            this.TxtImporteResultado8.EnterMoveNextControl = true;
            this.TxtImporteResultado8.Location = new System.Drawing.Point(300, 190);
            this.TxtImporteResultado8.Name = "TxtImporteResultado8";
            this.TxtImporteResultado8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado8.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado8.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado8.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado8.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado8.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado8.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado8.TabIndex = 51;
            // 
            // TxtImporteResultado7
            // 
            this.TxtImporteResultado7.Activar = true;
            this.TxtImporteResultado7.EnterMoveNextControl = true;
            this.TxtImporteResultado7.Location = new System.Drawing.Point(194, 190);
            this.TxtImporteResultado7.Name = "TxtImporteResultado7";
            this.TxtImporteResultado7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado7.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado7.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado7.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado7.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado7.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado7.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado7.TabIndex = 50;
            // 
            // TxtImporteReal12
            // 
            this.TxtImporteReal12.Activar = true;
            this.TxtImporteReal12.EnterMoveNextControl = true;
            this.TxtImporteReal12.Location = new System.Drawing.Point(724, 164);
            this.TxtImporteReal12.Name = "TxtImporteReal12";
            this.TxtImporteReal12.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal12.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal12.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal12.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal12.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal12.Properties.Mask.EditMask = "c";
            this.TxtImporteReal12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal12.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal12.TabIndex = 49;
            // 
            // TxtImporteReal11
            // 
            this.TxtImporteReal11.Activar = true;
            this.TxtImporteReal11.EnterMoveNextControl = true;
            this.TxtImporteReal11.Location = new System.Drawing.Point(618, 164);
            this.TxtImporteReal11.Name = "TxtImporteReal11";
            this.TxtImporteReal11.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal11.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal11.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal11.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal11.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal11.Properties.Mask.EditMask = "c";
            this.TxtImporteReal11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal11.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal11.TabIndex = 48;
            // 
            // TxtImporteReal10
            // 
            this.TxtImporteReal10.Activar = true;
            this.TxtImporteReal10.EnterMoveNextControl = true;
            this.TxtImporteReal10.Location = new System.Drawing.Point(512, 164);
            this.TxtImporteReal10.Name = "TxtImporteReal10";
            this.TxtImporteReal10.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal10.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal10.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal10.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal10.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal10.Properties.Mask.EditMask = "c";
            this.TxtImporteReal10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal10.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal10.TabIndex = 47;
            // 
            // TxtImporteReal9
            // 
            this.TxtImporteReal9.Activar = true;
            this.TxtImporteReal9.EnterMoveNextControl = true;
            this.TxtImporteReal9.Location = new System.Drawing.Point(406, 164);
            this.TxtImporteReal9.Name = "TxtImporteReal9";
            this.TxtImporteReal9.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal9.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal9.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal9.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal9.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal9.Properties.Mask.EditMask = "c";
            this.TxtImporteReal9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal9.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal9.TabIndex = 46;
            // 
            // TxtImporteReal8
            // 
            this.TxtImporteReal8.Activar = true;
            this.TxtImporteReal8.EnterMoveNextControl = true;
            this.TxtImporteReal8.Location = new System.Drawing.Point(300, 164);
            this.TxtImporteReal8.Name = "TxtImporteReal8";
            this.TxtImporteReal8.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal8.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal8.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal8.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal8.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal8.Properties.Mask.EditMask = "c";
            this.TxtImporteReal8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal8.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal8.TabIndex = 45;
            // 
            // TxtImporteReal7
            // 
            this.TxtImporteReal7.Activar = true;
            this.TxtImporteReal7.EnterMoveNextControl = true;
            this.TxtImporteReal7.Location = new System.Drawing.Point(194, 164);
            this.TxtImporteReal7.Name = "TxtImporteReal7";
            this.TxtImporteReal7.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal7.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal7.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal7.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal7.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal7.Properties.Mask.EditMask = "c";
            this.TxtImporteReal7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal7.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal7.TabIndex = 44;
            // 
            // TxtImporteFac12
            // 
            this.TxtImporteFac12.Activar = true;
            this.TxtImporteFac12.EnterMoveNextControl = true;
            this.TxtImporteFac12.Location = new System.Drawing.Point(724, 138);
            this.TxtImporteFac12.Name = "TxtImporteFac12";
            this.TxtImporteFac12.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac12.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac12.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac12.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac12.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac12.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac12.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac12.TabIndex = 11;
            // 
            // TxtImporteFac11
            // 
            this.TxtImporteFac11.Activar = true;
            this.TxtImporteFac11.EnterMoveNextControl = true;
            this.TxtImporteFac11.Location = new System.Drawing.Point(618, 138);
            this.TxtImporteFac11.Name = "TxtImporteFac11";
            this.TxtImporteFac11.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac11.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac11.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac11.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac11.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac11.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac11.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac11.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac11.TabIndex = 10;
            // 
            // TxtImporteFac10
            // 
            this.TxtImporteFac10.Activar = true;
            this.TxtImporteFac10.EnterMoveNextControl = true;
            this.TxtImporteFac10.Location = new System.Drawing.Point(512, 138);
            this.TxtImporteFac10.Name = "TxtImporteFac10";
            this.TxtImporteFac10.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac10.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac10.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac10.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac10.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac10.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac10.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac10.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac10.TabIndex = 9;
            // 
            // TxtImporteFac9
            // 
            this.TxtImporteFac9.Activar = true;
            this.TxtImporteFac9.EnterMoveNextControl = true;
            this.TxtImporteFac9.Location = new System.Drawing.Point(406, 138);
            this.TxtImporteFac9.Name = "TxtImporteFac9";
            this.TxtImporteFac9.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac9.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac9.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac9.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac9.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac9.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac9.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac9.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac9.TabIndex = 8;
            // 
            // TxtImporteFac8
            // 
            this.TxtImporteFac8.Activar = true;
            this.TxtImporteFac8.EnterMoveNextControl = true;
            this.TxtImporteFac8.Location = new System.Drawing.Point(300, 138);
            this.TxtImporteFac8.Name = "TxtImporteFac8";
            this.TxtImporteFac8.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac8.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac8.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac8.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac8.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac8.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac8.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac8.TabIndex = 7;
            // 
            // TxtImporteFac7
            // 
            this.TxtImporteFac7.Activar = true;
            this.TxtImporteFac7.EnterMoveNextControl = true;
            this.TxtImporteFac7.Location = new System.Drawing.Point(194, 138);
            this.TxtImporteFac7.Name = "TxtImporteFac7";
            this.TxtImporteFac7.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac7.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac7.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac7.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac7.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac7.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac7.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac7.TabIndex = 6;
            // 
            // TxtImporteResultado6
            // 
            this.TxtImporteResultado6.Activar = true;
            this.TxtImporteResultado6.EnterMoveNextControl = true;
            this.TxtImporteResultado6.Location = new System.Drawing.Point(724, 86);
            this.TxtImporteResultado6.Name = "TxtImporteResultado6";
            this.TxtImporteResultado6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado6.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado6.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado6.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado6.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado6.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado6.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado6.TabIndex = 29;
            // 
            // TxtImporteResultado5
            // 
            this.TxtImporteResultado5.Activar = true;
            this.TxtImporteResultado5.EnterMoveNextControl = true;
            this.TxtImporteResultado5.Location = new System.Drawing.Point(618, 86);
            this.TxtImporteResultado5.Name = "TxtImporteResultado5";
            this.TxtImporteResultado5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado5.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado5.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado5.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado5.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado5.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado5.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado5.TabIndex = 28;
            // 
            // TxtImporteResultado4
            // 
            this.TxtImporteResultado4.Activar = true;
            this.TxtImporteResultado4.EnterMoveNextControl = true;
            this.TxtImporteResultado4.Location = new System.Drawing.Point(512, 86);
            this.TxtImporteResultado4.Name = "TxtImporteResultado4";
            this.TxtImporteResultado4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado4.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado4.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado4.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado4.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado4.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado4.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado4.TabIndex = 27;
            // 
            // TxtImporteResultado3
            // 
            this.TxtImporteResultado3.Activar = true;
            this.TxtImporteResultado3.EnterMoveNextControl = true;
            this.TxtImporteResultado3.Location = new System.Drawing.Point(406, 86);
            this.TxtImporteResultado3.Name = "TxtImporteResultado3";
            this.TxtImporteResultado3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado3.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado3.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado3.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado3.TabIndex = 26;
            // 
            // TxtImporteResultado2
            // 
            this.TxtImporteResultado2.Activar = true;
            this.TxtImporteResultado2.EnterMoveNextControl = true;
            this.TxtImporteResultado2.Location = new System.Drawing.Point(300, 86);
            this.TxtImporteResultado2.Name = "TxtImporteResultado2";
            this.TxtImporteResultado2.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.TxtImporteResultado2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado2.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado2.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado2.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado2.TabIndex = 25;
            // 
            // TxtImporteResultado1
            // 
            this.TxtImporteResultado1.Activar = true;
            this.TxtImporteResultado1.EnterMoveNextControl = true;
            this.TxtImporteResultado1.Location = new System.Drawing.Point(194, 86);
            this.TxtImporteResultado1.Name = "TxtImporteResultado1";
            this.TxtImporteResultado1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteResultado1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteResultado1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteResultado1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteResultado1.Properties.Mask.BeepOnError = true;
            this.TxtImporteResultado1.Properties.Mask.EditMask = "c";
            this.TxtImporteResultado1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteResultado1.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteResultado1.TabIndex = 24;
            // 
            // TxtImporteReal6
            // 
            this.TxtImporteReal6.Activar = true;
            this.TxtImporteReal6.EnterMoveNextControl = true;
            this.TxtImporteReal6.Location = new System.Drawing.Point(724, 60);
            this.TxtImporteReal6.Name = "TxtImporteReal6";
            this.TxtImporteReal6.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal6.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal6.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal6.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal6.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal6.Properties.Mask.EditMask = "c";
            this.TxtImporteReal6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal6.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal6.TabIndex = 23;
            // 
            // TxtImporteReal5
            // 
            this.TxtImporteReal5.Activar = true;
            this.TxtImporteReal5.EnterMoveNextControl = true;
            this.TxtImporteReal5.Location = new System.Drawing.Point(618, 60);
            this.TxtImporteReal5.Name = "TxtImporteReal5";
            this.TxtImporteReal5.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal5.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal5.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal5.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal5.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal5.Properties.Mask.EditMask = "c";
            this.TxtImporteReal5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal5.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal5.TabIndex = 22;
            // 
            // TxtImporteReal4
            // 
            this.TxtImporteReal4.Activar = true;
            this.TxtImporteReal4.EnterMoveNextControl = true;
            this.TxtImporteReal4.Location = new System.Drawing.Point(512, 60);
            this.TxtImporteReal4.Name = "TxtImporteReal4";
            this.TxtImporteReal4.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal4.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal4.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal4.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal4.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal4.Properties.Mask.EditMask = "c";
            this.TxtImporteReal4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal4.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal4.TabIndex = 21;
            // 
            // TxtImporteReal3
            // 
            this.TxtImporteReal3.Activar = true;
            this.TxtImporteReal3.EnterMoveNextControl = true;
            this.TxtImporteReal3.Location = new System.Drawing.Point(406, 60);
            this.TxtImporteReal3.Name = "TxtImporteReal3";
            this.TxtImporteReal3.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal3.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal3.Properties.Mask.EditMask = "c";
            this.TxtImporteReal3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal3.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal3.TabIndex = 20;
            // 
            // TxtImporteReal2
            // 
            this.TxtImporteReal2.Activar = true;
            this.TxtImporteReal2.EnterMoveNextControl = true;
            this.TxtImporteReal2.Location = new System.Drawing.Point(300, 60);
            this.TxtImporteReal2.Name = "TxtImporteReal2";
            this.TxtImporteReal2.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal2.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal2.Properties.Mask.EditMask = "c";
            this.TxtImporteReal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal2.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal2.TabIndex = 19;
            // 
            // TxtImporteReal1
            // 
            this.TxtImporteReal1.Activar = true;
            this.TxtImporteReal1.EnterMoveNextControl = true;
            this.TxtImporteReal1.Location = new System.Drawing.Point(194, 60);
            this.TxtImporteReal1.Name = "TxtImporteReal1";
            this.TxtImporteReal1.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TxtImporteReal1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteReal1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteReal1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteReal1.Properties.Mask.BeepOnError = true;
            this.TxtImporteReal1.Properties.Mask.EditMask = "c";
            this.TxtImporteReal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteReal1.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteReal1.TabIndex = 18;
            // 
            // TxtImporteFac6
            // 
            this.TxtImporteFac6.Activar = true;
            this.TxtImporteFac6.EnterMoveNextControl = true;
            this.TxtImporteFac6.Location = new System.Drawing.Point(724, 34);
            this.TxtImporteFac6.Name = "TxtImporteFac6";
            this.TxtImporteFac6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac6.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac6.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac6.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac6.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac6.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac6.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac6.TabIndex = 5;
            // 
            // TxtImporteFac5
            // 
            this.TxtImporteFac5.Activar = true;
            this.TxtImporteFac5.EnterMoveNextControl = true;
            this.TxtImporteFac5.Location = new System.Drawing.Point(618, 34);
            this.TxtImporteFac5.Name = "TxtImporteFac5";
            this.TxtImporteFac5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac5.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac5.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac5.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac5.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac5.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac5.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac5.TabIndex = 4;
            // 
            // TxtImporteFac4
            // 
            this.TxtImporteFac4.Activar = true;
            this.TxtImporteFac4.EnterMoveNextControl = true;
            this.TxtImporteFac4.Location = new System.Drawing.Point(512, 34);
            this.TxtImporteFac4.Name = "TxtImporteFac4";
            this.TxtImporteFac4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac4.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac4.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac4.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac4.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac4.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac4.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac4.TabIndex = 3;
            // 
            // TxtImporteFac3
            // 
            this.TxtImporteFac3.Activar = true;
            this.TxtImporteFac3.EnterMoveNextControl = true;
            this.TxtImporteFac3.Location = new System.Drawing.Point(406, 34);
            this.TxtImporteFac3.Name = "TxtImporteFac3";
            this.TxtImporteFac3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac3.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac3.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac3.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac3.TabIndex = 2;
            // 
            // TxtImporteFac2
            // 
            this.TxtImporteFac2.Activar = true;
            this.TxtImporteFac2.EnterMoveNextControl = true;
            this.TxtImporteFac2.Location = new System.Drawing.Point(300, 34);
            this.TxtImporteFac2.Name = "TxtImporteFac2";
            this.TxtImporteFac2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac2.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac2.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac2.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac2.TabIndex = 1;
            // 
            // TxtImporteFac1
            // 
            this.TxtImporteFac1.Activar = true;
            this.TxtImporteFac1.EnterMoveNextControl = true;
            this.TxtImporteFac1.Location = new System.Drawing.Point(194, 34);
            this.TxtImporteFac1.Name = "TxtImporteFac1";
            this.TxtImporteFac1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteFac1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFac1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteFac1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteFac1.Properties.Mask.BeepOnError = true;
            this.TxtImporteFac1.Properties.Mask.EditMask = "c2";
            this.TxtImporteFac1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteFac1.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteFac1.TabIndex = 0;
            // 
            // Frm_EmpresaPrevision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 475);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.LblAno);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.grafico);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtImporteResultado12);
            this.Controls.Add(this.TxtImporteResultado11);
            this.Controls.Add(this.TxtImporteResultado10);
            this.Controls.Add(this.TxtImporteResultado9);
            this.Controls.Add(this.TxtImporteResultado8);
            this.Controls.Add(this.TxtImporteResultado7);
            this.Controls.Add(this.TxtImporteReal12);
            this.Controls.Add(this.TxtImporteReal11);
            this.Controls.Add(this.TxtImporteReal10);
            this.Controls.Add(this.TxtImporteReal9);
            this.Controls.Add(this.TxtImporteReal8);
            this.Controls.Add(this.TxtImporteReal7);
            this.Controls.Add(this.TxtImporteFac12);
            this.Controls.Add(this.TxtImporteFac11);
            this.Controls.Add(this.TxtImporteFac10);
            this.Controls.Add(this.TxtImporteFac9);
            this.Controls.Add(this.TxtImporteFac8);
            this.Controls.Add(this.TxtImporteFac7);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtImporteResultado6);
            this.Controls.Add(this.TxtImporteResultado5);
            this.Controls.Add(this.TxtImporteResultado4);
            this.Controls.Add(this.TxtImporteResultado3);
            this.Controls.Add(this.TxtImporteResultado2);
            this.Controls.Add(this.TxtImporteResultado1);
            this.Controls.Add(this.TxtImporteReal6);
            this.Controls.Add(this.TxtImporteReal5);
            this.Controls.Add(this.TxtImporteReal4);
            this.Controls.Add(this.TxtImporteReal3);
            this.Controls.Add(this.TxtImporteReal2);
            this.Controls.Add(this.TxtImporteReal1);
            this.Controls.Add(this.TxtImporteFac6);
            this.Controls.Add(this.TxtImporteFac5);
            this.Controls.Add(this.TxtImporteFac4);
            this.Controls.Add(this.TxtImporteFac3);
            this.Controls.Add(this.TxtImporteFac2);
            this.Controls.Add(this.TxtImporteFac1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpresaPrevision";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tEmpresaPrevision";
            this.Text = "tEmpresaPrevision";
            this.Load += new System.EventHandler(this.Frm_EmpresaPrevision_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_EmpresaPrevision_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteResultado1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteReal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFac1.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado6;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado5;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado2;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado12;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado11;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteResultado7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal12;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal11;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteReal7;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac12;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac11;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac10;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac9;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac8;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporteFac7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraCharts.ChartControl grafico;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl LblAno;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
    }
}
