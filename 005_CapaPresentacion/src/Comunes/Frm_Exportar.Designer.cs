namespace Capa_Presentacion.Comunes
{
    partial class Frm_Exportar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Exportar));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtDirectorio = new DevExpress.XtraEditors.SimpleButton();
            this.TxtNombreArchivo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDirectorio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.CboTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreArchivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDirectorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ImgCMandoServicios);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(595, 60);
            this.panelControl1.TabIndex = 1;
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(20, 0);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(86, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 30);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tExportar";
            this.labelControl1.Text = "tExportar";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseFont = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(352, 219);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 27);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(458, 219);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 27);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(86, 117);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(86, 13);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Tag = "tDirectorioDestino";
            this.labelControl7.Text = "tDirectorioDestino";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(86, 165);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 13);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Tag = "tNombreArchivoDestino";
            this.labelControl2.Text = "tNombreArchivoDestino";
            // 
            // BtDirectorio
            // 
            this.BtDirectorio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDirectorio.Appearance.Options.UseBackColor = true;
            this.BtDirectorio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDirectorio.ImageOptions.Image")));
            this.BtDirectorio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtDirectorio.Location = new System.Drawing.Point(563, 136);
            this.BtDirectorio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDirectorio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDirectorio.Name = "BtDirectorio";
            this.BtDirectorio.Size = new System.Drawing.Size(20, 20);
            this.BtDirectorio.TabIndex = 1;
            this.BtDirectorio.Text = "simpleButton1";
            this.BtDirectorio.Click += new System.EventHandler(this.BtDirectorio_Click);
            // 
            // TxtNombreArchivo
            // 
            this.TxtNombreArchivo.Activar = true;
            this.TxtNombreArchivo.EnterMoveNextControl = true;
            this.TxtNombreArchivo.Location = new System.Drawing.Point(86, 184);
            this.TxtNombreArchivo.Name = "TxtNombreArchivo";
            this.TxtNombreArchivo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombreArchivo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombreArchivo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombreArchivo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombreArchivo.Size = new System.Drawing.Size(472, 20);
            this.TxtNombreArchivo.TabIndex = 2;
            // 
            // TxtDirectorio
            // 
            this.TxtDirectorio.Activar = true;
            this.TxtDirectorio.EnterMoveNextControl = true;
            this.TxtDirectorio.Location = new System.Drawing.Point(86, 136);
            this.TxtDirectorio.Name = "TxtDirectorio";
            this.TxtDirectorio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDirectorio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDirectorio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDirectorio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDirectorio.Size = new System.Drawing.Size(472, 20);
            this.TxtDirectorio.TabIndex = 34;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(56, 134);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(24, 22);
            this.pictureEdit1.TabIndex = 69;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(56, 182);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(24, 22);
            this.pictureEdit2.TabIndex = 70;
            // 
            // CboTipo
            // 
            this.CboTipo.Location = new System.Drawing.Point(86, 91);
            this.CboTipo.Name = "CboTipo";
            this.CboTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipo.Size = new System.Drawing.Size(303, 20);
            this.CboTipo.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(86, 72);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(101, 13);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Tag = "tFormatoExportacion";
            this.labelControl3.Text = "tFormatoExportacion";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(56, 89);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(24, 22);
            this.pictureEdit3.TabIndex = 73;
            // 
            // Frm_Exportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 254);
            this.Controls.Add(this.pictureEdit3);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboTipo);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtDirectorio);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombreArchivo);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDirectorio);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Exportar";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFrm_ExportarExcel";
            this.Text = "tFrm_ExportarExcel";
            this.Load += new System.EventHandler(this.Frm_Exportar_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_ExportarExcel_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreArchivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDirectorio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.PictureBox ImgCMandoServicios;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtDirectorio;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDirectorio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombreArchivo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboTipo;
    }
}
