namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Remesa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Remesa));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtRemesa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtUsuario = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabDetalle = new DevExpress.XtraTab.XtraTabPage();
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            this.BtImprimirFacturasProceso = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(515, 15);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 672;
            this.labelControl2.Tag = "tEmpresa";
            this.labelControl2.Text = "tEmpresa";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(106, 44);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 671;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // TxtEmpresa
            // 
            this.TxtEmpresa.Activar = true;
            this.TxtEmpresa.EnterMoveNextControl = true;
            this.TxtEmpresa.Location = new System.Drawing.Point(600, 12);
            this.TxtEmpresa.Name = "TxtEmpresa";
            this.TxtEmpresa.Properties.AllowFocused = false;
            this.TxtEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresa.Size = new System.Drawing.Size(334, 20);
            this.TxtEmpresa.TabIndex = 664;
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(191, 41);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 663;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(106, 18);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(42, 13);
            this.labelControl13.TabIndex = 669;
            this.labelControl13.Tag = "tRemesa";
            this.labelControl13.Text = "tRemesa";
            // 
            // TxtRemesa
            // 
            this.TxtRemesa.Activar = true;
            this.TxtRemesa.EnterMoveNextControl = true;
            this.TxtRemesa.Location = new System.Drawing.Point(191, 15);
            this.TxtRemesa.Name = "TxtRemesa";
            this.TxtRemesa.Properties.AllowFocused = false;
            this.TxtRemesa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtRemesa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRemesa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtRemesa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtRemesa.Size = new System.Drawing.Size(255, 20);
            this.TxtRemesa.TabIndex = 668;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(869, 472);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 666;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(10, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 663;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(515, 41);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 676;
            this.labelControl3.Tag = "tUsuario";
            this.labelControl3.Text = "tUsuario";
            // 
            // TxtUsuario
            // 
            this.TxtUsuario.Activar = true;
            this.TxtUsuario.EnterMoveNextControl = true;
            this.TxtUsuario.Location = new System.Drawing.Point(600, 38);
            this.TxtUsuario.Name = "TxtUsuario";
            this.TxtUsuario.Properties.AllowFocused = false;
            this.TxtUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.TxtUsuario.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtUsuario.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtUsuario.Size = new System.Drawing.Size(176, 20);
            this.TxtUsuario.TabIndex = 675;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 85);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabDetalle;
            this.xtraTabControl1.Size = new System.Drawing.Size(957, 372);
            this.xtraTabControl1.TabIndex = 677;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDetalle});
            // 
            // TabDetalle
            // 
            this.TabDetalle.Controls.Add(this.GridFacturas);
            this.TabDetalle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDetalle.ImageOptions.Image")));
            this.TabDetalle.Name = "TabDetalle";
            this.TabDetalle.Size = new System.Drawing.Size(951, 341);
            this.TabDetalle.Tag = "tFacturasDeLaRemesa";
            this.TabDetalle.Text = "tFacturasDeLaRemesa";
            // 
            // GridFacturas
            // 
            this.GridFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFacturas.Location = new System.Drawing.Point(0, 0);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(951, 341);
            this.GridFacturas.TabIndex = 639;
            this.GridFacturas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturas});
            this.GridFacturas.DoubleClick += new System.EventHandler(this.GridFacturas_DoubleClick);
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
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            // 
            // BtImprimirFacturasProceso
            // 
            this.BtImprimirFacturasProceso.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimirFacturasProceso.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimirFacturasProceso.Appearance.Options.UseBackColor = true;
            this.BtImprimirFacturasProceso.Appearance.Options.UseForeColor = true;
            this.BtImprimirFacturasProceso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirFacturasProceso.ImageOptions.Image")));
            this.BtImprimirFacturasProceso.Location = new System.Drawing.Point(634, 472);
            this.BtImprimirFacturasProceso.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimirFacturasProceso.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimirFacturasProceso.Margin = new System.Windows.Forms.Padding(1);
            this.BtImprimirFacturasProceso.Name = "BtImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Size = new System.Drawing.Size(233, 24);
            this.BtImprimirFacturasProceso.TabIndex = 678;
            this.BtImprimirFacturasProceso.Tag = "tImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Text = "tImprimirFacturasProceso";
            this.BtImprimirFacturasProceso.Click += new System.EventHandler(this.BtImprimirFacturasProceso_Click);
            // 
            // Frm_Remesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 506);
            this.Controls.Add(this.BtImprimirFacturasProceso);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtUsuario);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtEmpresa);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtRemesa);
            this.Controls.Add(this.BtAceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Remesa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDetalleRemesa";
            this.Text = "tDetalleRemesa";
            this.Load += new System.EventHandler(this.Frm_Remesa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresa;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtRemesa;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtUsuario;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDetalle;
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.SimpleButton BtImprimirFacturasProceso;
    }
}
