namespace Capa_Presentacion.Modulos.Integraciones.Geoactio
{
    partial class Frm_EnvioWSGeoactio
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_EnvioWSGeoactio));
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.GridServicios = new DevExpress.XtraGrid.GridControl();
            this.gvServicios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.TxtInfoProduccion = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtInfoDesarrollo = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInfoProduccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInfoDesarrollo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtEnviar
            // 
            this.BtEnviar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtEnviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviar.Appearance.Options.UseBackColor = true;
            this.BtEnviar.Appearance.Options.UseForeColor = true;
            this.BtEnviar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnviar.ImageOptions.Image")));
            this.BtEnviar.Location = new System.Drawing.Point(1050, 450);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(100, 24);
            this.BtEnviar.TabIndex = 13;
            this.BtEnviar.Tag = "tEnviar";
            this.BtEnviar.Text = "tEnviar";
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "delete.png");
            this.ImgList.Images.SetKeyName(1, "check.png");
            this.ImgList.Images.SetKeyName(2, "loading.gif");
            // 
            // GridServicios
            // 
            this.GridServicios.Location = new System.Drawing.Point(0, 79);
            this.GridServicios.MainView = this.gvServicios;
            this.GridServicios.Name = "GridServicios";
            this.GridServicios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit4,
            this.repositoryItemPictureEdit4});
            this.GridServicios.Size = new System.Drawing.Size(1162, 365);
            this.GridServicios.TabIndex = 85;
            this.GridServicios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvServicios});
            // 
            // gvServicios
            // 
            this.gvServicios.Appearance.EvenRow.Options.UseImage = true;
            this.gvServicios.Appearance.SelectedRow.Options.UseImage = true;
            this.gvServicios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvServicios.GridControl = this.GridServicios;
            this.gvServicios.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvServicios.Name = "gvServicios";
            this.gvServicios.OptionsBehavior.Editable = false;
            this.gvServicios.OptionsCustomization.AllowGroup = false;
            this.gvServicios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvServicios.OptionsView.ShowAutoFilterRow = true;
            this.gvServicios.OptionsView.ShowGroupPanel = false;
            this.gvServicios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvServicios_FocusedRowChanged);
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
            // TxtInfoProduccion
            // 
            this.TxtInfoProduccion.Location = new System.Drawing.Point(13, 499);
            this.TxtInfoProduccion.Name = "TxtInfoProduccion";
            this.TxtInfoProduccion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtInfoProduccion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtInfoProduccion.Size = new System.Drawing.Size(560, 91);
            this.TxtInfoProduccion.TabIndex = 87;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 480);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(141, 13);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "Respuesta WS PRODUCCION";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(590, 480);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(139, 13);
            this.labelControl2.TabIndex = 90;
            this.labelControl2.Text = "Respuesta WS DESARROLLO";
            // 
            // TxtInfoDesarrollo
            // 
            this.TxtInfoDesarrollo.Location = new System.Drawing.Point(590, 499);
            this.TxtInfoDesarrollo.Name = "TxtInfoDesarrollo";
            this.TxtInfoDesarrollo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtInfoDesarrollo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtInfoDesarrollo.Size = new System.Drawing.Size(562, 91);
            this.TxtInfoDesarrollo.TabIndex = 89;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 12);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(300, 52);
            this.labelControl3.TabIndex = 91;
            // 
            // Frm_EnvioWSGeoactio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1162, 602);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtInfoDesarrollo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtInfoProduccion);
            this.Controls.Add(this.GridServicios);
            this.Controls.Add(this.BtEnviar);
            this.Name = "Frm_EnvioWSGeoactio";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geoactio";
            this.Load += new System.EventHandler(this.Frm_EnvioWSGeoactio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInfoProduccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtInfoDesarrollo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton BtEnviar;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.MemoEdit TxtInfoProduccion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit TxtInfoDesarrollo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
