namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_ModificarEmpresaSerieFactura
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ModificarEmpresaSerieFactura));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEjercicio = new DevExpress.XtraEditors.TextEdit();
            this.TxtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodigoSerie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcionSerie = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtValorA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEjercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(266, 174);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(372, 174);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtEjercicio
            // 
            this.TxtEjercicio.Location = new System.Drawing.Point(108, 39);
            this.TxtEjercicio.Name = "TxtEjercicio";
            this.TxtEjercicio.Size = new System.Drawing.Size(140, 20);
            this.TxtEjercicio.TabIndex = 1;
            // 
            // TxtEmpresa
            // 
            this.TxtEmpresa.Location = new System.Drawing.Point(108, 13);
            this.TxtEmpresa.Name = "TxtEmpresa";
            this.TxtEmpresa.Size = new System.Drawing.Size(332, 20);
            this.TxtEmpresa.TabIndex = 0;
            // 
            // TxtCodigoSerie
            // 
            this.TxtCodigoSerie.Location = new System.Drawing.Point(108, 65);
            this.TxtCodigoSerie.Name = "TxtCodigoSerie";
            this.TxtCodigoSerie.Size = new System.Drawing.Size(140, 20);
            this.TxtCodigoSerie.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(41, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Empresa";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Ejercicio";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Código serie";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 94);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(54, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Descripción";
            // 
            // TxtDescripcionSerie
            // 
            this.TxtDescripcionSerie.Location = new System.Drawing.Point(108, 91);
            this.TxtDescripcionSerie.Name = "TxtDescripcionSerie";
            this.TxtDescripcionSerie.Size = new System.Drawing.Size(332, 20);
            this.TxtDescripcionSerie.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 120);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(24, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Valor";
            // 
            // TxtValorA
            // 
            this.TxtValorA.Location = new System.Drawing.Point(108, 117);
            this.TxtValorA.Name = "TxtValorA";
            this.TxtValorA.Size = new System.Drawing.Size(140, 20);
            this.TxtValorA.TabIndex = 4;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.labelControl6.Location = new System.Drawing.Point(108, 143);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(331, 12);
            this.labelControl6.TabIndex = 7;
            this.labelControl6.Text = "La primera factura de la serie. Si tiene que empezar por la 57, ponemos 57.";
            // 
            // Frm_ModificarEmpresaSerieFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 210);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtValorA);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtDescripcionSerie);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigoSerie);
            this.Controls.Add(this.TxtEmpresa);
            this.Controls.Add(this.TxtEjercicio);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Name = "Frm_ModificarEmpresaSerieFactura";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cambio serie número factura";
            this.Load += new System.EventHandler(this.Frm_ModificarEmpresaSerieFactura_Load);
            this.Shown += new System.EventHandler(this.Frm_ModificarEmpresaSerieFactura_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEjercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValorA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TextEdit TxtEjercicio;
        private DevExpress.XtraEditors.TextEdit TxtEmpresa;
        private DevExpress.XtraEditors.TextEdit TxtCodigoSerie;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtDescripcionSerie;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtValorA;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
