namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_ImprimirIncidencia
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_ImprimirIncidencia));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblBase = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.chkBase = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(353, 118);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 705;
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
            this.BtAceptar.Location = new System.Drawing.Point(459, 118);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 704;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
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
            this.pictureEdit1.TabIndex = 703;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(84, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 702;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = "";
            this.TxtFechaFin.Location = new System.Drawing.Point(277, 12);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 699;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = "";
            this.TxtFechaIni.Location = new System.Drawing.Point(171, 12);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 698;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(531, 38);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 697;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(84, 41);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 701;
            this.labelControl3.Tag = "tConductor";
            this.labelControl3.Text = "tConductor";
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(171, 64);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(206, 20);
            this.CmbBase.TabIndex = 707;
            this.CmbBase.Visible = false;
            // 
            // lblBase
            // 
            this.lblBase.Location = new System.Drawing.Point(84, 67);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(27, 13);
            this.lblBase.TabIndex = 706;
            this.lblBase.Tag = "tBase";
            this.lblBase.Text = "tBase";
            this.lblBase.Visible = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "graph.png");
            this.ImgListTotal.Images.SetKeyName(1, "inbox_into.png");
            this.ImgListTotal.Images.SetKeyName(2, "lock.png");
            this.ImgListTotal.Images.SetKeyName(3, "magnifying_glass.png");
            this.ImgListTotal.Images.SetKeyName(4, "users3.png");
            this.ImgListTotal.Images.SetKeyName(5, "edit.png");
            this.ImgListTotal.Images.SetKeyName(6, "equalizer.png");
            this.ImgListTotal.Images.SetKeyName(7, "note_text.png");
            this.ImgListTotal.Images.SetKeyName(8, "thermometer.png");
            this.ImgListTotal.Images.SetKeyName(9, "delete.png");
            this.ImgListTotal.Images.SetKeyName(10, "eye.png");
            this.ImgListTotal.Images.SetKeyName(11, "map_location.png");
            this.ImgListTotal.Images.SetKeyName(12, "users2.png");
            this.ImgListTotal.Images.SetKeyName(13, "smartphone.png");
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(277, 38);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(248, 20);
            this.TxtDesConductor.TabIndex = 700;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(171, 38);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 696;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // chkBase
            // 
            this.chkBase.AutoSize = true;
            this.chkBase.Location = new System.Drawing.Point(428, 67);
            this.chkBase.Name = "chkBase";
            this.chkBase.Size = new System.Drawing.Size(107, 17);
            this.chkBase.TabIndex = 708;
            this.chkBase.Tag = "tImprimirPorBase";
            this.chkBase.Text = "tImprimirPorBase";
            this.chkBase.UseVisualStyleBackColor = true;
            this.chkBase.Visible = false;
            this.chkBase.CheckedChanged += new System.EventHandler(this.chkBase_CheckedChanged);
            // 
            // Frm_Conductor_ImprimirIncidencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 148);
            this.Controls.Add(this.chkBase);
            this.Controls.Add(this.CmbBase);
            this.Controls.Add(this.lblBase);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodConductor);
            this.Name = "Frm_Conductor_ImprimirIncidencia";
            this.Tag = "tImprimirIncidencias";
            this.Text = "tImprimirIncidencias";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl lblBase;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private System.Windows.Forms.CheckBox chkBase;
    }
}
