namespace Capa_Presentacion.Modulos.Facturacion.CobroOnline
{
    partial class Frm_CobroOnline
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CobroOnline));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.CboIdioma = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPagado = new DevExpress.XtraEditors.TimeEdit();
            this.TxtFechaPagado = new DevExpress.XtraEditors.DateEdit();
            this.LbFechaPago = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtReenviar = new DevExpress.XtraEditors.SimpleButton();
            this.LblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtEmail = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporte = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtConcepto = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdioma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPagado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPagado.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPagado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 25);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(90, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Tag = "tFechaCreacion";
            this.labelControl1.Text = "tFechaCreacion";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(201, 30);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2017, 10, 3, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(307, 30);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Size = new System.Drawing.Size(55, 20);
            this.TxtHora.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(90, 59);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Tag = "tNombre";
            this.labelControl2.Text = "tNombre";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(90, 85);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Tag = "tConcepto";
            this.labelControl3.Text = "tConcepto";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(90, 111);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 13);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Tag = "tImporte";
            this.labelControl4.Text = "tImporte";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(90, 137);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(28, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Tag = "tEmail";
            this.labelControl5.Text = "tEmail";
            // 
            // CboIdioma
            // 
            this.CboIdioma.Location = new System.Drawing.Point(201, 160);
            this.CboIdioma.Name = "CboIdioma";
            this.CboIdioma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboIdioma.Size = new System.Drawing.Size(161, 20);
            this.CboIdioma.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(90, 163);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Tag = "tIdioma";
            this.labelControl6.Text = "tIdioma";
            // 
            // TxtHoraPagado
            // 
            this.TxtHoraPagado.EditValue = new System.DateTime(2017, 10, 3, 0, 0, 0, 0);
            this.TxtHoraPagado.Location = new System.Drawing.Point(307, 186);
            this.TxtHoraPagado.Name = "TxtHoraPagado";
            this.TxtHoraPagado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPagado.Size = new System.Drawing.Size(55, 20);
            this.TxtHoraPagado.TabIndex = 9;
            this.TxtHoraPagado.EditValueChanged += new System.EventHandler(this.TxtHoraPagado_EditValueChanged);
            // 
            // TxtFechaPagado
            // 
            this.TxtFechaPagado.EditValue = null;
            this.TxtFechaPagado.Location = new System.Drawing.Point(201, 186);
            this.TxtFechaPagado.Name = "TxtFechaPagado";
            this.TxtFechaPagado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaPagado.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaPagado.Properties.Mask.BeepOnError = true;
            this.TxtFechaPagado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaPagado.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaPagado.TabIndex = 8;
            this.TxtFechaPagado.EditValueChanged += new System.EventHandler(this.TxtFechaPagado_EditValueChanged);
            // 
            // LbFechaPago
            // 
            this.LbFechaPago.Location = new System.Drawing.Point(90, 189);
            this.LbFechaPago.Name = "LbFechaPago";
            this.LbFechaPago.Size = new System.Drawing.Size(57, 13);
            this.LbFechaPago.TabIndex = 13;
            this.LbFechaPago.Tag = "tFechaPago";
            this.LbFechaPago.Text = "tFechaPago";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(350, 226);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 11;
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
            this.BtAceptar.Location = new System.Drawing.Point(452, 226);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 10;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtReenviar
            // 
            this.BtReenviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtReenviar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtReenviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtReenviar.Appearance.Options.UseBackColor = true;
            this.BtReenviar.Appearance.Options.UseForeColor = true;
            this.BtReenviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtReenviar.ImageOptions.Image")));
            this.BtReenviar.Location = new System.Drawing.Point(245, 226);
            this.BtReenviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtReenviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtReenviar.Margin = new System.Windows.Forms.Padding(1);
            this.BtReenviar.Name = "BtReenviar";
            this.BtReenviar.Size = new System.Drawing.Size(103, 24);
            this.BtReenviar.TabIndex = 12;
            this.BtReenviar.Tag = "tReenviar";
            this.BtReenviar.Text = "tReenviar";
            this.BtReenviar.Visible = false;
            this.BtReenviar.Click += new System.EventHandler(this.BtReenviar_Click);
            // 
            // LblUsuario
            // 
            this.LblUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblUsuario.Location = new System.Drawing.Point(12, 237);
            this.LblUsuario.Name = "LblUsuario";
            this.LblUsuario.Size = new System.Drawing.Size(36, 13);
            this.LblUsuario.TabIndex = 22;
            this.LblUsuario.Text = "Usuario";
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United States of America.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // TxtEmail
            // 
            this.TxtEmail.Activar = true;
            this.TxtEmail.EnterMoveNextControl = true;
            this.TxtEmail.Location = new System.Drawing.Point(201, 134);
            this.TxtEmail.Name = "TxtEmail";
            this.TxtEmail.Properties.AllowFocused = false;
            this.TxtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmail.Size = new System.Drawing.Size(349, 20);
            this.TxtEmail.TabIndex = 5;
            // 
            // TxtImporte
            // 
            this.TxtImporte.Activar = true;
            this.TxtImporte.EnterMoveNextControl = true;
            this.TxtImporte.Location = new System.Drawing.Point(201, 108);
            this.TxtImporte.Name = "TxtImporte";
            this.TxtImporte.Properties.AllowFocused = false;
            this.TxtImporte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporte.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporte.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporte.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporte.Size = new System.Drawing.Size(100, 20);
            this.TxtImporte.TabIndex = 4;
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Activar = true;
            this.TxtConcepto.EnterMoveNextControl = true;
            this.TxtConcepto.Location = new System.Drawing.Point(201, 82);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Properties.AllowFocused = false;
            this.TxtConcepto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConcepto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConcepto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConcepto.Size = new System.Drawing.Size(349, 20);
            this.TxtConcepto.TabIndex = 3;
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(201, 56);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.AllowFocused = false;
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Size = new System.Drawing.Size(349, 20);
            this.TxtNombre.TabIndex = 2;
            // 
            // Frm_CobroOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 260);
            this.Controls.Add(this.LblUsuario);
            this.Controls.Add(this.BtReenviar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtHoraPagado);
            this.Controls.Add(this.TxtFechaPagado);
            this.Controls.Add(this.LbFechaPago);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.CboIdioma);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtEmail);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtImporte);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "Frm_CobroOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tCobroOnline";
            this.Text = "tCobroOnline";
            this.Load += new System.EventHandler(this.Frm_CobroOnline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIdioma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPagado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPagado.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaPagado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPagado;
        private DevExpress.XtraEditors.DateEdit TxtFechaPagado;
        private DevExpress.XtraEditors.LabelControl LbFechaPago;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtReenviar;
        private DevExpress.XtraEditors.LabelControl LblUsuario;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public DevExpress.XtraEditors.TimeEdit TxtHora;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNombre;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConcepto;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporte;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtEmail;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboIdioma;
    }
}
