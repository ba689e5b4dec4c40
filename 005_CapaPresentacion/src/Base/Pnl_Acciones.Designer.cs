namespace Capa_Presentacion.Base
{
    partial class Pnl_Acciones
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pnl_Acciones));
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtAyer = new DevExpress.XtraEditors.PictureEdit();
            this.BtLimpiarFiltro = new DevExpress.XtraEditors.PictureEdit();
            this.BtnCalendario = new DevExpress.XtraEditors.PictureEdit();
            this.CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.LbFecha = new DevExpress.XtraEditors.LabelControl();
            this.LbHoy = new DevExpress.XtraEditors.LabelControl();
            this.BtManyana = new DevExpress.XtraEditors.PictureEdit();
            this.BtRecargar = new DevExpress.XtraEditors.PictureEdit();
            this.BtGrafica = new DevExpress.XtraEditors.PictureEdit();
            this.BtInfo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaPopup = new DevExpress.XtraEditors.DateEdit();
            this.LbLimpiarFiltro = new DevExpress.XtraEditors.LabelControl();
            this.BtCrear = new DevExpress.XtraEditors.SimpleButton();
            this.BtFiltro = new DevExpress.XtraEditors.PictureEdit();
            this.BtSiguiente = new DevExpress.XtraEditors.PictureEdit();
            this.BtAnterior = new DevExpress.XtraEditors.PictureEdit();
            this.LblNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.BtEliminar = new DevExpress.XtraEditors.PictureEdit();
            this.BtModificar = new DevExpress.XtraEditors.PictureEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtAyer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLimpiarFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCalendario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtManyana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtRecargar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtGrafica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPopup.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPopup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtSiguiente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtEliminar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtModificar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.BtAyer);
            this.panel1.Controls.Add(this.BtLimpiarFiltro);
            this.panel1.Controls.Add(this.BtnCalendario);
            this.panel1.Controls.Add(this.CboEjercicios);
            this.panel1.Controls.Add(this.LbFecha);
            this.panel1.Controls.Add(this.LbHoy);
            this.panel1.Controls.Add(this.BtManyana);
            this.panel1.Controls.Add(this.BtRecargar);
            this.panel1.Controls.Add(this.BtGrafica);
            this.panel1.Controls.Add(this.BtInfo);
            this.panel1.Controls.Add(this.TxtFechaPopup);
            this.panel1.Controls.Add(this.LbLimpiarFiltro);
            this.panel1.Controls.Add(this.BtCrear);
            this.panel1.Controls.Add(this.BtFiltro);
            this.panel1.Controls.Add(this.BtSiguiente);
            this.panel1.Controls.Add(this.BtAnterior);
            this.panel1.Controls.Add(this.LblNumRegistros);
            this.panel1.Controls.Add(this.BtEliminar);
            this.panel1.Controls.Add(this.BtModificar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1274, 29);
            this.panel1.TabIndex = 1;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // BtAyer
            // 
            this.BtAyer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtAyer.EditValue = resources.GetObject("BtAyer.EditValue");
            this.BtAyer.Location = new System.Drawing.Point(364, 0);
            this.BtAyer.Margin = new System.Windows.Forms.Padding(1);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAyer.Properties.Appearance.Options.UseBackColor = true;
            this.BtAyer.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtAyer.Size = new System.Drawing.Size(32, 32);
            this.BtAyer.TabIndex = 23;
            this.BtAyer.Visible = false;
            // 
            // BtLimpiarFiltro
            // 
            this.BtLimpiarFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarFiltro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtLimpiarFiltro.EditValue = resources.GetObject("BtLimpiarFiltro.EditValue");
            this.BtLimpiarFiltro.Location = new System.Drawing.Point(1177, 0);
            this.BtLimpiarFiltro.Margin = new System.Windows.Forms.Padding(1);
            this.BtLimpiarFiltro.Name = "BtLimpiarFiltro";
            this.BtLimpiarFiltro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtLimpiarFiltro.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.BtLimpiarFiltro.Properties.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltro.Properties.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtLimpiarFiltro.Size = new System.Drawing.Size(32, 32);
            this.BtLimpiarFiltro.TabIndex = 628;
            this.BtLimpiarFiltro.Visible = false;
            // 
            // BtnCalendario
            // 
            this.BtnCalendario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnCalendario.EditValue = resources.GetObject("BtnCalendario.EditValue");
            this.BtnCalendario.Location = new System.Drawing.Point(335, -1);
            this.BtnCalendario.Margin = new System.Windows.Forms.Padding(1);
            this.BtnCalendario.Name = "BtnCalendario";
            this.BtnCalendario.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtnCalendario.Properties.Appearance.Options.UseBackColor = true;
            this.BtnCalendario.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtnCalendario.Size = new System.Drawing.Size(32, 32);
            this.BtnCalendario.TabIndex = 623;
            this.BtnCalendario.Visible = false;
            // 
            // CboEjercicios
            // 
            this.CboEjercicios.Location = new System.Drawing.Point(262, 6);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(70, 20);
            this.CboEjercicios.TabIndex = 622;
            this.CboEjercicios.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboEjercicios.Visible = false;
            // 
            // LbFecha
            // 
            this.LbFecha.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbFecha.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbFecha.Appearance.Options.UseFont = true;
            this.LbFecha.Appearance.Options.UseForeColor = true;
            this.LbFecha.Appearance.Options.UseTextOptions = true;
            this.LbFecha.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.LbFecha.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbFecha.Location = new System.Drawing.Point(492, 2);
            this.LbFecha.Name = "LbFecha";
            this.LbFecha.Size = new System.Drawing.Size(195, 25);
            this.LbFecha.TabIndex = 24;
            this.LbFecha.Text = "DD/MM/AAAA";
            this.LbFecha.Visible = false;
            // 
            // LbHoy
            // 
            this.LbHoy.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbHoy.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LbHoy.Appearance.Options.UseFont = true;
            this.LbHoy.Appearance.Options.UseForeColor = true;
            this.LbHoy.Appearance.Options.UseTextOptions = true;
            this.LbHoy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbHoy.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbHoy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbHoy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbHoy.Location = new System.Drawing.Point(391, 1);
            this.LbHoy.Name = "LbHoy";
            this.LbHoy.Size = new System.Drawing.Size(66, 25);
            this.LbHoy.TabIndex = 21;
            this.LbHoy.Tag = "tVerHoy";
            this.LbHoy.Text = "tVerHoy";
            this.LbHoy.Visible = false;
            // 
            // BtManyana
            // 
            this.BtManyana.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtManyana.EditValue = resources.GetObject("BtManyana.EditValue");
            this.BtManyana.Location = new System.Drawing.Point(451, 0);
            this.BtManyana.Margin = new System.Windows.Forms.Padding(1);
            this.BtManyana.Name = "BtManyana";
            this.BtManyana.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtManyana.Properties.Appearance.Options.UseBackColor = true;
            this.BtManyana.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtManyana.Size = new System.Drawing.Size(32, 32);
            this.BtManyana.TabIndex = 22;
            this.BtManyana.Visible = false;
            // 
            // BtRecargar
            // 
            this.BtRecargar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtRecargar.EditValue = resources.GetObject("BtRecargar.EditValue");
            this.BtRecargar.Location = new System.Drawing.Point(226, 0);
            this.BtRecargar.Margin = new System.Windows.Forms.Padding(1);
            this.BtRecargar.Name = "BtRecargar";
            this.BtRecargar.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtRecargar.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtRecargar.Properties.Appearance.Options.UseBackColor = true;
            this.BtRecargar.Properties.Appearance.Options.UseForeColor = true;
            this.BtRecargar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtRecargar.Size = new System.Drawing.Size(32, 32);
            this.BtRecargar.TabIndex = 14;
            // 
            // BtGrafica
            // 
            this.BtGrafica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtGrafica.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtGrafica.EditValue = resources.GetObject("BtGrafica.EditValue");
            this.BtGrafica.Location = new System.Drawing.Point(1119, -1);
            this.BtGrafica.Margin = new System.Windows.Forms.Padding(1);
            this.BtGrafica.Name = "BtGrafica";
            this.BtGrafica.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtGrafica.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.BtGrafica.Properties.Appearance.Options.UseBackColor = true;
            this.BtGrafica.Properties.Appearance.Options.UseForeColor = true;
            this.BtGrafica.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtGrafica.Size = new System.Drawing.Size(32, 32);
            this.BtGrafica.TabIndex = 627;
            this.BtGrafica.Visible = false;
            // 
            // BtInfo
            // 
            this.BtInfo.Appearance.BackColor = System.Drawing.Color.Silver;
            this.BtInfo.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtInfo.Appearance.Options.UseBackColor = true;
            this.BtInfo.Appearance.Options.UseFont = true;
            this.BtInfo.Appearance.Options.UseForeColor = true;
            this.BtInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtInfo.ImageOptions.Image")));
            this.BtInfo.Location = new System.Drawing.Point(130, 0);
            this.BtInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtInfo.Name = "BtInfo";
            this.BtInfo.Size = new System.Drawing.Size(92, 29);
            this.BtInfo.TabIndex = 625;
            this.BtInfo.Tag = "tAyuda";
            this.BtInfo.Text = "tAyuda";
            this.BtInfo.Visible = false;
            this.BtInfo.Click += new System.EventHandler(this.BtInfo_Click);
            // 
            // TxtFechaPopup
            // 
            this.TxtFechaPopup.EditValue = null;
            this.TxtFechaPopup.Location = new System.Drawing.Point(366, 20);
            this.TxtFechaPopup.Name = "TxtFechaPopup";
            this.TxtFechaPopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPopup.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPopup.Size = new System.Drawing.Size(19, 20);
            this.TxtFechaPopup.TabIndex = 624;
            this.TxtFechaPopup.Visible = false;
            // 
            // LbLimpiarFiltro
            // 
            this.LbLimpiarFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbLimpiarFiltro.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LbLimpiarFiltro.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbLimpiarFiltro.Appearance.Options.UseFont = true;
            this.LbLimpiarFiltro.Appearance.Options.UseForeColor = true;
            this.LbLimpiarFiltro.Appearance.Options.UseTextOptions = true;
            this.LbLimpiarFiltro.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LbLimpiarFiltro.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LbLimpiarFiltro.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LbLimpiarFiltro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LbLimpiarFiltro.Location = new System.Drawing.Point(773, 1);
            this.LbLimpiarFiltro.Name = "LbLimpiarFiltro";
            this.LbLimpiarFiltro.Size = new System.Drawing.Size(112, 25);
            this.LbLimpiarFiltro.TabIndex = 25;
            this.LbLimpiarFiltro.Tag = "tQuitarFiltro";
            this.LbLimpiarFiltro.Text = "tQuitarFiltro";
            this.LbLimpiarFiltro.Visible = false;
            // 
            // BtCrear
            // 
            this.BtCrear.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtCrear.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtCrear.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrear.Appearance.Options.UseBackColor = true;
            this.BtCrear.Appearance.Options.UseFont = true;
            this.BtCrear.Appearance.Options.UseForeColor = true;
            this.BtCrear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrear.ImageOptions.Image")));
            this.BtCrear.Location = new System.Drawing.Point(0, 0);
            this.BtCrear.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCrear.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrear.Name = "BtCrear";
            this.BtCrear.Size = new System.Drawing.Size(130, 29);
            this.BtCrear.TabIndex = 20;
            this.BtCrear.Tag = "tNuevo";
            this.BtCrear.Text = "tNuevo";
            // 
            // BtFiltro
            // 
            this.BtFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtFiltro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtFiltro.EditValue = resources.GetObject("BtFiltro.EditValue");
            this.BtFiltro.Location = new System.Drawing.Point(1146, 0);
            this.BtFiltro.Margin = new System.Windows.Forms.Padding(1);
            this.BtFiltro.Name = "BtFiltro";
            this.BtFiltro.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtFiltro.Properties.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.BtFiltro.Properties.Appearance.Options.UseBackColor = true;
            this.BtFiltro.Properties.Appearance.Options.UseForeColor = true;
            this.BtFiltro.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtFiltro.Size = new System.Drawing.Size(32, 32);
            this.BtFiltro.TabIndex = 19;
            this.BtFiltro.Visible = false;
            // 
            // BtSiguiente
            // 
            this.BtSiguiente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSiguiente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtSiguiente.EditValue = resources.GetObject("BtSiguiente.EditValue");
            this.BtSiguiente.Location = new System.Drawing.Point(1241, -1);
            this.BtSiguiente.Margin = new System.Windows.Forms.Padding(1);
            this.BtSiguiente.Name = "BtSiguiente";
            this.BtSiguiente.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtSiguiente.Properties.Appearance.Options.UseBackColor = true;
            this.BtSiguiente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtSiguiente.Size = new System.Drawing.Size(32, 32);
            this.BtSiguiente.TabIndex = 18;
            this.BtSiguiente.Visible = false;
            // 
            // BtAnterior
            // 
            this.BtAnterior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtAnterior.EditValue = resources.GetObject("BtAnterior.EditValue");
            this.BtAnterior.Location = new System.Drawing.Point(1207, -1);
            this.BtAnterior.Margin = new System.Windows.Forms.Padding(1);
            this.BtAnterior.Name = "BtAnterior";
            this.BtAnterior.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.BtAnterior.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtAnterior.Size = new System.Drawing.Size(32, 32);
            this.BtAnterior.TabIndex = 17;
            this.BtAnterior.Visible = false;
            // 
            // LblNumRegistros
            // 
            this.LblNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNumRegistros.Appearance.ForeColor = System.Drawing.Color.Black;
            this.LblNumRegistros.Appearance.Options.UseFont = true;
            this.LblNumRegistros.Appearance.Options.UseForeColor = true;
            this.LblNumRegistros.Appearance.Options.UseTextOptions = true;
            this.LblNumRegistros.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNumRegistros.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblNumRegistros.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNumRegistros.Location = new System.Drawing.Point(949, 1);
            this.LblNumRegistros.Name = "LblNumRegistros";
            this.LblNumRegistros.Size = new System.Drawing.Size(165, 25);
            this.LblNumRegistros.TabIndex = 16;
            this.LblNumRegistros.Text = "999 - 99999 (999999)";
            this.LblNumRegistros.Visible = false;
            // 
            // BtEliminar
            // 
            this.BtEliminar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtEliminar.EditValue = resources.GetObject("BtEliminar.EditValue");
            this.BtEliminar.Location = new System.Drawing.Point(516, 6);
            this.BtEliminar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtEliminar.Properties.Appearance.Options.UseBackColor = true;
            this.BtEliminar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtEliminar.Size = new System.Drawing.Size(22, 22);
            this.BtEliminar.TabIndex = 10;
            this.BtEliminar.Visible = false;
            // 
            // BtModificar
            // 
            this.BtModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtModificar.EditValue = resources.GetObject("BtModificar.EditValue");
            this.BtModificar.Location = new System.Drawing.Point(471, 4);
            this.BtModificar.Margin = new System.Windows.Forms.Padding(1);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtModificar.Properties.Appearance.Options.UseBackColor = true;
            this.BtModificar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtModificar.Size = new System.Drawing.Size(32, 22);
            this.BtModificar.TabIndex = 9;
            this.BtModificar.Visible = false;
            // 
            // Pnl_Acciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "Pnl_Acciones";
            this.Size = new System.Drawing.Size(1274, 29);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtAyer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLimpiarFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCalendario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtManyana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtRecargar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtGrafica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPopup.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPopup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtSiguiente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtEliminar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtModificar.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        protected internal DevExpress.XtraEditors.PictureEdit BtModificar;
        protected internal DevExpress.XtraEditors.PictureEdit BtEliminar;
        public DevExpress.XtraEditors.LabelControl LblNumRegistros;
        protected internal DevExpress.XtraEditors.PictureEdit BtSiguiente;
        protected internal DevExpress.XtraEditors.PictureEdit BtAnterior;
        protected internal DevExpress.XtraEditors.PictureEdit BtFiltro;
        protected internal DevExpress.XtraEditors.SimpleButton BtCrear;
        protected internal DevExpress.XtraEditors.PictureEdit BtRecargar;
        public DevExpress.XtraEditors.LabelControl LbHoy;
        public DevExpress.XtraEditors.PictureEdit BtAyer;
        public DevExpress.XtraEditors.PictureEdit BtManyana;
        public DevExpress.XtraEditors.LabelControl LbFecha;
        public DevExpress.XtraEditors.LabelControl LbLimpiarFiltro;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboEjercicios;
        public DevExpress.XtraEditors.PictureEdit BtnCalendario;
        public DevExpress.XtraEditors.DateEdit TxtFechaPopup;
        protected internal DevExpress.XtraEditors.SimpleButton BtInfo;
        protected internal DevExpress.XtraEditors.PictureEdit BtGrafica;
        protected internal DevExpress.XtraEditors.PictureEdit BtLimpiarFiltro;
    }
}
