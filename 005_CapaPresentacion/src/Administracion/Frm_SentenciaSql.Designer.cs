namespace Capa_Presentacion.Administracion
{
    partial class Frm_SentenciaSql
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SentenciaSql));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtSentencia = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridBasesDeDatos = new DevExpress.XtraGrid.GridControl();
            this.gvPermisos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvBasesDeDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSentencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasesDeDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasesDeDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 700;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(996, 470);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(1102, 470);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtSentencia
            // 
            this.TxtSentencia.Location = new System.Drawing.Point(17, 79);
            this.TxtSentencia.Name = "TxtSentencia";
            this.TxtSentencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSentencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSentencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtSentencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtSentencia.Size = new System.Drawing.Size(618, 379);
            this.TxtSentencia.TabIndex = 2;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(86, 46);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(23, 13);
            this.labelControl13.TabIndex = 699;
            this.labelControl13.Tag = "tSQL";
            this.labelControl13.Text = "tSQL";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(86, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 698;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(162, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TxtFecha.Size = new System.Drawing.Size(85, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(381, 9);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(85, 20);
            this.TxtHora.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(304, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 703;
            this.labelControl1.Tag = "tHora";
            this.labelControl1.Text = "tHora";
            // 
            // gridBasesDeDatos
            // 
            this.gridBasesDeDatos.Location = new System.Drawing.Point(641, 81);
            this.gridBasesDeDatos.MainView = this.gvPermisos;
            this.gridBasesDeDatos.Name = "gridBasesDeDatos";
            this.gridBasesDeDatos.Size = new System.Drawing.Size(561, 377);
            this.gridBasesDeDatos.TabIndex = 705;
            this.gridBasesDeDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPermisos,
            this.gvBasesDeDatos});
            // 
            // gvPermisos
            // 
            this.gvPermisos.Appearance.EvenRow.Options.UseImage = true;
            this.gvPermisos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPermisos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvPermisos.GridControl = this.gridBasesDeDatos;
            this.gvPermisos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPermisos.Name = "gvPermisos";
            this.gvPermisos.OptionsBehavior.Editable = false;
            this.gvPermisos.OptionsCustomization.AllowGroup = false;
            this.gvPermisos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPermisos.OptionsView.ShowAutoFilterRow = true;
            this.gvPermisos.OptionsView.ShowGroupPanel = false;
            // 
            // gvBasesDeDatos
            // 
            this.gvBasesDeDatos.GridControl = this.gridBasesDeDatos;
            this.gvBasesDeDatos.Name = "gvBasesDeDatos";
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "check.png");
            this.ImgEstados.Images.SetKeyName(1, "delete.png");
            // 
            // Frm_SentenciaSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 506);
            this.Controls.Add(this.gridBasesDeDatos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtSentencia);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Name = "Frm_SentenciaSql";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tSQL";
            this.Text = "tSQL";
            this.Load += new System.EventHandler(this.Frm_SentenciaSql_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSentencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBasesDeDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPermisos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBasesDeDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.MemoEdit TxtSentencia;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridBasesDeDatos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPermisos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBasesDeDatos;
        public DevExpress.Utils.ImageCollection ImgEstados;
    }
}
