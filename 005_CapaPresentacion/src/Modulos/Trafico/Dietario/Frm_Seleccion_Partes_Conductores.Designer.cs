using System;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Seleccion_Partes_Conductores
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Seleccion_Partes_Conductores));
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.ProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.IMG = new DevExpress.Utils.ImageCollection(this.components);
            this.CboSeleccionar = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.wbParteTrabajo = new System.Windows.Forms.WebBrowser();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBase = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl70 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSeleccionar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // GridConductores
            // 
            this.GridConductores.Location = new System.Drawing.Point(19, 47);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(377, 514);
            this.GridConductores.TabIndex = 640;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            this.GridConductores.DoubleClick += new System.EventHandler(this.GridConductores_DoubleClick);
            // 
            // gvConductores
            // 
            this.gvConductores.Appearance.EvenRow.Options.UseImage = true;
            this.gvConductores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConductores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gvConductores.GridControl = this.GridConductores;
            this.gvConductores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConductores.Name = "gvConductores";
            this.gvConductores.OptionsCustomization.AllowGroup = false;
            this.gvConductores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConductores.OptionsView.ShowAutoFilterRow = true;
            this.gvConductores.OptionsView.ShowGroupPanel = false;
            this.gvConductores.FocusedRowChanged += gvConductores_FocusedRowChanged;
            // 
            // BtEnviar
            // 
            this.BtEnviar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtEnviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviar.Appearance.Options.UseBackColor = true;
            this.BtEnviar.Appearance.Options.UseForeColor = true;
            this.BtEnviar.Location = new System.Drawing.Point(310, 8);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(86, 24);
            this.BtEnviar.TabIndex = 641;
            this.BtEnviar.Tag = "tAceptar";
            this.BtEnviar.Text = "tAceptar";
            this.BtEnviar.Visible = false;
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(331, 537);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(508, 18);
            this.ProgressBar.TabIndex = 642;
            this.ProgressBar.Visible = false;
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Location = new System.Drawing.Point(538, 523);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(30, 13);
            this.LblProgressBar.TabIndex = 643;
            this.LblProgressBar.Text = "XXXXX";
            this.LblProgressBar.Visible = false;
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Location = new System.Drawing.Point(151, 136);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(440, 20);
            this.CboCuentaCorreo.TabIndex = 645;
            this.CboCuentaCorreo.Visible = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(30, 139);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 644;
            this.labelControl10.Tag = "tCuenta";
            this.labelControl10.Text = "tCuenta";
            this.labelControl10.Visible = false;
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // CboSeleccionar
            // 
            this.CboSeleccionar.Location = new System.Drawing.Point(151, 166);
            this.CboSeleccionar.Name = "CboSeleccionar";
            this.CboSeleccionar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboSeleccionar.Size = new System.Drawing.Size(216, 20);
            this.CboSeleccionar.TabIndex = 647;
            this.CboSeleccionar.Visible = false;
            this.CboSeleccionar.SelectedIndexChanged += new System.EventHandler(this.ImgSeleccionar_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(66, 168);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 648;
            this.labelControl1.Tag = "tSeleccionar";
            this.labelControl1.Text = "tSeleccionar";
            this.labelControl1.Visible = false;
            // 
            // BtLimpiar
            // 
            this.BtLimpiar.Location = new System.Drawing.Point(373, 163);
            this.BtLimpiar.Name = "BtLimpiar";
            this.BtLimpiar.Size = new System.Drawing.Size(125, 23);
            this.BtLimpiar.TabIndex = 649;
            this.BtLimpiar.Tag = "tLimpiar";
            this.BtLimpiar.Text = "tLimpiar";
            this.BtLimpiar.Visible = false;
            this.BtLimpiar.Click += new System.EventHandler(this.BtLimpiar_Click);
            // 
            // wbParteTrabajo
            // 
            this.wbParteTrabajo.Location = new System.Drawing.Point(402, 12);
            this.wbParteTrabajo.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbParteTrabajo.Name = "wbParteTrabajo";
            this.wbParteTrabajo.Size = new System.Drawing.Size(886, 553);
            this.wbParteTrabajo.TabIndex = 651;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(13, 565);
            this.panelControl2.TabIndex = 652;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.Appearance.Image")));
            this.labelControl2.Appearance.Options.UseImage = true;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(19, -7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 48);
            this.labelControl2.TabIndex = 653;
            // 
            // CmbBase
            // 
            this.CmbBase.Location = new System.Drawing.Point(120, 10);
            this.CmbBase.Name = "CmbBase";
            this.CmbBase.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbBase.Properties.Appearance.Options.UseBackColor = true;
            this.CmbBase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBase.Size = new System.Drawing.Size(186, 20);
            this.CmbBase.TabIndex = 708;
            this.CmbBase.Visible = false;
            // 
            // labelControl70
            // 
            this.labelControl70.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl70.Appearance.Options.UseForeColor = true;
            this.labelControl70.Location = new System.Drawing.Point(73, 13);
            this.labelControl70.Name = "labelControl70";
            this.labelControl70.Size = new System.Drawing.Size(27, 13);
            this.labelControl70.TabIndex = 709;
            this.labelControl70.Tag = "tBase";
            this.labelControl70.Text = "tBase";
            this.labelControl70.Visible = false;
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // Frm_Seleccion_Partes_Conductores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1285, 565);
            this.Controls.Add(this.CmbBase);
            this.Controls.Add(this.labelControl70);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.wbParteTrabajo);
            this.Controls.Add(this.BtLimpiar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboSeleccionar);
            this.Controls.Add(this.CboCuentaCorreo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.labelControl2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Seleccion_Partes_Conductores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tNotificarServiciosAConductores";
            this.Text = "tNotificarServiciosAConductores";
            this.FormClosed += Frm_Seleccion_Partes_Conductores_FormClosed;
            this.Load += new System.EventHandler(this.Frm_Seleccion_Partes_Conductores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboSeleccionar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.ProgressBarControl ProgressBar;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.Utils.ImageCollection IMG;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboSeleccionar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtLimpiar;
        public DevExpress.XtraEditors.SimpleButton BtEnviar;
        private System.Windows.Forms.WebBrowser wbParteTrabajo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbBase;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.Utils.ImageCollection ImgListTotal;
    }
}
