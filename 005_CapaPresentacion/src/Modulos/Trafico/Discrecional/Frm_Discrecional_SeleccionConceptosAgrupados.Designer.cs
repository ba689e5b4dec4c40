namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional_SeleccionConceptosAgrupados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional_SeleccionConceptosAgrupados));
            this.GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // GridFacturacionCliente
            // 
            this.GridFacturacionCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridFacturacionCliente.Location = new System.Drawing.Point(0, 0);
            this.GridFacturacionCliente.MainView = this.gvFacturacionCliente;
            this.GridFacturacionCliente.Name = "GridFacturacionCliente";
            this.GridFacturacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturacionCliente.Size = new System.Drawing.Size(679, 173);
            this.GridFacturacionCliente.TabIndex = 72;
            this.GridFacturacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionCliente});
            // 
            // gvFacturacionCliente
            // 
            this.gvFacturacionCliente.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionCliente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionCliente.GridControl = this.GridFacturacionCliente;
            this.gvFacturacionCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionCliente.Name = "gvFacturacionCliente";
            this.gvFacturacionCliente.OptionsBehavior.Editable = false;
            this.gvFacturacionCliente.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionCliente.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(567, 179);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 73;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(461, 179);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 74;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // Frm_Discrecional_SeleccionConceptosAgrupados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 210);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.GridFacturacionCliente);
            this.Name = "Frm_Discrecional_SeleccionConceptosAgrupados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tUnificarConceptos";
            this.Text = "tUnificarConceptos";
            this.Load += new System.EventHandler(this.Frm_Discrecional_SeleccionConceptosAgrupados_Load);
            this.Shown += new System.EventHandler(this.Frm_Discrecional_SeleccionConceptosAgrupados_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
    }
}
