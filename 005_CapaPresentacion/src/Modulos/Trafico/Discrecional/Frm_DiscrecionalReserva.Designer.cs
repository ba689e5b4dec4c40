namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_DiscrecionalReserva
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalReserva));
            this.BtImportarTextoReserva = new DevExpress.XtraEditors.SimpleButton();
            this.TxtPieTextoReserva = new DevExpress.XtraEditors.MemoEdit();
            this.TxtTextoReserva = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.ChkImprimirImportes = new System.Windows.Forms.CheckBox();
            this.ChkImprimirTotales = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoReserva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtImportarTextoReserva
            // 
            this.BtImportarTextoReserva.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarTextoReserva.ImageOptions.Image")));
            this.BtImportarTextoReserva.Location = new System.Drawing.Point(500, 12);
            this.BtImportarTextoReserva.Name = "BtImportarTextoReserva";
            this.BtImportarTextoReserva.Size = new System.Drawing.Size(141, 24);
            this.BtImportarTextoReserva.TabIndex = 692;
            this.BtImportarTextoReserva.Tag = "tImportar";
            this.BtImportarTextoReserva.Text = "tImportar";
            this.BtImportarTextoReserva.Click += new System.EventHandler(this.BtImportarTextoReserva_Click);
            // 
            // TxtPieTextoReserva
            // 
            this.TxtPieTextoReserva.Location = new System.Drawing.Point(75, 226);
            this.TxtPieTextoReserva.Name = "TxtPieTextoReserva";
            this.TxtPieTextoReserva.Size = new System.Drawing.Size(566, 163);
            this.TxtPieTextoReserva.TabIndex = 691;
            // 
            // TxtTextoReserva
            // 
            this.TxtTextoReserva.Location = new System.Drawing.Point(75, 50);
            this.TxtTextoReserva.Name = "TxtTextoReserva";
            this.TxtTextoReserva.Size = new System.Drawing.Size(566, 151);
            this.TxtTextoReserva.TabIndex = 690;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(75, 31);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(118, 13);
            this.labelControl27.TabIndex = 695;
            this.labelControl27.Tag = "tTextoCabeceraReserva";
            this.labelControl27.Text = "tTextoCabeceraReserva";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(75, 207);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(86, 13);
            this.labelControl28.TabIndex = 694;
            this.labelControl28.Tag = "tTextoPieReserva";
            this.labelControl28.Text = "tTextoPieReserva";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 696;
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(449, 402);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(192, 23);
            this.BtImprimir.TabIndex = 697;
            this.BtImprimir.Tag = "tImprimirReserva";
            this.BtImprimir.Text = "tImprimirReserva";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // ChkImprimirImportes
            // 
            this.ChkImprimirImportes.AutoSize = true;
            this.ChkImprimirImportes.Location = new System.Drawing.Point(75, 408);
            this.ChkImprimirImportes.Name = "ChkImprimirImportes";
            this.ChkImprimirImportes.Size = new System.Drawing.Size(148, 17);
            this.ChkImprimirImportes.TabIndex = 698;
            this.ChkImprimirImportes.Tag = "tImprimirImportesServicio";
            this.ChkImprimirImportes.Text = "tImprimirImportesServicio";
            this.ChkImprimirImportes.UseVisualStyleBackColor = true;
            // 
            // ChkImprimirTotales
            // 
            this.ChkImprimirTotales.AutoSize = true;
            this.ChkImprimirTotales.Checked = true;
            this.ChkImprimirTotales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkImprimirTotales.Location = new System.Drawing.Point(253, 408);
            this.ChkImprimirTotales.Name = "ChkImprimirTotales";
            this.ChkImprimirTotales.Size = new System.Drawing.Size(103, 17);
            this.ChkImprimirTotales.TabIndex = 709;
            this.ChkImprimirTotales.Tag = "tImprimirTotales";
            this.ChkImprimirTotales.Text = "tImprimirTotales";
            this.ChkImprimirTotales.UseVisualStyleBackColor = true;
            // 
            // Frm_DiscrecionalReserva
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 437);
            this.Controls.Add(this.ChkImprimirTotales);
            this.Controls.Add(this.ChkImprimirImportes);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.BtImportarTextoReserva);
            this.Controls.Add(this.TxtPieTextoReserva);
            this.Controls.Add(this.TxtTextoReserva);
            this.Name = "Frm_DiscrecionalReserva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tImprimirReserva";
            this.Text = "Imprimir reserva";
            this.Load += new System.EventHandler(this.Frm_DiscrecionalReserva_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtPieTextoReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoReserva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtImportarTextoReserva;
        private DevExpress.XtraEditors.MemoEdit TxtPieTextoReserva;
        private DevExpress.XtraEditors.MemoEdit TxtTextoReserva;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private System.Windows.Forms.CheckBox ChkImprimirImportes;
        private System.Windows.Forms.CheckBox ChkImprimirTotales;
    }
}
