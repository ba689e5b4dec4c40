namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_Conductor_RegistroHorario_Anual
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Conductor_RegistroHorario_Anual));
            this.PnlTop = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbAno = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lblAno = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.CboTipoConductor = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.PnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.BtExportar = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.GridRegistroHorarioAnual = new DevExpress.XtraGrid.GridControl();
            this.gvRegistroHorarioAnual = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).BeginInit();
            this.PnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridRegistroHorarioAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistroHorarioAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // PnlTop
            // 
            this.PnlTop.Controls.Add(this.labelControl2);
            this.PnlTop.Controls.Add(this.CmbAno);
            this.PnlTop.Controls.Add(this.lblAno);
            this.PnlTop.Controls.Add(this.BtBuscar);
            this.PnlTop.Controls.Add(this.CboTipoConductor);
            this.PnlTop.Controls.Add(this.labelControl44);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1387, 40);
            this.PnlTop.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 35);
            this.labelControl2.TabIndex = 0;
            // 
            // CmbAno
            // 
            this.CmbAno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CmbAno.Location = new System.Drawing.Point(83, 11);
            this.CmbAno.Name = "CmbAno";
            this.CmbAno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbAno.Size = new System.Drawing.Size(93, 20);
            this.CmbAno.TabIndex = 2;
            this.CmbAno.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // lblAno
            // 
            this.lblAno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAno.Location = new System.Drawing.Point(48, 14);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(23, 13);
            this.lblAno.TabIndex = 1;
            this.lblAno.Tag = "tAno";
            this.lblAno.Text = "tAno";
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(527, 9);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(105, 24);
            this.BtBuscar.TabIndex = 5;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // CboTipoConductor
            // 
            this.CboTipoConductor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CboTipoConductor.Location = new System.Drawing.Point(282, 11);
            this.CboTipoConductor.Name = "CboTipoConductor";
            this.CboTipoConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoConductor.Size = new System.Drawing.Size(196, 20);
            this.CboTipoConductor.TabIndex = 4;
            // 
            // labelControl44
            // 
            this.labelControl44.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl44.Location = new System.Drawing.Point(202, 14);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(65, 13);
            this.labelControl44.TabIndex = 3;
            this.labelControl44.Tag = "tTipoPersonal";
            this.labelControl44.Text = "tTipoPersonal";
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.BtExportar);
            this.PnlBottom.Controls.Add(this.BtImprimir);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(0, 575);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(1387, 44);
            this.PnlBottom.TabIndex = 2;
            // 
            // BtExportar
            // 
            this.BtExportar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtExportar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtExportar.Appearance.Options.UseBackColor = true;
            this.BtExportar.Appearance.Options.UseForeColor = true;
            this.BtExportar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtExportar.ImageOptions.Image")));
            this.BtExportar.Location = new System.Drawing.Point(12, 10);
            this.BtExportar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtExportar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtExportar.Name = "BtExportar";
            this.BtExportar.Size = new System.Drawing.Size(105, 24);
            this.BtExportar.TabIndex = 1;
            this.BtExportar.Tag = "tExportar";
            this.BtExportar.Text = "tExportar";
            this.BtExportar.Click += new System.EventHandler(this.BtExportar_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(123, 10);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 0;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // GridRegistroHorarioAnual
            // 
            this.GridRegistroHorarioAnual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridRegistroHorarioAnual.Location = new System.Drawing.Point(0, 40);
            this.GridRegistroHorarioAnual.MainView = this.gvRegistroHorarioAnual;
            this.GridRegistroHorarioAnual.Name = "GridRegistroHorarioAnual";
            this.GridRegistroHorarioAnual.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridRegistroHorarioAnual.Size = new System.Drawing.Size(1387, 535);
            this.GridRegistroHorarioAnual.TabIndex = 1;
            this.GridRegistroHorarioAnual.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRegistroHorarioAnual});
            // 
            // gvRegistroHorarioAnual
            // 
            this.gvRegistroHorarioAnual.Appearance.EvenRow.Options.UseImage = true;
            this.gvRegistroHorarioAnual.Appearance.SelectedRow.Options.UseImage = true;
            this.gvRegistroHorarioAnual.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvRegistroHorarioAnual.GridControl = this.GridRegistroHorarioAnual;
            this.gvRegistroHorarioAnual.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvRegistroHorarioAnual.Name = "gvRegistroHorarioAnual";
            this.gvRegistroHorarioAnual.OptionsBehavior.Editable = false;
            this.gvRegistroHorarioAnual.OptionsCustomization.AllowGroup = false;
            this.gvRegistroHorarioAnual.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvRegistroHorarioAnual.OptionsView.ShowAutoFilterRow = true;
            this.gvRegistroHorarioAnual.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvRegistroHorarioAnual.OptionsView.ShowGroupPanel = false;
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
            // Frm_Conductor_RegistroHorario_Anual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1387, 619);
            this.Controls.Add(this.GridRegistroHorarioAnual);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_Conductor_RegistroHorario_Anual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tResumenAnual";
            this.Text = "tResumenAnual";
            this.Load += new System.EventHandler(this.Frm_Conductor_RegistroHorario_Anual_Load);
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbAno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlBottom)).EndInit();
            this.PnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridRegistroHorarioAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRegistroHorarioAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PnlTop;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoConductor;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.SimpleButton BtBuscar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbAno;
        private DevExpress.XtraEditors.LabelControl lblAno;
        private DevExpress.XtraEditors.PanelControl PnlBottom;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraGrid.GridControl GridRegistroHorarioAnual;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRegistroHorarioAnual;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
