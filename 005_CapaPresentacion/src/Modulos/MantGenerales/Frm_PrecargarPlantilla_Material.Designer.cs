using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    partial class Frm_PrecargarPlantilla_Material : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl GridPlantillasMaterial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPlantillaMaterial;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.SimpleButton BtAnadirMaterial;
        public Capa_Negocio.PlantillaMaterial material = new Capa_Negocio.PlantillaMaterial();
        private DevExpress.Utils.ImageCollection Imagenes;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PrecargarPlantilla_Material));
            this.GridPlantillasMaterial = new DevExpress.XtraGrid.GridControl();
            this.gvPlantillaMaterial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirMaterial = new DevExpress.XtraEditors.SimpleButton();
            this.Imagenes = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridPlantillasMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlantillaMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPlantillasMaterial
            // 
            this.GridPlantillasMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPlantillasMaterial.Location = new System.Drawing.Point(0, 0);
            this.GridPlantillasMaterial.MainView = this.gvPlantillaMaterial;
            this.GridPlantillasMaterial.Name = "GridPlantillasMaterial";
            this.GridPlantillasMaterial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridPlantillasMaterial.Size = new System.Drawing.Size(800, 414);
            this.GridPlantillasMaterial.TabIndex = 35;
            this.GridPlantillasMaterial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPlantillaMaterial});
            // 
            // gvPlantillaMaterial
            // 
            this.gvPlantillaMaterial.Appearance.EvenRow.Options.UseImage = true;
            this.gvPlantillaMaterial.Appearance.SelectedRow.Options.UseImage = true;
            this.gvPlantillaMaterial.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPlantillaMaterial.GridControl = this.GridPlantillasMaterial;
            this.gvPlantillaMaterial.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvPlantillaMaterial.Name = "gvPlantillaMaterial";
            this.gvPlantillaMaterial.OptionsBehavior.Editable = false;
            this.gvPlantillaMaterial.OptionsCustomization.AllowFilter = false;
            this.gvPlantillaMaterial.OptionsCustomization.AllowGroup = false;
            this.gvPlantillaMaterial.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvPlantillaMaterial.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvPlantillaMaterial.OptionsView.ShowGroupPanel = false;
            this.gvPlantillaMaterial.DoubleClick += new System.EventHandler(this.gvPlantillaMaterial_DoubleClick);
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BtImportar);
            this.panel1.Controls.Add(this.BtAnadirMaterial);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 414);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 36);
            this.panel1.TabIndex = 36;
            // 
            // BtImportar
            // 
            this.BtImportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtImportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportar.Appearance.Options.UseBackColor = true;
            this.BtImportar.Appearance.Options.UseForeColor = true;
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(690, 6);
            this.BtImportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportar.Margin = new System.Windows.Forms.Padding(1);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(100, 24);
            this.BtImportar.TabIndex = 722;
            this.BtImportar.Tag = "tImportar";
            this.BtImportar.Text = "tImportar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // BtAnadirMaterial
            // 
            this.BtAnadirMaterial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirMaterial.ImageOptions.Image")));
            this.BtAnadirMaterial.Location = new System.Drawing.Point(10, 6);
            this.BtAnadirMaterial.Name = "BtAnadirMaterial";
            this.BtAnadirMaterial.Size = new System.Drawing.Size(90, 24);
            this.BtAnadirMaterial.TabIndex = 719;
            this.BtAnadirMaterial.Tag = "tAnadir";
            this.BtAnadirMaterial.Text = "tAnadir";
            this.BtAnadirMaterial.Click += new System.EventHandler(this.BtAnadirMaterial_Click);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "edit.png");
            this.Imagenes.Images.SetKeyName(1, "add.png");
            this.Imagenes.Images.SetKeyName(2, "delete.png");
            this.Imagenes.Images.SetKeyName(3, "inbox_into.png");
            this.Imagenes.Images.SetKeyName(4, "graph.png");
            this.Imagenes.Images.SetKeyName(5, "map_route.png");
            this.Imagenes.Images.SetKeyName(6, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(7, "earth_location.png");
            // 
            // Frm_PrecargarPlantilla_Material
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.GridPlantillasMaterial);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_PrecargarPlantilla_Material";
            this.Tag = "tPlantillaMaterial";
            this.Text = "tPlantillaMaterial";
            this.Load += new System.EventHandler(this.Frm_PrecargarPlantilla_Material_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridPlantillasMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPlantillaMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

    }
}
