namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Dietario_ConductoresConProblemasDiasTrabajados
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Dietario_ConductoresConProblemasDiasTrabajados));
            this.GridConductoresDiasTrabajados = new DevExpress.XtraGrid.GridControl();
            this.gvConductoresDiasTrabajados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.spinHoras = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinDias = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridConductoresHorasEntreJornada = new DevExpress.XtraGrid.GridControl();
            this.gvConductoresHorasEntreJornada = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabDiasTrabajados = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TabDescansosEntreJornada = new DevExpress.XtraTab.XtraTabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TabDescansosSemanales = new DevExpress.XtraTab.XtraTabPage();
            this.GridDescansosSemanales = new DevExpress.XtraGrid.GridControl();
            this.gvDescansosSemanales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductoresDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductoresDiasTrabajados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHoras.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductoresHorasEntreJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductoresHorasEntreJornada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabDiasTrabajados.SuspendLayout();
            this.panel2.SuspendLayout();
            this.TabDescansosEntreJornada.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TabDescansosSemanales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDescansosSemanales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDescansosSemanales)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridConductoresDiasTrabajados
            // 
            this.GridConductoresDiasTrabajados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductoresDiasTrabajados.Location = new System.Drawing.Point(0, 68);
            this.GridConductoresDiasTrabajados.MainView = this.gvConductoresDiasTrabajados;
            this.GridConductoresDiasTrabajados.Name = "GridConductoresDiasTrabajados";
            this.GridConductoresDiasTrabajados.Size = new System.Drawing.Size(1036, 268);
            this.GridConductoresDiasTrabajados.TabIndex = 92;
            this.GridConductoresDiasTrabajados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductoresDiasTrabajados});
            // 
            // gvConductoresDiasTrabajados
            // 
            this.gvConductoresDiasTrabajados.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductoresDiasTrabajados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductoresDiasTrabajados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductoresDiasTrabajados.GridControl = this.GridConductoresDiasTrabajados;
            this.gvConductoresDiasTrabajados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductoresDiasTrabajados.Name = "gvConductoresDiasTrabajados";
            this.gvConductoresDiasTrabajados.OptionsBehavior.Editable = false;
            this.gvConductoresDiasTrabajados.OptionsCustomization.AllowGroup = false;
            this.gvConductoresDiasTrabajados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductoresDiasTrabajados.OptionsView.ShowAutoFilterRow = true;
            this.gvConductoresDiasTrabajados.OptionsView.ShowGroupPanel = false;
            this.gvConductoresDiasTrabajados.DoubleClick += new System.EventHandler(this.gvConductoresDiasTrabajados_DoubleClick);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(15, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 48);
            this.labelControl6.TabIndex = 101;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(14, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 48);
            this.labelControl5.TabIndex = 100;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(122, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(102, 13);
            this.labelControl3.TabIndex = 99;
            this.labelControl3.Tag = "tHorasEntreJornadas";
            this.labelControl3.Text = "tHorasEntreJornadas";
            // 
            // spinHoras
            // 
            this.spinHoras.EditValue = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.spinHoras.Location = new System.Drawing.Point(68, 35);
            this.spinHoras.Name = "spinHoras";
            this.spinHoras.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinHoras.Size = new System.Drawing.Size(48, 20);
            this.spinHoras.TabIndex = 98;
            this.spinHoras.EditValueChanged += new System.EventHandler(this.spinHoras_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(68, 16);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(211, 13);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Tag = "tConductoresQueDescansanMenosDe";
            this.labelControl4.Text = "tConductoresQueDescansanMenosDe";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(122, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 96;
            this.labelControl2.Tag = "tDias";
            this.labelControl2.Text = "tDias";
            // 
            // spinDias
            // 
            this.spinDias.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinDias.Location = new System.Drawing.Point(68, 35);
            this.spinDias.Name = "spinDias";
            this.spinDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDias.Size = new System.Drawing.Size(48, 20);
            this.spinDias.TabIndex = 95;
            this.spinDias.EditValueChanged += new System.EventHandler(this.spinDias_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(68, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(293, 13);
            this.labelControl1.TabIndex = 94;
            this.labelControl1.Tag = "tConductoresQueTrabajanConsecutivamenteMasDe";
            this.labelControl1.Text = "tConductoresQueTrabajanConsecutivamenteMasDe";
            // 
            // GridConductoresHorasEntreJornada
            // 
            this.GridConductoresHorasEntreJornada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductoresHorasEntreJornada.Location = new System.Drawing.Point(0, 68);
            this.GridConductoresHorasEntreJornada.MainView = this.gvConductoresHorasEntreJornada;
            this.GridConductoresHorasEntreJornada.Name = "GridConductoresHorasEntreJornada";
            this.GridConductoresHorasEntreJornada.Size = new System.Drawing.Size(1036, 268);
            this.GridConductoresHorasEntreJornada.TabIndex = 94;
            this.GridConductoresHorasEntreJornada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductoresHorasEntreJornada});
            // 
            // gvConductoresHorasEntreJornada
            // 
            this.gvConductoresHorasEntreJornada.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductoresHorasEntreJornada.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductoresHorasEntreJornada.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductoresHorasEntreJornada.GridControl = this.GridConductoresHorasEntreJornada;
            this.gvConductoresHorasEntreJornada.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductoresHorasEntreJornada.Name = "gvConductoresHorasEntreJornada";
            this.gvConductoresHorasEntreJornada.OptionsBehavior.Editable = false;
            this.gvConductoresHorasEntreJornada.OptionsCustomization.AllowGroup = false;
            this.gvConductoresHorasEntreJornada.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductoresHorasEntreJornada.OptionsView.ShowAutoFilterRow = true;
            this.gvConductoresHorasEntreJornada.OptionsView.ShowGroupPanel = false;
            this.gvConductoresHorasEntreJornada.DoubleClick += new System.EventHandler(this.gvConductoresHorasEntreJornada_DoubleClick);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "edit");
            this.ImgListTotal.Images.SetKeyName(1, "anadir");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabDiasTrabajados;
            this.xtraTabControl1.Size = new System.Drawing.Size(1042, 364);
            this.xtraTabControl1.TabIndex = 95;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabDiasTrabajados,
            this.TabDescansosEntreJornada,
            this.TabDescansosSemanales});
            // 
            // TabDiasTrabajados
            // 
            this.TabDiasTrabajados.Controls.Add(this.GridConductoresDiasTrabajados);
            this.TabDiasTrabajados.Controls.Add(this.panel2);
            this.TabDiasTrabajados.Name = "TabDiasTrabajados";
            this.TabDiasTrabajados.Size = new System.Drawing.Size(1036, 336);
            this.TabDiasTrabajados.Tag = "tDiasTrabajados";
            this.TabDiasTrabajados.Text = "tDiasTrabajados";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelControl5);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.spinDias);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1036, 68);
            this.panel2.TabIndex = 0;
            // 
            // TabDescansosEntreJornada
            // 
            this.TabDescansosEntreJornada.Controls.Add(this.GridConductoresHorasEntreJornada);
            this.TabDescansosEntreJornada.Controls.Add(this.panel3);
            this.TabDescansosEntreJornada.Name = "TabDescansosEntreJornada";
            this.TabDescansosEntreJornada.Size = new System.Drawing.Size(1036, 336);
            this.TabDescansosEntreJornada.Tag = "tDescansosEntreJornadas";
            this.TabDescansosEntreJornada.Text = "tDescansosEntreJornadas";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelControl3);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.spinHoras);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1036, 68);
            this.panel3.TabIndex = 0;
            // 
            // TabDescansosSemanales
            // 
            this.TabDescansosSemanales.Controls.Add(this.GridDescansosSemanales);
            this.TabDescansosSemanales.Controls.Add(this.panel1);
            this.TabDescansosSemanales.Name = "TabDescansosSemanales";
            this.TabDescansosSemanales.Size = new System.Drawing.Size(1036, 336);
            this.TabDescansosSemanales.Tag = "tDescansosSemanales";
            this.TabDescansosSemanales.Text = "tDescansosSemanales";
            // 
            // GridDescansosSemanales
            // 
            this.GridDescansosSemanales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridDescansosSemanales.Location = new System.Drawing.Point(0, 68);
            this.GridDescansosSemanales.MainView = this.gvDescansosSemanales;
            this.GridDescansosSemanales.Name = "GridDescansosSemanales";
            this.GridDescansosSemanales.Size = new System.Drawing.Size(1036, 268);
            this.GridDescansosSemanales.TabIndex = 95;
            this.GridDescansosSemanales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDescansosSemanales});
            // 
            // gvDescansosSemanales
            // 
            this.gvDescansosSemanales.Appearance.EvenRow.Options.UseImage = true;
            this.gvDescansosSemanales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDescansosSemanales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDescansosSemanales.GridControl = this.GridDescansosSemanales;
            this.gvDescansosSemanales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDescansosSemanales.Name = "gvDescansosSemanales";
            this.gvDescansosSemanales.OptionsBehavior.Editable = false;
            this.gvDescansosSemanales.OptionsCustomization.AllowGroup = false;
            this.gvDescansosSemanales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDescansosSemanales.OptionsView.ShowAutoFilterRow = true;
            this.gvDescansosSemanales.OptionsView.ShowGroupPanel = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.labelControl9);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1036, 68);
            this.panel1.TabIndex = 1;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(15, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 48);
            this.labelControl8.TabIndex = 101;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(68, 16);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(232, 13);
            this.labelControl9.TabIndex = 97;
            this.labelControl9.Tag = "tDescansosSemanalesDeLosConductores";
            this.labelControl9.Text = "tDescansosSemanalesDeLosConductores";
            // 
            // Frm_Dietario_ConductoresConProblemasDiasTrabajados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 364);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Frm_Dietario_ConductoresConProblemasDiasTrabajados";
            this.Tag = "tListadoConductoresConIncidencias";
            this.Text = "tListadoConductoresConIncidencias";
            this.Load += new System.EventHandler(this.Frm_Dietario_ConductoresConProblemasDiasTrabajados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductoresDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductoresDiasTrabajados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinHoras.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductoresHorasEntreJornada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductoresHorasEntreJornada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabDiasTrabajados.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.TabDescansosEntreJornada.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TabDescansosSemanales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDescansosSemanales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDescansosSemanales)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridConductoresDiasTrabajados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductoresDiasTrabajados;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spinHoras;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spinDias;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridConductoresHorasEntreJornada;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductoresHorasEntreJornada;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDiasTrabajados;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabPage TabDescansosEntreJornada;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraTab.XtraTabPage TabDescansosSemanales;
        private DevExpress.XtraGrid.GridControl GridDescansosSemanales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDescansosSemanales;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
