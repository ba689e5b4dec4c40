namespace Capa_Presentacion.Modulos.Comercial
{
    partial class Frm_PresupuestoTextoDocumento
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoTextoDocumento));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCabecera = new DevExpress.XtraEditors.MemoEdit();
            this.TxtPie = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.ChkTextoPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCabecera.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTextoPorDefecto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(576, 463);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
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
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(682, 463);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(73, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(50, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Tag = "tCabecera";
            this.labelControl2.Text = "tCabecera";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(73, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 39;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(73, 224);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(18, 13);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Tag = "tPie";
            this.labelControl3.Text = "tPie";
            // 
            // TxtCabecera
            // 
            this.TxtCabecera.Location = new System.Drawing.Point(183, 42);
            this.TxtCabecera.Name = "TxtCabecera";
            this.TxtCabecera.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCabecera.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCabecera.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCabecera.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCabecera.Size = new System.Drawing.Size(599, 176);
            this.TxtCabecera.TabIndex = 1;
            // 
            // TxtPie
            // 
            this.TxtPie.Location = new System.Drawing.Point(183, 224);
            this.TxtPie.Name = "TxtPie";
            this.TxtPie.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPie.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPie.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPie.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPie.Size = new System.Drawing.Size(599, 206);
            this.TxtPie.TabIndex = 2;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(183, 16);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,100}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Properties.MaxLength = 100;
            this.TxtDescripcion.Size = new System.Drawing.Size(599, 20);
            this.TxtDescripcion.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 673;
            // 
            // ChkTextoPorDefecto
            // 
            this.ChkTextoPorDefecto.Location = new System.Drawing.Point(181, 436);
            this.ChkTextoPorDefecto.Name = "ChkTextoPorDefecto";
            this.ChkTextoPorDefecto.Properties.Caption = "tTextoPorDefecto";
            this.ChkTextoPorDefecto.Size = new System.Drawing.Size(601, 19);
            this.ChkTextoPorDefecto.TabIndex = 674;
            this.ChkTextoPorDefecto.Tag = "tTextoPorDefecto";
            // 
            // Frm_PresupuestoTextoDocumento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 499);
            this.Controls.Add(this.ChkTextoPorDefecto);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.TxtPie);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCabecera);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PresupuestoTextoDocumento";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTextosPresupuestos";
            this.Text = "tTextosPresupuestos";
            this.Load += new System.EventHandler(this.Frm_PresupuestoTextoDocumento_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_PresupuestoTextoDocumento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCabecera.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTextoPorDefecto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.MemoEdit TxtCabecera;
        public DevExpress.XtraEditors.MemoEdit TxtPie;
        private DevExpress.XtraEditors.CheckEdit ChkTextoPorDefecto;
    }
}
