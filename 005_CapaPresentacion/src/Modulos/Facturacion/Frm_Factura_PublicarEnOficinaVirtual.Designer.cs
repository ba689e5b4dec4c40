namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Factura_PublicarEnOficinaVirtual
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Factura_PublicarEnOficinaVirtual));
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IMG = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkSeleccionarTodas = new DevExpress.XtraEditors.CheckEdit();
            this.LblProgressBar = new System.Windows.Forms.Label();
            this.ImgEstados = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturas
            // 
            this.GridFacturas.Location = new System.Drawing.Point(12, 38);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(1090, 432);
            this.GridFacturas.TabIndex = 641;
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
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "delete.png");
            this.ImgList.Images.SetKeyName(1, "check.png");
            this.ImgList.Images.SetKeyName(2, "loading.gif");
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 498);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(879, 23);
            this.progressBar1.TabIndex = 649;
            this.progressBar1.Visible = false;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(900, 497);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 648;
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
            this.BtAceptar.Location = new System.Drawing.Point(1002, 497);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 647;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ChkSeleccionarTodas
            // 
            this.ChkSeleccionarTodas.EditValue = true;
            this.ChkSeleccionarTodas.Location = new System.Drawing.Point(35, 12);
            this.ChkSeleccionarTodas.Name = "ChkSeleccionarTodas";
            this.ChkSeleccionarTodas.Properties.Caption = "tTodos";
            this.ChkSeleccionarTodas.Size = new System.Drawing.Size(103, 19);
            this.ChkSeleccionarTodas.TabIndex = 650;
            this.ChkSeleccionarTodas.Tag = "tTodos";
            this.ChkSeleccionarTodas.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodas_CheckedChanged);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.AutoSize = true;
            this.LblProgressBar.Location = new System.Drawing.Point(451, 480);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(0, 13);
            this.LblProgressBar.TabIndex = 651;
            this.LblProgressBar.Visible = false;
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
            // Frm_Factura_PublicarEnOficinaVirtual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1114, 531);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ChkSeleccionarTodas);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridFacturas);
            this.Name = "Frm_Factura_PublicarEnOficinaVirtual";
            this.Tag = "tPublicarEnOficinaVirtual";
            this.Text = "tPublicarEnOficinaVirtual";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Factura_PublicarEnOficinaVirtual_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Factura_PublicarEnOficinaVirtual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.Utils.ImageCollection IMG;
        private DevExpress.Utils.ImageCollection ImgList;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodas;
        private System.Windows.Forms.Label LblProgressBar;
        public DevExpress.Utils.ImageCollection ImgEstados;
    }
}
