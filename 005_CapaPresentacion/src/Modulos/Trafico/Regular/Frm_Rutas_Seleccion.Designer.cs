namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_Rutas_Seleccion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas_Seleccion));
            this.GridRutas = new DevExpress.XtraGrid.GridControl();
            this.gvRutas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabRutas = new DevExpress.XtraTab.XtraTabPage();
            this.TabRegulares = new DevExpress.XtraTab.XtraTabPage();
            this.GridRegulares = new DevExpress.XtraGrid.GridControl();
            this.gvRegulares = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LblCountSeleccionadas = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabRutas.SuspendLayout();
            this.TabRegulares.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRegulares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegulares)).BeginInit();
            this.SuspendLayout();
            // 
            // GridRutas
            // 
            this.GridRutas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRutas.Location = new System.Drawing.Point(0, 0);
            this.GridRutas.MainView = this.gvRutas;
            this.GridRutas.Name = "GridRutas";
            this.GridRutas.Size = new System.Drawing.Size(794, 381);
            this.GridRutas.TabIndex = 718;
            this.GridRutas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRutas});
            // 
            // gvRutas
            // 
            this.gvRutas.Appearance.EvenRow.Options.UseImage = true;
            this.gvRutas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRutas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRutas.GridControl = this.GridRutas;
            this.gvRutas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRutas.Name = "gvRutas";
            this.gvRutas.OptionsBehavior.Editable = false;
            this.gvRutas.OptionsCustomization.AllowGroup = false;
            this.gvRutas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRutas.OptionsView.ShowAutoFilterRow = true;
            this.gvRutas.OptionsView.ShowGroupPanel = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtAceptar.Location = new System.Drawing.Point(679, 416);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Simple;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(111, 24);
            this.BtAceptar.TabIndex = 719;
            this.BtAceptar.Tag = "tSeleccionar";
            this.BtAceptar.Text = "tSeleccionar";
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
            this.BtCancelar.Location = new System.Drawing.Point(577, 416);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Simple;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 720;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabRutas;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 412);
            this.xtraTabControl1.TabIndex = 721;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabRutas,
            this.TabRegulares});
            // 
            // TabRutas
            // 
            this.TabRutas.Controls.Add(this.GridRutas);
            this.TabRutas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRutas.ImageOptions.Image")));
            this.TabRutas.Name = "TabRutas";
            this.TabRutas.Size = new System.Drawing.Size(794, 381);
            this.TabRutas.Tag = "tRutas";
            this.TabRutas.Text = "tRutas";
            // 
            // TabRegulares
            // 
            this.TabRegulares.Controls.Add(this.GridRegulares);
            this.TabRegulares.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabRegulares.ImageOptions.Image")));
            this.TabRegulares.Name = "TabRegulares";
            this.TabRegulares.Size = new System.Drawing.Size(794, 381);
            this.TabRegulares.Tag = "tRegulares";
            this.TabRegulares.Text = "tRegulares";
            // 
            // GridRegulares
            // 
            this.GridRegulares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRegulares.Location = new System.Drawing.Point(0, 0);
            this.GridRegulares.MainView = this.gvRegulares;
            this.GridRegulares.Name = "GridRegulares";
            this.GridRegulares.Size = new System.Drawing.Size(794, 381);
            this.GridRegulares.TabIndex = 719;
            this.GridRegulares.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegulares});
            // 
            // gvRegulares
            // 
            this.gvRegulares.Appearance.EvenRow.Options.UseImage = true;
            this.gvRegulares.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRegulares.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvRegulares.GridControl = this.GridRegulares;
            this.gvRegulares.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRegulares.Name = "gvRegulares";
            this.gvRegulares.OptionsBehavior.Editable = false;
            this.gvRegulares.OptionsCustomization.AllowGroup = false;
            this.gvRegulares.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRegulares.OptionsView.ShowAutoFilterRow = true;
            this.gvRegulares.OptionsView.ShowGroupPanel = false;
            // 
            // LblCountSeleccionadas
            // 
            this.LblCountSeleccionadas.Location = new System.Drawing.Point(12, 418);
            this.LblCountSeleccionadas.Name = "LblCountSeleccionadas";
            this.LblCountSeleccionadas.Size = new System.Drawing.Size(75, 13);
            this.LblCountSeleccionadas.TabIndex = 722;
            this.LblCountSeleccionadas.Text = "X seleccionados";
            // 
            // Frm_Rutas_Seleccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.LblCountSeleccionadas);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Name = "Frm_Rutas_Seleccion";
            this.Tag = "tRutas";
            this.Text = "tRutas";
            this.Load += new System.EventHandler(this.Frm_Rutas_Seleccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRutas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabRutas.ResumeLayout(false);
            this.TabRegulares.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRegulares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegulares)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl GridRutas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRutas;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabRutas;
        private DevExpress.XtraTab.XtraTabPage TabRegulares;
        private DevExpress.XtraGrid.GridControl GridRegulares;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegulares;
        private DevExpress.XtraEditors.LabelControl LblCountSeleccionadas;
    }
}
