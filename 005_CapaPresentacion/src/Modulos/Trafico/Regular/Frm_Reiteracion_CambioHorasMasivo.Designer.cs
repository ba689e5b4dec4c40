namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Reiteracion_CambioHorasMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Reiteracion_CambioHorasMasivo));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkMarcarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.ChkPresentacion = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSalida = new DevExpress.XtraEditors.CheckEdit();
            this.ChkLlegada = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLlegada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 48);
            this.labelControl2.TabIndex = 534;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(76, 24);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 22);
            this.BtAyer.TabIndex = 531;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(224, 24);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(22, 22);
            this.BtMañana.TabIndex = 533;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(101, 24);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(120, 22);
            this.TxtFecha.TabIndex = 532;
            this.TxtFecha.DateTimeChanged += new System.EventHandler(this.TxtFecha_DateTimeChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(389, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 535;
            this.labelControl1.Tag = "tHPresentacion";
            this.labelControl1.Text = "tHPresentacion";
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2016, 12, 21, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(405, 34);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(60, 20);
            this.TxtHoraPresentacion.TabIndex = 536;
            this.TxtHoraPresentacion.EditValueChanged += new System.EventHandler(this.TxtHoraPresentacion_EditValueChanged);
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2016, 12, 21, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(511, 33);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraSalida.Size = new System.Drawing.Size(60, 20);
            this.TxtHoraSalida.TabIndex = 538;
            this.TxtHoraSalida.EditValueChanged += new System.EventHandler(this.TxtHoraSalida_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(496, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(39, 13);
            this.labelControl3.TabIndex = 537;
            this.labelControl3.Tag = "tHSalida";
            this.labelControl3.Text = "tHSalida";
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2016, 12, 21, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(622, 33);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(60, 20);
            this.TxtHoraLlegada.TabIndex = 540;
            this.TxtHoraLlegada.EditValueChanged += new System.EventHandler(this.TxtHoraLlegada_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(608, 14);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 539;
            this.labelControl4.Tag = "tHLlegada";
            this.labelControl4.Text = "tHLlegada";
            // 
            // GridRutas
            // 
            this.GridRutas.Location = new System.Drawing.Point(12, 105);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(976, 523);
            this.GridRutas.TabIndex = 541;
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
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(782, 634);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 543;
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
            this.BtAceptar.Location = new System.Drawing.Point(888, 634);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 542;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkMarcarTodos
            // 
            this.ChkMarcarTodos.Location = new System.Drawing.Point(36, 80);
            this.ChkMarcarTodos.Name = "ChkMarcarTodos";
            this.ChkMarcarTodos.Properties.Caption = "tMarcarTodos";
            this.ChkMarcarTodos.Size = new System.Drawing.Size(263, 19);
            this.ChkMarcarTodos.TabIndex = 544;
            this.ChkMarcarTodos.Tag = "tMarcarTodos";
            this.ChkMarcarTodos.CheckedChanged += new System.EventHandler(this.ChkMarcarTodos_CheckedChanged);
            // 
            // ChkPresentacion
            // 
            this.ChkPresentacion.Location = new System.Drawing.Point(385, 34);
            this.ChkPresentacion.Name = "ChkPresentacion";
            this.ChkPresentacion.Size = new System.Drawing.Size(19, 19);
            this.ChkPresentacion.TabIndex = 545;
            // 
            // ChkSalida
            // 
            this.ChkSalida.Location = new System.Drawing.Point(491, 34);
            this.ChkSalida.Name = "ChkSalida";
            this.ChkSalida.Size = new System.Drawing.Size(19, 19);
            this.ChkSalida.TabIndex = 546;
            // 
            // ChkLlegada
            // 
            this.ChkLlegada.Location = new System.Drawing.Point(602, 34);
            this.ChkLlegada.Name = "ChkLlegada";
            this.ChkLlegada.Size = new System.Drawing.Size(19, 19);
            this.ChkLlegada.TabIndex = 547;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(316, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(53, 48);
            this.labelControl5.TabIndex = 548;
            // 
            // Frm_Reiteracion_CambioHorasMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 670);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.ChkLlegada);
            this.Controls.Add(this.ChkSalida);
            this.Controls.Add(this.ChkPresentacion);
            this.Controls.Add(this.ChkMarcarTodos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridRutas);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.BtMañana);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_Reiteracion_CambioHorasMasivo";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCambioHorasMasivo";
            this.Text = "tCambioHorasMasivo";
            this.Load += new System.EventHandler(this.Frm_Reiteracion_CambioHorasMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarcarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLlegada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkMarcarTodos;
        private DevExpress.XtraEditors.CheckEdit ChkPresentacion;
        private DevExpress.XtraEditors.CheckEdit ChkSalida;
        private DevExpress.XtraEditors.CheckEdit ChkLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
