namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_EnvioMasivo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_EnvioMasivo));
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkSeleccionarTodas = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEnviadas = new DevExpress.XtraEditors.CheckEdit();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.IMG = new DevExpress.Utils.ImageCollection(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LblProgressBar = new System.Windows.Forms.Label();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.BtGuardarPDF = new DevExpress.XtraEditors.SimpleButton();
            this.BtGuardarUnicoPDF = new DevExpress.XtraEditors.SimpleButton();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnviadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturas
            // 
            this.GridFacturas.Location = new System.Drawing.Point(12, 37);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(1085, 474);
            this.GridFacturas.TabIndex = 640;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            // 
            // gvFacturas
            // 
            this.gvFacturas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturas.GridControl = this.GridFacturas;
            this.gvFacturas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.OptionsBehavior.Editable = false;
            this.gvFacturas.OptionsCustomization.AllowGroup = false;
            this.gvFacturas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturas.OptionsView.ShowGroupPanel = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(895, 536);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 642;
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
            this.BtAceptar.Location = new System.Drawing.Point(997, 536);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 641;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkSeleccionarTodas
            // 
            this.ChkSeleccionarTodas.EditValue = true;
            this.ChkSeleccionarTodas.Location = new System.Drawing.Point(41, 12);
            this.ChkSeleccionarTodas.Name = "ChkSeleccionarTodas";
            this.ChkSeleccionarTodas.Properties.Caption = "tNoEnviadas";
            this.ChkSeleccionarTodas.Size = new System.Drawing.Size(103, 19);
            this.ChkSeleccionarTodas.TabIndex = 643;
            this.ChkSeleccionarTodas.Tag = "tNoEnviadas";
            this.ChkSeleccionarTodas.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodas_CheckedChanged);
            // 
            // ChkEnviadas
            // 
            this.ChkEnviadas.Location = new System.Drawing.Point(150, 12);
            this.ChkEnviadas.Name = "ChkEnviadas";
            this.ChkEnviadas.Properties.Caption = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
            this.ChkEnviadas.Size = new System.Drawing.Size(326, 19);
            this.ChkEnviadas.TabIndex = 644;
            this.ChkEnviadas.Tag = "tVolverAEnviarAunqueSeEncuentrenEnviadas";
            this.ChkEnviadas.CheckedChanged += new System.EventHandler(this.ChkEnviadas_CheckedChanged);
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Location = new System.Drawing.Point(864, 11);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(233, 20);
            this.CboCuentaCorreo.TabIndex = 645;
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(333, 537);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(558, 23);
            this.progressBar1.TabIndex = 646;
            this.progressBar1.Visible = false;
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.AutoSize = true;
            this.LblProgressBar.Location = new System.Drawing.Point(602, 521);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(0, 13);
            this.LblProgressBar.TabIndex = 647;
            this.LblProgressBar.Visible = false;
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "delete.png");
            this.ImgList.Images.SetKeyName(1, "check.png");
            this.ImgList.Images.SetKeyName(2, "loading.gif");
            // 
            // BtGuardarPDF
            // 
            this.BtGuardarPDF.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardarPDF.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardarPDF.Appearance.Options.UseBackColor = true;
            this.BtGuardarPDF.Appearance.Options.UseForeColor = true;
            this.BtGuardarPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarPDF.ImageOptions.Image")));
            this.BtGuardarPDF.Location = new System.Drawing.Point(12, 537);
            this.BtGuardarPDF.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardarPDF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardarPDF.Name = "BtGuardarPDF";
            this.BtGuardarPDF.Size = new System.Drawing.Size(149, 24);
            this.BtGuardarPDF.TabIndex = 648;
            this.BtGuardarPDF.Tag = "tGuardarFacturas";
            this.BtGuardarPDF.Text = "tGuardarFacturas";
            this.BtGuardarPDF.Click += new System.EventHandler(this.BtGuardarPDF_Click);
            // 
            // BtGuardarUnicoPDF
            // 
            this.BtGuardarUnicoPDF.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtGuardarUnicoPDF.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtGuardarUnicoPDF.Appearance.Options.UseBackColor = true;
            this.BtGuardarUnicoPDF.Appearance.Options.UseForeColor = true;
            this.BtGuardarUnicoPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGuardarUnicoPDF.ImageOptions.Image")));
            this.BtGuardarUnicoPDF.Location = new System.Drawing.Point(167, 537);
            this.BtGuardarUnicoPDF.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtGuardarUnicoPDF.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtGuardarUnicoPDF.Name = "BtGuardarUnicoPDF";
            this.BtGuardarUnicoPDF.Size = new System.Drawing.Size(160, 24);
            this.BtGuardarUnicoPDF.TabIndex = 649;
            this.BtGuardarUnicoPDF.Tag = "tGuardarUnicoPDF";
            this.BtGuardarUnicoPDF.Text = "tGuardarUnicoPDF";
            this.BtGuardarUnicoPDF.Click += new System.EventHandler(this.BtGuardarUnicoPDF_Click);
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "enviada");
            this.ImgEstados.Images.SetKeyName(1, "disponible_oficina_virtual");
            this.ImgEstados.Images.SetKeyName(2, "verde");
            this.ImgEstados.Images.SetKeyName(3, "amarillo");
            this.ImgEstados.Images.SetKeyName(4, "rojo");
            this.ImgEstados.Images.SetKeyName(5, "contabilizada");
            this.ImgEstados.Images.SetKeyName(6, "relacionada");
            this.ImgEstados.Images.SetKeyName(7, "abono");
            this.ImgEstados.Images.SetKeyName(8, "qr");
            // 
            // Frm_Factura_EnvioMasivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 570);
            this.Controls.Add(this.BtGuardarUnicoPDF);
            this.Controls.Add(this.BtGuardarPDF);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.CboCuentaCorreo);
            this.Controls.Add(this.ChkEnviadas);
            this.Controls.Add(this.ChkSeleccionarTodas);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridFacturas);
            this.Name = "Frm_Factura_EnvioMasivo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEnvioMasivo";
            this.Text = "tEnvioMasivo";
            this.Load += new System.EventHandler(this.Frm_Factura_EnvioMasivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnviadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodas;
        private DevExpress.XtraEditors.CheckEdit ChkEnviadas;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.Utils.ImageCollection IMG;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label LblProgressBar;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.SimpleButton BtGuardarPDF;
        private DevExpress.XtraEditors.SimpleButton BtGuardarUnicoPDF;
        public DevExpress.Utils.ImageCollection ImgEstados;
    }
}
