namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_NuevoConceptoFacturacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_NuevoConceptoFacturacion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.BtCalc = new DevExpress.XtraEditors.SimpleButton();
            this.ChkLiquidacionColaborador = new DevExpress.XtraEditors.CheckEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.CboBienServicio = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLiquidacionColaborador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(72, 31);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(278, 20);
            this.TxtConcepto.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(356, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(42, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tImporte";
            this.labelControl2.Text = "tImporte";
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(356, 31);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 3;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(494, 12);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 144;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(494, 31);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(164, 20);
            this.CmbIVA.TabIndex = 143;
            // 
            // BtCalc
            // 
            this.BtCalc.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCalc.Appearance.Options.UseBackColor = true;
            this.BtCalc.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalc.ImageOptions.Image")));
            this.BtCalc.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtCalc.Location = new System.Drawing.Point(462, 31);
            this.BtCalc.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalc.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalc.Name = "BtCalc";
            this.BtCalc.Size = new System.Drawing.Size(20, 20);
            this.BtCalc.TabIndex = 145;
            this.BtCalc.Click += new System.EventHandler(this.BtCalc_Click);
            // 
            // ChkLiquidacionColaborador
            // 
            this.ChkLiquidacionColaborador.Location = new System.Drawing.Point(354, 55);
            this.ChkLiquidacionColaborador.Name = "ChkLiquidacionColaborador";
            this.ChkLiquidacionColaborador.Properties.Caption = "tNoTenerEnCuentaLiquidacionColaborador";
            this.ChkLiquidacionColaborador.Size = new System.Drawing.Size(349, 19);
            this.ChkLiquidacionColaborador.TabIndex = 146;
            this.ChkLiquidacionColaborador.Tag = "tNoTenerEnCuentaLiquidacionColaborador";
            this.ChkLiquidacionColaborador.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Location = new System.Drawing.Point(456, 79);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 150;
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
            this.BtAceptar.Location = new System.Drawing.Point(558, 79);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 149;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(7, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 665;
            // 
            // CboBienServicio
            // 
            this.CboBienServicio.Location = new System.Drawing.Point(72, 83);
            this.CboBienServicio.Name = "CboBienServicio";
            this.CboBienServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboBienServicio.Properties.Appearance.Options.UseBackColor = true;
            this.CboBienServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboBienServicio.Size = new System.Drawing.Size(164, 20);
            this.CboBienServicio.TabIndex = 666;
            this.CboBienServicio.Visible = false;
            this.CboBienServicio.VisibleChanged += new System.EventHandler(this.CboBienServicio_VisibleChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(72, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 667;
            this.labelControl3.Tag = "tTipo";
            this.labelControl3.Text = "tTipo";
            this.labelControl3.Visible = false;
            // 
            // Frm_NuevoConceptoFacturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 109);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.CboBienServicio);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.ChkLiquidacionColaborador);
            this.Controls.Add(this.BtCalc);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_NuevoConceptoFacturacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tNuevoConceptoFacturacion";
            this.Text = "tNuevoConceptoFacturacion";
            this.Load += new System.EventHandler(this.Frm_NuevoConceptoFacturacion_Load);
            this.Shown += new System.EventHandler(this.Frm_NuevoConceptoFacturacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLiquidacionColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboBienServicio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.SimpleButton BtCalc;
        private DevExpress.XtraEditors.CheckEdit ChkLiquidacionColaborador;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboBienServicio;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
