namespace Capa_Presentacion.Administracion
{
    partial class Frm_EjecucionSQL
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
            this.TxtQuery = new DevExpress.XtraEditors.MemoEdit();
            this.TxtResultados = new DevExpress.XtraEditors.MemoEdit();
            this.GridResultados = new DevExpress.XtraGrid.GridControl();
            this.gvResultados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.BtEjecutar = new DevExpress.XtraEditors.SimpleButton();
            this.TabControl = new DevExpress.XtraTab.XtraTabControl();
            this.TabConsulta = new DevExpress.XtraTab.XtraTabPage();
            this.TabEjecuta = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.TxtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            this.TabConsulta.SuspendLayout();
            this.TabEjecuta.SuspendLayout();
            this.SuspendLayout();
            // 
            // TxtQuery
            // 
            this.TxtQuery.Location = new System.Drawing.Point(12, 12);
            this.TxtQuery.Name = "TxtQuery";
            this.TxtQuery.Size = new System.Drawing.Size(953, 165);
            this.TxtQuery.TabIndex = 0;
            // 
            // TxtResultados
            // 
            this.TxtResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtResultados.Location = new System.Drawing.Point(0, 0);
            this.TxtResultados.Name = "TxtResultados";
            this.TxtResultados.Size = new System.Drawing.Size(1115, 408);
            this.TxtResultados.TabIndex = 1;
            // 
            // GridResultados
            // 
            this.GridResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridResultados.Location = new System.Drawing.Point(0, 0);
            this.GridResultados.MainView = this.gvResultados;
            this.GridResultados.Name = "GridResultados";
            this.GridResultados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridResultados.Size = new System.Drawing.Size(1115, 408);
            this.GridResultados.TabIndex = 85;
            this.GridResultados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultados});
            // 
            // gvResultados
            // 
            this.gvResultados.Appearance.EvenRow.Options.UseImage = true;
            this.gvResultados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvResultados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvResultados.GridControl = this.GridResultados;
            this.gvResultados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvResultados.Name = "gvResultados";
            this.gvResultados.OptionsBehavior.Editable = false;
            this.gvResultados.OptionsCustomization.AllowGroup = false;
            this.gvResultados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultados.OptionsView.ShowAutoFilterRow = true;
            this.gvResultados.OptionsView.ShowGroupPanel = false;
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
            // BtConsultar
            // 
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.Location = new System.Drawing.Point(971, 56);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(143, 42);
            this.BtConsultar.TabIndex = 86;
            this.BtConsultar.Text = "CONSULTA";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // BtEjecutar
            // 
            this.BtEjecutar.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtEjecutar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEjecutar.Appearance.Options.UseBackColor = true;
            this.BtEjecutar.Appearance.Options.UseForeColor = true;
            this.BtEjecutar.Location = new System.Drawing.Point(971, 104);
            this.BtEjecutar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEjecutar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEjecutar.Name = "BtEjecutar";
            this.BtEjecutar.Size = new System.Drawing.Size(143, 42);
            this.BtEjecutar.TabIndex = 529;
            this.BtEjecutar.Text = "EJECUTA";
            this.BtEjecutar.Click += new System.EventHandler(this.BtEjecutar_Click);
            // 
            // TabControl
            // 
            this.TabControl.Location = new System.Drawing.Point(3, 183);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.TabConsulta;
            this.TabControl.Size = new System.Drawing.Size(1121, 436);
            this.TabControl.TabIndex = 530;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabConsulta,
            this.TabEjecuta});
            // 
            // TabConsulta
            // 
            this.TabConsulta.Controls.Add(this.GridResultados);
            this.TabConsulta.Name = "TabConsulta";
            this.TabConsulta.Size = new System.Drawing.Size(1115, 408);
            this.TabConsulta.Text = "CONSULTA";
            // 
            // TabEjecuta
            // 
            this.TabEjecuta.Controls.Add(this.TxtResultados);
            this.TabEjecuta.Name = "TabEjecuta";
            this.TabEjecuta.Size = new System.Drawing.Size(1115, 408);
            this.TabEjecuta.Text = "EJECUTA";
            // 
            // Frm_EjecucionSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1126, 621);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.BtEjecutar);
            this.Controls.Add(this.BtConsultar);
            this.Controls.Add(this.TxtQuery);
            this.Name = "Frm_EjecucionSQL";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exec SQL";
            ((System.ComponentModel.ISupportInitialize)(this.TxtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtResultados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabConsulta.ResumeLayout(false);
            this.TabEjecuta.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit TxtQuery;
        private DevExpress.XtraEditors.MemoEdit TxtResultados;
        private DevExpress.XtraGrid.GridControl GridResultados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultados;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private DevExpress.XtraEditors.SimpleButton BtEjecutar;
        private DevExpress.XtraTab.XtraTabControl TabControl;
        private DevExpress.XtraTab.XtraTabPage TabConsulta;
        private DevExpress.XtraTab.XtraTabPage TabEjecuta;
    }
}
