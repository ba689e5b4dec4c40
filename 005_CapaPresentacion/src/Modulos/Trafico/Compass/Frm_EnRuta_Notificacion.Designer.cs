namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    partial class Frm_EnRuta_Notificacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnRuta_Notificacion));
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotificacion = new DevExpress.XtraEditors.MemoEdit();
            this.TxtFechaIniPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaFinPublicacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNotificacionGenerica = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinPublicacion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinPublicacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificacionGenerica.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(17, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 64);
            this.labelControl6.TabIndex = 8;
            // 
            // TxtNotificacion
            // 
            this.TxtNotificacion.Location = new System.Drawing.Point(120, 73);
            this.TxtNotificacion.Name = "TxtNotificacion";
            this.TxtNotificacion.Size = new System.Drawing.Size(643, 125);
            this.TxtNotificacion.TabIndex = 7;
            // 
            // TxtFechaIniPublicacion
            // 
            this.TxtFechaIniPublicacion.EditValue = null;
            this.TxtFechaIniPublicacion.Location = new System.Drawing.Point(120, 35);
            this.TxtFechaIniPublicacion.Name = "TxtFechaIniPublicacion";
            this.TxtFechaIniPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIniPublicacion.Size = new System.Drawing.Size(141, 20);
            this.TxtFechaIniPublicacion.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(17, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tFechaPublicacion";
            this.labelControl2.Text = "tFechaPublicacion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(17, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tTipo";
            this.labelControl1.Text = "tTipo";
            // 
            // CboTipo
            // 
            this.CboTipo.Location = new System.Drawing.Point(120, 9);
            this.CboTipo.Name = "CboTipo";
            this.CboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipo.Size = new System.Drawing.Size(141, 20);
            this.CboTipo.TabIndex = 1;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(17, 75);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(59, 13);
            this.labelControl28.TabIndex = 6;
            this.labelControl28.Tag = "tNotificacion";
            this.labelControl28.Text = "tNotificacion";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(664, 209);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 9;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(562, 209);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 10;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // TxtFechaFinPublicacion
            // 
            this.TxtFechaFinPublicacion.EditValue = null;
            this.TxtFechaFinPublicacion.Location = new System.Drawing.Point(365, 35);
            this.TxtFechaFinPublicacion.Name = "TxtFechaFinPublicacion";
            this.TxtFechaFinPublicacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinPublicacion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFinPublicacion.Size = new System.Drawing.Size(141, 20);
            this.TxtFechaFinPublicacion.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(314, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tHasta";
            this.labelControl3.Text = "tHasta";
            // 
            // GridRutas
            // 
            this.GridRutas.Location = new System.Drawing.Point(17, 250);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(746, 226);
            this.GridRutas.TabIndex = 11;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(17, 228);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(95, 13);
            this.labelControl4.TabIndex = 12;
            this.labelControl4.Tag = "tRutasRelacionadas";
            this.labelControl4.Text = "tRutasRelacionadas";
            this.labelControl4.Visible = false;
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(28, 482);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(164, 19);
            this.ChkTodos.TabIndex = 13;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // ChkNotificacionGenerica
            // 
            this.ChkNotificacionGenerica.EditValue = true;
            this.ChkNotificacionGenerica.Location = new System.Drawing.Point(599, 35);
            this.ChkNotificacionGenerica.Name = "ChkNotificacionGenerica";
            this.ChkNotificacionGenerica.Properties.Caption = "tNotificacionGenerica";
            this.ChkNotificacionGenerica.Size = new System.Drawing.Size(164, 19);
            this.ChkNotificacionGenerica.TabIndex = 14;
            this.ChkNotificacionGenerica.Tag = "tNotificacionGenerica";
            this.ChkNotificacionGenerica.CheckedChanged += new System.EventHandler(this.ChkNotificacionGenerica_CheckedChanged);
            // 
            // Frm_EnRuta_Notificacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 244);
            this.Controls.Add(this.ChkNotificacionGenerica);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaFinPublicacion);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtNotificacion);
            this.Controls.Add(this.TxtFechaIniPublicacion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboTipo);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Name = "Frm_EnRuta_Notificacion";
            this.Tag = "tNotificacion";
            this.Text = "tNotificacion";
            this.Load += new System.EventHandler(this.Frm_EnRuta_Notificacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIniPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinPublicacion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFinPublicacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotificacionGenerica.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit TxtNotificacion;
        private DevExpress.XtraEditors.DateEdit TxtFechaIniPublicacion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipo;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.DateEdit TxtFechaFinPublicacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.XtraEditors.CheckEdit ChkNotificacionGenerica;
    }
}
