namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_AgregacionFacturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AgregacionFacturacion));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCalculadoraInversa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboBienServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(529, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Tag = "tIVA";
            this.labelControl4.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(514, 37);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(153, 20);
            this.CmbIVA.TabIndex = 20;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(461, 80);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 18;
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
            this.BtAceptar.Location = new System.Drawing.Point(567, 80);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 17;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCalculadoraInversa
            // 
            this.BtCalculadoraInversa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalculadoraInversa.ImageOptions.Image")));
            this.BtCalculadoraInversa.Location = new System.Drawing.Point(482, 34);
            this.BtCalculadoraInversa.Name = "BtCalculadoraInversa";
            this.BtCalculadoraInversa.Size = new System.Drawing.Size(26, 23);
            this.BtCalculadoraInversa.TabIndex = 15;
            this.BtCalculadoraInversa.Click += new System.EventHandler(this.BtCalculadoraInversa_Click);
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(381, 37);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Mask.BeepOnError = true;
            this.TxtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporte.Size = new System.Drawing.Size(95, 20);
            this.TxtImporte.TabIndex = 14;
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(75, 37);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Properties.MaxLength = 100;
            this.TxtConcepto.Size = new System.Drawing.Size(300, 20);
            this.TxtConcepto.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(381, 18);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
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
            this.pictureEdit1.TabIndex = 664;
            // 
            // CboBienServicio
            // 
            this.CboBienServicio.Location = new System.Drawing.Point(75, 82);
            this.CboBienServicio.Name = "CboBienServicio";
            this.CboBienServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboBienServicio.Properties.Appearance.Options.UseBackColor = true;
            this.CboBienServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBienServicio.Size = new System.Drawing.Size(164, 20);
            this.CboBienServicio.TabIndex = 667;
            this.CboBienServicio.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 668;
            this.labelControl3.Tag = "tTipo";
            this.labelControl3.Text = "tTipo";
            this.labelControl3.Visible = false;
            // 
            // Frm_AgregacionFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 116);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboBienServicio);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCalculadoraInversa);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AgregacionFacturacion";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tFacturacion";
            this.Text = "tFacturacion";
            this.Load += new System.EventHandler(this.Frm_AgregacionFacturacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCalculadoraInversa;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboBienServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
