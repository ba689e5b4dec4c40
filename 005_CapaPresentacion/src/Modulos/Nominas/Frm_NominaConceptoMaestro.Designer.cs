namespace Capa_Presentacion.Modulos.Nominas
{
    partial class Frm_NominaConceptoMaestro
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_NominaConceptoMaestro));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgCodigoBloqueado = new DevExpress.XtraEditors.LabelControl();
            this.ImgDescripcionBloqueado = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescGastoConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarGastoConcepto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Tag = "tConcepto";
            this.labelControl5.Text = "tConcepto";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(356, 93);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 11;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(462, 93);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // ImgCodigoBloqueado
            // 
            this.ImgCodigoBloqueado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgCodigoBloqueado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImgCodigoBloqueado.ImageOptions.Image")));
            this.ImgCodigoBloqueado.Location = new System.Drawing.Point(212, 11);
            this.ImgCodigoBloqueado.Name = "ImgCodigoBloqueado";
            this.ImgCodigoBloqueado.Size = new System.Drawing.Size(20, 20);
            this.ImgCodigoBloqueado.TabIndex = 2;
            this.ImgCodigoBloqueado.Visible = false;
            // 
            // ImgDescripcionBloqueado
            // 
            this.ImgDescripcionBloqueado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.ImgDescripcionBloqueado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ImgDescripcionBloqueado.ImageOptions.Image")));
            this.ImgDescripcionBloqueado.Location = new System.Drawing.Point(537, 38);
            this.ImgDescripcionBloqueado.Name = "ImgDescripcionBloqueado";
            this.ImgDescripcionBloqueado.Size = new System.Drawing.Size(20, 20);
            this.ImgDescripcionBloqueado.TabIndex = 5;
            this.ImgDescripcionBloqueado.Visible = false;
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(114, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,50}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(425, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(114, 12);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.Mask.EditMask = "n0";
            this.TxtCodigo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodigo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodigo.TabIndex = 1;
            // 
            // TxtCodGastoConcepto
            // 
            this.TxtCodGastoConcepto.Activar = true;
            this.TxtCodGastoConcepto.EnterMoveNextControl = true;
            this.TxtCodGastoConcepto.Location = new System.Drawing.Point(114, 64);
            this.TxtCodGastoConcepto.Name = "TxtCodGastoConcepto";
            this.TxtCodGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtCodGastoConcepto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCodGastoConcepto.Size = new System.Drawing.Size(81, 20);
            this.TxtCodGastoConcepto.TabIndex = 7;
            this.TxtCodGastoConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodGastoConcepto_KeyDown);
            this.TxtCodGastoConcepto.Leave += new System.EventHandler(this.TxtCodGastoConcepto_Leave);
            // 
            // TxtDescGastoConcepto
            // 
            this.TxtDescGastoConcepto.Activar = true;
            this.TxtDescGastoConcepto.EnterMoveNextControl = true;
            this.TxtDescGastoConcepto.Location = new System.Drawing.Point(201, 64);
            this.TxtDescGastoConcepto.Name = "TxtDescGastoConcepto";
            this.TxtDescGastoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescGastoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescGastoConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescGastoConcepto.Properties.Mask.BeepOnError = true;
            this.TxtDescGastoConcepto.Size = new System.Drawing.Size(221, 20);
            this.TxtDescGastoConcepto.TabIndex = 8;
            this.TxtDescGastoConcepto.TabStop = false;
            // 
            // BtBuscarGastoConcepto
            // 
            this.BtBuscarGastoConcepto.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarGastoConcepto.Appearance.Options.UseBackColor = true;
            this.BtBuscarGastoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarGastoConcepto.ImageOptions.Image")));
            this.BtBuscarGastoConcepto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarGastoConcepto.Location = new System.Drawing.Point(428, 64);
            this.BtBuscarGastoConcepto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarGastoConcepto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarGastoConcepto.Name = "BtBuscarGastoConcepto";
            this.BtBuscarGastoConcepto.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarGastoConcepto.TabIndex = 9;
            this.BtBuscarGastoConcepto.TabStop = false;
            this.BtBuscarGastoConcepto.Text = "simpleButton1";
            this.BtBuscarGastoConcepto.Click += new System.EventHandler(this.BtBuscarGastoConcepto_Click);
            // 
            // Frm_NominaConceptoMaestro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 129);
            this.Controls.Add(this.TxtCodGastoConcepto);
            this.Controls.Add(this.TxtDescGastoConcepto);
            this.Controls.Add(this.BtBuscarGastoConcepto);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ImgCodigoBloqueado);
            this.Controls.Add(this.ImgDescripcionBloqueado);
            this.Name = "Frm_NominaConceptoMaestro";
            this.Tag = "tConceptoNomina";
            this.Text = "tConceptoNomina";
            this.Load += new System.EventHandler(this.Frm_NominaConceptoMaestro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodGastoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescGastoConcepto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl ImgCodigoBloqueado;
        private DevExpress.XtraEditors.LabelControl ImgDescripcionBloqueado;
        public UserControls.Uc_TextBox TxtCodGastoConcepto;
        public UserControls.Uc_TextBox TxtDescGastoConcepto;
        public DevExpress.XtraEditors.SimpleButton BtBuscarGastoConcepto;
    }
}
