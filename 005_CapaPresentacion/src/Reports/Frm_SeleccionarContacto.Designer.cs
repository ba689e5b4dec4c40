namespace Capa_Presentacion.Reports
{
    partial class Frm_SeleccionarContacto
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SeleccionarContacto));
            this.GridContactos = new DevExpress.XtraGrid.GridControl();
            this.gvContactos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtSeleccionar = new DevExpress.XtraEditors.SimpleButton();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridContactos
            // 
            this.GridContactos.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridContactos.Location = new System.Drawing.Point(0, 0);
            this.GridContactos.MainView = this.gvContactos;
            this.GridContactos.Name = "GridContactos";
            this.GridContactos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridContactos.Size = new System.Drawing.Size(552, 264);
            this.GridContactos.TabIndex = 563;
            this.GridContactos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContactos});
            // 
            // gvContactos
            // 
            this.gvContactos.Appearance.EvenRow.Options.UseImage = true;
            this.gvContactos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvContactos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvContactos.GridControl = this.GridContactos;
            this.gvContactos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvContactos.Name = "gvContactos";
            this.gvContactos.OptionsCustomization.AllowGroup = false;
            this.gvContactos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvContactos.OptionsView.ShowAutoFilterRow = true;
            this.gvContactos.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit4
            // 
            this.repositoryItemImageEdit4.AutoHeight = false;
            this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // BtSeleccionar
            // 
            this.BtSeleccionar.Image = ((System.Drawing.Image)(resources.GetObject("BtSeleccionar.Image")));
            this.BtSeleccionar.Location = new System.Drawing.Point(445, 270);
            this.BtSeleccionar.Name = "BtSeleccionar";
            this.BtSeleccionar.Size = new System.Drawing.Size(95, 23);
            this.BtSeleccionar.TabIndex = 564;
            this.BtSeleccionar.Tag = "tSeleccionar";
            this.BtSeleccionar.Text = "tSeleccionar";
            this.BtSeleccionar.Click += new System.EventHandler(this.BtSeleccionar_Click);
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(12, 270);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tSeleccionarTodos";
            this.ChkTodos.Size = new System.Drawing.Size(279, 19);
            this.ChkTodos.TabIndex = 565;
            this.ChkTodos.Tag = "tSeleccionarTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // Frm_SeleccionarContacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 295);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.BtSeleccionar);
            this.Controls.Add(this.GridContactos);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SeleccionarContacto";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tSeleccionarContactos";
            this.Text = "tSeleccionarContactos";
            this.Load += new System.EventHandler(this.Frm_SeleccionarContacto_Load);
            this.Shown += new System.EventHandler(this.Frm_SeleccionarContacto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridContactos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvContactos;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtSeleccionar;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
    }
}
