namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_DiscrecionalCobro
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalCobro));
            this.BtMostrarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.BtSeleccionarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.PnlLogCreacion = new System.Windows.Forms.Panel();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.LbEquipo = new DevExpress.XtraEditors.LabelControl();
            this.LbUsuarioFechaHora = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaHoraTraspaso = new DevExpress.XtraEditors.DateEdit();
            this.TxtUsuarioTraspaso = new DevExpress.XtraEditors.TextEdit();
            this.BtDescontabilizar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkContabilizado = new DevExpress.XtraEditors.CheckEdit();
            this.TxtRutaDocumento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.CmbEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgComboEmpresa = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.PnlLogCreacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgComboEmpresa)).BeginInit();
            this.SuspendLayout();
            // 
            // BtMostrarFichero
            // 
            this.BtMostrarFichero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtMostrarFichero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFichero.Appearance.Options.UseBackColor = true;
            this.BtMostrarFichero.Appearance.Options.UseForeColor = true;
            this.BtMostrarFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarFichero.ImageOptions.Image")));
            this.BtMostrarFichero.Location = new System.Drawing.Point(103, 361);
            this.BtMostrarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFichero.Name = "BtMostrarFichero";
            this.BtMostrarFichero.Size = new System.Drawing.Size(140, 24);
            this.BtMostrarFichero.TabIndex = 19;
            this.BtMostrarFichero.Tag = "tMostrarFichero";
            this.BtMostrarFichero.Text = "tMostrarFichero";
            this.BtMostrarFichero.Visible = false;
            this.BtMostrarFichero.Click += new System.EventHandler(this.BtMostrarFichero_Click);
            // 
            // BtSeleccionarDocumento
            // 
            this.BtSeleccionarDocumento.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtSeleccionarDocumento.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtSeleccionarDocumento.Appearance.Options.UseBackColor = true;
            this.BtSeleccionarDocumento.Appearance.Options.UseForeColor = true;
            this.BtSeleccionarDocumento.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionarDocumento.ImageOptions.Image")));
            this.BtSeleccionarDocumento.Location = new System.Drawing.Point(346, 221);
            this.BtSeleccionarDocumento.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtSeleccionarDocumento.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtSeleccionarDocumento.Name = "BtSeleccionarDocumento";
            this.BtSeleccionarDocumento.Size = new System.Drawing.Size(107, 24);
            this.BtSeleccionarDocumento.TabIndex = 12;
            this.BtSeleccionarDocumento.Tag = "tSeleccionar";
            this.BtSeleccionarDocumento.Text = "tSeleccionar";
            this.BtSeleccionarDocumento.Click += new System.EventHandler(this.BtSeleccionarDocumento_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(6, 226);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(58, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tDocumento";
            this.labelControl4.Text = "tDocumento";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(6, 115);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Tag = "tNotas";
            this.labelControl3.Text = "tNotas";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 90);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 64);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(116, 61);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 5;
            // 
            // BtBuscarCuenta
            // 
            this.BtBuscarCuenta.AllowFocus = false;
            this.BtBuscarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCuenta.Appearance.Options.UseBackColor = true;
            this.BtBuscarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCuenta.ImageOptions.Image")));
            this.BtBuscarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCuenta.Location = new System.Drawing.Point(434, 35);
            this.BtBuscarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCuenta.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscarCuenta.Name = "BtBuscarCuenta";
            this.BtBuscarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCuenta.TabIndex = 3;
            this.BtBuscarCuenta.Text = "simpleButton1";
            this.BtBuscarCuenta.Click += new System.EventHandler(this.BtBuscarCuenta_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(6, 38);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Tag = "tFormaDeCobro";
            this.labelControl13.Text = "tFormaDeCobro";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(248, 361);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 21;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(353, 361);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 20;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(116, 113);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(337, 104);
            this.TxtNotas.TabIndex = 9;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(6, 361);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(91, 24);
            this.BtImprimir.TabIndex = 18;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Visible = false;
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // PnlLogCreacion
            // 
            this.PnlLogCreacion.Controls.Add(this.labelControl21);
            this.PnlLogCreacion.Controls.Add(this.labelControl19);
            this.PnlLogCreacion.Controls.Add(this.LbEquipo);
            this.PnlLogCreacion.Controls.Add(this.LbUsuarioFechaHora);
            this.PnlLogCreacion.Controls.Add(this.labelControl20);
            this.PnlLogCreacion.Location = new System.Drawing.Point(116, 251);
            this.PnlLogCreacion.Name = "PnlLogCreacion";
            this.PnlLogCreacion.Size = new System.Drawing.Size(338, 48);
            this.PnlLogCreacion.TabIndex = 13;
            // 
            // labelControl21
            // 
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
            this.labelControl21.Location = new System.Drawing.Point(3, 12);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(24, 24);
            this.labelControl21.TabIndex = 0;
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
            // LbEquipo
            // 
            this.LbEquipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbEquipo.Appearance.Options.UseTextOptions = true;
            this.LbEquipo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbEquipo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbEquipo.Location = new System.Drawing.Point(106, 26);
            this.LbEquipo.Name = "LbEquipo";
            this.LbEquipo.Size = new System.Drawing.Size(220, 13);
            this.LbEquipo.TabIndex = 4;
            this.LbEquipo.Text = "Equipo";
            // 
            // LbUsuarioFechaHora
            // 
            this.LbUsuarioFechaHora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbUsuarioFechaHora.Appearance.Options.UseTextOptions = true;
            this.LbUsuarioFechaHora.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LbUsuarioFechaHora.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbUsuarioFechaHora.Location = new System.Drawing.Point(106, 7);
            this.LbUsuarioFechaHora.Name = "LbUsuarioFechaHora";
            this.LbUsuarioFechaHora.Size = new System.Drawing.Size(220, 13);
            this.LbUsuarioFechaHora.TabIndex = 2;
            this.LbUsuarioFechaHora.Text = "Usuario";
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(30, 7);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(64, 13);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Tag = "tCreadoPor";
            this.labelControl20.Text = "tCreadoPor";
            // 
            // TxtFechaHoraTraspaso
            // 
            this.TxtFechaHoraTraspaso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtFechaHoraTraspaso.EditValue = null;
            this.TxtFechaHoraTraspaso.Location = new System.Drawing.Point(334, 326);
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
            this.TxtFechaHoraTraspaso.TabIndex = 17;
            this.TxtFechaHoraTraspaso.Visible = false;
            // 
            // TxtUsuarioTraspaso
            // 
            this.TxtUsuarioTraspaso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtUsuarioTraspaso.Location = new System.Drawing.Point(159, 326);
            this.TxtUsuarioTraspaso.Name = "TxtUsuarioTraspaso";
            this.TxtUsuarioTraspaso.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtUsuarioTraspaso.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuarioTraspaso.Size = new System.Drawing.Size(169, 20);
            this.TxtUsuarioTraspaso.TabIndex = 16;
            this.TxtUsuarioTraspaso.Visible = false;
            // 
            // BtDescontabilizar
            // 
            this.BtDescontabilizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtDescontabilizar.Location = new System.Drawing.Point(6, 323);
            this.BtDescontabilizar.Margin = new System.Windows.Forms.Padding(1);
            this.BtDescontabilizar.Name = "BtDescontabilizar";
            this.BtDescontabilizar.Size = new System.Drawing.Size(135, 24);
            this.BtDescontabilizar.TabIndex = 15;
            this.BtDescontabilizar.Tag = "tDescontabilizar";
            this.BtDescontabilizar.Text = "tDescontabilizar";
            this.BtDescontabilizar.Visible = false;
            this.BtDescontabilizar.Click += new System.EventHandler(this.BtDescontabilizar_Click);
            // 
            // ChkContabilizado
            // 
            this.ChkContabilizado.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ChkContabilizado.Location = new System.Drawing.Point(6, 300);
            this.ChkContabilizado.Name = "ChkContabilizado";
            this.ChkContabilizado.Properties.Caption = "tContabilizado";
            this.ChkContabilizado.Size = new System.Drawing.Size(127, 19);
            this.ChkContabilizado.TabIndex = 14;
            this.ChkContabilizado.Tag = "tContabilizado";
            // 
            // TxtRutaDocumento
            // 
            this.TxtRutaDocumento.Activar = true;
            this.TxtRutaDocumento.EnterMoveNextControl = true;
            this.TxtRutaDocumento.Location = new System.Drawing.Point(116, 223);
            this.TxtRutaDocumento.Name = "TxtRutaDocumento";
            this.TxtRutaDocumento.Properties.AllowFocused = false;
            this.TxtRutaDocumento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRutaDocumento.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRutaDocumento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRutaDocumento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRutaDocumento.Size = new System.Drawing.Size(224, 20);
            this.TxtRutaDocumento.TabIndex = 11;
            this.TxtRutaDocumento.TabStop = false;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(116, 87);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.AllowFocused = false;
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 7;
            // 
            // TxtCodFormaCobro
            // 
            this.TxtCodFormaCobro.Activar = true;
            this.TxtCodFormaCobro.EnterMoveNextControl = true;
            this.TxtCodFormaCobro.Location = new System.Drawing.Point(116, 35);
            this.TxtCodFormaCobro.Name = "TxtCodFormaCobro";
            this.TxtCodFormaCobro.Properties.AllowFocused = false;
            this.TxtCodFormaCobro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodFormaCobro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodFormaCobro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodFormaCobro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodFormaCobro.Size = new System.Drawing.Size(100, 20);
            this.TxtCodFormaCobro.TabIndex = 1;
            this.TxtCodFormaCobro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodFormaCobro_KeyDown);
            this.TxtCodFormaCobro.Leave += new System.EventHandler(this.TxtCodFormaCobro_Leave);
            // 
            // TxtDescFormaCobro
            // 
            this.TxtDescFormaCobro.Activar = true;
            this.TxtDescFormaCobro.EnterMoveNextControl = true;
            this.TxtDescFormaCobro.Location = new System.Drawing.Point(222, 35);
            this.TxtDescFormaCobro.Name = "TxtDescFormaCobro";
            this.TxtDescFormaCobro.Properties.AllowFocused = false;
            this.TxtDescFormaCobro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescFormaCobro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescFormaCobro.Size = new System.Drawing.Size(208, 20);
            this.TxtDescFormaCobro.TabIndex = 2;
            this.TxtDescFormaCobro.TabStop = false;
            // 
            // CmbEmpresa
            // 
            this.CmbEmpresa.Location = new System.Drawing.Point(116, 9);
            this.CmbEmpresa.Name = "CmbEmpresa";
            this.CmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbEmpresa.Size = new System.Drawing.Size(314, 20);
            this.CmbEmpresa.TabIndex = 22;
            this.CmbEmpresa.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(6, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 23;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // ImgComboEmpresa
            // 
            this.ImgComboEmpresa.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgComboEmpresa.ImageStream")));
            this.ImgComboEmpresa.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_DiscrecionalCobro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 395);
            this.Controls.Add(this.CmbEmpresa);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.PnlLogCreacion);
            this.Controls.Add(this.TxtFechaHoraTraspaso);
            this.Controls.Add(this.TxtUsuarioTraspaso);
            this.Controls.Add(this.BtDescontabilizar);
            this.Controls.Add(this.ChkContabilizado);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtMostrarFichero);
            this.Controls.Add(this.BtSeleccionarDocumento);
            this.Controls.Add(this.TxtRutaDocumento);
            this.Controls.Add(this.labelControl4);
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
            this.Name = "Frm_DiscrecionalCobro";
            this.Tag = "tGestionDeCobros";
            this.Text = "tGestionDeCobros";
            this.Load += new System.EventHandler(this.Frm_DiscrecionalCobro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.PnlLogCreacion.ResumeLayout(false);
            this.PnlLogCreacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuarioTraspaso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkContabilizado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgComboEmpresa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtMostrarFichero;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionarDocumento;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRutaDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtImporte;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodFormaCobro;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescFormaCobro;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.Panel PnlLogCreacion;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl LbEquipo;
        private DevExpress.XtraEditors.LabelControl LbUsuarioFechaHora;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.DateEdit TxtFechaHoraTraspaso;
        private DevExpress.XtraEditors.TextEdit TxtUsuarioTraspaso;
        private DevExpress.XtraEditors.SimpleButton BtDescontabilizar;
        private DevExpress.XtraEditors.CheckEdit ChkContabilizado;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbEmpresa;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection ImgComboEmpresa;
    }
}
