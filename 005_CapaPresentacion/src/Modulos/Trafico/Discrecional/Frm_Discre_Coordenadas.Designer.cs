using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discre_Coordenadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discre_Coordenadas));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.PanelAcciones = new DevExpress.XtraEditors.PanelControl();
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            this.BtLimpiarCoordenadas = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAcciones)).BeginInit();
            this.PanelAcciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(45, 47);
            this.pictureEdit1.TabIndex = 3;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(912, 12);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 1;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1018, 12);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 0;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // PanelAcciones
            // 
            this.PanelAcciones.Controls.Add(this.BtLimpiarCoordenadas);
            this.PanelAcciones.Controls.Add(this.pictureEdit1);
            this.PanelAcciones.Controls.Add(this.BtCancelar);
            this.PanelAcciones.Controls.Add(this.BtAceptar);
            this.PanelAcciones.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelAcciones.Location = new System.Drawing.Point(0, 0);
            this.PanelAcciones.Name = "PanelAcciones";
            this.PanelAcciones.Size = new System.Drawing.Size(1123, 59);
            this.PanelAcciones.TabIndex = 0;
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 59);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(1123, 579);
            this.WebBrowserMapa.TabIndex = 1;
            // 
            // BtLimpiarCoordenadas
            // 
            this.BtLimpiarCoordenadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLimpiarCoordenadas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtLimpiarCoordenadas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarCoordenadas.Appearance.Options.UseBackColor = true;
            this.BtLimpiarCoordenadas.Appearance.Options.UseForeColor = true;
            this.BtLimpiarCoordenadas.Location = new System.Drawing.Point(762, 12);
            this.BtLimpiarCoordenadas.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtLimpiarCoordenadas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarCoordenadas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarCoordenadas.Name = "BtLimpiarCoordenadas";
            this.BtLimpiarCoordenadas.Size = new System.Drawing.Size(144, 24);
            this.BtLimpiarCoordenadas.TabIndex = 2;
            this.BtLimpiarCoordenadas.Tag = "tLimpiarCoordenadas";
            this.BtLimpiarCoordenadas.Text = "tLimpiarCoordenadas";
            this.BtLimpiarCoordenadas.Visible = false;
            this.BtLimpiarCoordenadas.Click += new System.EventHandler(this.BtLimpiarCoordenadas_Click);
            // 
            // Frm_Discre_Coordenadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 638);
            this.Controls.Add(this.WebBrowserMapa);
            this.Controls.Add(this.PanelAcciones);
            this.Name = "Frm_Discre_Coordenadas";
            this.Tag = "tGeoLocalizacion";
            this.Text = "tGeoLocalizacion";
            this.Load += new System.EventHandler(this.Frm_Discre_Coordenadas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelAcciones)).EndInit();
            this.PanelAcciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private PictureEdit pictureEdit1;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        private PanelControl PanelAcciones;
        private System.Windows.Forms.WebBrowser WebBrowserMapa;
        private SimpleButton BtLimpiarCoordenadas;
    }
}
