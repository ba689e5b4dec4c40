namespace Capa_Presentacion.Modulos.Taller
{
    partial class Frm_TallerArticuloProveedor
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_TallerArticuloProveedor));
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumento = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCantidad = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProveedor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProveedor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtPrecio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(290, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 63;
            this.labelControl4.Tag = "tReferencia";
            this.labelControl4.Text = "tReferencia";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(85, 90);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 110;
            this.labelControl1.Tag = "tPrecioUnidad";
            this.labelControl1.Text = "tPrecioUnidad";
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(593, 35);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 12;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(85, 38);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 115;
            this.labelControl29.Tag = "tProveedor";
            this.labelControl29.Text = "tProveedor";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(85, 12);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(33, 13);
            this.labelControl15.TabIndex = 112;
            this.labelControl15.Tag = "tFecha";
            this.labelControl15.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(179, 9);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(105, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(85, 64);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 13);
            this.labelControl8.TabIndex = 118;
            this.labelControl8.Tag = "tUnidades";
            this.labelControl8.Text = "tUnidades";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(290, 64);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 13);
            this.labelControl2.TabIndex = 120;
            this.labelControl2.Tag = "tNumAlbaran";
            this.labelControl2.Text = "tNumAlbaran";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Activar = true;
            this.txtDocumento.EnterMoveNextControl = true;
            this.txtDocumento.Location = new System.Drawing.Point(382, 61);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDocumento.Properties.Appearance.Options.UseBackColor = true;
            this.txtDocumento.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.txtDocumento.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.txtDocumento.Properties.Mask.BeepOnError = true;
            this.txtDocumento.Properties.Mask.EditMask = ".{0,50}";
            this.txtDocumento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumento.Properties.MaxLength = 50;
            this.txtDocumento.Size = new System.Drawing.Size(205, 20);
            this.txtDocumento.TabIndex = 5;
            // 
            // TxtCantidad
            // 
            this.TxtCantidad.Activar = true;
            this.TxtCantidad.EnterMoveNextControl = true;
            this.TxtCantidad.Location = new System.Drawing.Point(179, 61);
            this.TxtCantidad.Name = "TxtCantidad";
            this.TxtCantidad.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCantidad.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCantidad.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCantidad.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCantidad.Size = new System.Drawing.Size(105, 20);
            this.TxtCantidad.TabIndex = 3;
            // 
            // TxtProveedor_Des
            // 
            this.TxtProveedor_Des.Activar = true;
            this.TxtProveedor_Des.EnterMoveNextControl = true;
            this.TxtProveedor_Des.Location = new System.Drawing.Point(288, 35);
            this.TxtProveedor_Des.Name = "TxtProveedor_Des";
            this.TxtProveedor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtProveedor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedor_Des.Size = new System.Drawing.Size(299, 20);
            this.TxtProveedor_Des.TabIndex = 14;
            // 
            // TxtProveedor_Cod
            // 
            this.TxtProveedor_Cod.Activar = true;
            this.TxtProveedor_Cod.EnterMoveNextControl = true;
            this.TxtProveedor_Cod.Location = new System.Drawing.Point(179, 35);
            this.TxtProveedor_Cod.Name = "TxtProveedor_Cod";
            this.TxtProveedor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProveedor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedor_Cod.Size = new System.Drawing.Size(105, 20);
            this.TxtProveedor_Cod.TabIndex = 2;
            this.TxtProveedor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProveedor_Cod_KeyDown);
            this.TxtProveedor_Cod.Leave += new System.EventHandler(this.TxtProveedor_Cod_Leave);
            // 
            // TxtPrecio
            // 
            this.TxtPrecio.Activar = true;
            this.TxtPrecio.EnterMoveNextControl = true;
            this.TxtPrecio.Location = new System.Drawing.Point(179, 87);
            this.TxtPrecio.Name = "TxtPrecio";
            this.TxtPrecio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrecio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrecio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrecio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrecio.Size = new System.Drawing.Size(105, 20);
            this.TxtPrecio.TabIndex = 4;
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(382, 9);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.Mask.EditMask = ".{0,50}";
            this.TxtReferencia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtReferencia.Properties.MaxLength = 50;
            this.TxtReferencia.Size = new System.Drawing.Size(205, 20);
            this.TxtReferencia.TabIndex = 1;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(381, 117);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 7;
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
            this.BtAceptar.Location = new System.Drawing.Point(487, 117);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 6;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = ((object)(resources.GetObject("pictureEdit4.EditValue")));
            this.pictureEdit4.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.TabIndex = 181;
            // 
            // Frm_TallerArticuloProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(617, 150);
            this.Controls.Add(this.pictureEdit4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCantidad);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtProveedor_Des);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtProveedor_Cod);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtPrecio);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtReferencia);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TallerArticuloProveedor";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tTallerArticuloProveedor";
            this.Text = "tTallerArticuloProveedor";
            this.Load += new System.EventHandler(this.Frm_TallerArticuloProveedor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        public UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private UserControls.Uc_TextBox TxtPrecio;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private UserControls.Uc_TextBox TxtProveedor_Des;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private UserControls.Uc_TextBox TxtProveedor_Cod;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private UserControls.Uc_TextBox TxtCantidad;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox txtDocumento;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
    }
}
