namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_RepartoCobros
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RepartoCobros));
            this.PnlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtImporteRepartido = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteRestante = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.PnlInferior = new DevExpress.XtraEditors.PanelControl();
            this.ProgressBarFacturas = new System.Windows.Forms.ProgressBar();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaCobro = new DevExpress.XtraEditors.DateEdit();
            this.TxtCodFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarCuenta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescFormaCobro = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFiltro)).BeginInit();
            this.PnlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteRepartido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteRestante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlInferior)).BeginInit();
            this.PnlInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCobro.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlFiltro
            // 
            this.PnlFiltro.Controls.Add(this.BtBuscar);
            this.PnlFiltro.Controls.Add(this.labelControl5);
            this.PnlFiltro.Controls.Add(this.TxtFechaFin);
            this.PnlFiltro.Controls.Add(this.TxtImporteRepartido);
            this.PnlFiltro.Controls.Add(this.labelControl1);
            this.PnlFiltro.Controls.Add(this.labelControl4);
            this.PnlFiltro.Controls.Add(this.labelControl25);
            this.PnlFiltro.Controls.Add(this.TxtImporteRestante);
            this.PnlFiltro.Controls.Add(this.BtBuscarCliente);
            this.PnlFiltro.Controls.Add(this.TxtDesCliente);
            this.PnlFiltro.Controls.Add(this.TxtCodCliente);
            this.PnlFiltro.Controls.Add(this.TxtFechaIni);
            this.PnlFiltro.Controls.Add(this.pictureEdit1);
            this.PnlFiltro.Controls.Add(this.TxtImporte);
            this.PnlFiltro.Controls.Add(this.labelControl2);
            this.PnlFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlFiltro.Location = new System.Drawing.Point(0, 0);
            this.PnlFiltro.Name = "PnlFiltro";
            this.PnlFiltro.Size = new System.Drawing.Size(1099, 66);
            this.PnlFiltro.TabIndex = 0;
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(987, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(107, 24);
            this.BtBuscar.TabIndex = 5;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            this.BtBuscar.Leave += new System.EventHandler(this.BtBuscar_Leave);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(778, 39);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(89, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "tImporteRepartido";
            this.labelControl5.Text = "tImporteRepartido";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(238, 36);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(93, 20);
            this.TxtFechaFin.TabIndex = 3;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaFin_Leave);
            // 
            // TxtImporteRepartido
            // 
            this.TxtImporteRepartido.Activar = true;
            this.TxtImporteRepartido.EnterMoveNextControl = true;
            this.TxtImporteRepartido.Location = new System.Drawing.Point(882, 36);
            this.TxtImporteRepartido.Name = "TxtImporteRepartido";
            this.TxtImporteRepartido.Properties.AllowFocused = false;
            this.TxtImporteRepartido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteRepartido.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteRepartido.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteRepartido.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteRepartido.Size = new System.Drawing.Size(90, 20);
            this.TxtImporteRepartido.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(70, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(778, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(86, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Tag = "tImporteRestante";
            this.labelControl4.Text = "tImporteRestante";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(70, 14);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 12;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // TxtImporteRestante
            // 
            this.TxtImporteRestante.Activar = true;
            this.TxtImporteRestante.EnterMoveNextControl = true;
            this.TxtImporteRestante.Location = new System.Drawing.Point(882, 10);
            this.TxtImporteRestante.Name = "TxtImporteRestante";
            this.TxtImporteRestante.Properties.AllowFocused = false;
            this.TxtImporteRestante.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteRestante.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteRestante.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteRestante.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteRestante.Size = new System.Drawing.Size(90, 20);
            this.TxtImporteRestante.TabIndex = 6;
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(546, 10);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 1;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(238, 10);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(303, 20);
            this.TxtDesCliente.TabIndex = 11;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(139, 10);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(93, 20);
            this.TxtCodCliente.TabIndex = 0;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(139, 36);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(93, 20);
            this.TxtFechaIni.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(5, 9);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 14;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(665, 10);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.AllowFocused = false;
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Size = new System.Drawing.Size(90, 20);
            this.TxtImporte.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(594, 13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // PnlInferior
            // 
            this.PnlInferior.Controls.Add(this.pictureEdit2);
            this.PnlInferior.Controls.Add(this.ProgressBarFacturas);
            this.PnlInferior.Controls.Add(this.labelControl3);
            this.PnlInferior.Controls.Add(this.TxtFechaCobro);
            this.PnlInferior.Controls.Add(this.TxtCodFormaCobro);
            this.PnlInferior.Controls.Add(this.BtBuscarCuenta);
            this.PnlInferior.Controls.Add(this.labelControl13);
            this.PnlInferior.Controls.Add(this.TxtDescFormaCobro);
            this.PnlInferior.Controls.Add(this.BtAceptar);
            this.PnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlInferior.Location = new System.Drawing.Point(0, 514);
            this.PnlInferior.Name = "PnlInferior";
            this.PnlInferior.Size = new System.Drawing.Size(1099, 54);
            this.PnlInferior.TabIndex = 2;
            // 
            // ProgressBarFacturas
            // 
            this.ProgressBarFacturas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBarFacturas.Location = new System.Drawing.Point(2, 44);
            this.ProgressBarFacturas.Name = "ProgressBarFacturas";
            this.ProgressBarFacturas.Size = new System.Drawing.Size(1095, 8);
            this.ProgressBarFacturas.TabIndex = 7;
            this.ProgressBarFacturas.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(645, 19);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tFecha";
            this.labelControl3.Text = "tFecha";
            // 
            // TxtFechaCobro
            // 
            this.TxtFechaCobro.EditValue = null;
            this.TxtFechaCobro.Location = new System.Drawing.Point(720, 16);
            this.TxtFechaCobro.Name = "TxtFechaCobro";
            this.TxtFechaCobro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TxtFechaCobro.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaCobro.Properties.Mask.BeepOnError = true;
            this.TxtFechaCobro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaCobro.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaCobro.TabIndex = 2;
            // 
            // TxtCodFormaCobro
            // 
            this.TxtCodFormaCobro.Activar = true;
            this.TxtCodFormaCobro.EnterMoveNextControl = true;
            this.TxtCodFormaCobro.Location = new System.Drawing.Point(193, 16);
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
            // BtBuscarCuenta
            // 
            this.BtBuscarCuenta.AllowFocus = false;
            this.BtBuscarCuenta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCuenta.Appearance.Options.UseBackColor = true;
            this.BtBuscarCuenta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCuenta.ImageOptions.Image")));
            this.BtBuscarCuenta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCuenta.Location = new System.Drawing.Point(546, 16);
            this.BtBuscarCuenta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCuenta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCuenta.Margin = new System.Windows.Forms.Padding(1);
            this.BtBuscarCuenta.Name = "BtBuscarCuenta";
            this.BtBuscarCuenta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCuenta.TabIndex = 1;
            this.BtBuscarCuenta.Text = "simpleButton1";
            this.BtBuscarCuenta.Click += new System.EventHandler(this.BtBuscarCuenta_Click);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(70, 19);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(76, 13);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Tag = "tFormaDeCobro";
            this.labelControl13.Text = "tFormaDeCobro";
            // 
            // TxtDescFormaCobro
            // 
            this.TxtDescFormaCobro.Activar = true;
            this.TxtDescFormaCobro.EnterMoveNextControl = true;
            this.TxtDescFormaCobro.Location = new System.Drawing.Point(299, 16);
            this.TxtDescFormaCobro.Name = "TxtDescFormaCobro";
            this.TxtDescFormaCobro.Properties.AllowFocused = false;
            this.TxtDescFormaCobro.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescFormaCobro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescFormaCobro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescFormaCobro.Size = new System.Drawing.Size(242, 20);
            this.TxtDescFormaCobro.TabIndex = 5;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(950, 8);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(137, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tRepartirCobros";
            this.BtAceptar.Text = "tRepartirCobros";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridFacturas
            // 
            this.GridFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFacturas.Location = new System.Drawing.Point(0, 66);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(1099, 448);
            this.GridFacturas.TabIndex = 1;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(1, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(2, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(3, "icons8_next_16px.png");
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(5, 6);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit2.TabIndex = 15;
            // 
            // Frm_RepartoCobros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 568);
            this.Controls.Add(this.GridFacturas);
            this.Controls.Add(this.PnlInferior);
            this.Controls.Add(this.PnlFiltro);
            this.Name = "Frm_RepartoCobros";
            this.Tag = "tRepartirCobros";
            this.Text = "tRepartirCobros";
            ((System.ComponentModel.ISupportInitialize)(this.PnlFiltro)).EndInit();
            this.PnlFiltro.ResumeLayout(false);
            this.PnlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteRepartido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteRestante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlInferior)).EndInit();
            this.PnlInferior.ResumeLayout(false);
            this.PnlInferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCobro.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodFormaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescFormaCobro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl PnlFiltro;
        private DevExpress.XtraEditors.PanelControl PnlInferior;
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private UserControls.Uc_TextBox TxtDesCliente;
        private UserControls.Uc_TextBox TxtCodCliente;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.Uc_TextBox TxtImporte;
        private UserControls.Uc_TextBox TxtCodFormaCobro;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCuenta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private UserControls.Uc_TextBox TxtDescFormaCobro;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFechaCobro;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private UserControls.Uc_TextBox TxtImporteRepartido;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private UserControls.Uc_TextBox TxtImporteRestante;
        private System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
        private System.Windows.Forms.ProgressBar ProgressBarFacturas;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
