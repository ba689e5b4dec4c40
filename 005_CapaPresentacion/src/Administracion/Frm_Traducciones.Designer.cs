namespace Capa_Presentacion.Administracion
{
    partial class Frm_Traducciones
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Traducciones));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.BtImportar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaArchivoXML = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridIdiomas = new DevExpress.XtraGrid.GridControl();
            this.gvIdiomas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.TabVolcano = new System.Windows.Forms.TabPage();
            this.TabImpresiones = new System.Windows.Forms.TabPage();
            this.GridIdiomasImpresiones = new DevExpress.XtraGrid.GridControl();
            this.gvIdiomasImpresiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BtAcetparDiferencia = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtFicheroB = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaFicheroB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtFicheroA = new DevExpress.XtraEditors.SimpleButton();
            this.TxtRutaFicheroA = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIdiomas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIdiomas)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.TabVolcano.SuspendLayout();
            this.TabImpresiones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIdiomasImpresiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIdiomasImpresiones)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFicheroB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFicheroA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtImportar
            // 
            this.BtImportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportar.ImageOptions.Image")));
            this.BtImportar.Location = new System.Drawing.Point(592, 10);
            this.BtImportar.Name = "BtImportar";
            this.BtImportar.Size = new System.Drawing.Size(127, 23);
            this.BtImportar.TabIndex = 8;
            this.BtImportar.Tag = "tSeleccionar";
            this.BtImportar.Text = "tSeleccionar";
            this.BtImportar.Click += new System.EventHandler(this.BtImportar_Click);
            // 
            // TxtRutaArchivoXML
            // 
            this.TxtRutaArchivoXML.Location = new System.Drawing.Point(140, 12);
            this.TxtRutaArchivoXML.Name = "TxtRutaArchivoXML";
            this.TxtRutaArchivoXML.Size = new System.Drawing.Size(446, 20);
            this.TxtRutaArchivoXML.TabIndex = 7;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Carpeta de destino";
            // 
            // GridIdiomas
            // 
            this.GridIdiomas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GridIdiomas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridIdiomas.Location = new System.Drawing.Point(3, 3);
            this.GridIdiomas.MainView = this.gvIdiomas;
            this.GridIdiomas.Name = "GridIdiomas";
            this.GridIdiomas.Size = new System.Drawing.Size(693, 274);
            this.GridIdiomas.TabIndex = 19;
            this.GridIdiomas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIdiomas});
            // 
            // gvIdiomas
            // 
            this.gvIdiomas.Appearance.EvenRow.Options.UseImage = true;
            this.gvIdiomas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIdiomas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIdiomas.GridControl = this.GridIdiomas;
            this.gvIdiomas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIdiomas.Name = "gvIdiomas";
            this.gvIdiomas.OptionsBehavior.Editable = false;
            this.gvIdiomas.OptionsCustomization.AllowGroup = false;
            this.gvIdiomas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIdiomas.OptionsView.ShowAutoFilterRow = true;
            this.gvIdiomas.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Idiomas:";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(613, 386);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 30;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(507, 386);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 31;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.TabVolcano);
            this.tabControl1.Controls.Add(this.TabImpresiones);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(12, 71);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(707, 306);
            this.tabControl1.TabIndex = 32;
            // 
            // TabVolcano
            // 
            this.TabVolcano.Controls.Add(this.GridIdiomas);
            this.TabVolcano.Location = new System.Drawing.Point(4, 22);
            this.TabVolcano.Name = "TabVolcano";
            this.TabVolcano.Padding = new System.Windows.Forms.Padding(3);
            this.TabVolcano.Size = new System.Drawing.Size(699, 280);
            this.TabVolcano.TabIndex = 0;
            this.TabVolcano.Text = "Volcano";
            this.TabVolcano.UseVisualStyleBackColor = true;
            // 
            // TabImpresiones
            // 
            this.TabImpresiones.Controls.Add(this.GridIdiomasImpresiones);
            this.TabImpresiones.Location = new System.Drawing.Point(4, 22);
            this.TabImpresiones.Name = "TabImpresiones";
            this.TabImpresiones.Padding = new System.Windows.Forms.Padding(3);
            this.TabImpresiones.Size = new System.Drawing.Size(699, 280);
            this.TabImpresiones.TabIndex = 1;
            this.TabImpresiones.Text = "Impresiones";
            this.TabImpresiones.UseVisualStyleBackColor = true;
            // 
            // GridIdiomasImpresiones
            // 
            this.GridIdiomasImpresiones.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Level1";
            this.GridIdiomasImpresiones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GridIdiomasImpresiones.Location = new System.Drawing.Point(3, 3);
            this.GridIdiomasImpresiones.MainView = this.gvIdiomasImpresiones;
            this.GridIdiomasImpresiones.Name = "GridIdiomasImpresiones";
            this.GridIdiomasImpresiones.Size = new System.Drawing.Size(693, 274);
            this.GridIdiomasImpresiones.TabIndex = 20;
            this.GridIdiomasImpresiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIdiomasImpresiones});
            // 
            // gvIdiomasImpresiones
            // 
            this.gvIdiomasImpresiones.Appearance.EvenRow.Options.UseImage = true;
            this.gvIdiomasImpresiones.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIdiomasImpresiones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIdiomasImpresiones.GridControl = this.GridIdiomasImpresiones;
            this.gvIdiomasImpresiones.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIdiomasImpresiones.Name = "gvIdiomasImpresiones";
            this.gvIdiomasImpresiones.OptionsBehavior.Editable = false;
            this.gvIdiomasImpresiones.OptionsCustomization.AllowGroup = false;
            this.gvIdiomasImpresiones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIdiomasImpresiones.OptionsView.ShowAutoFilterRow = true;
            this.gvIdiomasImpresiones.OptionsView.ShowGroupPanel = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BtAcetparDiferencia);
            this.tabPage1.Controls.Add(this.labelControl4);
            this.tabPage1.Controls.Add(this.BtFicheroB);
            this.tabPage1.Controls.Add(this.TxtRutaFicheroB);
            this.tabPage1.Controls.Add(this.labelControl3);
            this.tabPage1.Controls.Add(this.BtFicheroA);
            this.tabPage1.Controls.Add(this.TxtRutaFicheroA);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(699, 280);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Diferencias";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // BtAcetparDiferencia
            // 
            this.BtAcetparDiferencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAcetparDiferencia.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAcetparDiferencia.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAcetparDiferencia.Appearance.Options.UseBackColor = true;
            this.BtAcetparDiferencia.Appearance.Options.UseForeColor = true;
            this.BtAcetparDiferencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAcetparDiferencia.ImageOptions.Image")));
            this.BtAcetparDiferencia.Location = new System.Drawing.Point(529, 103);
            this.BtAcetparDiferencia.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAcetparDiferencia.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAcetparDiferencia.Name = "BtAcetparDiferencia";
            this.BtAcetparDiferencia.Size = new System.Drawing.Size(100, 24);
            this.BtAcetparDiferencia.TabIndex = 31;
            this.BtAcetparDiferencia.Tag = "tAceptar";
            this.BtAcetparDiferencia.Text = "tAceptar";
            this.BtAcetparDiferencia.Click += new System.EventHandler(this.BtAcetparDiferencia_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(46, 64);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Fichero B";
            // 
            // BtFicheroB
            // 
            this.BtFicheroB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFicheroB.ImageOptions.Image")));
            this.BtFicheroB.Location = new System.Drawing.Point(529, 58);
            this.BtFicheroB.Name = "BtFicheroB";
            this.BtFicheroB.Size = new System.Drawing.Size(127, 23);
            this.BtFicheroB.TabIndex = 14;
            this.BtFicheroB.Tag = "tSeleccionar";
            this.BtFicheroB.Text = "tSeleccionar";
            this.BtFicheroB.Click += new System.EventHandler(this.BtFicheroB_Click);
            // 
            // TxtRutaFicheroB
            // 
            this.TxtRutaFicheroB.Location = new System.Drawing.Point(174, 61);
            this.TxtRutaFicheroB.Name = "TxtRutaFicheroB";
            this.TxtRutaFicheroB.Size = new System.Drawing.Size(349, 20);
            this.TxtRutaFicheroB.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(46, 24);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Fichero A";
            // 
            // BtFicheroA
            // 
            this.BtFicheroA.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFicheroA.ImageOptions.Image")));
            this.BtFicheroA.Location = new System.Drawing.Point(529, 18);
            this.BtFicheroA.Name = "BtFicheroA";
            this.BtFicheroA.Size = new System.Drawing.Size(127, 23);
            this.BtFicheroA.TabIndex = 11;
            this.BtFicheroA.Tag = "tSeleccionar";
            this.BtFicheroA.Text = "tSeleccionar";
            this.BtFicheroA.Click += new System.EventHandler(this.BtFicheroA_Click);
            // 
            // TxtRutaFicheroA
            // 
            this.TxtRutaFicheroA.Location = new System.Drawing.Point(174, 21);
            this.TxtRutaFicheroA.Name = "TxtRutaFicheroA";
            this.TxtRutaFicheroA.Size = new System.Drawing.Size(349, 20);
            this.TxtRutaFicheroA.TabIndex = 10;
            // 
            // Frm_Traducciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 422);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtImportar);
            this.Controls.Add(this.TxtRutaArchivoXML);
            this.Name = "Frm_Traducciones";
            this.Text = "Traducciones";
            this.Load += new System.EventHandler(this.Frm_Traducciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaArchivoXML.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridIdiomas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIdiomas)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.TabVolcano.ResumeLayout(false);
            this.TabImpresiones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIdiomasImpresiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIdiomasImpresiones)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFicheroB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaFicheroA.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.SimpleButton BtImportar;
        private DevExpress.XtraEditors.TextEdit TxtRutaArchivoXML;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridIdiomas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIdiomas;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage TabVolcano;
        private System.Windows.Forms.TabPage TabImpresiones;
        private DevExpress.XtraGrid.GridControl GridIdiomasImpresiones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIdiomasImpresiones;
        private System.Windows.Forms.TabPage tabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtFicheroB;
        private DevExpress.XtraEditors.TextEdit TxtRutaFicheroB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtFicheroA;
        private DevExpress.XtraEditors.TextEdit TxtRutaFicheroA;
        private DevExpress.XtraEditors.SimpleButton BtAcetparDiferencia;
    }
}
