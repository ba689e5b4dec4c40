namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    partial class Frm_ConductorDiasTrabajadosIncidencias_Enviar
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConductorDiasTrabajadosIncidencias_Enviar));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtEnvioMasivo = new DevExpress.XtraEditors.SimpleButton();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.ChkTodos = new DevExpress.XtraEditors.CheckEdit();
            this.GridConductores = new DevExpress.XtraGrid.GridControl();
            this.gvConductores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PnlInferior = new DevExpress.XtraEditors.PanelControl();
            this.BtConductorCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Imagenes = new DevExpress.Utils.ImageCollection();
            this.IMG = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlInferior)).BeginInit();
            this.PnlInferior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 694;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(50, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(279, 13);
            this.labelControl1.TabIndex = 695;
            this.labelControl1.Tag = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            this.labelControl1.Text = "tVisionMensualDeCargaDeTrabajoDeNuestrosConductores";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtEnvioMasivo);
            this.panelControl1.Controls.Add(this.CboCuentaCorreo);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.ChkTodos);
            this.panelControl1.Controls.Add(this.pictureEdit1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1122, 66);
            this.panelControl1.TabIndex = 696;
            // 
            // BtEnvioMasivo
            // 
            this.BtEnvioMasivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEnvioMasivo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtEnvioMasivo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnvioMasivo.Appearance.Options.UseBackColor = true;
            this.BtEnvioMasivo.Appearance.Options.UseForeColor = true;
            this.BtEnvioMasivo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnvioMasivo.ImageOptions.Image")));
            this.BtEnvioMasivo.Location = new System.Drawing.Point(983, 36);
            this.BtEnvioMasivo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnvioMasivo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnvioMasivo.Name = "BtEnvioMasivo";
            this.BtEnvioMasivo.Size = new System.Drawing.Size(127, 24);
            this.BtEnvioMasivo.TabIndex = 702;
            this.BtEnvioMasivo.Tag = "tEnvioMasivo";
            this.BtEnvioMasivo.Text = "tEnvioMasivo";
            this.BtEnvioMasivo.Click += new System.EventHandler(this.BtEnvioMasivo_Click);
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboCuentaCorreo.Location = new System.Drawing.Point(795, 12);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(315, 20);
            this.CboCuentaCorreo.TabIndex = 698;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Location = new System.Drawing.Point(725, 15);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 697;
            this.labelControl10.Tag = "tCuenta";
            this.labelControl10.Text = "tCuenta";
            // 
            // ChkTodos
            // 
            this.ChkTodos.Location = new System.Drawing.Point(20, 46);
            this.ChkTodos.Name = "ChkTodos";
            this.ChkTodos.Properties.Caption = "tTodos";
            this.ChkTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkTodos.TabIndex = 696;
            this.ChkTodos.Tag = "tTodos";
            this.ChkTodos.CheckedChanged += new System.EventHandler(this.ChkTodos_CheckedChanged);
            // 
            // GridConductores
            // 
            this.GridConductores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridConductores.Location = new System.Drawing.Point(0, 66);
            this.GridConductores.MainView = this.gvConductores;
            this.GridConductores.Name = "GridConductores";
            this.GridConductores.Size = new System.Drawing.Size(1122, 508);
            this.GridConductores.TabIndex = 697;
            this.GridConductores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConductores});
            // 
            // gvConductores
            // 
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
            // PnlInferior
            // 
            this.PnlInferior.Controls.Add(this.BtConductorCancelar);
            this.PnlInferior.Controls.Add(this.LblProgressBar);
            this.PnlInferior.Controls.Add(this.progressBar1);
            this.PnlInferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlInferior.Location = new System.Drawing.Point(0, 574);
            this.PnlInferior.Name = "PnlInferior";
            this.PnlInferior.Size = new System.Drawing.Size(1122, 53);
            this.PnlInferior.TabIndex = 698;
            this.PnlInferior.Visible = false;
            // 
            // BtConductorCancelar
            // 
            this.BtConductorCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtConductorCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtConductorCancelar.Appearance.Options.UseBackColor = true;
            this.BtConductorCancelar.Appearance.Options.UseForeColor = true;
            this.BtConductorCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductorCancelar.ImageOptions.Image")));
            this.BtConductorCancelar.Location = new System.Drawing.Point(1017, 21);
            this.BtConductorCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductorCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductorCancelar.Name = "BtConductorCancelar";
            this.BtConductorCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtConductorCancelar.TabIndex = 558;
            this.BtConductorCancelar.Tag = "tCancelar";
            this.BtConductorCancelar.Text = "tCancelar";
            this.BtConductorCancelar.Click += new System.EventHandler(this.BtConductorCancelar_Click);
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Location = new System.Drawing.Point(544, 6);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(34, 13);
            this.LblProgressBar.TabIndex = 1;
            this.LblProgressBar.Text = "XX / XX";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(999, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // Imagenes
            // 
            this.Imagenes.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("Imagenes.ImageStream")));
            this.Imagenes.Images.SetKeyName(0, "mail.png");
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // Frm_ConductorDiasTrabajadosIncidencias_Enviar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1122, 627);
            this.Controls.Add(this.GridConductores);
            this.Controls.Add(this.PnlInferior);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_ConductorDiasTrabajadosIncidencias_Enviar";
            this.Tag = "tDiasTrabajados";
            this.Text = "tDiasTrabajados";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_ConductorDiasTrabajadosIncidencias_Enviar_FormClosing);
            this.Load += new System.EventHandler(this.Frm_ConductorDiasTrabajadosIncidencias_Enviar_Load);
            this.Shown += new System.EventHandler(this.Frm_ConductorDiasTrabajadosIncidencias_Enviar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTodos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConductores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlInferior)).EndInit();
            this.PnlInferior.ResumeLayout(false);
            this.PnlInferior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Imagenes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl GridConductores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConductores;
        private DevExpress.XtraEditors.PanelControl PnlInferior;
        private DevExpress.XtraEditors.CheckEdit ChkTodos;
        private DevExpress.Utils.ImageCollection Imagenes;
        public DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.Utils.ImageCollection IMG;
        private DevExpress.XtraEditors.SimpleButton BtEnvioMasivo;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.SimpleButton BtConductorCancelar;
    }
}
