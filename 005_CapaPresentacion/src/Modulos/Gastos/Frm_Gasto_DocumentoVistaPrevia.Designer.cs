namespace Capa_Presentacion.Modulos.Gastos
{
    partial class Frm_Gasto_DocumentoVistaPrevia
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton BtnRotarIzquierda;
        private DevExpress.XtraEditors.SimpleButton BtnRotarDerecha;
        public System.Windows.Forms.PictureBox pictureBox1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Gasto_DocumentoVistaPrevia));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnRotarIzquierda = new DevExpress.XtraEditors.SimpleButton();
            this.BtnRotarDerecha = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(383, 294);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // BtnRotarIzquierda
            // 
            this.BtnRotarIzquierda.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnRotarIzquierda.Appearance.Image")));
            this.BtnRotarIzquierda.Appearance.Options.UseImage = true;
            this.BtnRotarIzquierda.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnRotarIzquierda.ImageOptions.Image")));
            this.BtnRotarIzquierda.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtnRotarIzquierda.Location = new System.Drawing.Point(2, 1);
            this.BtnRotarIzquierda.Name = "BtnRotarIzquierda";
            this.BtnRotarIzquierda.Size = new System.Drawing.Size(26, 26);
            this.BtnRotarIzquierda.TabIndex = 1;
            this.BtnRotarIzquierda.Click += new System.EventHandler(this.BtnRotarIzquierda_Click);
            // 
            // BtnRotarDerecha
            // 
            this.BtnRotarDerecha.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnRotarDerecha.ImageOptions.Image")));
            this.BtnRotarDerecha.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtnRotarDerecha.Location = new System.Drawing.Point(31, 1);
            this.BtnRotarDerecha.Name = "BtnRotarDerecha";
            this.BtnRotarDerecha.Size = new System.Drawing.Size(26, 26);
            this.BtnRotarDerecha.TabIndex = 2;
            this.BtnRotarDerecha.Click += new System.EventHandler(this.BtnRotarDerecha_Click);
            // 
            // Frm_Gasto_DocumentoVistaPrevia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 294);
            this.Controls.Add(this.BtnRotarDerecha);
            this.Controls.Add(this.BtnRotarIzquierda);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Frm_Gasto_DocumentoVistaPrevia";
            this.Tag = "tDocumento";
            this.Text = "tDocumento";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
