namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_PublicarServicios_SeleccionarBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PublicarServicios_SeleccionarBase));
            this.BtConductorAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtConductorCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtConductorAceptar
            // 
            this.BtConductorAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConductorAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            this.BtConductorAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConductorAceptar.Appearance.Options.UseBackColor = true;
            this.BtConductorAceptar.Appearance.Options.UseForeColor = true;
            this.BtConductorAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorAceptar.ImageOptions.Image")));
            this.BtConductorAceptar.Location = new System.Drawing.Point(602, 437);
            this.BtConductorAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductorAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductorAceptar.Name = "BtConductorAceptar";
            this.BtConductorAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtConductorAceptar.TabIndex = 558;
            this.BtConductorAceptar.Tag = "tAceptar";
            this.BtConductorAceptar.Text = "tAceptar";
            this.BtConductorAceptar.Click += new System.EventHandler(this.BtConductorAceptar_Click);
            // 
            // BtConductorCancelar
            // 
            this.BtConductorCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtConductorCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            this.BtConductorCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConductorCancelar.Appearance.Options.UseBackColor = true;
            this.BtConductorCancelar.Appearance.Options.UseForeColor = true;
            this.BtConductorCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorCancelar.ImageOptions.Image")));
            this.BtConductorCancelar.Location = new System.Drawing.Point(496, 437);
            this.BtConductorCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductorCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductorCancelar.Name = "BtConductorCancelar";
            this.BtConductorCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtConductorCancelar.TabIndex = 559;
            this.BtConductorCancelar.Tag = "tCancelar";
            this.BtConductorCancelar.Text = "tCancelar";
            this.BtConductorCancelar.Click += new System.EventHandler(this.BtConductorCancelar_Click);
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(398, 12);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(304, 20);
            this.CmbBase.TabIndex = 560;
            this.CmbBase.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(349, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 561;
            this.labelControl1.Tag = "tBase";
            this.labelControl1.Text = "tBase";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(87, 443);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(31, 13);
            this.labelControl2.TabIndex = 562;
            this.labelControl2.Tag = "tNota";
            this.labelControl2.Text = "tNota";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(129, 443);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(304, 13);
            this.labelControl3.TabIndex = 563;
            this.labelControl3.Tag = "tSePublicaraYNotificaraALosConductoresDeLaBaseSeleccionada";
            this.labelControl3.Text = "tSePublicaraYNotificaraALosConductoresDeLaBaseSeleccionada";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.Appearance.Image")));
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(61, 440);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(20, 20);
            this.labelControl4.TabIndex = 564;
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(61, 39);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(641, 392);
            this.GridConductores.TabIndex = 652;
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
            // labelControl5
            // 
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.ImageOptions.Image")));
            this.labelControl5.Location = new System.Drawing.Point(7, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 48);
            this.labelControl5.TabIndex = 653;
            // 
            // ChkTodos
            // 
            this.ChkTodos.EditValue = true;
            this.ChkTodos.Location = new System.Drawing.Point(83, 13);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 654;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // Frm_PublicarServicios_SeleccionarBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 473);
            this.Controls.Add(this.ChkTodos);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CmbBase);
            this.Controls.Add(this.BtConductorAceptar);
            this.Controls.Add(this.BtConductorCancelar);
            this.Name = "Frm_PublicarServicios_SeleccionarBase";
            this.Tag = "tBase";
            this.Text = "tBase";
            this.Load += new System.EventHandler(this.Frm_PublicarServicios_SeleccionarBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton BtConductorAceptar;
        private DevExpress.XtraEditors.SimpleButton BtConductorCancelar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
    }
}
