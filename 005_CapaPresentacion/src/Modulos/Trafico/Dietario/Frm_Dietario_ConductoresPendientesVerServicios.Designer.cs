namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductoresPendientesVerServicios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductoresPendientesVerServicios));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(12, 12);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(933, 353);
            this.GridConductores.TabIndex = 654;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(845, 371);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 655;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "smartphone.png");
            // 
            // Frm_Dietario_ConductoresPendientesVerServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(957, 407);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridConductores);
            this.Name = "Frm_Dietario_ConductoresPendientesVerServicios";
            this.Tag = "tConductoresPendienteVerServicios";
            this.Text = "tConductoresPendienteVerServicios";
            this.Load += new System.EventHandler(this.Frm_Dietario_ConductoresPendientesVerServicios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
