namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    partial class Frm_EmpresaConexionBancariaManual_Banco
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaConexionBancariaManual_Banco));
            this.ImgBanco = new DevExpress.XtraEditors.LabelControl();
            this.CmbBanco = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgCombo = new DevExpress.Utils.ImageCollection(this.components);
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgBanco
            // 
            this.ImgBanco.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgBanco.Location = new System.Drawing.Point(12, 12);
            this.ImgBanco.Name = "ImgBanco";
            this.ImgBanco.Size = new System.Drawing.Size(100, 100);
            this.ImgBanco.TabIndex = 24;
            // 
            // CmbBanco
            // 
            this.CmbBanco.Location = new System.Drawing.Point(118, 32);
            this.CmbBanco.Name = "CmbBanco";
            this.CmbBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBanco.Size = new System.Drawing.Size(292, 20);
            this.CmbBanco.TabIndex = 23;
            // 
            // ImgCombo
            // 
            this.ImgCombo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCombo.ImageStream")));
            this.ImgCombo.Images.SetKeyName(0, "combo");
            this.ImgCombo.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgCombo.Images.SetKeyName(2, "ok_16px.png");
            this.ImgCombo.Images.SetKeyName(3, "cancel_16px.png");
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(309, 99);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 25;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(207, 99);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 26;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(118, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(91, 13);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Tag = "tSeleccioneElBanco";
            this.labelControl1.Text = "tSeleccioneElBanco";
            // 
            // Frm_EmpresaConexionBancariaManual_Banco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 133);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.ImgBanco);
            this.Controls.Add(this.CmbBanco);
            this.Name = "Frm_EmpresaConexionBancariaManual_Banco";
            this.Tag = "tBanco";
            this.Text = "tBanco";
            this.Shown += new System.EventHandler(this.Frm_EmpresaConexionBancariaManual_Banco_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.CmbBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl ImgBanco;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBanco;
        private DevExpress.Utils.ImageCollection ImgCombo;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
