namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_InformeDriver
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_InformeDriver));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.LbCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.BtConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgCollectionIconos = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionIconos)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(12, 75);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(1030, 452);
            this.GridConductores.TabIndex = 7;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsBehavior.Editable = false;
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(71, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(235, 25);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 3;
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(129, 25);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 2;
            // 
            // LbCount
            // 
            this.LbCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LbCount.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LbCount.Appearance.Options.UseFont = true;
            this.LbCount.Location = new System.Drawing.Point(1023, 53);
            this.LbCount.Name = "LbCount";
            this.LbCount.Size = new System.Drawing.Size(19, 16);
            this.LbCount.TabIndex = 6;
            this.LbCount.Text = "XX";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(7, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(53, 57);
            this.labelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(749, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(240, 13);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Tag = "tNumeroConductoresQueHanAccedidoEnElPeriodo";
            this.labelControl3.Text = "tNumeroConductoresQueHanAccedidoEnElPeriodo";
            // 
            // BtConsultar
            // 
            this.BtConsultar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtConsultar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConsultar.Appearance.Options.UseBackColor = true;
            this.BtConsultar.Appearance.Options.UseForeColor = true;
            this.BtConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConsultar.ImageOptions.Image")));
            this.BtConsultar.Location = new System.Drawing.Point(342, 22);
            this.BtConsultar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConsultar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConsultar.Margin = new System.Windows.Forms.Padding(1);
            this.BtConsultar.Name = "BtConsultar";
            this.BtConsultar.Size = new System.Drawing.Size(100, 24);
            this.BtConsultar.TabIndex = 4;
            this.BtConsultar.Tag = "tConsultar";
            this.BtConsultar.Text = "tConsultar";
            this.BtConsultar.Click += new System.EventHandler(this.BtConsultar_Click);
            // 
            // BtExportar
            // 
            this.BtExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(926, 22);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(114, 24);
            this.BtExportar.TabIndex = 202;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // ImgCollectionIconos
            // 
            this.ImgCollectionIconos.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionIconos.ImageStream")));
            this.ImgCollectionIconos.Images.SetKeyName(0, "remove_32px.png");
            // 
            // Frm_InformeDriver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 539);
            this.Controls.Add(this.BtExportar);
            this.Controls.Add(this.BtConsultar);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.LbCount);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.GridConductores);
            this.Name = "Frm_InformeDriver";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Volcano Driver";
            this.Load += new System.EventHandler(this.Frm_InformeDriver_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionIconos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.LabelControl LbCount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton BtConsultar;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.Utils.ImageCollection ImgCollectionIconos;
    }
}
