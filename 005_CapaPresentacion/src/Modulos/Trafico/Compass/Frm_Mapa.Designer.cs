namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    partial class Frm_Mapa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Mapa));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LblIndicarLugar = new DevExpress.XtraEditors.LabelControl();
            this.IcoMapa = new DevExpress.XtraEditors.LabelControl();
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.BtCancelar);
            this.splitContainerControl1.Panel1.Controls.Add(this.BtAceptar);
            this.splitContainerControl1.Panel1.Controls.Add(this.LblIndicarLugar);
            this.splitContainerControl1.Panel1.Controls.Add(this.IcoMapa);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.WebBrowserMapa);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1123, 638);
            this.splitContainerControl1.SplitterPosition = 44;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(905, 13);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 32;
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
            this.BtAceptar.Location = new System.Drawing.Point(1011, 13);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 31;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // LblIndicarLugar
            // 
            this.LblIndicarLugar.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LblIndicarLugar.Appearance.Options.UseFont = true;
            this.LblIndicarLugar.Location = new System.Drawing.Point(63, 16);
            this.LblIndicarLugar.Name = "LblIndicarLugar";
            this.LblIndicarLugar.Size = new System.Drawing.Size(184, 19);
            this.LblIndicarLugar.TabIndex = 1;
            this.LblIndicarLugar.Tag = "tIndicaElLugarDeLaParada";
            this.LblIndicarLugar.Text = "tIndicaElLugarDeLaParada";
            this.LblIndicarLugar.Visible = false;
            // 
            // IcoMapa
            // 
            this.IcoMapa.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("IcoMapa.Appearance.Image")));
            this.IcoMapa.Appearance.Options.UseImage = true;
            this.IcoMapa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.IcoMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("IcoMapa.ImageOptions.Image")));
            this.IcoMapa.Location = new System.Drawing.Point(4, 0);
            this.IcoMapa.Name = "IcoMapa";
            this.IcoMapa.Size = new System.Drawing.Size(53, 49);
            this.IcoMapa.TabIndex = 0;
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 0);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(1123, 589);
            this.WebBrowserMapa.TabIndex = 0;
            // 
            // Frm_Mapa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1123, 638);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "Frm_Mapa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Mapa_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Mapa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl LblIndicarLugar;
        private DevExpress.XtraEditors.LabelControl IcoMapa;
        private System.Windows.Forms.WebBrowser WebBrowserMapa;
    }
}
