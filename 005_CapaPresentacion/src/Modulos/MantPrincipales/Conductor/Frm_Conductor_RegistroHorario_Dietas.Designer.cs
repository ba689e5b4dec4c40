namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_RegistroHorario_Dietas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_RegistroHorario_Dietas));
            this.panel2 = new System.Windows.Forms.Panel();
            this.GridDietasConfirmadas = new DevExpress.XtraGrid.GridControl();
            this.gvDietasConfirmadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.BtDieta = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.GridDietasSinConfirmar = new DevExpress.XtraGrid.GridControl();
            this.gvDietasSinConfirmar = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ImgEstados = new DevExpress.Utils.ImageCollection();
            this.Imagenes = new DevExpress.Utils.ImageCollection();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasConfirmadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasConfirmadas)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasSinConfirmar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasSinConfirmar)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.GridDietasConfirmadas);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1182, 377);
            this.panel2.TabIndex = 1;
            // 
            // GridDietasConfirmadas
            // 
            this.GridDietasConfirmadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDietasConfirmadas.Location = new System.Drawing.Point(0, 39);
            this.GridDietasConfirmadas.MainView = this.gvDietasConfirmadas;
            this.GridDietasConfirmadas.Name = "GridDietasConfirmadas";
            this.GridDietasConfirmadas.Size = new System.Drawing.Size(1182, 338);
            this.GridDietasConfirmadas.TabIndex = 2;
            this.GridDietasConfirmadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietasConfirmadas});
            // 
            // gvDietasConfirmadas
            // 
            this.gvDietasConfirmadas.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietasConfirmadas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietasConfirmadas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDietasConfirmadas.GridControl = this.GridDietasConfirmadas;
            this.gvDietasConfirmadas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietasConfirmadas.Name = "gvDietasConfirmadas";
            this.gvDietasConfirmadas.OptionsBehavior.Editable = false;
            this.gvDietasConfirmadas.OptionsCustomization.AllowGroup = false;
            this.gvDietasConfirmadas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietasConfirmadas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietasConfirmadas.OptionsView.ShowGroupPanel = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.BtDieta);
            this.panel4.Controls.Add(this.labelControl29);
            this.panel4.Controls.Add(this.labelControl3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1182, 39);
            this.panel4.TabIndex = 0;
            // 
            // BtDieta
            // 
            this.BtDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDieta.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtDieta.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtDieta.Appearance.Options.UseBackColor = true;
            this.BtDieta.Appearance.Options.UseForeColor = true;
            this.BtDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDieta.ImageOptions.Image")));
            this.BtDieta.Location = new System.Drawing.Point(1052, 7);
            this.BtDieta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDieta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDieta.Name = "BtDieta";
            this.BtDieta.Size = new System.Drawing.Size(118, 24);
            this.BtDieta.TabIndex = 617;
            this.BtDieta.Tag = "tAnadirDieta";
            this.BtDieta.Text = "tAnadirDieta";
            this.BtDieta.Click += new System.EventHandler(this.BtDieta_Click);
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(42, 10);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(111, 16);
            this.labelControl29.TabIndex = 616;
            this.labelControl29.Tag = "tDietasConfirmadas";
            this.labelControl29.Text = "tDietasConfirmadas";
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 24);
            this.labelControl3.TabIndex = 615;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.GridDietasSinConfirmar);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 377);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1182, 310);
            this.panel3.TabIndex = 2;
            // 
            // GridDietasSinConfirmar
            // 
            this.GridDietasSinConfirmar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDietasSinConfirmar.Location = new System.Drawing.Point(0, 39);
            this.GridDietasSinConfirmar.MainView = this.gvDietasSinConfirmar;
            this.GridDietasSinConfirmar.Name = "GridDietasSinConfirmar";
            this.GridDietasSinConfirmar.Size = new System.Drawing.Size(1182, 271);
            this.GridDietasSinConfirmar.TabIndex = 3;
            this.GridDietasSinConfirmar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietasSinConfirmar});
            // 
            // gvDietasSinConfirmar
            // 
            this.gvDietasSinConfirmar.Appearance.EvenRow.Options.UseImage = true;
            this.gvDietasSinConfirmar.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDietasSinConfirmar.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDietasSinConfirmar.GridControl = this.GridDietasSinConfirmar;
            this.gvDietasSinConfirmar.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDietasSinConfirmar.Name = "gvDietasSinConfirmar";
            this.gvDietasSinConfirmar.OptionsBehavior.Editable = false;
            this.gvDietasSinConfirmar.OptionsCustomization.AllowGroup = false;
            this.gvDietasSinConfirmar.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietasSinConfirmar.OptionsView.ShowAutoFilterRow = true;
            this.gvDietasSinConfirmar.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1182, 39);
            this.panel1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(42, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(114, 16);
            this.labelControl1.TabIndex = 616;
            this.labelControl1.Tag = "tDietasSinConfirmar";
            this.labelControl1.Text = "tDietasSinConfirmar";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(12, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 24);
            this.labelControl2.TabIndex = 615;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            this.ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            this.ImgEstados.Images.SetKeyName(2, "18_icons8_received_16px.png");
            this.ImgEstados.Images.SetKeyName(3, "icons8_ok_16px.png");
            this.ImgEstados.Images.SetKeyName(4, "3_icons8_cancel_16px.png");
            this.ImgEstados.Images.SetKeyName(5, "icons8_checked_16px.png");
            this.ImgEstados.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            this.ImgEstados.Images.SetKeyName(7, "8_fire_16px.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "12_icons8_tree_structure_16px.png");
            this.ImgEstados.Images.SetKeyName(12, "13_icons8_request_money_16px.png");
            this.ImgEstados.Images.SetKeyName(13, "14_icons8_agreement_16px.png");
            this.ImgEstados.Images.SetKeyName(14, "15_schedule_16px.png");
            this.ImgEstados.Images.SetKeyName(15, "16_icons8_get_off_bus_16px.png");
            this.ImgEstados.Images.SetKeyName(16, "17_icons8_cash_16px.png");
            this.ImgEstados.Images.SetKeyName(17, "18_icons8_received_16px.png");
            this.ImgEstados.Images.SetKeyName(18, "19_icons8_attach_16px.png");
            this.ImgEstados.Images.SetKeyName(19, "20_icons8_received_16px_1.png");
            this.ImgEstados.Images.SetKeyName(20, "21_icons8_gas_pump_16px.png");
            this.ImgEstados.Images.SetKeyName(21, "22_icons8_new_copy_16px.png");
            this.ImgEstados.Images.SetKeyName(22, "23__unavailable_16px.png");
            this.ImgEstados.Images.SetKeyName(23, "24_icons8_empty_box_16px.png");
            this.ImgEstados.Images.SetKeyName(24, "25_icons8_document_16px.png");
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "icons8_pencil_drawing_16px.png");
            this.Imagenes.Images.SetKeyName(1, "opened_folder_16px.png");
            this.Imagenes.Images.SetKeyName(2, "lineas32.png");
            this.Imagenes.Images.SetKeyName(3, "map_route.png");
            this.Imagenes.Images.SetKeyName(4, "portfolio_folder.png");
            this.Imagenes.Images.SetKeyName(5, "descartar_dieta");
            this.Imagenes.Images.SetKeyName(6, "confirmar_dieta");
            // 
            // Frm_Conductor_RegistroHorario_Dietas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 687);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "Frm_Conductor_RegistroHorario_Dietas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDietas";
            this.Text = "tDietas";
            this.Load += new System.EventHandler(this.Frm_Conductor_RegistroHorario_Dietas_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasConfirmadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasConfirmadas)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietasSinConfirmar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietasSinConfirmar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
