namespace Capa_Presentacion.Comunes
{
    partial class Frm_ErrorGenerico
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ErrorGenerico));
            this.LblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerMasMenos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtError = new DevExpress.XtraEditors.MemoEdit();
            this.ImgVerMasMenos = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.TxtError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasMenos)).BeginInit();
            this.SuspendLayout();
            // 
            // LblDescripcion
            // 
            this.LblDescripcion.Location = new System.Drawing.Point(83, 27);
            this.LblDescripcion.Name = "LblDescripcion";
            this.LblDescripcion.Size = new System.Drawing.Size(128, 13);
            this.LblDescripcion.TabIndex = 0;
            this.LblDescripcion.Text = "DESCRIPCION DEL ERROR";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(2, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(64, 64);
            this.labelControl2.TabIndex = 1;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(431, 64);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 612;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVerMasMenos
            // 
            this.BtVerMasMenos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtVerMasMenos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVerMasMenos.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerMasMenos.Appearance.Options.UseBackColor = true;
            this.BtVerMasMenos.Appearance.Options.UseForeColor = true;
            this.BtVerMasMenos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerMasMenos.ImageOptions.Image")));
            this.BtVerMasMenos.Location = new System.Drawing.Point(328, 64);
            this.BtVerMasMenos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerMasMenos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerMasMenos.Margin = new System.Windows.Forms.Padding(1);
            this.BtVerMasMenos.Name = "BtVerMasMenos";
            this.BtVerMasMenos.Size = new System.Drawing.Size(101, 24);
            this.BtVerMasMenos.TabIndex = 626;
            this.BtVerMasMenos.Tag = "Ver más";
            this.BtVerMasMenos.Text = "Ver más";
            this.BtVerMasMenos.Click += new System.EventHandler(this.BtVerMasMenos_Click);
            // 
            // TxtError
            // 
            this.TxtError.Location = new System.Drawing.Point(12, 98);
            this.TxtError.Name = "TxtError";
            this.TxtError.Size = new System.Drawing.Size(519, 96);
            this.TxtError.TabIndex = 627;
            // 
            // ImgVerMasMenos
            // 
            this.ImgVerMasMenos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgVerMasMenos.ImageStream")));
            this.ImgVerMasMenos.Images.SetKeyName(0, "navigate_up.png");
            this.ImgVerMasMenos.Images.SetKeyName(1, "navigate_down.png");
            // 
            // Frm_ErrorGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 98);
            this.Controls.Add(this.TxtError);
            this.Controls.Add(this.BtVerMasMenos);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LblDescripcion);
            this.Name = "Frm_ErrorGenerico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tError";
            this.Text = "tError";
            ((System.ComponentModel.ISupportInitialize)(this.TxtError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgVerMasMenos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl LblDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVerMasMenos;
        private DevExpress.XtraEditors.MemoEdit TxtError;
        private DevExpress.Utils.ImageCollection ImgVerMasMenos;
    }
}
