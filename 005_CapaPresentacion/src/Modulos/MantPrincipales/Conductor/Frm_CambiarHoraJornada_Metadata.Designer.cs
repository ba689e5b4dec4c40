namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_CambiarHoraJornada_Metadata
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CambiarHoraJornada_Metadata));
            this.TxtIniMetadata = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.wbIni = new System.Windows.Forms.WebBrowser();
            this.wbFin = new System.Windows.Forms.WebBrowser();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFinMetadata = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIniMetadata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinMetadata.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtIniMetadata
            // 
            this.TxtIniMetadata.EditValue = "";
            this.TxtIniMetadata.Location = new System.Drawing.Point(59, 36);
            this.TxtIniMetadata.Name = "TxtIniMetadata";
            this.TxtIniMetadata.Properties.ReadOnly = true;
            this.TxtIniMetadata.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TxtIniMetadata.Size = new System.Drawing.Size(360, 110);
            this.TxtIniMetadata.TabIndex = 0;
            // 
            // labelControl51
            // 
            this.labelControl51.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl51.Appearance.Options.UseFont = true;
            this.labelControl51.Location = new System.Drawing.Point(59, 12);
            this.labelControl51.Name = "labelControl51";
            this.labelControl51.Size = new System.Drawing.Size(38, 18);
            this.labelControl51.TabIndex = 688;
            this.labelControl51.Tag = "tInicio";
            this.labelControl51.Text = "tInicio";
            // 
            // wbIni
            // 
            this.wbIni.Location = new System.Drawing.Point(59, 152);
            this.wbIni.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbIni.Name = "wbIni";
            this.wbIni.Size = new System.Drawing.Size(360, 245);
            this.wbIni.TabIndex = 689;
            this.wbIni.Visible = false;
            // 
            // wbFin
            // 
            this.wbFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wbFin.Location = new System.Drawing.Point(458, 152);
            this.wbFin.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFin.Name = "wbFin";
            this.wbFin.Size = new System.Drawing.Size(360, 245);
            this.wbFin.TabIndex = 692;
            this.wbFin.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(458, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(23, 18);
            this.labelControl1.TabIndex = 691;
            this.labelControl1.Tag = "tFin";
            this.labelControl1.Text = "tFin";
            // 
            // TxtFinMetadata
            // 
            this.TxtFinMetadata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtFinMetadata.Location = new System.Drawing.Point(458, 36);
            this.TxtFinMetadata.Name = "TxtFinMetadata";
            this.TxtFinMetadata.Properties.ReadOnly = true;
            this.TxtFinMetadata.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TxtFinMetadata.Size = new System.Drawing.Size(360, 110);
            this.TxtFinMetadata.TabIndex = 690;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 35);
            this.labelControl2.TabIndex = 693;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 35);
            this.labelControl3.TabIndex = 694;
            // 
            // Frm_CambiarHoraJornada_Metadata
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 410);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.wbFin);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFinMetadata);
            this.Controls.Add(this.wbIni);
            this.Controls.Add(this.labelControl51);
            this.Controls.Add(this.TxtIniMetadata);
            this.Name = "Frm_CambiarHoraJornada_Metadata";
            this.Tag = "tTurno";
            this.Text = "tTurno";
            this.Load += new System.EventHandler(this.Frm_CambiarHoraJornada_Metadata_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtIniMetadata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFinMetadata.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.MemoEdit TxtIniMetadata;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private System.Windows.Forms.WebBrowser wbIni;
        private System.Windows.Forms.WebBrowser wbFin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit TxtFinMetadata;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
