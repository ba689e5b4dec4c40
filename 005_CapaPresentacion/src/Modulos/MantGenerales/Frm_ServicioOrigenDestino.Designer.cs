namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_ServicioOrigenDestino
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ServicioOrigenDestino));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtVerMapa = new DevExpress.XtraEditors.SimpleButton();
            this.TxtCoordY = new DevExpress.XtraEditors.TextEdit();
            this.TxtCoordX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.LbCodParada = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodParada = new DevExpress.XtraEditors.TextEdit();
            this.TxtPoblacion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLiteral = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodMunicipio = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarMunicipo = new DevExpress.XtraEditors.SimpleButton();
            this.BtBorrarProvinciaMunicipio = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodParada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipio.Properties)).BeginInit();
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
            this.BtCancelar.Location = new System.Drawing.Point(346, 262);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 18;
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
            this.BtAceptar.Location = new System.Drawing.Point(452, 262);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 17;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(77, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Tag = "tDireccion";
            this.labelControl2.Text = "tDireccion";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLugar";
            this.labelControl1.Text = "tLugar";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(142, 38);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Size = new System.Drawing.Size(411, 128);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 175);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tPoblacion";
            this.labelControl3.Text = "tPoblacion";
            // 
            // BtVerMapa
            // 
            this.BtVerMapa.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerMapa.ImageOptions.Image")));
            this.BtVerMapa.Location = new System.Drawing.Point(328, 215);
            this.BtVerMapa.Name = "BtVerMapa";
            this.BtVerMapa.Size = new System.Drawing.Size(106, 23);
            this.BtVerMapa.TabIndex = 14;
            this.BtVerMapa.Tag = "tVerMapa";
            this.BtVerMapa.Text = "tVerMapa";
            this.BtVerMapa.Click += new System.EventHandler(this.BtVerMapa_Click);
            // 
            // TxtCoordY
            // 
            this.TxtCoordY.Location = new System.Drawing.Point(235, 217);
            this.TxtCoordY.Name = "TxtCoordY";
            this.TxtCoordY.Properties.Mask.BeepOnError = true;
            this.TxtCoordY.Properties.MaxLength = 50;
            this.TxtCoordY.Size = new System.Drawing.Size(87, 20);
            this.TxtCoordY.TabIndex = 13;
            // 
            // TxtCoordX
            // 
            this.TxtCoordX.Location = new System.Drawing.Point(142, 217);
            this.TxtCoordX.Name = "TxtCoordX";
            this.TxtCoordX.Properties.Mask.BeepOnError = true;
            this.TxtCoordX.Properties.MaxLength = 50;
            this.TxtCoordX.Size = new System.Drawing.Size(87, 20);
            this.TxtCoordX.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(235, 198);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Tag = "tCoordenadaY";
            this.labelControl5.Text = "tCoordenadaY";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(142, 198);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(69, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Tag = "tCoordenadaX";
            this.labelControl4.Text = "tCoordenadaX";
            // 
            // LbCodParada
            // 
            this.LbCodParada.Location = new System.Drawing.Point(440, 198);
            this.LbCodParada.Name = "LbCodParada";
            this.LbCodParada.Size = new System.Drawing.Size(71, 13);
            this.LbCodParada.TabIndex = 15;
            this.LbCodParada.Tag = "tCodigoParada";
            this.LbCodParada.Text = "tCodigoParada";
            this.LbCodParada.Visible = false;
            // 
            // TxtCodParada
            // 
            this.TxtCodParada.Location = new System.Drawing.Point(440, 217);
            this.TxtCodParada.Name = "TxtCodParada";
            this.TxtCodParada.Properties.Mask.BeepOnError = true;
            this.TxtCodParada.Properties.MaxLength = 50;
            this.TxtCodParada.Size = new System.Drawing.Size(113, 20);
            this.TxtCodParada.TabIndex = 16;
            this.TxtCodParada.Visible = false;
            // 
            // TxtPoblacion
            // 
            this.TxtPoblacion.Activar = true;
            this.TxtPoblacion.EnterMoveNextControl = true;
            this.TxtPoblacion.Location = new System.Drawing.Point(142, 172);
            this.TxtPoblacion.Name = "TxtPoblacion";
            this.TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPoblacion.Properties.Mask.BeepOnError = true;
            this.TxtPoblacion.Properties.Mask.EditMask = ".{0,150}";
            this.TxtPoblacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtPoblacion.Properties.MaxLength = 150;
            this.TxtPoblacion.Size = new System.Drawing.Size(358, 20);
            this.TxtPoblacion.TabIndex = 7;
            // 
            // TxtLiteral
            // 
            this.TxtLiteral.Activar = true;
            this.TxtLiteral.EnterMoveNextControl = true;
            this.TxtLiteral.Location = new System.Drawing.Point(142, 12);
            this.TxtLiteral.Name = "TxtLiteral";
            this.TxtLiteral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLiteral.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLiteral.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLiteral.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLiteral.Properties.Mask.BeepOnError = true;
            this.TxtLiteral.Properties.Mask.EditMask = ".{0,150}";
            this.TxtLiteral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtLiteral.Properties.MaxLength = 150;
            this.TxtLiteral.Size = new System.Drawing.Size(411, 20);
            this.TxtLiteral.TabIndex = 2;
            // 
            // TxtCodMunicipio
            // 
            this.TxtCodMunicipio.Activar = true;
            this.TxtCodMunicipio.EnterMoveNextControl = true;
            this.TxtCodMunicipio.Location = new System.Drawing.Point(452, 172);
            this.TxtCodMunicipio.Name = "TxtCodMunicipio";
            this.TxtCodMunicipio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMunicipio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMunicipio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipio.Size = new System.Drawing.Size(48, 20);
            this.TxtCodMunicipio.TabIndex = 6;
            this.TxtCodMunicipio.Visible = false;
            // 
            // BtBuscarMunicipo
            // 
            this.BtBuscarMunicipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarMunicipo.Appearance.Options.UseBackColor = true;
            this.BtBuscarMunicipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarMunicipo.ImageOptions.Image")));
            this.BtBuscarMunicipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarMunicipo.Location = new System.Drawing.Point(506, 172);
            this.BtBuscarMunicipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarMunicipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarMunicipo.Name = "BtBuscarMunicipo";
            this.BtBuscarMunicipo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarMunicipo.TabIndex = 8;
            this.BtBuscarMunicipo.Text = "simpleButton1";
            this.BtBuscarMunicipo.Visible = false;
            this.BtBuscarMunicipo.Click += new System.EventHandler(this.BtBuscarMunicipo_Click);
            // 
            // BtBorrarProvinciaMunicipio
            // 
            this.BtBorrarProvinciaMunicipio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBorrarProvinciaMunicipio.Appearance.Options.UseBackColor = true;
            this.BtBorrarProvinciaMunicipio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrarProvinciaMunicipio.ImageOptions.Image")));
            this.BtBorrarProvinciaMunicipio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBorrarProvinciaMunicipio.Location = new System.Drawing.Point(532, 172);
            this.BtBorrarProvinciaMunicipio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBorrarProvinciaMunicipio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBorrarProvinciaMunicipio.Name = "BtBorrarProvinciaMunicipio";
            this.BtBorrarProvinciaMunicipio.Size = new System.Drawing.Size(20, 20);
            this.BtBorrarProvinciaMunicipio.TabIndex = 9;
            this.BtBorrarProvinciaMunicipio.Visible = false;
            this.BtBorrarProvinciaMunicipio.Click += new System.EventHandler(this.BtBorrarProvinciaMunicipio_Click);
            // 
            // Frm_ServicioOrigenDestino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 298);
            this.Controls.Add(this.BtBorrarProvinciaMunicipio);
            this.Controls.Add(this.BtBuscarMunicipo);
            this.Controls.Add(this.TxtCodMunicipio);
            this.Controls.Add(this.LbCodParada);
            this.Controls.Add(this.TxtCodParada);
            this.Controls.Add(this.BtVerMapa);
            this.Controls.Add(this.TxtCoordY);
            this.Controls.Add(this.TxtCoordX);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtLiteral);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtDescripcion);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ServicioOrigenDestino";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDestinosHabituales";
            this.Text = "tDestinosHabituales";
            this.Load += new System.EventHandler(this.Frm_ServicioOrigenDestino_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ServicioOrigenDestino_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCoordX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLiteral;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtVerMapa;
        private DevExpress.XtraEditors.TextEdit TxtCoordY;
        private DevExpress.XtraEditors.TextEdit TxtCoordX;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl LbCodParada;
        private DevExpress.XtraEditors.TextEdit TxtCodParada;
        private DevExpress.XtraEditors.SimpleButton BtBuscarMunicipo;
        private DevExpress.XtraEditors.SimpleButton BtBorrarProvinciaMunicipio;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodMunicipio;
    }
}
