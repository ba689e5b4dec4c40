namespace Capa_Presentacion.Modulos.Trafico.Compass {
    partial class Frm_Mapas_CierreServicio {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Mapas_CierreServicio));
            this.WebBrowserMapa = new System.Windows.Forms.WebBrowser();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.PnlTrackBar = new DevExpress.XtraEditors.PanelControl();
            this.BtAnadirMin = new DevExpress.XtraEditors.LabelControl();
            this.BtQuitarMin = new DevExpress.XtraEditors.LabelControl();
            this.LbHoraFin = new DevExpress.XtraEditors.LabelControl();
            this.TrackBar = new DevExpress.XtraEditors.TrackBarControl();
            this.LbHoraIni = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LbIndicarLugar = new DevExpress.XtraEditors.LabelControl();
            this.IcoMapa = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTrackBar)).BeginInit();
            this.PnlTrackBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // WebBrowserMapa
            // 
            this.WebBrowserMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebBrowserMapa.Location = new System.Drawing.Point(0, 53);
            this.WebBrowserMapa.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebBrowserMapa.Name = "WebBrowserMapa";
            this.WebBrowserMapa.Size = new System.Drawing.Size(1140, 615);
            this.WebBrowserMapa.TabIndex = 1;
            this.WebBrowserMapa.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowserMapa_DocumentCompleted);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.PnlTrackBar);
            this.panelControl1.Controls.Add(this.BtAceptar);
            this.panelControl1.Controls.Add(this.LbIndicarLugar);
            this.panelControl1.Controls.Add(this.IcoMapa);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1140, 53);
            this.panelControl1.TabIndex = 0;
            // 
            // PnlTrackBar
            // 
            this.PnlTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlTrackBar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PnlTrackBar.Controls.Add(this.BtAnadirMin);
            this.PnlTrackBar.Controls.Add(this.BtQuitarMin);
            this.PnlTrackBar.Controls.Add(this.LbHoraFin);
            this.PnlTrackBar.Controls.Add(this.TrackBar);
            this.PnlTrackBar.Controls.Add(this.LbHoraIni);
            this.PnlTrackBar.Location = new System.Drawing.Point(307, 3);
            this.PnlTrackBar.Name = "PnlTrackBar";
            this.PnlTrackBar.Size = new System.Drawing.Size(608, 45);
            this.PnlTrackBar.TabIndex = 2;
            // 
            // BtAnadirMin
            // 
            this.BtAnadirMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.BtAnadirMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtAnadirMin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirMin.ImageOptions.Image")));
            this.BtAnadirMin.Location = new System.Drawing.Point(581, 9);
            this.BtAnadirMin.Name = "BtAnadirMin";
            this.BtAnadirMin.Size = new System.Drawing.Size(24, 24);
            this.BtAnadirMin.TabIndex = 4;
            this.BtAnadirMin.Click += new System.EventHandler(this.BtAnadirMin_Click);
            // 
            // BtQuitarMin
            // 
            this.BtQuitarMin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.BtQuitarMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtQuitarMin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtQuitarMin.ImageOptions.Image")));
            this.BtQuitarMin.Location = new System.Drawing.Point(3, 9);
            this.BtQuitarMin.Name = "BtQuitarMin";
            this.BtQuitarMin.Size = new System.Drawing.Size(24, 24);
            this.BtQuitarMin.TabIndex = 0;
            this.BtQuitarMin.Click += new System.EventHandler(this.BtQuitarMin_Click);
            // 
            // LbHoraFin
            // 
            this.LbHoraFin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbHoraFin.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbHoraFin.Appearance.Options.UseFont = true;
            this.LbHoraFin.Location = new System.Drawing.Point(512, 12);
            this.LbHoraFin.Name = "LbHoraFin";
            this.LbHoraFin.Size = new System.Drawing.Size(42, 19);
            this.LbHoraFin.TabIndex = 3;
            this.LbHoraFin.Tag = "";
            this.LbHoraFin.Text = "00:00";
            this.LbHoraFin.Visible = false;
            // 
            // TrackBar
            // 
            this.TrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TrackBar.EditValue = null;
            this.TrackBar.Location = new System.Drawing.Point(102, 11);
            this.TrackBar.Name = "TrackBar";
            this.TrackBar.Properties.AutoSize = false;
            this.TrackBar.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.TrackBar.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBar.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TrackBar.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.TrackBar.Size = new System.Drawing.Size(404, 31);
            this.TrackBar.TabIndex = 2;
            this.TrackBar.EditValueChanged += new System.EventHandler(this.TrackBar_EditValueChanged);
            // 
            // LbHoraIni
            // 
            this.LbHoraIni.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbHoraIni.Appearance.Options.UseFont = true;
            this.LbHoraIni.Location = new System.Drawing.Point(54, 12);
            this.LbHoraIni.Name = "LbHoraIni";
            this.LbHoraIni.Size = new System.Drawing.Size(42, 19);
            this.LbHoraIni.TabIndex = 1;
            this.LbHoraIni.Tag = "";
            this.LbHoraIni.Text = "00:00";
            this.LbHoraIni.Visible = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1028, 12);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // LbIndicarLugar
            // 
            this.LbIndicarLugar.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F);
            this.LbIndicarLugar.Appearance.Options.UseFont = true;
            this.LbIndicarLugar.Location = new System.Drawing.Point(59, 15);
            this.LbIndicarLugar.Name = "LbIndicarLugar";
            this.LbIndicarLugar.Size = new System.Drawing.Size(144, 19);
            this.LbIndicarLugar.TabIndex = 1;
            this.LbIndicarLugar.Tag = "tTrayectoDelServicio";
            this.LbIndicarLugar.Text = "tTrayectoDelServicio";
            // 
            // IcoMapa
            // 
            this.IcoMapa.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("IcoMapa.Appearance.Image")));
            this.IcoMapa.Appearance.Options.UseImage = true;
            this.IcoMapa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.IcoMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("IcoMapa.ImageOptions.Image")));
            this.IcoMapa.Location = new System.Drawing.Point(0, 0);
            this.IcoMapa.Name = "IcoMapa";
            this.IcoMapa.Size = new System.Drawing.Size(53, 49);
            this.IcoMapa.TabIndex = 0;
            // 
            // Frm_Mapas_CierreServicio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 668);
            this.Controls.Add(this.WebBrowserMapa);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Mapas_CierreServicio";
            this.Tag = "tMapa";
            this.Text = "tMapa";
            this.Load += new System.EventHandler(this.Frm_Mapas_CierreServicio_Load);
            this.Resize += new System.EventHandler(this.Frm_Mapas_CierreServicio_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlTrackBar)).EndInit();
            this.PnlTrackBar.ResumeLayout(false);
            this.PnlTrackBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.WebBrowser WebBrowserMapa;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl IcoMapa;
        private DevExpress.XtraEditors.LabelControl LbIndicarLugar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TrackBarControl TrackBar;
        private DevExpress.XtraEditors.LabelControl LbHoraFin;
        private DevExpress.XtraEditors.LabelControl LbHoraIni;
        private DevExpress.XtraEditors.PanelControl PnlTrackBar;
        private DevExpress.XtraEditors.LabelControl BtAnadirMin;
        private DevExpress.XtraEditors.LabelControl BtQuitarMin;
    }
}
