namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_DepositoGasoilCarga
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DepositoGasoilCarga));
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarProveedor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProveedor_Des = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtProveedor_Cod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtNumFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtLitros = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtImporteLitro = new Capa_Presentacion.UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Des.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Cod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteLitro.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit4.TabIndex = 180;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(80, 20);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 182;
            this.labelControl14.Tag = "tFecha";
            this.labelControl14.Text = "tFecha";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(193, 17);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(105, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(193, 66);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(30, 13);
            this.labelControl3.TabIndex = 184;
            this.labelControl3.Tag = "tLitros";
            this.labelControl3.Text = "tLitros";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(304, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(66, 13);
            this.labelControl4.TabIndex = 186;
            this.labelControl4.Tag = "tImporteTotal";
            this.labelControl4.Text = "tImporteTotal";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(416, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(70, 13);
            this.labelControl5.TabIndex = 190;
            this.labelControl5.Tag = "tPrecioPorLitro";
            this.labelControl5.Text = "tPrecioPorLitro";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(80, 114);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 13);
            this.labelControl6.TabIndex = 192;
            this.labelControl6.Tag = "tNumeroDeFactura";
            this.labelControl6.Text = "tNumeroDeFactura";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(397, 160);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 6;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(503, 160);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 5;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtBuscarProveedor
            // 
            this.BtBuscarProveedor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProveedor.Appearance.Options.UseBackColor = true;
            this.BtBuscarProveedor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProveedor.ImageOptions.Image")));
            this.BtBuscarProveedor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProveedor.Location = new System.Drawing.Point(609, 40);
            this.BtBuscarProveedor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarProveedor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProveedor.Name = "BtBuscarProveedor";
            this.BtBuscarProveedor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProveedor.TabIndex = 196;
            this.BtBuscarProveedor.Text = "simpleButton1";
            this.BtBuscarProveedor.Click += new System.EventHandler(this.BtBuscarProveedor_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(80, 43);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 198;
            this.labelControl29.Tag = "tProveedor";
            this.labelControl29.Text = "tProveedor";
            // 
            // TxtProveedor_Des
            // 
            this.TxtProveedor_Des.Activar = true;
            this.TxtProveedor_Des.EnterMoveNextControl = true;
            this.TxtProveedor_Des.Location = new System.Drawing.Point(304, 40);
            this.TxtProveedor_Des.Name = "TxtProveedor_Des";
            this.TxtProveedor_Des.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtProveedor_Des.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedor_Des.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedor_Des.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedor_Des.Size = new System.Drawing.Size(299, 20);
            this.TxtProveedor_Des.TabIndex = 197;
            // 
            // TxtProveedor_Cod
            // 
            this.TxtProveedor_Cod.Activar = true;
            this.TxtProveedor_Cod.EnterMoveNextControl = true;
            this.TxtProveedor_Cod.Location = new System.Drawing.Point(193, 40);
            this.TxtProveedor_Cod.Name = "TxtProveedor_Cod";
            this.TxtProveedor_Cod.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProveedor_Cod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProveedor_Cod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProveedor_Cod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProveedor_Cod.Size = new System.Drawing.Size(105, 20);
            this.TxtProveedor_Cod.TabIndex = 1;
            this.TxtProveedor_Cod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProveedor_Cod_KeyDown);
            this.TxtProveedor_Cod.Leave += new System.EventHandler(this.TxtProveedor_Cod_Leave);
            // 
            // TxtNumFactura
            // 
            this.TxtNumFactura.Activar = true;
            this.TxtNumFactura.EnterMoveNextControl = true;
            this.TxtNumFactura.Location = new System.Drawing.Point(193, 111);
            this.TxtNumFactura.Name = "TxtNumFactura";
            this.TxtNumFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNumFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNumFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNumFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNumFactura.Properties.Mask.BeepOnError = true;
            this.TxtNumFactura.Properties.MaxLength = 150;
            this.TxtNumFactura.Size = new System.Drawing.Size(329, 20);
            this.TxtNumFactura.TabIndex = 4;
            // 
            // TxtImporteTotal
            // 
            this.TxtImporteTotal.Activar = true;
            this.TxtImporteTotal.EnterMoveNextControl = true;
            this.TxtImporteTotal.Location = new System.Drawing.Point(304, 85);
            this.TxtImporteTotal.Name = "TxtImporteTotal";
            this.TxtImporteTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteTotal.Properties.Mask.BeepOnError = true;
            this.TxtImporteTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteTotal.Size = new System.Drawing.Size(106, 20);
            this.TxtImporteTotal.TabIndex = 3;
            this.TxtImporteTotal.Leave += new System.EventHandler(this.TxtImporteTotal_Leave);
            // 
            // TxtLitros
            // 
            this.TxtLitros.Activar = true;
            this.TxtLitros.EnterMoveNextControl = true;
            this.TxtLitros.Location = new System.Drawing.Point(193, 85);
            this.TxtLitros.Name = "TxtLitros";
            this.TxtLitros.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtLitros.Properties.Appearance.Options.UseBackColor = true;
            this.TxtLitros.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtLitros.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtLitros.Properties.Mask.BeepOnError = true;
            this.TxtLitros.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtLitros.Size = new System.Drawing.Size(105, 20);
            this.TxtLitros.TabIndex = 2;
            this.TxtLitros.Leave += new System.EventHandler(this.TxtLitros_Leave);
            // 
            // TxtImporteLitro
            // 
            this.TxtImporteLitro.Activar = true;
            this.TxtImporteLitro.EnterMoveNextControl = true;
            this.TxtImporteLitro.Location = new System.Drawing.Point(416, 85);
            this.TxtImporteLitro.Name = "TxtImporteLitro";
            this.TxtImporteLitro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteLitro.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteLitro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteLitro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteLitro.Properties.Mask.BeepOnError = true;
            this.TxtImporteLitro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtImporteLitro.Size = new System.Drawing.Size(106, 20);
            this.TxtImporteLitro.TabIndex = 187;
            // 
            // Frm_DepositoGasoilCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 196);
            this.Controls.Add(this.BtBuscarProveedor);
            this.Controls.Add(this.TxtProveedor_Des);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtProveedor_Cod);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtNumFactura);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtImporteTotal);
            this.Controls.Add(this.TxtLitros);
            this.Controls.Add(this.TxtImporteLitro);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.pictureEdit4);
            this.Name = "Frm_DepositoGasoilCarga";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tCarga";
            this.Text = "tCarga";
            this.Load += new System.EventHandler(this.Frm_DepositoGasoilCarga_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Des.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProveedor_Cod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteLitro.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteLitro;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtLitros;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteTotal;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtNumFactura;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarProveedor;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProveedor_Des;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtProveedor_Cod;
    }
}
