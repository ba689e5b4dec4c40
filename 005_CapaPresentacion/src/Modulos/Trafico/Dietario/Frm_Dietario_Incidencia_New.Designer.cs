namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_Incidencia_New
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_Incidencia_New));
            this.PanelSuperiorFecha = new DevExpress.XtraEditors.PanelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.LblFecha = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgSolapamientos = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgIncidenciasRecursos = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkNoVolverAPreguntar = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabIncidenciasNew = new DevExpress.XtraTab.XtraTabPage();
            this.GridIncidenciasNew = new DevExpress.XtraGrid.GridControl();
            this.gvIncidenciasNew = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).BeginInit();
            this.PanelSuperiorFecha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSolapamientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidenciasRecursos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabIncidenciasNew.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidenciasNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidenciasNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelSuperiorFecha
            // 
            this.PanelSuperiorFecha.Appearance.BackColor = System.Drawing.Color.Silver;
            this.PanelSuperiorFecha.Appearance.Options.UseBackColor = true;
            this.PanelSuperiorFecha.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.PanelSuperiorFecha.Controls.Add(this.BtExportar);
            this.PanelSuperiorFecha.Controls.Add(this.pictureEdit2);
            this.PanelSuperiorFecha.Controls.Add(this.LblFecha);
            this.PanelSuperiorFecha.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperiorFecha.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperiorFecha.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelSuperiorFecha.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelSuperiorFecha.Name = "PanelSuperiorFecha";
            this.PanelSuperiorFecha.Size = new System.Drawing.Size(1156, 52);
            this.PanelSuperiorFecha.TabIndex = 546;
            // 
            // BtExportar
            // 
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(1104, 6);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(40, 40);
            this.BtExportar.TabIndex = 544;
            this.BtExportar.Visible = false;
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(6, 4);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(40, 40);
            this.pictureEdit2.TabIndex = 543;
            // 
            // LblFecha
            // 
            this.LblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblFecha.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblFecha.Appearance.Options.UseFont = true;
            this.LblFecha.Appearance.Options.UseForeColor = true;
            this.LblFecha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblFecha.Location = new System.Drawing.Point(52, 6);
            this.LblFecha.Name = "LblFecha";
            this.LblFecha.Size = new System.Drawing.Size(318, 30);
            this.LblFecha.TabIndex = 537;
            this.LblFecha.Text = "LblFecha";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1044, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 680;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "rutas32.png");
            this.ImgListTotal.Images.SetKeyName(1, "opened_folder_16px.png");
            this.ImgListTotal.InsertGalleryImage("protectdocument_16x16.png", "grayscaleimages/other/protectdocument_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/other/protectdocument_16x16.png"), 2);
            this.ImgListTotal.Images.SetKeyName(2, "protectdocument_16x16.png");
            this.ImgListTotal.InsertGalleryImage("preview_16x16.png", "grayscaleimages/print/preview_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("grayscaleimages/print/preview_16x16.png"), 3);
            this.ImgListTotal.Images.SetKeyName(3, "preview_16x16.png");
            this.ImgListTotal.Images.SetKeyName(4, "icons8_unavailable_16px.png");
            // 
            // ImgSolapamientos
            // 
            this.ImgSolapamientos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgSolapamientos.ImageStream")));
            this.ImgSolapamientos.Images.SetKeyName(0, "icons8_bring_forward_16px_1.png");
            this.ImgSolapamientos.Images.SetKeyName(1, "icons8_team_16px.png");
            this.ImgSolapamientos.Images.SetKeyName(2, "icons8_team_16px.png");
            this.ImgSolapamientos.Images.SetKeyName(3, "icons8_public_transportation_16px_1.png");
            this.ImgSolapamientos.Images.SetKeyName(4, "icons8_pass_fail_16px.png");
            this.ImgSolapamientos.Images.SetKeyName(5, "icons8_unfriend_skin_type_7_16px.png");
            // 
            // ImgIncidenciasRecursos
            // 
            this.ImgIncidenciasRecursos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgIncidenciasRecursos.ImageStream")));
            this.ImgIncidenciasRecursos.Images.SetKeyName(0, "icons8_public_transportation_16px.png");
            this.ImgIncidenciasRecursos.Images.SetKeyName(1, "icons8_collaborator_male_16px.png");
            // 
            // ChkNoVolverAPreguntar
            // 
            this.ChkNoVolverAPreguntar.Location = new System.Drawing.Point(47, 9);
            this.ChkNoVolverAPreguntar.Name = "ChkNoVolverAPreguntar";
            this.ChkNoVolverAPreguntar.Properties.Caption = "tNoVolverAPreguntarDuranteEstaSesion";
            this.ChkNoVolverAPreguntar.Size = new System.Drawing.Size(384, 17);
            this.ChkNoVolverAPreguntar.TabIndex = 685;
            this.ChkNoVolverAPreguntar.TabStop = false;
            this.ChkNoVolverAPreguntar.Tag = "tNoVolverAPreguntarDuranteEstaSesion";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 95);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabIncidenciasNew;
            this.xtraTabControl1.Size = new System.Drawing.Size(1132, 562);
            this.xtraTabControl1.TabIndex = 691;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabIncidenciasNew});
            // 
            // TabIncidenciasNew
            // 
            this.TabIncidenciasNew.Controls.Add(this.GridIncidenciasNew);
            this.TabIncidenciasNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabIncidenciasNew.ImageOptions.Image")));
            this.TabIncidenciasNew.Name = "TabIncidenciasNew";
            this.TabIncidenciasNew.Size = new System.Drawing.Size(1126, 531);
            this.TabIncidenciasNew.Tag = "tIncidencias";
            this.TabIncidenciasNew.Text = "tIncidencias";
            // 
            // GridIncidenciasNew
            // 
            this.GridIncidenciasNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridIncidenciasNew.Location = new System.Drawing.Point(0, 0);
            this.GridIncidenciasNew.MainView = this.gvIncidenciasNew;
            this.GridIncidenciasNew.Name = "GridIncidenciasNew";
            this.GridIncidenciasNew.Size = new System.Drawing.Size(1126, 531);
            this.GridIncidenciasNew.TabIndex = 548;
            this.GridIncidenciasNew.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidenciasNew});
            // 
            // gvIncidenciasNew
            // 
            this.gvIncidenciasNew.Appearance.EvenRow.Options.UseImage = true;
            this.gvIncidenciasNew.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIncidenciasNew.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidenciasNew.GridControl = this.GridIncidenciasNew;
            this.gvIncidenciasNew.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIncidenciasNew.Name = "gvIncidenciasNew";
            this.gvIncidenciasNew.OptionsBehavior.Editable = false;
            this.gvIncidenciasNew.OptionsCustomization.AllowGroup = false;
            this.gvIncidenciasNew.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidenciasNew.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidenciasNew.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.ChkNoVolverAPreguntar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 52);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1156, 37);
            this.panelControl1.TabIndex = 692;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(11, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(30, 31);
            this.pictureEdit1.TabIndex = 543;
            // 
            // BtnExportar
            // 
            this.BtnExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtnExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtnExportar.Appearance.Options.UseBackColor = true;
            this.BtnExportar.Appearance.Options.UseForeColor = true;
            this.BtnExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnExportar.ImageOptions.Image")));
            this.BtnExportar.Location = new System.Drawing.Point(124, 663);
            this.BtnExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnExportar.Name = "BtnExportar";
            this.BtnExportar.Size = new System.Drawing.Size(105, 24);
            this.BtnExportar.TabIndex = 694;
            this.BtnExportar.Tag = "tExportar";
            this.BtnExportar.Text = "tExportar";
            this.BtnExportar.Click += new System.EventHandler(this.BtnExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(13, 663);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 693;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // Frm_Dietario_Incidencia_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1156, 699);
            this.Controls.Add(this.BtnExportar);
            this.Controls.Add(this.BtImprimir);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.PanelSuperiorFecha);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dietario_Incidencia_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDietarioIncidencias";
            this.Text = "tDietarioIncidencias";
            this.Load += new System.EventHandler(this.Frm_Dietario_Incidencia_New_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelSuperiorFecha)).EndInit();
            this.PanelSuperiorFecha.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgSolapamientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgIncidenciasRecursos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoVolverAPreguntar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabIncidenciasNew.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidenciasNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidenciasNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl PanelSuperiorFecha;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.LabelControl LblFecha;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.Utils.ImageCollection ImgSolapamientos;
        private DevExpress.Utils.ImageCollection ImgIncidenciasRecursos;
        public DevExpress.XtraEditors.CheckEdit ChkNoVolverAPreguntar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SimpleButton BtnExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraTab.XtraTabPage TabIncidenciasNew;
        private DevExpress.XtraGrid.GridControl GridIncidenciasNew;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidenciasNew;
    }
}
