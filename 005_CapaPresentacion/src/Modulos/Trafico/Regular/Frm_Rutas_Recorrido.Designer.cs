namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Rutas_Recorrido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas_Recorrido));
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            this.BtEliminarRecorrido = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(878, 562);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 96;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Top;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(990, 552);
            this.WebBrowserMapa.TabIndex = 97;
            this.WebBrowserMapa.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowserMapa_DocumentCompleted);
            // 
            // BtEliminarRecorrido
            // 
            this.BtEliminarRecorrido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarRecorrido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarRecorrido.ImageOptions.Image")));
            this.BtEliminarRecorrido.Location = new System.Drawing.Point(752, 563);
            this.BtEliminarRecorrido.Name = "BtEliminarRecorrido";
            this.BtEliminarRecorrido.Size = new System.Drawing.Size(120, 23);
            this.BtEliminarRecorrido.TabIndex = 98;
            this.BtEliminarRecorrido.Tag = "tEliminarRecorrido";
            this.BtEliminarRecorrido.Text = "tEliminarRecorrido";
            this.BtEliminarRecorrido.Click += new System.EventHandler(this.BtEliminarRecorrido_Click);
            // 
            // Frm_Rutas_Recorrido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 598);
            this.Controls.Add(this.BtEliminarRecorrido);
            this.Controls.Add(this.WebBrowserMapa);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_Rutas_Recorrido";
            this.Tag = "tRecorrido";
            this.Text = "tRecorrido";
            this.Shown += new System.EventHandler(this.Frm_Rutas_Recorrido_Shown);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private System.Windows.Forms.WebBrowser WebBrowserMapa;
        private DevExpress.XtraEditors.SimpleButton BtEliminarRecorrido;
    }
}
