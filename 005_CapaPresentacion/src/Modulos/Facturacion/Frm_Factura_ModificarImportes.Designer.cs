namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_ModificarImportes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_ModificarImportes));
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            this.pictureEdit8.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit8.TabIndex = 699;
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Location = new System.Drawing.Point(162, 51);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(132, 20);
            this.TxtSumaImportes.TabIndex = 698;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(66, 54);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 697;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Location = new System.Drawing.Point(162, 129);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(132, 22);
            this.TxtTotal.TabIndex = 696;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(66, 134);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(28, 13);
            this.labelControl8.TabIndex = 695;
            this.labelControl8.Tag = "tTotal";
            this.labelControl8.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Location = new System.Drawing.Point(162, 103);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalIVA.TabIndex = 694;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(66, 106);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 13);
            this.labelControl9.TabIndex = 693;
            this.labelControl9.Tag = "tIVA";
            this.labelControl9.Text = "tIVA";
            // 
            // TxtTotalBaseImponible
            // 
            this.TxtTotalBaseImponible.Location = new System.Drawing.Point(162, 77);
            this.TxtTotalBaseImponible.Name = "TxtTotalBaseImponible";
            this.TxtTotalBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalBaseImponible.Size = new System.Drawing.Size(132, 20);
            this.TxtTotalBaseImponible.TabIndex = 692;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(66, 80);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(73, 13);
            this.labelControl10.TabIndex = 691;
            this.labelControl10.Tag = "tBaseImponible";
            this.labelControl10.Text = "tBaseImponible";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(92, 180);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 701;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(194, 180);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 700;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_Factura_ModificarImportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(313, 214);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.pictureEdit8);
            this.Controls.Add(this.TxtSumaImportes);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtTotalIVA);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtTotalBaseImponible);
            this.Controls.Add(this.labelControl10);
            this.Name = "Frm_Factura_ModificarImportes";
            this.Tag = "tModificar";
            this.Text = "tModificar";
            this.Load += new System.EventHandler(this.Frm_Factura_ModificarImportes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalBaseImponible.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtTotalBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
