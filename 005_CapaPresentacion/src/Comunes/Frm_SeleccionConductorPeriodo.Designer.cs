namespace Capa_Presentacion.Comunes
{
    partial class Frm_SeleccionConductorPeriodo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionConductorPeriodo));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(-91, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(-91, 95);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(40, 13);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Tag = "tPeriodo";
            this.labelControl2.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(275, 35);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 19;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(169, 35);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 18;
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(529, 9);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 17;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(275, 9);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(248, 20);
            this.TxtDesConductor.TabIndex = 21;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Tag = "tConductor";
            this.labelControl3.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(169, 9);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(100, 20);
            this.TxtCodConductor.TabIndex = 16;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(4, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 690;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(343, 73);
            this.BtCancelar.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 695;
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
            this.BtAceptar.Location = new System.Drawing.Point(449, 73);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 694;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // Frm_SeleccionConductorPeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 106);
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
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl29);
            this.Name = "Frm_SeleccionConductorPeriodo";
            this.Tag = "tSeleccionDeConductorYPeriodo";
            this.Text = "tSeleccionDeConductorYPeriodo";
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
    }
}
