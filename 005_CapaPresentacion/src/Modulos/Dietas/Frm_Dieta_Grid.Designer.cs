namespace Capa_Presentacion.Modulos.Dietas
{
    partial class Frm_Dieta_Grid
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dieta_Grid));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ABRIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ELIMINAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ImgEstadosLiquidado = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).BeginInit();
            this.SuspendLayout();
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            // 
            // ImgCollectionLateral
            // 
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Size = new System.Drawing.Size(1023, 264);
            // 
            // ImgColumnas
            // 
            this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
            this.ImgColumnas.InsertGalleryImage("addfile_16x16.png", "images/actions/addfile_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/addfile_16x16.png"), 0);
            this.ImgColumnas.Images.SetKeyName(0, "addfile_16x16.png");
            this.ImgColumnas.InsertGalleryImage("deletelist_16x16.png", "images/actions/deletelist_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/deletelist_16x16.png"), 1);
            this.ImgColumnas.Images.SetKeyName(1, "deletelist_16x16.png");
            this.ImgColumnas.InsertGalleryImage("today_16x16.png", "images/scheduling/today_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/scheduling/today_16x16.png"), 2);
            this.ImgColumnas.Images.SetKeyName(2, "today_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 3);
            this.ImgColumnas.Images.SetKeyName(3, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 4);
            this.ImgColumnas.Images.SetKeyName(4, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 5);
            this.ImgColumnas.Images.SetKeyName(5, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 6);
            this.ImgColumnas.Images.SetKeyName(6, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 7);
            this.ImgColumnas.Images.SetKeyName(7, "add_16x16.png");
            this.ImgColumnas.InsertGalleryImage("add_16x16.png", "images/actions/add_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/add_16x16.png"), 8);
            this.ImgColumnas.Images.SetKeyName(8, "add_16x16.png");
            // 
            // ImgFiltros
            // 
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit3.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit3.AutoHeight = false;
            this.repositoryItemButtonEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit3.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit3.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            this.repositoryItemButtonEdit3.NullText = " ";
            this.repositoryItemButtonEdit3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colBTN_ABRIR
            // 
            this.colBTN_ABRIR.Caption = "tLiteralVacio";
            this.colBTN_ABRIR.ColumnEdit = this.repositoryItemButtonEdit3;
            this.colBTN_ABRIR.FieldName = "BTN_ABRIR";
            this.colBTN_ABRIR.MaxWidth = 30;
            this.colBTN_ABRIR.MinWidth = 30;
            this.colBTN_ABRIR.Name = "colBTN_ABRIR";
            this.colBTN_ABRIR.OptionsColumn.AllowEdit = false;
            this.colBTN_ABRIR.OptionsColumn.FixedWidth = true;
            this.colBTN_ABRIR.Visible = true;
            this.colBTN_ABRIR.VisibleIndex = 0;
            this.colBTN_ABRIR.Width = 30;
            // 
            // repositoryItemButtonEdit4
            // 
            this.repositoryItemButtonEdit4.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit4.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit4.AutoHeight = false;
            this.repositoryItemButtonEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit4.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit4.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit4.Name = "repositoryItemButtonEdit4";
            this.repositoryItemButtonEdit4.NullText = " ";
            this.repositoryItemButtonEdit4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colBTN_ELIMINAR
            // 
            this.colBTN_ELIMINAR.Caption = "tLiteralVacio";
            this.colBTN_ELIMINAR.ColumnEdit = this.repositoryItemButtonEdit4;
            this.colBTN_ELIMINAR.FieldName = "BTN_ELIMINAR";
            this.colBTN_ELIMINAR.MaxWidth = 30;
            this.colBTN_ELIMINAR.MinWidth = 30;
            this.colBTN_ELIMINAR.Name = "colBTN_ELIMINAR";
            this.colBTN_ELIMINAR.OptionsColumn.AllowEdit = false;
            this.colBTN_ELIMINAR.OptionsColumn.FixedWidth = true;
            this.colBTN_ELIMINAR.Visible = true;
            this.colBTN_ELIMINAR.VisibleIndex = 1;
            this.colBTN_ELIMINAR.Width = 30;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullText = " ";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.NullText = " ";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ImgEstadosLiquidado
            // 
            this.ImgEstadosLiquidado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosLiquidado.ImageStream")));
            this.ImgEstadosLiquidado.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.ImgEstadosLiquidado.Images.SetKeyName(0, "cancel_16x16.png");
            this.ImgEstadosLiquidado.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.ImgEstadosLiquidado.Images.SetKeyName(1, "apply_16x16.png");
            this.ImgEstadosLiquidado.InsertGalleryImage("alignhorizontalbottom_16x16.png", "images/alignment/alignhorizontalbottom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalbottom_16x16.png"), 2);
            this.ImgEstadosLiquidado.Images.SetKeyName(2, "alignhorizontalbottom_16x16.png");
            // 
            // Frm_Dieta_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 264);
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Dieta_Grid";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tDietas";
            this.Text = "tDietas";
            this.Load += new System.EventHandler(this.Frm_Dieta_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Dieta_Grid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection ImgEstadosLiquidado;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ABRIR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ELIMINAR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit4;
    }
}
