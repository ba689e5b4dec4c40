namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Cobro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Cobro));
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtImportePendiente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteCobrado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteFactura = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtSeleccionarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.ChkContabilizado = new DevExpress.XtraEditors.CheckEdit();
            this.BtDescontabilizar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.TxtUsuarioTraspaso = new DevExpress.XtraEditors.TextEdit();
            this.TxtFechaHoraTraspaso = new DevExpress.XtraEditors.DateEdit();
            this.PnlLogCreacion = new System.Windows.Forms.Panel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LblEquipo = new DevExpress.XtraEditors.LabelControl();
            this.LblUsuarioFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRutaDocumento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).BeginInit();
            this.PnlLogCreacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(118, 174);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(337, 104);
            this.TxtNotas.TabIndex = 3;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(249, 418);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(354, 418);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtBuscarCuenta
            // 
            this.BtBuscarCuenta.AllowFocus = false;
            this.BtBuscarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCuenta.Appearance.Options.UseBackColor = true;
            this.BtBuscarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCuenta.ImageOptions.Image")));
            this.BtBuscarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCuenta.Location = new System.Drawing.Point(436, 96);
            this.BtBuscarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCuenta.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscarCuenta.Name = "BtBuscarCuenta";
            this.BtBuscarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCuenta.TabIndex = 648;
            this.BtBuscarCuenta.Text = "simpleButton1";
            this.BtBuscarCuenta.Click += new System.EventHandler(this.BtBuscarCuenta_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(8, 99);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 647;
            this.labelControl13.Tag = "tFormaDeCobro";
            this.labelControl13.Text = "tFormaDeCobro";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(118, 122);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 1;
            // 
            // TxtImportePendiente
            // 
            this.TxtImportePendiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtImportePendiente.Location = new System.Drawing.Point(336, 54);
            this.TxtImportePendiente.Name = "TxtImportePendiente";
            this.TxtImportePendiente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImportePendiente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImportePendiente.Size = new System.Drawing.Size(115, 20);
            this.TxtImportePendiente.TabIndex = 658;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(202, 57);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(90, 13);
            this.labelControl8.TabIndex = 657;
            this.labelControl8.Tag = "tImportePendiente";
            this.labelControl8.Text = "tImportePendiente";
            // 
            // TxtImporteCobrado
            // 
            this.TxtImporteCobrado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtImporteCobrado.Location = new System.Drawing.Point(336, 30);
            this.TxtImporteCobrado.Name = "TxtImporteCobrado";
            this.TxtImporteCobrado.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImporteCobrado.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteCobrado.Size = new System.Drawing.Size(115, 20);
            this.TxtImporteCobrado.TabIndex = 656;
            // 
            // labelControl9
            // 
            this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(202, 33);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(83, 13);
            this.labelControl9.TabIndex = 655;
            this.labelControl9.Tag = "tImporteCobrado";
            this.labelControl9.Text = "tImporteCobrado";
            // 
            // TxtImporteFactura
            // 
            this.TxtImporteFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtImporteFactura.Location = new System.Drawing.Point(336, 6);
            this.TxtImporteFactura.Name = "TxtImporteFactura";
            this.TxtImporteFactura.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtImporteFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteFactura.Size = new System.Drawing.Size(115, 20);
            this.TxtImporteFactura.TabIndex = 654;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(202, 9);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(79, 13);
            this.labelControl10.TabIndex = 653;
            this.labelControl10.Tag = "tImporteFactura";
            this.labelControl10.Text = "tImporteFactura";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 125);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 659;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(8, 151);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 660;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 176);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 661;
            this.labelControl3.Tag = "tNotas";
            this.labelControl3.Text = "tNotas";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.TxtImporteFactura);
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.TxtImportePendiente);
            this.panelControl2.Controls.Add(this.TxtImporteCobrado);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(463, 81);
            this.panelControl2.TabIndex = 662;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 663;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(8, 287);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 664;
            this.labelControl4.Tag = "tDocumento";
            this.labelControl4.Text = "tDocumento";
            // 
            // BtSeleccionarDocumento
            // 
            this.BtSeleccionarDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarDocumento.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarDocumento.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarDocumento.Location = new System.Drawing.Point(348, 282);
            this.BtSeleccionarDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarDocumento.Name = "BtSeleccionarDocumento";
            this.BtSeleccionarDocumento.Size = new System.Drawing.Size(107, 24);
            this.BtSeleccionarDocumento.TabIndex = 665;
            this.BtSeleccionarDocumento.Tag = "tSeleccionar";
            this.BtSeleccionarDocumento.Text = "tSeleccionar";
            this.BtSeleccionarDocumento.Click += new System.EventHandler(this.BtSeleccionarDocumento_Click);
            // 
            // BtMostrarFichero
            // 
            this.BtMostrarFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrarFichero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFichero.Appearance.Options.UseBackColor = true;
            this.BtMostrarFichero.Appearance.Options.UseForeColor = true;
            this.BtMostrarFichero.Location = new System.Drawing.Point(104, 418);
            this.BtMostrarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFichero.Name = "BtMostrarFichero";
            this.BtMostrarFichero.Size = new System.Drawing.Size(140, 24);
            this.BtMostrarFichero.TabIndex = 666;
            this.BtMostrarFichero.Tag = "tMostrarFichero";
            this.BtMostrarFichero.Text = "tMostrarFichero";
            this.BtMostrarFichero.Visible = false;
            this.BtMostrarFichero.Click += new System.EventHandler(this.BtMostrarFichero_Click);
            // 
            // ChkContabilizado
            // 
            this.ChkContabilizado.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ChkContabilizado.Location = new System.Drawing.Point(8, 358);
            this.ChkContabilizado.Name = "ChkContabilizado";
            this.ChkContabilizado.Properties.Caption = "tContabilizado";
            this.ChkContabilizado.Size = new System.Drawing.Size(127, 19);
            this.ChkContabilizado.TabIndex = 667;
            this.ChkContabilizado.Tag = "tContabilizado";
            // 
            // BtDescontabilizar
            // 
            this.BtDescontabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDescontabilizar.Location = new System.Drawing.Point(8, 381);
            this.BtDescontabilizar.Margin = new System.Windows.Forms.Padding(1);
            this.BtDescontabilizar.Name = "BtDescontabilizar";
            this.BtDescontabilizar.Size = new System.Drawing.Size(135, 24);
            this.BtDescontabilizar.TabIndex = 668;
            this.BtDescontabilizar.Tag = "tDescontabilizar";
            this.BtDescontabilizar.Text = "tDescontabilizar";
            this.BtDescontabilizar.Visible = false;
            this.BtDescontabilizar.Click += new System.EventHandler(this.BtDescontabilizar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.Location = new System.Drawing.Point(8, 418);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(91, 24);
            this.BtImprimir.TabIndex = 669;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // TxtUsuarioTraspaso
            // 
            this.TxtUsuarioTraspaso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtUsuarioTraspaso.Location = new System.Drawing.Point(161, 384);
            this.TxtUsuarioTraspaso.Name = "TxtUsuarioTraspaso";
            this.TxtUsuarioTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtUsuarioTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuarioTraspaso.Size = new System.Drawing.Size(169, 20);
            this.TxtUsuarioTraspaso.TabIndex = 670;
            this.TxtUsuarioTraspaso.Visible = false;
            // 
            // TxtFechaHoraTraspaso
            // 
            this.TxtFechaHoraTraspaso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFechaHoraTraspaso.EditValue = null;
            this.TxtFechaHoraTraspaso.Location = new System.Drawing.Point(336, 384);
            this.TxtFechaHoraTraspaso.Name = "TxtFechaHoraTraspaso";
            this.TxtFechaHoraTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFechaHoraTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFechaHoraTraspaso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaHoraTraspaso.Properties.Mask.BeepOnError = true;
            this.TxtFechaHoraTraspaso.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaHoraTraspaso.Size = new System.Drawing.Size(120, 20);
            this.TxtFechaHoraTraspaso.TabIndex = 671;
            this.TxtFechaHoraTraspaso.Visible = false;
            // 
            // PnlLogCreacion
            // 
            this.PnlLogCreacion.Controls.Add(this.labelControl21);
            this.PnlLogCreacion.Controls.Add(this.labelControl19);
            this.PnlLogCreacion.Controls.Add(this.LblEquipo);
            this.PnlLogCreacion.Controls.Add(this.LblUsuarioFechaHora);
            this.PnlLogCreacion.Controls.Add(this.labelControl20);
            this.PnlLogCreacion.Location = new System.Drawing.Point(118, 315);
            this.PnlLogCreacion.Name = "PnlLogCreacion";
            this.PnlLogCreacion.Size = new System.Drawing.Size(338, 48);
            this.PnlLogCreacion.TabIndex = 752;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
            this.labelControl21.Location = new System.Drawing.Point(3, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 24);
            this.labelControl21.TabIndex = 752;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(30, 26);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(42, 13);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Tag = "tEquipo";
            this.labelControl19.Text = "tEquipo";
            // 
            // LblEquipo
            // 
            this.LblEquipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblEquipo.Appearance.Options.UseTextOptions = true;
            this.LblEquipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblEquipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblEquipo.Location = new System.Drawing.Point(106, 26);
            this.LblEquipo.Name = "LblEquipo";
            this.LblEquipo.Size = new System.Drawing.Size(220, 13);
            this.LblEquipo.TabIndex = 2;
            this.LblEquipo.Text = "LblEquipo";
            // 
            // LblUsuarioFechaHora
            // 
            this.LblUsuarioFechaHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblUsuarioFechaHora.Appearance.Options.UseTextOptions = true;
            this.LblUsuarioFechaHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblUsuarioFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblUsuarioFechaHora.Location = new System.Drawing.Point(106, 7);
            this.LblUsuarioFechaHora.Name = "LblUsuarioFechaHora";
            this.LblUsuarioFechaHora.Size = new System.Drawing.Size(220, 13);
            this.LblUsuarioFechaHora.TabIndex = 1;
            this.LblUsuarioFechaHora.Text = "COD - Usuario";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(30, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Tag = "tCreadoPor";
            this.labelControl20.Text = "tCreadoPor";
            // 
            // TxtRutaDocumento
            // 
            this.TxtRutaDocumento.Activar = true;
            this.TxtRutaDocumento.EnterMoveNextControl = true;
            this.TxtRutaDocumento.Location = new System.Drawing.Point(118, 284);
            this.TxtRutaDocumento.Name = "TxtRutaDocumento";
            this.TxtRutaDocumento.Properties.AllowFocused = false;
            this.TxtRutaDocumento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRutaDocumento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaDocumento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRutaDocumento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRutaDocumento.Size = new System.Drawing.Size(224, 20);
            this.TxtRutaDocumento.TabIndex = 663;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(118, 148);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.AllowFocused = false;
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 2;
            this.TxtImporte.Leave += new System.EventHandler(this.TxtImporte_Leave);
            // 
            // TxtCodFormaCobro
            // 
            this.TxtCodFormaCobro.Activar = true;
            this.TxtCodFormaCobro.EnterMoveNextControl = true;
            this.TxtCodFormaCobro.Location = new System.Drawing.Point(118, 96);
            this.TxtCodFormaCobro.Name = "TxtCodFormaCobro";
            this.TxtCodFormaCobro.Properties.AllowFocused = false;
            this.TxtCodFormaCobro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFormaCobro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFormaCobro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFormaCobro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFormaCobro.Size = new System.Drawing.Size(100, 20);
            this.TxtCodFormaCobro.TabIndex = 0;
            this.TxtCodFormaCobro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodFormaCobro_KeyDown);
            this.TxtCodFormaCobro.Leave += new System.EventHandler(this.TxtCodFormaCobro_Leave);
            // 
            // TxtDescFormaCobro
            // 
            this.TxtDescFormaCobro.Activar = true;
            this.TxtDescFormaCobro.EnterMoveNextControl = true;
            this.TxtDescFormaCobro.Location = new System.Drawing.Point(224, 96);
            this.TxtDescFormaCobro.Name = "TxtDescFormaCobro";
            this.TxtDescFormaCobro.Properties.AllowFocused = false;
            this.TxtDescFormaCobro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescFormaCobro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescFormaCobro.Size = new System.Drawing.Size(208, 20);
            this.TxtDescFormaCobro.TabIndex = 646;
            // 
            // Frm_Cobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 452);
            this.Controls.Add(this.PnlLogCreacion);
            this.Controls.Add(this.TxtFechaHoraTraspaso);
            this.Controls.Add(this.TxtUsuarioTraspaso);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtDescontabilizar);
            this.Controls.Add(this.ChkContabilizado);
            this.Controls.Add(this.BtMostrarFichero);
            this.Controls.Add(this.BtSeleccionarDocumento);
            this.Controls.Add(this.TxtRutaDocumento);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.TxtCodFormaCobro);
            this.Controls.Add(this.BtBuscarCuenta);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtDescFormaCobro);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtNotas);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(473, 397);
            this.Name = "Frm_Cobro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tGestionDeCobros";
            this.Text = "tGestionDeCobros";
            this.Load += new System.EventHandler(this.Frm_Cobro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImportePendiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteCobrado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).EndInit();
            this.PnlLogCreacion.ResumeLayout(false);
            this.PnlLogCreacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodFormaCobro;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescFormaCobro;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraEditors.TextEdit TxtImportePendiente;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtImporteCobrado;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtImporteFactura;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRutaDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtMostrarFichero;
        private DevExpress.XtraEditors.CheckEdit ChkContabilizado;
        private DevExpress.XtraEditors.SimpleButton BtDescontabilizar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.TextEdit TxtUsuarioTraspaso;
        private DevExpress.XtraEditors.DateEdit TxtFechaHoraTraspaso;
        private System.Windows.Forms.Panel PnlLogCreacion;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl LblEquipo;
        private DevExpress.XtraEditors.LabelControl LblUsuarioFechaHora;
        private DevExpress.XtraEditors.LabelControl labelControl20;
    }
}
