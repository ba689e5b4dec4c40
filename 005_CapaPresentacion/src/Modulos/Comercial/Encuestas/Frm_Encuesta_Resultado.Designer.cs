namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_Encuesta_Resultado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_Resultado));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.LblMedia = new DevExpress.XtraEditors.LabelControl();
            this.LbDescFacturaAbono = new DevExpress.XtraEditors.LabelControl();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodCliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtConsultarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaServicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridEncuestaCliente = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestaCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEncuesta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.imgEncuesta = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEncuesta)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(534, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 64);
            this.labelControl1.TabIndex = 17;
            // 
            // LblMedia
            // 
            this.LblMedia.Appearance.Font = new System.Drawing.Font("Tahoma", 22.25F);
            this.LblMedia.Appearance.Options.UseFont = true;
            this.LblMedia.Appearance.Options.UseTextOptions = true;
            this.LblMedia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblMedia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblMedia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblMedia.Location = new System.Drawing.Point(599, 34);
            this.LblMedia.Name = "LblMedia";
            this.LblMedia.Size = new System.Drawing.Size(109, 50);
            this.LblMedia.TabIndex = 18;
            this.LblMedia.Text = "0";
            // 
            // LbDescFacturaAbono
            // 
            this.LbDescFacturaAbono.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbono.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LbDescFacturaAbono.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbono.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbono.Location = new System.Drawing.Point(545, 10);
            this.LbDescFacturaAbono.Margin = new System.Windows.Forms.Padding(1);
            this.LbDescFacturaAbono.Name = "LbDescFacturaAbono";
            this.LbDescFacturaAbono.Size = new System.Drawing.Size(131, 18);
            this.LbDescFacturaAbono.TabIndex = 16;
            this.LbDescFacturaAbono.Tag = "tMediaValoracion";
            this.LbDescFacturaAbono.Text = "tMediaValoracion";
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(10, 10);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(33, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Tag = "tFecha";
            this.labelControl31.Text = "tFecha";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(10, 62);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 6;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarCliente.Location = new System.Drawing.Point(475, 60);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 9;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(177, 59);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(296, 20);
            this.TxtDesCliente.TabIndex = 8;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(76, 59);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(100, 20);
            this.TxtCodCliente.TabIndex = 7;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(76, 7);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 1;
            // 
            // BtBuscarServicio
            // 
            this.BtBuscarServicio.Location = new System.Drawing.Point(76, 85);
            this.BtBuscarServicio.Name = "BtBuscarServicio";
            this.BtBuscarServicio.Size = new System.Drawing.Size(100, 23);
            this.BtBuscarServicio.TabIndex = 10;
            this.BtBuscarServicio.Tag = "tBuscarServicio";
            this.BtBuscarServicio.Text = "tBuscarServicio";
            this.BtBuscarServicio.Click += new System.EventHandler(this.BtBuscarServicio_Click);
            // 
            // BtConsultarServicio
            // 
            this.BtConsultarServicio.Location = new System.Drawing.Point(594, 113);
            this.BtConsultarServicio.Name = "BtConsultarServicio";
            this.BtConsultarServicio.Size = new System.Drawing.Size(119, 21);
            this.BtConsultarServicio.TabIndex = 15;
            this.BtConsultarServicio.Tag = "tConsultarServicio";
            this.BtConsultarServicio.Text = "tConsultarServicio";
            this.BtConsultarServicio.Visible = false;
            this.BtConsultarServicio.Click += new System.EventHandler(this.BtConsultarServicio_Click);
            // 
            // TxtFechaServicio
            // 
            this.TxtFechaServicio.EditValue = null;
            this.TxtFechaServicio.Location = new System.Drawing.Point(182, 114);
            this.TxtFechaServicio.Name = "TxtFechaServicio";
            this.TxtFechaServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaServicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaServicio.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(10, 117);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 11;
            this.labelControl4.Tag = "tServicio";
            this.labelControl4.Text = "tServicio";
            // 
            // TxtDescripcionServicio
            // 
            this.TxtDescripcionServicio.Activar = true;
            this.TxtDescripcionServicio.EnterMoveNextControl = true;
            this.TxtDescripcionServicio.Location = new System.Drawing.Point(288, 114);
            this.TxtDescripcionServicio.Name = "TxtDescripcionServicio";
            this.TxtDescripcionServicio.Properties.AllowFocused = false;
            this.TxtDescripcionServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionServicio.Size = new System.Drawing.Size(296, 20);
            this.TxtDescripcionServicio.TabIndex = 14;
            // 
            // GridEncuestaCliente
            // 
            this.GridEncuestaCliente.Location = new System.Drawing.Point(12, 140);
            this.GridEncuestaCliente.MainView = this.gvEncuestaCliente;
            this.GridEncuestaCliente.Name = "GridEncuestaCliente";
            this.GridEncuestaCliente.Size = new System.Drawing.Size(701, 289);
            this.GridEncuestaCliente.TabIndex = 19;
            this.GridEncuestaCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestaCliente});
            // 
            // gvEncuestaCliente
            // 
            this.gvEncuestaCliente.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestaCliente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestaCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestaCliente.GridControl = this.GridEncuestaCliente;
            this.gvEncuestaCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestaCliente.Name = "gvEncuestaCliente";
            this.gvEncuestaCliente.OptionsBehavior.Editable = false;
            this.gvEncuestaCliente.OptionsCustomization.AllowGroup = false;
            this.gvEncuestaCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestaCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvEncuestaCliente.OptionsView.ShowGroupPanel = false;
            this.gvEncuestaCliente.DoubleClick += new System.EventHandler(this.gvEncuestaCliente_DoubleClick);
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(12, 467);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(701, 110);
            this.TxtObservaciones.TabIndex = 21;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(504, 590);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 24;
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
            this.BtAceptar.Location = new System.Drawing.Point(610, 590);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 23;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 36);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Tag = "tEncuesta";
            this.labelControl5.Text = "tEncuesta";
            // 
            // BtBuscarEncuesta
            // 
            this.BtBuscarEncuesta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEncuesta.Appearance.Options.UseBackColor = true;
            this.BtBuscarEncuesta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEncuesta.ImageOptions.Image")));
            this.BtBuscarEncuesta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarEncuesta.Location = new System.Drawing.Point(474, 33);
            this.BtBuscarEncuesta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEncuesta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEncuesta.Name = "BtBuscarEncuesta";
            this.BtBuscarEncuesta.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarEncuesta.TabIndex = 5;
            this.BtBuscarEncuesta.Text = "simpleButton1";
            this.BtBuscarEncuesta.Click += new System.EventHandler(this.BtBuscarEncuesta_Click);
            // 
            // TxtDesEncuesta
            // 
            this.TxtDesEncuesta.Activar = true;
            this.TxtDesEncuesta.CausesValidation = false;
            this.TxtDesEncuesta.EnterMoveNextControl = true;
            this.TxtDesEncuesta.Location = new System.Drawing.Point(177, 33);
            this.TxtDesEncuesta.Name = "TxtDesEncuesta";
            this.TxtDesEncuesta.Properties.AllowFocused = false;
            this.TxtDesEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesEncuesta.Size = new System.Drawing.Size(296, 20);
            this.TxtDesEncuesta.TabIndex = 4;
            // 
            // TxtCodEncuesta
            // 
            this.TxtCodEncuesta.Activar = true;
            this.TxtCodEncuesta.EnterMoveNextControl = true;
            this.TxtCodEncuesta.Location = new System.Drawing.Point(76, 33);
            this.TxtCodEncuesta.Name = "TxtCodEncuesta";
            this.TxtCodEncuesta.Properties.AllowFocused = false;
            this.TxtCodEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEncuesta.Size = new System.Drawing.Size(100, 20);
            this.TxtCodEncuesta.TabIndex = 3;
            this.TxtCodEncuesta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEncuesta_KeyDown);
            this.TxtCodEncuesta.Leave += new System.EventHandler(this.TxtCodEncuesta_Leave);
            // 
            // TxtCodServicio
            // 
            this.TxtCodServicio.Activar = true;
            this.TxtCodServicio.EnterMoveNextControl = true;
            this.TxtCodServicio.Location = new System.Drawing.Point(76, 114);
            this.TxtCodServicio.Name = "TxtCodServicio";
            this.TxtCodServicio.Properties.AllowFocused = false;
            this.TxtCodServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServicio.Size = new System.Drawing.Size(100, 20);
            this.TxtCodServicio.TabIndex = 12;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.labelControl2.Location = new System.Drawing.Point(15, 433);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 20;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 590);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(108, 24);
            this.BtImprimir.TabIndex = 22;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // imgEncuesta
            // 
            this.imgEncuesta.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgEncuesta.ImageStream")));
            this.imgEncuesta.Images.SetKeyName(0, "pencil_drawing_16px.png");
            // 
            // Frm_Encuesta_Resultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 624);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodServicio);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtBuscarEncuesta);
            this.Controls.Add(this.TxtDesEncuesta);
            this.Controls.Add(this.TxtCodEncuesta);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.GridEncuestaCliente);
            this.Controls.Add(this.TxtDescripcionServicio);
            this.Controls.Add(this.TxtFechaServicio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtConsultarServicio);
            this.Controls.Add(this.BtBuscarServicio);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.TxtDesCliente);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.LbDescFacturaAbono);
            this.Controls.Add(this.LblMedia);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Encuesta_Resultado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEncuestasResultados";
            this.Text = "tEncuestasResultados";
            this.Load += new System.EventHandler(this.Frm_Encuesta_Resultado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestaCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgEncuesta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl LblMedia;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbono;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtBuscarServicio;
        private DevExpress.XtraEditors.SimpleButton BtConsultarServicio;
        private DevExpress.XtraEditors.DateEdit TxtFechaServicio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcionServicio;
        private DevExpress.XtraGrid.GridControl GridEncuestaCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEncuestaCliente;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEncuesta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesEncuesta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEncuesta;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodServicio;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.Utils.ImageCollection imgEncuesta;
    }
}
