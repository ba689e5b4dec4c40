namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_Facturacion_IndicarFechaOperacion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Facturacion_IndicarFechaOperacion));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgAcciones = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(97, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(589, 40);
            this.labelControl1.TabIndex = 668;
            this.labelControl1.Tag = "tParaPoderGenerarLasFacturasDebeDefinirLaFechaDeOperacion";
            this.labelControl1.Text = "tParaPoderGenerarLasFacturasDebeDefinirLaFechaDeOperacion\r\nPuede indicarla manualmente o\r\n";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 4);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(79, 62);
            this.pictureEdit1.TabIndex = 667;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Location = new System.Drawing.Point(869, 320);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 666;
            this.BtAceptar.Tag = "tContinuar";
            this.BtAceptar.Text = "tContinuar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridFacturas
            // 
            this.GridFacturas.Location = new System.Drawing.Point(12, 80);
            this.GridFacturas.MainView = this.gvFacturas;
            this.GridFacturas.Name = "GridFacturas";
            this.GridFacturas.Size = new System.Drawing.Size(957, 236);
            this.GridFacturas.TabIndex = 665;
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
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Location = new System.Drawing.Point(97, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(262, 16);
            this.labelControl2.TabIndex = 669;
            this.labelControl2.Tag = "tDefinirFechaOperacionParaTodasLasFacturas";
            this.labelControl2.Text = "tDefinirFechaOperacionParaTodasLasFacturas";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // ImgAcciones
            // 
            this.ImgAcciones.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAcciones.ImageStream")));
            this.ImgAcciones.Images.SetKeyName(0, "editar");
            // 
            // Frm_Facturacion_IndicarFechaOperacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 358);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridFacturas);
            this.Name = "Frm_Facturacion_IndicarFechaOperacion";
            this.Tag = "tFacturacion";
            this.Text = "tFacturacion";
            this.Load += new System.EventHandler(this.Frm_Facturacion_IndicarFechaOperacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAcciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridFacturas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.ImageCollection ImgAcciones;
    }
}
