namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_EmpresaSerieFactura  
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EmpresaSerieFactura));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.CkSerieAbonos = new DevExpress.XtraEditors.CheckEdit();
            this.TxtValor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtSerie = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CkSerieAbonos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(82, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Tag = "tValor";
            this.labelControl3.Text = "tValor";
            this.labelControl3.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(82, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(82, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "tSerie";
            this.labelControl1.Text = "tSerie";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(323, 120);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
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
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(425, 120);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // CkSerieAbonos
            // 
            this.CkSerieAbonos.Location = new System.Drawing.Point(169, 92);
            this.CkSerieAbonos.Name = "CkSerieAbonos";
            this.CkSerieAbonos.Properties.Caption = "tSerieDedicadaAbonos";
            this.CkSerieAbonos.Size = new System.Drawing.Size(245, 19);
            this.CkSerieAbonos.TabIndex = 33;
            this.CkSerieAbonos.Tag = "tSerieDedicadaAbonos";
            // 
            // TxtValor
            // 
            this.TxtValor.Activar = true;
            this.TxtValor.EditValue = "1";
            this.TxtValor.EnterMoveNextControl = true;
            this.TxtValor.Location = new System.Drawing.Point(171, 64);
            this.TxtValor.Name = "TxtValor";
            this.TxtValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtValor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtValor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtValor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtValor.Size = new System.Drawing.Size(69, 20);
            this.TxtValor.TabIndex = 2;
            this.TxtValor.Visible = false;
            this.TxtValor.VisibleChanged += new System.EventHandler(this.TxtValor_VisibleChanged);
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(171, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(354, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // TxtSerie
            // 
            this.TxtSerie.Activar = true;
            this.TxtSerie.EnterMoveNextControl = true;
            this.TxtSerie.Location = new System.Drawing.Point(171, 12);
            this.TxtSerie.Name = "TxtSerie";
            this.TxtSerie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtSerie.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSerie.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtSerie.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtSerie.Properties.MaxLength = 2;
            this.TxtSerie.Size = new System.Drawing.Size(69, 20);
            this.TxtSerie.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 678;
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = ((object)(resources.GetObject("pictureEdit6.EditValue")));
            this.pictureEdit6.Location = new System.Drawing.Point(147, 94);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(16, 16);
            this.pictureEdit6.TabIndex = 685;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(246, 67);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(147, 13);
            this.labelControl4.TabIndex = 686;
            this.labelControl4.Text = "Si la siguiente es la 7, poner 7.";
            this.labelControl4.Visible = false;
            // 
            // Frm_EmpresaSerieFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 154);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.pictureEdit6);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.CkSerieAbonos);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtValor);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtSerie);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EmpresaSerieFactura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMantenimientoSeriesFactura";
            this.Text = "tMantenimientoSeriesFactura";
            this.Load += new System.EventHandler(this.Frm_EmpresaSerieFactura_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Frm_EmpresaSerieFactura_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.CkSerieAbonos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.Uc_TextBox TxtValor;
        private UserControls.Uc_TextBox TxtDescripcion;
        private UserControls.Uc_TextBox TxtSerie;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit CkSerieAbonos;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
