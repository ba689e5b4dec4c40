namespace Capa_Presentacion.Modulos.Facturacion
{
    partial class Frm_FacturasAnuladas_Grid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.GridFacturasAnuladas = new DevExpress.XtraGrid.GridControl();
            this.gvFacturasAnuladas = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturasAnuladas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturasAnuladas)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturasAnuladas
            // 
            this.GridFacturasAnuladas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridFacturasAnuladas.Location = new System.Drawing.Point(0, 0);
            this.GridFacturasAnuladas.MainView = this.gvFacturasAnuladas;
            this.GridFacturasAnuladas.Name = "GridFacturasAnuladas";
            this.GridFacturasAnuladas.Size = new System.Drawing.Size(1391, 619);
            this.GridFacturasAnuladas.TabIndex = 741;
            this.GridFacturasAnuladas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturasAnuladas});
            // 
            // gvFacturasAnuladas
            // 
            this.gvFacturasAnuladas.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturasAnuladas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturasAnuladas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturasAnuladas.GridControl = this.GridFacturasAnuladas;
            this.gvFacturasAnuladas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturasAnuladas.Name = "gvFacturasAnuladas";
            this.gvFacturasAnuladas.OptionsBehavior.Editable = false;
            this.gvFacturasAnuladas.OptionsCustomization.AllowGroup = false;
            this.gvFacturasAnuladas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturasAnuladas.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturasAnuladas.OptionsView.ShowGroupPanel = false;
            // 
            // Frm_FacturasAnuladas_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1391, 619);
            this.Controls.Add(this.GridFacturasAnuladas);
            this.Name = "Frm_FacturasAnuladas_Grid";
            this.Tag = "tFacturasAnuladas";
            this.Text = "tFacturasAnuladas";
            this.Load += new System.EventHandler(this.Frm_FacturasAnuladas_Grid_Load);
            this.Shown += new System.EventHandler(this.Frm_FacturasAnuladas_Grid_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturasAnuladas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturasAnuladas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl GridFacturasAnuladas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturasAnuladas;
    }
}
