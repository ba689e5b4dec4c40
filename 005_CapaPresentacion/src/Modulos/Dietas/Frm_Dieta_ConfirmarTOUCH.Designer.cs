namespace Capa_Presentacion.Modulos.Dietas {
    partial class Frm_Dieta_ConfirmarTOUCH {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta_ConfirmarTOUCH));
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtConfirmarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtDescartarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            this.BtVerOtrosServiciosDelDia = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDietas
            // 
            this.GridDietas.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.GridDietas.Location = new System.Drawing.Point(3, 58);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridDietas.Size = new System.Drawing.Size(1034, 559);
            this.GridDietas.TabIndex = 692;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            this.gvDietas.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GvDietas_RowCellClick);
            this.gvDietas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.GvDietas_CustomUnboundColumnData);
            this.gvDietas.DoubleClick += new System.EventHandler(this.gvDietas_DoubleClick);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(66, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 13);
            this.label1.TabIndex = 693;
            this.label1.Tag = "tIntroduccionConfirmacionDietas";
            this.label1.Text = "tIntroduccionConfirmacionDietas";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(927, 634);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 694;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtConfirmarDieta
            // 
            this.BtConfirmarDieta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConfirmarDieta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConfirmarDieta.Appearance.Options.UseBackColor = true;
            this.BtConfirmarDieta.Appearance.Options.UseForeColor = true;
            this.BtConfirmarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConfirmarDieta.ImageOptions.Image")));
            this.BtConfirmarDieta.Location = new System.Drawing.Point(12, 634);
            this.BtConfirmarDieta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConfirmarDieta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConfirmarDieta.Name = "BtConfirmarDieta";
            this.BtConfirmarDieta.Size = new System.Drawing.Size(130, 24);
            this.BtConfirmarDieta.TabIndex = 696;
            this.BtConfirmarDieta.Tag = "tConfirmarDietas";
            this.BtConfirmarDieta.Text = "tConfirmarDietas";
            this.BtConfirmarDieta.Click += new System.EventHandler(this.BtConfirmarDieta_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(3, 5);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 698;
            // 
            // BtDescartarDieta
            // 
            this.BtDescartarDieta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtDescartarDieta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDescartarDieta.Appearance.Options.UseBackColor = true;
            this.BtDescartarDieta.Appearance.Options.UseForeColor = true;
            this.BtDescartarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescartarDieta.ImageOptions.Image")));
            this.BtDescartarDieta.Location = new System.Drawing.Point(148, 634);
            this.BtDescartarDieta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDescartarDieta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDescartarDieta.Name = "BtDescartarDieta";
            this.BtDescartarDieta.Size = new System.Drawing.Size(130, 24);
            this.BtDescartarDieta.TabIndex = 699;
            this.BtDescartarDieta.Tag = "tDescartarDietas";
            this.BtDescartarDieta.Text = "tDescartarDietas";
            this.BtDescartarDieta.Click += new System.EventHandler(this.BtDescartarDieta_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(881, 28);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(146, 24);
            this.BtImprimir.TabIndex = 700;
            this.BtImprimir.Tag = "tImprimirPorConductor";
            this.BtImprimir.Text = "tImprimirPorConductor";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "opened_folder_16px.png");
            this.Imagenes.Images.SetKeyName(2, "lineas32.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            // 
            // BtVerOtrosServiciosDelDia
            // 
            this.BtVerOtrosServiciosDelDia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtVerOtrosServiciosDelDia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerOtrosServiciosDelDia.Appearance.Options.UseBackColor = true;
            this.BtVerOtrosServiciosDelDia.Appearance.Options.UseForeColor = true;
            this.BtVerOtrosServiciosDelDia.Location = new System.Drawing.Point(706, 28);
            this.BtVerOtrosServiciosDelDia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerOtrosServiciosDelDia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerOtrosServiciosDelDia.Name = "BtVerOtrosServiciosDelDia";
            this.BtVerOtrosServiciosDelDia.Size = new System.Drawing.Size(169, 24);
            this.BtVerOtrosServiciosDelDia.TabIndex = 701;
            this.BtVerOtrosServiciosDelDia.Tag = "tVerOtrosServiciosDelConductor";
            this.BtVerOtrosServiciosDelDia.Text = "tVerOtrosServiciosDelConductor";
            this.BtVerOtrosServiciosDelDia.Click += new System.EventHandler(this.BtVerOtrosServiciosDelDia_Click);
            // 
            // Frm_Dieta_ConfirmarTOUCH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 670);
            this.Controls.Add(this.BtVerOtrosServiciosDelDia);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.BtDescartarDieta);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtConfirmarDieta);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GridDietas);
            this.Name = "Frm_Dieta_ConfirmarTOUCH";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tConfirmacionDietas";
            this.Text = "tConfirmacionDietas";
            this.Load += new System.EventHandler(this.Frm_Dieta_ConfirmarTOUCH_Load);
            this.Shown += new System.EventHandler(this.Frm_Dieta_ConfirmarTOUCH_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtConfirmarDieta;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtDescartarDieta;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.SimpleButton BtVerOtrosServiciosDelDia;
    }
}
