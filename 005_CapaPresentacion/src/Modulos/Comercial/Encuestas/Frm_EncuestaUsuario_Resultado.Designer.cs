namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    partial class Frm_EncuestaUsuario_Resultado
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EncuestaUsuario_Resultado));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEncuesta = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.GridTipo_Pregunta = new DevExpress.XtraGrid.GridControl();
            this.gvTipo_Pregunta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TxtDescripcionServicio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFechaServicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtConsultarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaHora = new DevExpress.XtraEditors.DateEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.LbDescFacturaAbono = new DevExpress.XtraEditors.LabelControl();
            this.LblMedia = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.GridCaracteristicas_Valor = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas_Valor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaHoraAcceso = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipo_Pregunta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipo_Pregunta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas_Valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas_Valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraAcceso.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraAcceso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.labelControl2.Location = new System.Drawing.Point(12, 414);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 20;
            // 
            // TxtCodServicio
            // 
            this.TxtCodServicio.Activar = true;
            this.TxtCodServicio.EnterMoveNextControl = true;
            this.TxtCodServicio.Location = new System.Drawing.Point(89, 33);
            this.TxtCodServicio.Name = "TxtCodServicio";
            this.TxtCodServicio.Properties.AllowFocused = false;
            this.TxtCodServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodServicio.Size = new System.Drawing.Size(95, 20);
            this.TxtCodServicio.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 63);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Tag = "tEncuesta";
            this.labelControl5.Text = "tEncuesta";
            // 
            // TxtDesEncuesta
            // 
            this.TxtDesEncuesta.Activar = true;
            this.TxtDesEncuesta.CausesValidation = false;
            this.TxtDesEncuesta.EnterMoveNextControl = true;
            this.TxtDesEncuesta.Location = new System.Drawing.Point(190, 60);
            this.TxtDesEncuesta.Name = "TxtDesEncuesta";
            this.TxtDesEncuesta.Properties.AllowFocused = false;
            this.TxtDesEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesEncuesta.Size = new System.Drawing.Size(296, 20);
            this.TxtDesEncuesta.TabIndex = 11;
            // 
            // TxtCodEncuesta
            // 
            this.TxtCodEncuesta.Activar = true;
            this.TxtCodEncuesta.EnterMoveNextControl = true;
            this.TxtCodEncuesta.Location = new System.Drawing.Point(89, 60);
            this.TxtCodEncuesta.Name = "TxtCodEncuesta";
            this.TxtCodEncuesta.Properties.AllowFocused = false;
            this.TxtCodEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEncuesta.Size = new System.Drawing.Size(95, 20);
            this.TxtCodEncuesta.TabIndex = 10;
            this.TxtCodEncuesta.Leave += new System.EventHandler(this.TxtCodEncuesta_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1108, 545);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 22;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(50, 413);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(1158, 112);
            this.TxtObservaciones.TabIndex = 21;
            // 
            // GridTipo_Pregunta
            // 
            this.GridTipo_Pregunta.Location = new System.Drawing.Point(50, 95);
            this.GridTipo_Pregunta.MainView = this.gvTipo_Pregunta;
            this.GridTipo_Pregunta.Name = "GridTipo_Pregunta";
            this.GridTipo_Pregunta.Size = new System.Drawing.Size(781, 312);
            this.GridTipo_Pregunta.TabIndex = 18;
            this.GridTipo_Pregunta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipo_Pregunta});
            // 
            // gvTipo_Pregunta
            // 
            this.gvTipo_Pregunta.Appearance.EvenRow.Options.UseImage = true;
            this.gvTipo_Pregunta.Appearance.SelectedRow.Options.UseImage = true;
            this.gvTipo_Pregunta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipo_Pregunta.GridControl = this.GridTipo_Pregunta;
            this.gvTipo_Pregunta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipo_Pregunta.Name = "gvTipo_Pregunta";
            this.gvTipo_Pregunta.OptionsBehavior.Editable = false;
            this.gvTipo_Pregunta.OptionsCustomization.AllowGroup = false;
            this.gvTipo_Pregunta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipo_Pregunta.OptionsView.ShowAutoFilterRow = true;
            this.gvTipo_Pregunta.OptionsView.ShowGroupPanel = false;
            // 
            // TxtDescripcionServicio
            // 
            this.TxtDescripcionServicio.Activar = true;
            this.TxtDescripcionServicio.EnterMoveNextControl = true;
            this.TxtDescripcionServicio.Location = new System.Drawing.Point(302, 34);
            this.TxtDescripcionServicio.Name = "TxtDescripcionServicio";
            this.TxtDescripcionServicio.Properties.AllowFocused = false;
            this.TxtDescripcionServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionServicio.Size = new System.Drawing.Size(540, 20);
            this.TxtDescripcionServicio.TabIndex = 7;
            // 
            // TxtFechaServicio
            // 
            this.TxtFechaServicio.EditValue = null;
            this.TxtFechaServicio.Location = new System.Drawing.Point(190, 33);
            this.TxtFechaServicio.Name = "TxtFechaServicio";
            this.TxtFechaServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaServicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaServicio.Size = new System.Drawing.Size(106, 20);
            this.TxtFechaServicio.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(13, 37);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(41, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Tag = "tServicio";
            this.labelControl4.Text = "tServicio";
            // 
            // BtConsultarServicio
            // 
            this.BtConsultarServicio.Location = new System.Drawing.Point(848, 33);
            this.BtConsultarServicio.Name = "BtConsultarServicio";
            this.BtConsultarServicio.Size = new System.Drawing.Size(119, 21);
            this.BtConsultarServicio.TabIndex = 8;
            this.BtConsultarServicio.Tag = "tConsultarServicio";
            this.BtConsultarServicio.Text = "tConsultarServicio";
            this.BtConsultarServicio.Visible = false;
            this.BtConsultarServicio.Click += new System.EventHandler(this.BtConsultarServicio_Click);
            // 
            // TxtFechaHora
            // 
            this.TxtFechaHora.EditValue = null;
            this.TxtFechaHora.Location = new System.Drawing.Point(89, 7);
            this.TxtFechaHora.Name = "TxtFechaHora";
            this.TxtFechaHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHora.Size = new System.Drawing.Size(155, 20);
            this.TxtFechaHora.TabIndex = 1;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(13, 10);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(56, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Tag = "tFechaHora";
            this.labelControl31.Text = "tFechaHora";
            // 
            // LbDescFacturaAbono
            // 
            this.LbDescFacturaAbono.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.LbDescFacturaAbono.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LbDescFacturaAbono.Appearance.Options.UseFont = true;
            this.LbDescFacturaAbono.Appearance.Options.UseForeColor = true;
            this.LbDescFacturaAbono.Location = new System.Drawing.Point(1045, 10);
            this.LbDescFacturaAbono.Margin = new System.Windows.Forms.Padding(1);
            this.LbDescFacturaAbono.Name = "LbDescFacturaAbono";
            this.LbDescFacturaAbono.Size = new System.Drawing.Size(131, 18);
            this.LbDescFacturaAbono.TabIndex = 14;
            this.LbDescFacturaAbono.Tag = "tMediaValoracion";
            this.LbDescFacturaAbono.Text = "tMediaValoracion";
            // 
            // LblMedia
            // 
            this.LblMedia.Appearance.Font = new System.Drawing.Font("Tahoma", 22.25F);
            this.LblMedia.Appearance.Options.UseFont = true;
            this.LblMedia.Appearance.Options.UseTextOptions = true;
            this.LblMedia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LblMedia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.LblMedia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblMedia.Location = new System.Drawing.Point(1099, 34);
            this.LblMedia.Name = "LblMedia";
            this.LblMedia.Size = new System.Drawing.Size(109, 50);
            this.LblMedia.TabIndex = 15;
            this.LblMedia.Text = "0";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControl1.Appearance.Options.UseImage = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(1034, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 64);
            this.labelControl1.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(541, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Tag = "tEmail";
            this.labelControl3.Text = "tEmail";
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.CausesValidation = false;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(581, 60);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.AllowFocused = false;
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Size = new System.Drawing.Size(386, 20);
            this.TxtEmail.TabIndex = 13;
            // 
            // GridCaracteristicas_Valor
            // 
            this.GridCaracteristicas_Valor.Location = new System.Drawing.Point(837, 95);
            this.GridCaracteristicas_Valor.MainView = this.gvCaracteristicas_Valor;
            this.GridCaracteristicas_Valor.Name = "GridCaracteristicas_Valor";
            this.GridCaracteristicas_Valor.Size = new System.Drawing.Size(371, 312);
            this.GridCaracteristicas_Valor.TabIndex = 19;
            this.GridCaracteristicas_Valor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas_Valor});
            // 
            // gvCaracteristicas_Valor
            // 
            this.gvCaracteristicas_Valor.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas_Valor.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas_Valor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas_Valor.GridControl = this.GridCaracteristicas_Valor;
            this.gvCaracteristicas_Valor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas_Valor.Name = "gvCaracteristicas_Valor";
            this.gvCaracteristicas_Valor.OptionsBehavior.Editable = false;
            this.gvCaracteristicas_Valor.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas_Valor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas_Valor.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas_Valor.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.LineStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            this.labelControl6.Location = new System.Drawing.Point(12, 95);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 32);
            this.labelControl6.TabIndex = 17;
            // 
            // TxtFechaHoraAcceso
            // 
            this.TxtFechaHoraAcceso.EditValue = null;
            this.TxtFechaHoraAcceso.Location = new System.Drawing.Point(430, 7);
            this.TxtFechaHoraAcceso.Name = "TxtFechaHoraAcceso";
            this.TxtFechaHoraAcceso.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraAcceso.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHoraAcceso.Size = new System.Drawing.Size(155, 20);
            this.TxtFechaHoraAcceso.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(302, 10);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(90, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Tag = "tFechaHoraAcceso";
            this.labelControl7.Text = "tFechaHoraAcceso";
            // 
            // Frm_EncuestaUsuario_Resultado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1220, 579);
            this.Controls.Add(this.TxtFechaHoraAcceso);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.GridCaracteristicas_Valor);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCodServicio);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtDesEncuesta);
            this.Controls.Add(this.TxtCodEncuesta);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.GridTipo_Pregunta);
            this.Controls.Add(this.TxtDescripcionServicio);
            this.Controls.Add(this.TxtFechaServicio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtConsultarServicio);
            this.Controls.Add(this.TxtFechaHora);
            this.Controls.Add(this.labelControl31);
            this.Controls.Add(this.LbDescFacturaAbono);
            this.Controls.Add(this.LblMedia);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_EncuestaUsuario_Resultado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEncuestasResultados";
            this.Text = "tEncuestasResultados";
            this.Load += new System.EventHandler(this.Frm_EncuestaUsuario_Resultado_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipo_Pregunta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipo_Pregunta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas_Valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas_Valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraAcceso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHoraAcceso.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UserControls.Uc_TextBox TxtCodServicio;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private UserControls.Uc_TextBox TxtDesEncuesta;
        private UserControls.Uc_TextBox TxtCodEncuesta;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraGrid.GridControl GridTipo_Pregunta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipo_Pregunta;
        private UserControls.Uc_TextBox TxtDescripcionServicio;
        private DevExpress.XtraEditors.DateEdit TxtFechaServicio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtConsultarServicio;
        private DevExpress.XtraEditors.DateEdit TxtFechaHora;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbono;
        private DevExpress.XtraEditors.LabelControl LblMedia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private UserControls.Uc_TextBox TxtEmail;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas_Valor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas_Valor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit TxtFechaHoraAcceso;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
