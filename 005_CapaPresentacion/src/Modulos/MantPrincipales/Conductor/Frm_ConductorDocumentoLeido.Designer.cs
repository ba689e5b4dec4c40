namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorDocumentoLeido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorDocumentoLeido));
            this.ImgFirma = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.DateEdit();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtDatos = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDatos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgFirma
            // 
            this.ImgFirma.Location = new System.Drawing.Point(118, 158);
            this.ImgFirma.Name = "ImgFirma";
            this.ImgFirma.Properties.ReadOnly = true;
            this.ImgFirma.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.ImgFirma.Size = new System.Drawing.Size(225, 225);
            this.ImgFirma.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 158);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Tag = "tFirma";
            this.labelControl5.Text = "tFirma";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tDatos";
            this.labelControl3.Text = "tDatos";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(269, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tFechaHora";
            this.labelControl2.Text = "tFechaHora";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = null;
            this.TxtHora.Enabled = false;
            this.TxtHora.EnterMoveNextControl = true;
            this.TxtHora.Location = new System.Drawing.Point(410, 35);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Properties.DisplayFormat.FormatString = "HH:mm";
            this.TxtHora.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtHora.Properties.EditFormat.FormatString = "HH:mm";
            this.TxtHora.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtHora.Size = new System.Drawing.Size(38, 20);
            this.TxtHora.TabIndex = 5;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Enabled = false;
            this.TxtFecha.EnterMoveNextControl = true;
            this.TxtFecha.Location = new System.Drawing.Point(340, 35);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(64, 20);
            this.TxtFecha.TabIndex = 4;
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
            this.TxtDatos.Size = new System.Drawing.Size(436, 90);
            this.TxtDatos.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 0;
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
            this.TxtDescConductor.Size = new System.Drawing.Size(277, 20);
            this.TxtDescConductor.TabIndex = 2;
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
            this.TxtCodConductor.TabIndex = 1;
            // 
            // BtCerrar
            // 
            this.BtCerrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCerrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCerrar.Appearance.Options.UseBackColor = true;
            this.BtCerrar.Appearance.Options.UseForeColor = true;
            this.BtCerrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCerrar.Location = new System.Drawing.Point(350, 394);
            this.BtCerrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCerrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCerrar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCerrar.Name = "BtCerrar";
            this.BtCerrar.Size = new System.Drawing.Size(100, 24);
            this.BtCerrar.TabIndex = 10;
            this.BtCerrar.Tag = "tCerrar";
            this.BtCerrar.Text = "tCerrar";
            this.BtCerrar.Click += new System.EventHandler(this.BtCerrar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirLavados.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(10, 394);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(120, 24);
            this.BtImprimir.TabIndex = 11;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // Frm_ConductorDocumentoLeido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 428);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtCerrar);
            this.Controls.Add(this.ImgFirma);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.TxtDatos);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDescConductor);
            this.Controls.Add(this.TxtCodConductor);
            this.Name = "Frm_ConductorDocumentoLeido";
            this.Tag = "tInformacion";
            this.Text = "tInformacion";
            this.Load += new System.EventHandler(this.Frm_ConductorDocumentoLeido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgFirma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDatos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit ImgFirma;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtHora;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.MemoEdit TxtDatos;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescConductor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.SimpleButton BtCerrar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
    }
}
