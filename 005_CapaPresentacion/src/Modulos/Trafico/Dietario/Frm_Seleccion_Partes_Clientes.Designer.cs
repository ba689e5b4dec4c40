namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    partial class Frm_Seleccion_Partes_Clientes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Seleccion_Partes_Clientes));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.CboSeleccionar = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.CboCuentaCorreo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.LblProgressBar = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IMG = new DevExpress.Utils.ImageCollection(this.components);
            this.LblIgnorarClientesSinMail = new DevExpress.XtraEditors.LabelControl();
            this.BtAgruparPorPresupuesto = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.CboSeleccionar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(672, 539);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 34);
            this.BtCancelar.TabIndex = 661;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtLimpiar
            // 
            this.BtLimpiar.Location = new System.Drawing.Point(398, 45);
            this.BtLimpiar.Name = "BtLimpiar";
            this.BtLimpiar.Size = new System.Drawing.Size(125, 23);
            this.BtLimpiar.TabIndex = 660;
            this.BtLimpiar.Tag = "tLimpiar";
            this.BtLimpiar.Text = "tLimpiar";
            this.BtLimpiar.Visible = false;
            this.BtLimpiar.Click += new System.EventHandler(this.BtLimpiar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(91, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 659;
            this.labelControl1.Tag = "tSeleccionar";
            this.labelControl1.Text = "tSeleccionar";
            this.labelControl1.Visible = false;
            // 
            // CboSeleccionar
            // 
            this.CboSeleccionar.Location = new System.Drawing.Point(176, 48);
            this.CboSeleccionar.Name = "CboSeleccionar";
            this.CboSeleccionar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboSeleccionar.Size = new System.Drawing.Size(216, 20);
            this.CboSeleccionar.TabIndex = 658;
            this.CboSeleccionar.Visible = false;
            this.CboSeleccionar.SelectedIndexChanged += new System.EventHandler(this.CboSeleccionar_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(12, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 32);
            this.labelControl11.TabIndex = 657;
            // 
            // CboCuentaCorreo
            // 
            this.CboCuentaCorreo.Location = new System.Drawing.Point(176, 9);
            this.CboCuentaCorreo.Name = "CboCuentaCorreo";
            this.CboCuentaCorreo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.CboCuentaCorreo.Properties.Appearance.Options.UseFont = true;
            this.CboCuentaCorreo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaCorreo.Size = new System.Drawing.Size(442, 20);
            this.CboCuentaCorreo.TabIndex = 656;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(55, 12);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(39, 13);
            this.labelControl10.TabIndex = 655;
            this.labelControl10.Tag = "tCuenta";
            this.labelControl10.Text = "tCuenta";
            // 
            // LblProgressBar
            // 
            this.LblProgressBar.Location = new System.Drawing.Point(230, 539);
            this.LblProgressBar.Name = "LblProgressBar";
            this.LblProgressBar.Size = new System.Drawing.Size(30, 13);
            this.LblProgressBar.TabIndex = 654;
            this.LblProgressBar.Text = "XXXXX";
            this.LblProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(16, 555);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(540, 18);
            this.ProgressBar.TabIndex = 653;
            this.ProgressBar.Visible = false;
            // 
            // BtEnviar
            // 
            this.BtEnviar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtEnviar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEnviar.Appearance.Options.UseBackColor = true;
            this.BtEnviar.Appearance.Options.UseForeColor = true;
            this.BtEnviar.Location = new System.Drawing.Point(676, 3);
            this.BtEnviar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEnviar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEnviar.Margin = new System.Windows.Forms.Padding(1);
            this.BtEnviar.Name = "BtEnviar";
            this.BtEnviar.Size = new System.Drawing.Size(93, 34);
            this.BtEnviar.TabIndex = 652;
            this.BtEnviar.Tag = "tAceptar";
            this.BtEnviar.Text = "tAceptar";
            this.BtEnviar.Visible = false;
            this.BtEnviar.Click += new System.EventHandler(this.BtEnviar_Click);
            // 
            // GridClientes
            // 
            this.GridClientes.Location = new System.Drawing.Point(7, 79);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(765, 435);
            this.GridClientes.TabIndex = 651;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
            this.GridClientes.Click += new System.EventHandler(this.GridClientes_Click);
            this.GridClientes.DoubleClick += new System.EventHandler(this.GridClientes_DoubleClick);
            // 
            // gvClientes
            // 
            this.gvClientes.Appearance.EvenRow.Options.UseImage = true;
            this.gvClientes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvClientes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvClientes.GridControl = this.GridClientes;
            this.gvClientes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvClientes.Name = "gvClientes";
            this.gvClientes.OptionsBehavior.Editable = false;
            this.gvClientes.OptionsCustomization.AllowGroup = false;
            this.gvClientes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvClientes.OptionsView.ShowAutoFilterRow = true;
            this.gvClientes.OptionsView.ShowGroupPanel = false;
            // 
            // IMG
            // 
            this.IMG.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IMG.ImageStream")));
            this.IMG.Images.SetKeyName(0, "user_earth.png");
            // 
            // LblIgnorarClientesSinMail
            // 
            this.LblIgnorarClientesSinMail.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("LblIgnorarClientesSinMail.Appearance.Image")));
            this.LblIgnorarClientesSinMail.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblIgnorarClientesSinMail.Appearance.Options.UseImage = true;
            this.LblIgnorarClientesSinMail.Appearance.Options.UseImageAlign = true;
            this.LblIgnorarClientesSinMail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblIgnorarClientesSinMail.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LblIgnorarClientesSinMail.Location = new System.Drawing.Point(16, 516);
            this.LblIgnorarClientesSinMail.Name = "LblIgnorarClientesSinMail";
            this.LblIgnorarClientesSinMail.Size = new System.Drawing.Size(288, 19);
            this.LblIgnorarClientesSinMail.TabIndex = 654;
            this.LblIgnorarClientesSinMail.Tag = "tSeIgnoraranLosClientesQueNoTienenEMailDefinido";
            this.LblIgnorarClientesSinMail.Text = "tSeIgnoraranLosClientesQueNoTienenEMailDefinido";
            this.LblIgnorarClientesSinMail.Visible = false;
            // 
            // BtAgruparPorPresupuesto
            // 
            this.BtAgruparPorPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAgruparPorPresupuesto.ImageOptions.Image")));
            this.BtAgruparPorPresupuesto.Location = new System.Drawing.Point(529, 45);
            this.BtAgruparPorPresupuesto.Name = "BtAgruparPorPresupuesto";
            this.BtAgruparPorPresupuesto.Size = new System.Drawing.Size(170, 23);
            this.BtAgruparPorPresupuesto.TabIndex = 662;
            this.BtAgruparPorPresupuesto.Tag = "tAgruparPorPresupuesto";
            this.BtAgruparPorPresupuesto.Text = "tAgruparPorPresupuesto";
            this.BtAgruparPorPresupuesto.Click += new System.EventHandler(this.BtAgruparPorPresupuesto_Click);
            // 
            // Frm_Seleccion_Partes_Clientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 583);
            this.Controls.Add(this.BtAgruparPorPresupuesto);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtLimpiar);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.CboSeleccionar);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.CboCuentaCorreo);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.LblIgnorarClientesSinMail);
            this.Controls.Add(this.LblProgressBar);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.BtEnviar);
            this.Controls.Add(this.GridClientes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Seleccion_Partes_Clientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tNotificarServiciosAClientes";
            this.Text = "tNotificarServiciosAClientes";
            this.Load += new System.EventHandler(this.Frm_Seleccion_Partes_Clientes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboSeleccionar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaCorreo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IMG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtLimpiar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboSeleccionar;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboCuentaCorreo;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl LblProgressBar;
        private DevExpress.XtraEditors.ProgressBarControl ProgressBar;
        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.Utils.ImageCollection IMG;
        private DevExpress.XtraEditors.LabelControl LblIgnorarClientesSinMail;
        private DevExpress.XtraEditors.SimpleButton BtAgruparPorPresupuesto;
        public DevExpress.XtraEditors.SimpleButton BtEnviar;
    }
}
