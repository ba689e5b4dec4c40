namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_ServDiscre_Paradas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServDiscre_Paradas));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVerMapa = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCoordY = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordX = new DevExpress.XtraEditors.TextEdit();
            this.TxtDescripcionParada = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacion = new DevExpress.XtraEditors.TextEdit();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(45, 47);
            this.pictureEdit1.TabIndex = 40;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2013, 5, 9, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(135, 16);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtHora.Size = new System.Drawing.Size(69, 20);
            this.TxtHora.TabIndex = 21;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(461, 130);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 30;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(218, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tDescripcionParada";
            this.labelControl2.Text = "tDescripcionParada";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(567, 130);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 29;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVerMapa
            // 
            this.BtVerMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerMapa.ImageOptions.Image")));
            this.BtVerMapa.Location = new System.Drawing.Point(321, 91);
            this.BtVerMapa.Name = "BtVerMapa";
            this.BtVerMapa.Size = new System.Drawing.Size(124, 23);
            this.BtVerMapa.TabIndex = 32;
            this.BtVerMapa.Tag = "tVerMapa";
            this.BtVerMapa.Text = "tVerMapa";
            this.BtVerMapa.Click += new System.EventHandler(this.BtVerMapa_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(76, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tHora";
            this.labelControl1.Text = "tHora";
            // 
            // TxtCoordY
            // 
            this.TxtCoordY.Location = new System.Drawing.Point(228, 94);
            this.TxtCoordY.Name = "TxtCoordY";
            this.TxtCoordY.Properties.Mask.BeepOnError = true;
            this.TxtCoordY.Properties.MaxLength = 50;
            this.TxtCoordY.Size = new System.Drawing.Size(87, 20);
            this.TxtCoordY.TabIndex = 28;
            // 
            // TxtCoordX
            // 
            this.TxtCoordX.Location = new System.Drawing.Point(135, 94);
            this.TxtCoordX.Name = "TxtCoordX";
            this.TxtCoordX.Properties.Mask.BeepOnError = true;
            this.TxtCoordX.Properties.MaxLength = 50;
            this.TxtCoordX.Size = new System.Drawing.Size(87, 20);
            this.TxtCoordX.TabIndex = 27;
            // 
            // TxtDescripcionParada
            // 
            this.TxtDescripcionParada.Location = new System.Drawing.Point(318, 16);
            this.TxtDescripcionParada.Name = "TxtDescripcionParada";
            this.TxtDescripcionParada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescripcionParada.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionParada.Properties.Mask.BeepOnError = true;
            this.TxtDescripcionParada.Properties.MaxLength = 150;
            this.TxtDescripcionParada.Size = new System.Drawing.Size(242, 20);
            this.TxtDescripcionParada.TabIndex = 22;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(228, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Tag = "tCoordenadaY";
            this.labelControl5.Text = "tCoordenadaY";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(76, 45);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 38;
            this.labelControl3.Tag = "tPoblacion";
            this.labelControl3.Text = "tPoblacion";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(135, 75);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Tag = "tCoordenadaX";
            this.labelControl4.Text = "tCoordenadaX";
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Location = new System.Drawing.Point(135, 42);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.MaxLength = 100;
            this.TxtPoblacion.Size = new System.Drawing.Size(425, 20);
            this.TxtPoblacion.TabIndex = 23;
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(567, 14);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(100, 23);
            this.BtImportar.TabIndex = 42;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // Frm_ServDiscre_Paradas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 166);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVerMapa);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCoordY);
            this.Controls.Add(this.TxtCoordX);
            this.Controls.Add(this.TxtDescripcionParada);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPoblacion);
            this.Name = "Frm_ServDiscre_Paradas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tParadas";
            this.Text = "tParadas";
            this.Load += new System.EventHandler(this.Frm_ServDiscre_Paradas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtVerMapa;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCoordY;
        private DevExpress.XtraEditors.TextEdit TxtCoordX;
        private DevExpress.XtraEditors.TextEdit TxtDescripcionParada;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtPoblacion;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
    }
}
