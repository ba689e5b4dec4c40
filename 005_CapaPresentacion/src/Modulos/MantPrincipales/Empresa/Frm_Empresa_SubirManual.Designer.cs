namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa_SubirManual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_SubirManual));
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.GridTipoConductor = new DevExpress.XtraGrid.GridControl();
            this.gvTipoConductor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFichero = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtFichero = new DevExpress.XtraEditors.SimpleButton();
            this.LblFichero = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.ImgEstados = new DevExpress.Utils.ImageCollection();
            this.BtGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.BtMostrarFichero = new DevExpress.XtraEditors.SimpleButton();
            this.ImgExtensiones = new DevExpress.Utils.ImageCollection();
            this.ChkEstado = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoConductor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFichero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEstado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl44
            // 
            this.labelControl44.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl44.Appearance.Options.UseForeColor = true;
            this.labelControl44.Location = new System.Drawing.Point(469, 7);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(79, 13);
            this.labelControl44.TabIndex = 678;
            this.labelControl44.Tag = "tGruposPersonal";
            this.labelControl44.Text = "tGruposPersonal";
            // 
            // GridTipoConductor
            // 
            this.GridTipoConductor.Location = new System.Drawing.Point(469, 29);
            this.GridTipoConductor.MainView = this.gvTipoConductor;
            this.GridTipoConductor.Name = "GridTipoConductor";
            this.GridTipoConductor.Size = new System.Drawing.Size(346, 228);
            this.GridTipoConductor.TabIndex = 7;
            this.GridTipoConductor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTipoConductor});
            // 
            // gvTipoConductor
            // 
            this.gvTipoConductor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTipoConductor.GridControl = this.GridTipoConductor;
            this.gvTipoConductor.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvTipoConductor.Name = "gvTipoConductor";
            this.gvTipoConductor.OptionsBehavior.Editable = false;
            this.gvTipoConductor.OptionsCustomization.AllowGroup = false;
            this.gvTipoConductor.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTipoConductor.OptionsView.ShowAutoFilterRow = true;
            this.gvTipoConductor.OptionsView.ShowGroupPanel = false;
            this.gvTipoConductor.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvTipoConductor_CustomUnboundColumnData);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 686;
            this.labelControl2.Tag = "tEmpresa";
            this.labelControl2.Text = "tEmpresa";
            // 
            // TxtDescEmpresa
            // 
            this.TxtDescEmpresa.Activar = true;
            this.TxtDescEmpresa.EnterMoveNextControl = true;
            this.TxtDescEmpresa.Location = new System.Drawing.Point(179, 57);
            this.TxtDescEmpresa.Name = "TxtDescEmpresa";
            this.TxtDescEmpresa.Properties.AllowFocused = false;
            this.TxtDescEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescEmpresa.Size = new System.Drawing.Size(258, 20);
            this.TxtDescEmpresa.TabIndex = 3;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(102, 57);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Properties.MaxLength = 9;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(71, 20);
            this.TxtCodEmpresa.TabIndex = 2;
            // 
            // TxtFichero
            // 
            this.TxtFichero.Activar = true;
            this.TxtFichero.EnterMoveNextControl = true;
            this.TxtFichero.Location = new System.Drawing.Point(102, 208);
            this.TxtFichero.Name = "TxtFichero";
            this.TxtFichero.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFichero.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFichero.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFichero.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFichero.Size = new System.Drawing.Size(335, 20);
            this.TxtFichero.TabIndex = 6;
            // 
            // BtFichero
            // 
            this.BtFichero.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFichero.ImageOptions.Image")));
            this.BtFichero.Location = new System.Drawing.Point(102, 234);
            this.BtFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFichero.Name = "BtFichero";
            this.BtFichero.Size = new System.Drawing.Size(158, 23);
            this.BtFichero.TabIndex = 688;
            this.BtFichero.Tag = "tSeleccionaFichero";
            this.BtFichero.Text = "tSeleccionaFichero";
            this.BtFichero.Click += new System.EventHandler(this.BtFichero_Click);
            // 
            // LblFichero
            // 
            this.LblFichero.Location = new System.Drawing.Point(12, 211);
            this.LblFichero.Name = "LblFichero";
            this.LblFichero.Size = new System.Drawing.Size(39, 13);
            this.LblFichero.TabIndex = 689;
            this.LblFichero.Tag = "tFichero";
            this.LblFichero.Text = "tFichero";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(102, 83);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.MaxLength = 255;
            this.TxtDescripcion.Size = new System.Drawing.Size(335, 20);
            this.TxtDescripcion.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 693;
            this.labelControl1.Tag = "tDescripcion";
            this.labelControl1.Text = "tDescripcion";
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(160, 20);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(102, 23);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(33, 13);
            this.labelControl3.TabIndex = 694;
            this.labelControl3.Tag = "tFecha";
            this.labelControl3.Text = "tFecha";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(609, 271);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 10;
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
            this.BtAceptar.Location = new System.Drawing.Point(715, 271);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 11;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 699;
            this.labelControl4.Tag = "tNotas";
            this.labelControl4.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(102, 109);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(335, 93);
            this.TxtNotas.TabIndex = 5;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "2_icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            // 
            // BtGuardar
            // 
            this.BtGuardar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtGuardar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardar.Appearance.Options.UseBackColor = true;
            this.BtGuardar.Appearance.Options.UseForeColor = true;
            this.BtGuardar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardar.ImageOptions.Image")));
            this.BtGuardar.Location = new System.Drawing.Point(248, 271);
            this.BtGuardar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(140, 23);
            this.BtGuardar.TabIndex = 9;
            this.BtGuardar.Tag = "tGuardarFichero";
            this.BtGuardar.Text = "tGuardarFichero";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            // 
            // BtMostrarFichero
            // 
            this.BtMostrarFichero.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.BtMostrarFichero.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrarFichero.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarFichero.Appearance.Options.UseBackColor = true;
            this.BtMostrarFichero.Appearance.Options.UseForeColor = true;
            this.BtMostrarFichero.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarFichero.ImageOptions.Image")));
            this.BtMostrarFichero.Location = new System.Drawing.Point(102, 271);
            this.BtMostrarFichero.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarFichero.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarFichero.Name = "BtMostrarFichero";
            this.BtMostrarFichero.Size = new System.Drawing.Size(140, 23);
            this.BtMostrarFichero.TabIndex = 8;
            this.BtMostrarFichero.Tag = "tMostrarFichero";
            this.BtMostrarFichero.Text = "tMostrarFichero";
            this.BtMostrarFichero.Click += new System.EventHandler(this.BtMostrarFichero_Click);
            // 
            // ImgExtensiones
            // 
            this.ImgExtensiones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgExtensiones.ImageStream")));
            this.ImgExtensiones.Images.SetKeyName(0, "file_extension_jpg.png");
            this.ImgExtensiones.Images.SetKeyName(1, "file_extension_zip.png");
            this.ImgExtensiones.Images.SetKeyName(2, "file_extension_doc.png");
            this.ImgExtensiones.Images.SetKeyName(3, "file_extension_chm.png");
            this.ImgExtensiones.Images.SetKeyName(4, "file_extension_txt.png");
            this.ImgExtensiones.Images.SetKeyName(5, "file_extension_xls.png");
            this.ImgExtensiones.Images.SetKeyName(6, "file_extension_pdf.png");
            this.ImgExtensiones.Images.SetKeyName(7, "file_extension_pps.png");
            this.ImgExtensiones.Images.SetKeyName(8, "file_extension_eml.png");
            // 
            // ChkEstado
            // 
            this.ChkEstado.Location = new System.Drawing.Point(306, 21);
            this.ChkEstado.Name = "ChkEstado";
            this.ChkEstado.Properties.Caption = "tPublicado";
            this.ChkEstado.Size = new System.Drawing.Size(131, 19);
            this.ChkEstado.TabIndex = 1;
            this.ChkEstado.Tag = "tPublicado";
            // 
            // labelControl50
            // 
            this.labelControl50.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.Appearance.Image")));
            this.labelControl50.Appearance.Options.UseImage = true;
            this.labelControl50.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl50.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl50.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl50.ImageOptions.Image")));
            this.labelControl50.Location = new System.Drawing.Point(12, 8);
            this.labelControl50.Name = "labelControl50";
            this.labelControl50.Size = new System.Drawing.Size(32, 32);
            this.labelControl50.TabIndex = 722;
            // 
            // Frm_Empresa_SubirManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 300);
            this.Controls.Add(this.labelControl50);
            this.Controls.Add(this.ChkEstado);
            this.Controls.Add(this.BtGuardar);
            this.Controls.Add(this.BtMostrarFichero);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFichero);
            this.Controls.Add(this.BtFichero);
            this.Controls.Add(this.LblFichero);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtDescEmpresa);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.GridTipoConductor);
            this.Name = "Frm_Empresa_SubirManual";
            this.Tag = "tSubirManual";
            this.Text = "tSubirManual";
            this.Load += new System.EventHandler(this.Frm_Empresa_SubirManual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridTipoConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTipoConductor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFichero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgExtensiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEstado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraGrid.GridControl GridTipoConductor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTipoConductor;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFichero;
        public DevExpress.XtraEditors.SimpleButton BtFichero;
        public DevExpress.XtraEditors.LabelControl LblFichero;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.DateEdit TxtFecha;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.SimpleButton BtCancelar;
        public DevExpress.XtraEditors.SimpleButton BtAceptar;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.MemoEdit TxtNotas;
        public DevExpress.Utils.ImageCollection ImgEstados;
        public DevExpress.XtraEditors.SimpleButton BtGuardar;
        public DevExpress.XtraEditors.SimpleButton BtMostrarFichero;
        private DevExpress.Utils.ImageCollection ImgExtensiones;
        public DevExpress.XtraEditors.CheckEdit ChkEstado;
        private DevExpress.XtraEditors.LabelControl labelControl50;
    }
}
