namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    partial class Frm_ClienteLupa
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
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            this.SuspendLayout();
            // 
            // GridClientes
            // 
            this.GridClientes.Location = new System.Drawing.Point(12, 34);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(908, 353);
            this.GridClientes.TabIndex = 604;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            // 
            // gvClientes
            // 
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvClientes.GridControl = this.GridClientes;
            this.gvClientes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsCustomization.AllowGroup = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            this.gvClientes.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvClientes_MouseDown);
            this.gvClientes.RowCountChanged += new System.EventHandler(this.gvClientes_RowCountChanged);
            // 
            // Frm_ClienteLupa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 399);
            this.Controls.Add(this.GridClientes);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ClienteLupa";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tBuscarCliente";
            this.Text = "tBuscarCliente";
            this.Load += new System.EventHandler(this.Frm_ClienteLupa_Load);
            this.Shown += new System.EventHandler(this.Frm_ClienteLupa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ClienteLupa_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
    }
}
