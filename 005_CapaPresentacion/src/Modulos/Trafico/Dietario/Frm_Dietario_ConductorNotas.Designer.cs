namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductorNotas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductorNotas));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgNotas = new DevExpress.XtraEditors.PictureEdit();
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            this.Imgs = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAbrirAsignacionMasiva = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.BtFechaPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.BtFechaAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.ImgAlarm = new DevExpress.XtraEditors.PictureEdit();
            this.BtInfo = new DevExpress.XtraEditors.SimpleButton();
            this.LbAclaracion = new System.Windows.Forms.Label();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(806, 556);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(108, 24);
            this.BtAceptar.TabIndex = 95;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(73, 36);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(841, 514);
            this.GridConductores.TabIndex = 96;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.DoubleClick += new System.EventHandler(this.GridConductores_DoubleClick);
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // ImgNotas
            // 
            this.ImgNotas.EditValue = resources.GetObject("ImgNotas.EditValue");
            this.ImgNotas.Location = new System.Drawing.Point(12, 7);
            this.ImgNotas.Name = "ImgNotas";
            this.ImgNotas.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgNotas.Properties.Appearance.Options.UseBackColor = true;
            this.ImgNotas.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgNotas.Size = new System.Drawing.Size(48, 48);
            this.ImgNotas.TabIndex = 682;
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(95, 9);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkSeleccionarTodos.TabIndex = 685;
            this.ChkSeleccionarTodos.Tag = "tTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // Imgs
            // 
            this.Imgs.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imgs.ImageStream")));
            this.Imgs.Images.SetKeyName(0, "worker.png");
            this.Imgs.Images.SetKeyName(1, "bell.png");
            // 
            // BtAbrirAsignacionMasiva
            // 
            this.BtAbrirAsignacionMasiva.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAbrirAsignacionMasiva.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAbrirAsignacionMasiva.Appearance.Options.UseBackColor = true;
            this.BtAbrirAsignacionMasiva.Appearance.Options.UseForeColor = true;
            this.BtAbrirAsignacionMasiva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirAsignacionMasiva.ImageOptions.Image")));
            this.BtAbrirAsignacionMasiva.Location = new System.Drawing.Point(642, 556);
            this.BtAbrirAsignacionMasiva.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirAsignacionMasiva.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirAsignacionMasiva.Name = "BtAbrirAsignacionMasiva";
            this.BtAbrirAsignacionMasiva.Size = new System.Drawing.Size(158, 24);
            this.BtAbrirAsignacionMasiva.TabIndex = 699;
            this.BtAbrirAsignacionMasiva.Tag = "tAsignacionMasiva";
            this.BtAbrirAsignacionMasiva.Text = "tAsignacionMasiva";
            this.BtAbrirAsignacionMasiva.Click += new System.EventHandler(this.BtAbrirAsignacionMasiva_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(680, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(106, 20);
            this.TxtFecha.TabIndex = 702;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // BtFechaPosterior
            // 
            this.BtFechaPosterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtFechaPosterior.Appearance.Options.UseBackColor = true;
            this.BtFechaPosterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFechaPosterior.ImageOptions.Image")));
            this.BtFechaPosterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFechaPosterior.Location = new System.Drawing.Point(789, 9);
            this.BtFechaPosterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFechaPosterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFechaPosterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtFechaPosterior.Name = "BtFechaPosterior";
            this.BtFechaPosterior.Size = new System.Drawing.Size(22, 20);
            this.BtFechaPosterior.TabIndex = 700;
            this.BtFechaPosterior.Click += new System.EventHandler(this.BtFechaPosterior_Click);
            // 
            // BtFechaAnterior
            // 
            this.BtFechaAnterior.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtFechaAnterior.Appearance.Options.UseBackColor = true;
            this.BtFechaAnterior.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFechaAnterior.ImageOptions.Image")));
            this.BtFechaAnterior.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtFechaAnterior.Location = new System.Drawing.Point(655, 9);
            this.BtFechaAnterior.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFechaAnterior.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFechaAnterior.Margin = new System.Windows.Forms.Padding(0);
            this.BtFechaAnterior.Name = "BtFechaAnterior";
            this.BtFechaAnterior.Size = new System.Drawing.Size(22, 20);
            this.BtFechaAnterior.TabIndex = 701;
            this.BtFechaAnterior.Click += new System.EventHandler(this.BtFechaAnterior_Click);
            // 
            // ImgAlarm
            // 
            this.ImgAlarm.EditValue = resources.GetObject("ImgAlarm.EditValue");
            this.ImgAlarm.Location = new System.Drawing.Point(12, 12);
            this.ImgAlarm.Name = "ImgAlarm";
            this.ImgAlarm.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgAlarm.Properties.Appearance.Options.UseBackColor = true;
            this.ImgAlarm.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgAlarm.Size = new System.Drawing.Size(48, 48);
            this.ImgAlarm.TabIndex = 703;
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
            this.BtInfo.Location = new System.Drawing.Point(822, 4);
            this.BtInfo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtInfo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtInfo.Name = "BtInfo";
            this.BtInfo.Size = new System.Drawing.Size(92, 29);
            this.BtInfo.TabIndex = 704;
            this.BtInfo.Tag = "tAyuda";
            this.BtInfo.Text = "tAyuda";
            this.BtInfo.Click += new System.EventHandler(this.BtInfo_Click);
            // 
            // LbAclaracion
            // 
            this.LbAclaracion.AutoSize = true;
            this.LbAclaracion.Location = new System.Drawing.Point(96, 562);
            this.LbAclaracion.Name = "LbAclaracion";
            this.LbAclaracion.Size = new System.Drawing.Size(257, 13);
            this.LbAclaracion.TabIndex = 705;
            this.LbAclaracion.Tag = "MAclaracionPantallaNotasAConductorYVolcanoAlarm";
            this.LbAclaracion.Text = "MAclaracionPantallaNotasAConductorYVolcanoAlarm";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(77, 561);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit10.TabIndex = 706;
            // 
            // Frm_Dietario_ConductorNotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 592);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.LbAclaracion);
            this.Controls.Add(this.BtInfo);
            this.Controls.Add(this.ImgAlarm);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.BtFechaPosterior);
            this.Controls.Add(this.BtFechaAnterior);
            this.Controls.Add(this.BtAbrirAsignacionMasiva);
            this.Controls.Add(this.ChkSeleccionarTodos);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.ImgNotas);
            this.Controls.Add(this.BtAceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_ConductorNotas";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tAnotacionesConductor";
            this.Text = "tAnotacionesConductor";
            this.Load += new System.EventHandler(this.Frm_Dietario_ConductorNotas_Load);
            this.Shown += new System.EventHandler(this.Frm_Dietario_ConductorNotas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.PictureEdit ImgNotas;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
        private DevExpress.Utils.ImageCollection Imgs;
        private DevExpress.XtraEditors.SimpleButton BtAbrirAsignacionMasiva;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtFechaPosterior;
        private DevExpress.XtraEditors.SimpleButton BtFechaAnterior;
        private DevExpress.XtraEditors.PictureEdit ImgAlarm;
        protected internal DevExpress.XtraEditors.SimpleButton BtInfo;
        private System.Windows.Forms.Label LbAclaracion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
    }
}
