namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_Asistente_Servicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Asistente_Servicios));
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtAsistente1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAsistente1Desc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodAsistente1 = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(189, 21);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(113, 20);
            this.TxtFechaFin.TabIndex = 114;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(20, 24);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 115;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(83, 21);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 113;
            // 
            // BtAsistente1
            // 
            this.BtAsistente1.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAsistente1.Appearance.Options.UseBackColor = true;
            this.BtAsistente1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsistente1.ImageOptions.Image")));
            this.BtAsistente1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAsistente1.Location = new System.Drawing.Point(529, 47);
            this.BtAsistente1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsistente1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsistente1.Name = "BtAsistente1";
            this.BtAsistente1.Size = new System.Drawing.Size(20, 20);
            this.BtAsistente1.TabIndex = 612;
            this.BtAsistente1.TabStop = false;
            this.BtAsistente1.Text = "32";
            this.BtAsistente1.Click += new System.EventHandler(this.BtAsistente1_Click);
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(20, 50);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(49, 13);
            this.labelControl46.TabIndex = 613;
            this.labelControl46.Tag = "tAsistente";
            this.labelControl46.Text = "tAsistente";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(449, 83);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 615;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(343, 83);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 616;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // TxtAsistente1Desc
            // 
            this.TxtAsistente1Desc.Activar = true;
            this.TxtAsistente1Desc.Enabled = false;
            this.TxtAsistente1Desc.EnterMoveNextControl = true;
            this.TxtAsistente1Desc.Location = new System.Drawing.Point(189, 47);
            this.TxtAsistente1Desc.Name = "TxtAsistente1Desc";
            this.TxtAsistente1Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAsistente1Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAsistente1Desc.Size = new System.Drawing.Size(334, 20);
            this.TxtAsistente1Desc.TabIndex = 614;
            // 
            // TxtCodAsistente1
            // 
            this.TxtCodAsistente1.Activar = true;
            this.TxtCodAsistente1.EnterMoveNextControl = true;
            this.TxtCodAsistente1.Location = new System.Drawing.Point(83, 47);
            this.TxtCodAsistente1.Name = "TxtCodAsistente1";
            this.TxtCodAsistente1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAsistente1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAsistente1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAsistente1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAsistente1.Size = new System.Drawing.Size(100, 20);
            this.TxtCodAsistente1.TabIndex = 611;
            this.TxtCodAsistente1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistente1_KeyDown);
            this.TxtCodAsistente1.Leave += new System.EventHandler(this.TxtCodAsistente1_Leave);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(201, 83);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(138, 24);
            this.BtExportar.TabIndex = 617;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // Frm_Asistente_Servicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 119);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAsistente1);
            this.Controls.Add(this.TxtAsistente1Desc);
            this.Controls.Add(this.TxtCodAsistente1);
            this.Controls.Add(this.labelControl46);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Name = "Frm_Asistente_Servicios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tServicios";
            this.Text = "tServicios";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistente1Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtAsistente1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtAsistente1Desc;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodAsistente1;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
    }
}
