namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_Liquidacion_ListaColaboradores
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_ListaColaboradores));
            this.GridFacturacionColaborador = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturacionColaborador
            // 
            this.GridFacturacionColaborador.Location = new System.Drawing.Point(75, 0);
            this.GridFacturacionColaborador.MainView = this.gvFacturacionColaborador;
            this.GridFacturacionColaborador.Name = "GridFacturacionColaborador";
            this.GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridFacturacionColaborador.Size = new System.Drawing.Size(482, 288);
            this.GridFacturacionColaborador.TabIndex = 93;
            this.GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionColaborador});
            this.GridFacturacionColaborador.DoubleClick += new System.EventHandler(this.GridFacturacionColaborador_DoubleClick);
            // 
            // gvFacturacionColaborador
            // 
            this.gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionColaborador.GridControl = this.GridFacturacionColaborador;
            this.gvFacturacionColaborador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionColaborador.Name = "gvFacturacionColaborador";
            this.gvFacturacionColaborador.OptionsBehavior.Editable = false;
            this.gvFacturacionColaborador.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionColaborador.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(437, 294);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(120, 24);
            this.BtAceptar.TabIndex = 542;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 667;
            // 
            // Frm_Liquidacion_ListaColaboradores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 325);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridFacturacionColaborador);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Liquidacion_ListaColaboradores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tColaboradores";
            this.Text = "tColaboradores";
            this.Load += new System.EventHandler(this.Frm_Liquidacion_ListaColaboradores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionColaborador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridFacturacionColaborador;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionColaborador;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
    }
}
