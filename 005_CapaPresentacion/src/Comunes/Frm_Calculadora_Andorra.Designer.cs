namespace Capa_Presentacion.Comunes
{
    partial class Frm_Calculadora_Andorra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Calculadora_Andorra));
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.BtTrasladar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtKmsTotales = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmsNacionales = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteNacionales = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporteExtranjero = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtPartirServicio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteNacionales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteExtranjero.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            this.pictureEdit10.Location = new System.Drawing.Point(10, 10);
            this.pictureEdit10.Margin = new System.Windows.Forms.Padding(1);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.ShowMenu = false;
            this.pictureEdit10.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit10.TabIndex = 5;
            // 
            // BtTrasladar
            // 
            this.BtTrasladar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtTrasladar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTrasladar.Appearance.Options.UseBackColor = true;
            this.BtTrasladar.Appearance.Options.UseForeColor = true;
            this.BtTrasladar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTrasladar.ImageOptions.Image")));
            this.BtTrasladar.Location = new System.Drawing.Point(451, 110);
            this.BtTrasladar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTrasladar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTrasladar.Name = "BtTrasladar";
            this.BtTrasladar.Size = new System.Drawing.Size(100, 24);
            this.BtTrasladar.TabIndex = 4;
            this.BtTrasladar.Tag = "tAceptar";
            this.BtTrasladar.Text = "tAceptar";
            this.BtTrasladar.Click += new System.EventHandler(this.BtTrasladar_Click);
            // 
            // TxtKmsTotales
            // 
            this.TxtKmsTotales.Location = new System.Drawing.Point(180, 44);
            this.TxtKmsTotales.Name = "TxtKmsTotales";
            this.TxtKmsTotales.Size = new System.Drawing.Size(100, 20);
            this.TxtKmsTotales.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(65, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Kms totales servicio";
            // 
            // TxtImporteTotal
            // 
            this.TxtImporteTotal.Location = new System.Drawing.Point(180, 18);
            this.TxtImporteTotal.Name = "TxtImporteTotal";
            this.TxtImporteTotal.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteTotal.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(121, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(38, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Importe";
            // 
            // TxtKmsNacionales
            // 
            this.TxtKmsNacionales.Location = new System.Drawing.Point(180, 70);
            this.TxtKmsNacionales.Name = "TxtKmsNacionales";
            this.TxtKmsNacionales.Size = new System.Drawing.Size(100, 20);
            this.TxtKmsNacionales.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(86, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Kms Nacionales";
            // 
            // TxtImporteNacionales
            // 
            this.TxtImporteNacionales.Location = new System.Drawing.Point(451, 70);
            this.TxtImporteNacionales.Name = "TxtImporteNacionales";
            this.TxtImporteNacionales.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteNacionales.TabIndex = 12;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(331, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(114, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Importe Kms Nacionales";
            // 
            // TxtImporteExtranjero
            // 
            this.TxtImporteExtranjero.Location = new System.Drawing.Point(451, 44);
            this.TxtImporteExtranjero.Name = "TxtImporteExtranjero";
            this.TxtImporteExtranjero.Size = new System.Drawing.Size(100, 20);
            this.TxtImporteExtranjero.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(331, 47);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(114, 13);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "Importe Kms Extranjero";
            // 
            // BtPartirServicio
            // 
            this.BtPartirServicio.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtPartirServicio.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtPartirServicio.Appearance.Options.UseBackColor = true;
            this.BtPartirServicio.Appearance.Options.UseForeColor = true;
            this.BtPartirServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPartirServicio.ImageOptions.Image")));
            this.BtPartirServicio.Location = new System.Drawing.Point(345, 110);
            this.BtPartirServicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPartirServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPartirServicio.Name = "BtPartirServicio";
            this.BtPartirServicio.Size = new System.Drawing.Size(100, 24);
            this.BtPartirServicio.TabIndex = 3;
            this.BtPartirServicio.Text = "Calcular";
            this.BtPartirServicio.Click += new System.EventHandler(this.BtPartirServicio_Click);
            // 
            // Frm_Calculadora_Andorra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 146);
            this.Controls.Add(this.BtPartirServicio);
            this.Controls.Add(this.TxtImporteNacionales);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtImporteExtranjero);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtKmsNacionales);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.pictureEdit10);
            this.Controls.Add(this.BtTrasladar);
            this.Controls.Add(this.TxtKmsTotales);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtImporteTotal);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_Calculadora_Andorra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCalculadora";
            this.Text = "tCalculadora";
            this.Shown += new System.EventHandler(this.Frm_Calculadora_Andorra_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteNacionales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteExtranjero.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.SimpleButton BtTrasladar;
        private DevExpress.XtraEditors.TextEdit TxtKmsTotales;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtImporteTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtKmsNacionales;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtImporteNacionales;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtImporteExtranjero;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtPartirServicio;
    }
}
