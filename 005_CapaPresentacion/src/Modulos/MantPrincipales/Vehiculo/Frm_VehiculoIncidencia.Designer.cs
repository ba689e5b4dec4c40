namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_VehiculoIncidencia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoIncidencia));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraFin = new DevExpress.XtraEditors.TimeEdit();
            this.CboTipoIncidencia = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtObservaciones = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtBuscar_Vehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoIncidencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(78, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 13;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(169, 39);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 2;
            // 
            // TxtFechaHasta
            // 
            this.TxtFechaHasta.EditValue = null;
            this.TxtFechaHasta.Location = new System.Drawing.Point(169, 65);
            this.TxtFechaHasta.Name = "TxtFechaHasta";
            this.TxtFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaHasta.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaHasta.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(78, 68);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Tag = "tFechaHasta";
            this.labelControl2.Text = "tFechaHasta";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 6, 10, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(418, 39);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Size = new System.Drawing.Size(100, 20);
            this.TxtHora.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(329, 42);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 13);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Tag = "tHoraSalida";
            this.labelControl3.Text = "tHoraSalida";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(329, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(64, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Tag = "tHoraLlegada";
            this.labelControl4.Text = "tHoraLlegada";
            // 
            // TxtHoraFin
            // 
            this.TxtHoraFin.EditValue = new System.DateTime(2013, 6, 10, 0, 0, 0, 0);
            this.TxtHoraFin.Location = new System.Drawing.Point(418, 65);
            this.TxtHoraFin.Name = "TxtHoraFin";
            this.TxtHoraFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraFin.Size = new System.Drawing.Size(100, 20);
            this.TxtHoraFin.TabIndex = 5;
            // 
            // CboTipoIncidencia
            // 
            this.CboTipoIncidencia.Location = new System.Drawing.Point(169, 91);
            this.CboTipoIncidencia.Name = "CboTipoIncidencia";
            this.CboTipoIncidencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoIncidencia.Size = new System.Drawing.Size(349, 20);
            this.CboTipoIncidencia.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(78, 94);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Tag = "tTipo";
            this.labelControl5.Text = "tTipo";
            // 
            // TxtObservaciones
            // 
            this.TxtObservaciones.Location = new System.Drawing.Point(169, 117);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(349, 115);
            this.TxtObservaciones.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(78, 120);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(58, 13);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tDescripcion";
            this.labelControl6.Text = "tDescripcion";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(316, 248);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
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
            this.BtAceptar.Location = new System.Drawing.Point(418, 248);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "group.png");
            this.ImgListTotal.Images.SetKeyName(1, "table_money.png");
            this.ImgListTotal.Images.SetKeyName(2, "building.png");
            this.ImgListTotal.Images.SetKeyName(3, "blogs.png");
            this.ImgListTotal.Images.SetKeyName(4, "column_four.png");
            this.ImgListTotal.Images.SetKeyName(5, "bullet_go.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 15;
            // 
            // BtBuscar_Vehiculo
            // 
            this.BtBuscar_Vehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscar_Vehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscar_Vehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar_Vehiculo.ImageOptions.Image")));
            this.BtBuscar_Vehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscar_Vehiculo.Location = new System.Drawing.Point(498, 13);
            this.BtBuscar_Vehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar_Vehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar_Vehiculo.Name = "BtBuscar_Vehiculo";
            this.BtBuscar_Vehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscar_Vehiculo.TabIndex = 1;
            this.BtBuscar_Vehiculo.Text = "simpleButton1";
            this.BtBuscar_Vehiculo.Click += new System.EventHandler(this.BtBuscar_Vehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(81, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(275, 13);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(217, 20);
            this.TxtDesVehiculo.TabIndex = 16;
            this.TxtDesVehiculo.TabStop = false;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(169, 13);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculo.TabIndex = 0;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // Frm_VehiculoIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 278);
            this.Controls.Add(this.BtBuscar_Vehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtObservaciones);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CboTipoIncidencia);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtHoraFin);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.TxtFechaHasta);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VehiculoIncidencia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tIncidencias";
            this.Text = "tIncidencias";
            this.Load += new System.EventHandler(this.Frm_VehiculoIncidencia_Load);
            this.Shown += new System.EventHandler(this.Frm_VehiculoIncidencia_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoIncidencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtObservaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.DateEdit TxtFechaHasta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TimeEdit TxtHoraFin;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoIncidencia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit TxtObservaciones;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtBuscar_Vehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
    }
}
