namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorNominaLeida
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorNominaLeida));
            this.LblFirma = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtLeido = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditHora = new DevExpress.XtraEditors.DateEdit();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtDatos = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.LblFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDatos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LblFirma
            // 
            this.LblFirma.Location = new System.Drawing.Point(118, 191);
            this.LblFirma.Name = "LblFirma";
            this.LblFirma.Properties.ReadOnly = true;
            this.LblFirma.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.LblFirma.Size = new System.Drawing.Size(225, 225);
            this.LblFirma.TabIndex = 626;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 191);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 625;
            this.labelControl5.Tag = "tFirma";
            this.labelControl5.Text = "tFirma";
            this.labelControl5.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 624;
            this.labelControl3.Tag = "tDatos";
            this.labelControl3.Text = "tDatos";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 623;
            this.labelControl2.Tag = "tFechaHora";
            this.labelControl2.Text = "tFechaHora";
            // 
            // BtLeido
            // 
            this.BtLeido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtLeido.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtLeido.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLeido.Appearance.Options.UseBackColor = true;
            this.BtLeido.Appearance.Options.UseForeColor = true;
            this.BtLeido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLeido.ImageOptions.Image")));
            this.BtLeido.Location = new System.Drawing.Point(221, 425);
            this.BtLeido.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLeido.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLeido.Name = "BtLeido";
            this.BtLeido.Size = new System.Drawing.Size(121, 24);
            this.BtLeido.TabIndex = 3;
            this.BtLeido.Tag = "tMarcarLeido";
            this.BtLeido.Text = "tMarcarLeido";
            this.BtLeido.Click += new System.EventHandler(this.BtLeido_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAceptar.Location = new System.Drawing.Point(346, 425);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // dateEditHora
            // 
            this.dateEditHora.EditValue = null;
            this.dateEditHora.Enabled = false;
            this.dateEditHora.EnterMoveNextControl = true;
            this.dateEditHora.Location = new System.Drawing.Point(410, 35);
            this.dateEditHora.Name = "dateEditHora";
            this.dateEditHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditHora.Properties.DisplayFormat.FormatString = "HH:mm";
            this.dateEditHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditHora.Properties.EditFormat.FormatString = "HH:mm";
            this.dateEditHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEditHora.Size = new System.Drawing.Size(38, 20);
            this.dateEditHora.TabIndex = 620;
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Enabled = false;
            this.dateEditFecha.EnterMoveNextControl = true;
            this.dateEditFecha.Location = new System.Drawing.Point(340, 35);
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Size = new System.Drawing.Size(64, 20);
            this.dateEditFecha.TabIndex = 619;
            // 
            // TxtDatos
            // 
            this.TxtDatos.EnterMoveNextControl = true;
            this.TxtDatos.Location = new System.Drawing.Point(12, 62);
            this.TxtDatos.Name = "TxtDatos";
            this.TxtDatos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDatos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDatos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDatos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDatos.Size = new System.Drawing.Size(434, 90);
            this.TxtDatos.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 617;
            this.labelControl1.Tag = "tNombre";
            this.labelControl1.Text = "tNombre";
            // 
            // TxtDescConductor
            // 
            this.TxtDescConductor.Activar = true;
            this.TxtDescConductor.CausesValidation = false;
            this.TxtDescConductor.EnterMoveNextControl = true;
            this.TxtDescConductor.Location = new System.Drawing.Point(171, 9);
            this.TxtDescConductor.Name = "TxtDescConductor";
            this.TxtDescConductor.Properties.AllowFocused = false;
            this.TxtDescConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescConductor.Size = new System.Drawing.Size(275, 20);
            this.TxtDescConductor.TabIndex = 1;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(89, 9);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(76, 20);
            this.TxtCodConductor.TabIndex = 0;
            // 
            // Frm_ConductorNominaLeida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 459);
            this.Controls.Add(this.LblFirma);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtLeido);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.dateEditHora);
            this.Controls.Add(this.dateEditFecha);
            this.Controls.Add(this.TxtDatos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDescConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Name = "Frm_ConductorNominaLeida";
            this.Text = "Frm_ConductorNominaLeida";
            this.Load += new System.EventHandler(this.Frm_ConductorNominaLeida_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LblFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDatos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit LblFirma;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtLeido;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.DateEdit dateEditHora;
        private DevExpress.XtraEditors.DateEdit dateEditFecha;
        private DevExpress.XtraEditors.MemoEdit TxtDatos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
    }
}
