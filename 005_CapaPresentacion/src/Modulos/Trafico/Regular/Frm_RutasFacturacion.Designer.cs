namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_RutasFacturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RutasFacturacion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.BtCalculadoraInversa = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.ChkColaboradores = new DevExpress.XtraEditors.CheckEdit();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboBienServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkColaboradores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(94, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(372, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(94, 31);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Properties.MaxLength = 100;
            this.TxtConcepto.Size = new System.Drawing.Size(255, 20);
            this.TxtConcepto.TabIndex = 0;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(372, 31);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.Mask.BeepOnError = true;
            this.TxtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporte.Size = new System.Drawing.Size(95, 20);
            this.TxtImporte.TabIndex = 1;
            // 
            // BtCalculadoraInversa
            // 
            this.BtCalculadoraInversa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCalculadoraInversa.Appearance.Options.UseBackColor = true;
            this.BtCalculadoraInversa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalculadoraInversa.ImageOptions.Image")));
            this.BtCalculadoraInversa.Location = new System.Drawing.Point(473, 28);
            this.BtCalculadoraInversa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalculadoraInversa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalculadoraInversa.Name = "BtCalculadoraInversa";
            this.BtCalculadoraInversa.Size = new System.Drawing.Size(26, 23);
            this.BtCalculadoraInversa.TabIndex = 2;
            this.BtCalculadoraInversa.Click += new System.EventHandler(this.BtCalculadoraInversa_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(580, 96);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(473, 96);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 24);
            this.simpleButton1.TabIndex = 6;
            this.simpleButton1.Tag = "tCancelar";
            this.simpleButton1.Text = "tCancelar";
            this.simpleButton1.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // ChkColaboradores
            // 
            this.ChkColaboradores.Location = new System.Drawing.Point(94, 57);
            this.ChkColaboradores.Name = "ChkColaboradores";
            this.ChkColaboradores.Properties.Caption = "tNoTenerEnCuentaEnLiquidacionColaborador";
            this.ChkColaboradores.Size = new System.Drawing.Size(320, 19);
            this.ChkColaboradores.TabIndex = 4;
            this.ChkColaboradores.Tag = "tNoTenerEnCuentaEnLiquidacionColaborador";
            this.ChkColaboradores.Visible = false;
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(527, 31);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(153, 20);
            this.CmbIVA.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(527, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tIVA";
            this.labelControl4.Text = "tIVA";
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
            this.pictureEdit1.TabIndex = 665;
            // 
            // CboBienServicio
            // 
            this.CboBienServicio.Location = new System.Drawing.Point(94, 100);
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
            this.labelControl3.Location = new System.Drawing.Point(94, 84);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 668;
            this.labelControl3.Tag = "tTipo";
            this.labelControl3.Text = "tTipo";
            this.labelControl3.Visible = false;
            // 
            // Frm_RutasFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 132);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboBienServicio);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.ChkColaboradores);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCalculadoraInversa);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RutasFacturacion";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tFacturacion";
            this.Text = "tFacturacion";
            this.Load += new System.EventHandler(this.Frm_RutasFacturacion_Load);
            this.Shown += new System.EventHandler(this.Frm_RutasFacturacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkColaboradores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.SimpleButton BtCalculadoraInversa;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit ChkColaboradores;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboBienServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
