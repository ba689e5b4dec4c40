namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_Liquidacion_CalculoMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_CalculoMasivo));
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LblMensaje = new DevExpress.XtraEditors.LabelControl();
            this.ChkSoloServiciosSinImporte = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloServiciosSinImporte.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(313, 3);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tDiscrecionales"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "tFijos")});
            this.radioGroup1.Size = new System.Drawing.Size(38, 22);
            this.radioGroup1.TabIndex = 0;
            this.radioGroup1.Visible = false;
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(162, 66);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 150;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(162, 85);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(217, 20);
            this.CmbIVA.TabIndex = 2;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Location = new System.Drawing.Point(73, 85);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Size = new System.Drawing.Size(83, 20);
            this.TxtImporte.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(90, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 147;
            this.labelControl2.Tag = "tMargen";
            this.labelControl2.Text = "tMargen";
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(73, 40);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(308, 20);
            this.TxtConcepto.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(73, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 145;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(179, 152);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(281, 152);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(73, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 13);
            this.labelControl3.TabIndex = 669;
            this.labelControl3.Text = "%";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(73, 181);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 670;
            this.labelControl4.Tag = "tAtencion";
            this.labelControl4.Text = "tAtencion";
            // 
            // LblMensaje
            // 
            this.LblMensaje.Location = new System.Drawing.Point(73, 200);
            this.LblMensaje.Name = "LblMensaje";
            this.LblMensaje.Size = new System.Drawing.Size(370, 13);
            this.LblMensaje.TabIndex = 671;
            this.LblMensaje.Tag = "MEstaUtilidadSoloActualizaraPreciosAColaboradoresDeServiciosDiscrecionales";
            this.LblMensaje.Text = "MEstaUtilidadSoloActualizaraPreciosAColaboradoresDeServiciosDiscrecionales";
            // 
            // ChkSoloServiciosSinImporte
            // 
            this.ChkSoloServiciosSinImporte.EditValue = true;
            this.ChkSoloServiciosSinImporte.Location = new System.Drawing.Point(71, 111);
            this.ChkSoloServiciosSinImporte.Name = "ChkSoloServiciosSinImporte";
            this.ChkSoloServiciosSinImporte.Properties.Caption = "tActualizarSoloServiciosSinImporteAColaborador";
            this.ChkSoloServiciosSinImporte.Size = new System.Drawing.Size(308, 19);
            this.ChkSoloServiciosSinImporte.TabIndex = 672;
            this.ChkSoloServiciosSinImporte.Tag = "tActualizarSoloServiciosSinImporteAColaborador";
            // 
            // labelControl96
            // 
            this.labelControl96.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.Appearance.Image")));
            this.labelControl96.Appearance.Options.UseImage = true;
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.ImageOptions.Image")));
            this.labelControl96.Location = new System.Drawing.Point(12, 12);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(48, 48);
            this.labelControl96.TabIndex = 674;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(28, 181);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(32, 32);
            this.labelControl5.TabIndex = 675;
            // 
            // Frm_Liquidacion_CalculoMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 236);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl96);
            this.Controls.Add(this.ChkSoloServiciosSinImporte);
            this.Controls.Add(this.LblMensaje);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.radioGroup1);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Liquidacion_CalculoMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCalculoMasivo";
            this.Text = "tCalculoMasivo";
            this.Load += new System.EventHandler(this.Frm_Liquidacion_CalculoMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSoloServiciosSinImporte.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.XtraEditors.TextEdit TxtImporte;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LblMensaje;
        private DevExpress.XtraEditors.CheckEdit ChkSoloServiciosSinImporte;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
