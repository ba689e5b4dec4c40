namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    partial class Frm_Vehiculo_InspeccionDiaria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Vehiculo_InspeccionDiaria));
            this.GridConductorChequeoVehiculo = new DevExpress.XtraGrid.GridControl();
            this.gvConductorChequeoVehiculo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.GridConductorChequeoVehiculoItem = new DevExpress.XtraGrid.GridControl();
            this.gvConductorChequeoVehiculoItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtAyer = new DevExpress.XtraEditors.SimpleButton();
            this.BtMañana = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.Imagenes = new DevExpress.Utils.ImageCollection();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHora = new DevExpress.XtraEditors.TimeEdit();
            this.CboFiltros = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgCombo = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductorChequeoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductorChequeoVehiculo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductorChequeoVehiculoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductorChequeoVehiculoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFiltros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductorChequeoVehiculo
            // 
            this.GridConductorChequeoVehiculo.Location = new System.Drawing.Point(12, 42);
            this.GridConductorChequeoVehiculo.MainView = this.gvConductorChequeoVehiculo;
            this.GridConductorChequeoVehiculo.Name = "GridConductorChequeoVehiculo";
            this.GridConductorChequeoVehiculo.Size = new System.Drawing.Size(498, 547);
            this.GridConductorChequeoVehiculo.TabIndex = 5;
            this.GridConductorChequeoVehiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductorChequeoVehiculo});
            // 
            // gvConductorChequeoVehiculo
            // 
            this.gvConductorChequeoVehiculo.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductorChequeoVehiculo.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductorChequeoVehiculo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductorChequeoVehiculo.GridControl = this.GridConductorChequeoVehiculo;
            this.gvConductorChequeoVehiculo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductorChequeoVehiculo.Name = "gvConductorChequeoVehiculo";
            this.gvConductorChequeoVehiculo.OptionsBehavior.Editable = false;
            this.gvConductorChequeoVehiculo.OptionsCustomization.AllowGroup = false;
            this.gvConductorChequeoVehiculo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductorChequeoVehiculo.OptionsView.ShowAutoFilterRow = true;
            this.gvConductorChequeoVehiculo.OptionsView.ShowGroupPanel = false;
            // 
            // GridConductorChequeoVehiculoItem
            // 
            this.GridConductorChequeoVehiculoItem.Location = new System.Drawing.Point(532, 42);
            this.GridConductorChequeoVehiculoItem.MainView = this.gvConductorChequeoVehiculoItem;
            this.GridConductorChequeoVehiculoItem.Name = "GridConductorChequeoVehiculoItem";
            this.GridConductorChequeoVehiculoItem.Size = new System.Drawing.Size(573, 408);
            this.GridConductorChequeoVehiculoItem.TabIndex = 6;
            this.GridConductorChequeoVehiculoItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductorChequeoVehiculoItem});
            // 
            // gvConductorChequeoVehiculoItem
            // 
            this.gvConductorChequeoVehiculoItem.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductorChequeoVehiculoItem.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductorChequeoVehiculoItem.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConductorChequeoVehiculoItem.GridControl = this.GridConductorChequeoVehiculoItem;
            this.gvConductorChequeoVehiculoItem.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductorChequeoVehiculoItem.Name = "gvConductorChequeoVehiculoItem";
            this.gvConductorChequeoVehiculoItem.OptionsBehavior.Editable = false;
            this.gvConductorChequeoVehiculoItem.OptionsCustomization.AllowGroup = false;
            this.gvConductorChequeoVehiculoItem.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductorChequeoVehiculoItem.OptionsView.ShowAutoFilterRow = true;
            this.gvConductorChequeoVehiculoItem.OptionsView.ShowGroupPanel = false;
            // 
            // BtAyer
            // 
            this.BtAyer.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAyer.Appearance.Options.UseBackColor = true;
            this.BtAyer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAyer.ImageOptions.Image")));
            this.BtAyer.Location = new System.Drawing.Point(39, 13);
            this.BtAyer.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAyer.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAyer.Margin = new System.Windows.Forms.Padding(0);
            this.BtAyer.Name = "BtAyer";
            this.BtAyer.Size = new System.Drawing.Size(22, 22);
            this.BtAyer.TabIndex = 1;
            this.BtAyer.Click += new System.EventHandler(this.BtAyer_Click);
            // 
            // BtMañana
            // 
            this.BtMañana.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtMañana.Appearance.Options.UseBackColor = true;
            this.BtMañana.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMañana.ImageOptions.Image")));
            this.BtMañana.Location = new System.Drawing.Point(187, 13);
            this.BtMañana.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMañana.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMañana.Margin = new System.Windows.Forms.Padding(0);
            this.BtMañana.Name = "BtMañana";
            this.BtMañana.Size = new System.Drawing.Size(22, 22);
            this.BtMañana.TabIndex = 3;
            this.BtMañana.Click += new System.EventHandler(this.BtMañana_Click);
            // 
            // TxtFecha
            // 
            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(64, 13);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Appearance.Options.UseFont = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Size = new System.Drawing.Size(120, 22);
            this.TxtFecha.TabIndex = 2;
            this.TxtFecha.EditValueChanged += new System.EventHandler(this.TxtFecha_EditValueChanged);
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "S.png");
            this.Imagenes.Images.SetKeyName(1, "N.png");
            this.Imagenes.Images.SetKeyName(2, "NA.png");
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(532, 493);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Size = new System.Drawing.Size(573, 96);
            this.TxtNotas.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(532, 468);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Tag = "tNotas";
            this.labelControl1.Text = "tNotas";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(4, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 32);
            this.labelControl2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(1009, 468);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(27, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Tag = "tHora";
            this.labelControl3.Text = "tHora";
            // 
            // TxtHora
            // 
            this.TxtHora.EditValue = new System.DateTime(2017, 5, 3, 0, 0, 0, 0);
            this.TxtHora.Location = new System.Drawing.Point(1051, 465);
            this.TxtHora.Name = "TxtHora";
            this.TxtHora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHora.Size = new System.Drawing.Size(54, 20);
            this.TxtHora.TabIndex = 8;
            // 
            // CboFiltros
            // 
            this.CboFiltros.Location = new System.Drawing.Point(220, 14);
            this.CboFiltros.Name = "CboFiltros";
            this.CboFiltros.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CboFiltros.Properties.Appearance.Options.UseBackColor = true;
            this.CboFiltros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboFiltros.Properties.SmallImages = this.ImgCombo;
            this.CboFiltros.Size = new System.Drawing.Size(312, 20);
            this.CboFiltros.TabIndex = 4;
            this.CboFiltros.SelectedIndexChanged += new System.EventHandler(this.CboFiltros_SelectedIndexChanged);
            // 
            // ImgCombo
            // 
            this.ImgCombo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCombo.ImageStream")));
            this.ImgCombo.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Vehiculo_InspeccionDiaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1117, 601);
            this.Controls.Add(this.CboFiltros);
            this.Controls.Add(this.TxtHora);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.BtAyer);
            this.Controls.Add(this.BtMañana);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.GridConductorChequeoVehiculoItem);
            this.Controls.Add(this.GridConductorChequeoVehiculo);
            this.Name = "Frm_Vehiculo_InspeccionDiaria";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tInspeccionDiariaDeVehiculos";
            this.Text = "tInspeccionDiaria";
            this.Load += new System.EventHandler(this.Frm_Vehiculo_InspeccionDiaria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductorChequeoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductorChequeoVehiculo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductorChequeoVehiculoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductorChequeoVehiculoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboFiltros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl GridConductorChequeoVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductorChequeoVehiculo;
        private DevExpress.XtraGrid.GridControl GridConductorChequeoVehiculoItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductorChequeoVehiculoItem;
        private DevExpress.XtraEditors.SimpleButton BtAyer;
        private DevExpress.XtraEditors.SimpleButton BtMañana;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TimeEdit TxtHora;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboFiltros;
        private DevExpress.Utils.ImageCollection ImgCombo;
    }
}
