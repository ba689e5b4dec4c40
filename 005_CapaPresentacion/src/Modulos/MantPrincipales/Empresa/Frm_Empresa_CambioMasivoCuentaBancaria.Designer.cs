namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa_CambioMasivoCuentaBancaria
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa_CambioMasivoCuentaBancaria));
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cboEmpresaDestino = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboEmpresaOrigen = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboNuevaCuentaBancaria = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CboAntiguaCuentaBancaria = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.GridClientes = new DevExpress.XtraGrid.GridControl();
            this.gvClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkSeleccionarTodos = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmpresaDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmpresaOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboNuevaCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAntiguaCuentaBancaria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(450, 13);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 43);
            this.labelControl3.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(585, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(111, 13);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Tag = "tNuevaCuentaBancaria";
            this.labelControl2.Text = "tNuevaCuentaBancaria";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tCuentaBancaria";
            this.labelControl1.Text = "tCuentaBancaria";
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
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(888, 11);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 0;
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
            this.BtCancelar.Location = new System.Drawing.Point(786, 11);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 1;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ChkSeleccionarTodos);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.cboEmpresaDestino);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cboEmpresaOrigen);
            this.panelControl1.Controls.Add(this.CboNuevaCuentaBancaria);
            this.panelControl1.Controls.Add(this.CboAntiguaCuentaBancaria);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(998, 99);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(585, 13);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Tag = "tEmpresa";
            this.labelControl5.Text = "tEmpresa";
            // 
            // cboEmpresaDestino
            // 
            this.cboEmpresaDestino.Location = new System.Drawing.Point(713, 10);
            this.cboEmpresaDestino.Name = "cboEmpresaDestino";
            this.cboEmpresaDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmpresaDestino.Size = new System.Drawing.Size(250, 20);
            this.cboEmpresaDestino.TabIndex = 6;
            this.cboEmpresaDestino.Tag = "";
            this.cboEmpresaDestino.SelectedIndexChanged += new System.EventHandler(this.cboEmpresaDestino_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 13);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tEmpresa";
            this.labelControl4.Text = "tEmpresa";
            // 
            // cboEmpresaOrigen
            // 
            this.cboEmpresaOrigen.Location = new System.Drawing.Point(101, 10);
            this.cboEmpresaOrigen.Name = "cboEmpresaOrigen";
            this.cboEmpresaOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEmpresaOrigen.Size = new System.Drawing.Size(250, 20);
            this.cboEmpresaOrigen.TabIndex = 1;
            this.cboEmpresaOrigen.Tag = "";
            this.cboEmpresaOrigen.SelectedIndexChanged += new System.EventHandler(this.cboEmpresaOrigen_SelectedIndexChanged);
            // 
            // CboNuevaCuentaBancaria
            // 
            this.CboNuevaCuentaBancaria.Location = new System.Drawing.Point(713, 36);
            this.CboNuevaCuentaBancaria.Name = "CboNuevaCuentaBancaria";
            this.CboNuevaCuentaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboNuevaCuentaBancaria.Size = new System.Drawing.Size(250, 20);
            this.CboNuevaCuentaBancaria.TabIndex = 8;
            this.CboNuevaCuentaBancaria.Tag = "";
            // 
            // CboAntiguaCuentaBancaria
            // 
            this.CboAntiguaCuentaBancaria.Location = new System.Drawing.Point(101, 36);
            this.CboAntiguaCuentaBancaria.Name = "CboAntiguaCuentaBancaria";
            this.CboAntiguaCuentaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboAntiguaCuentaBancaria.Size = new System.Drawing.Size(250, 20);
            this.CboAntiguaCuentaBancaria.TabIndex = 3;
            this.CboAntiguaCuentaBancaria.Tag = "";
            this.CboAntiguaCuentaBancaria.SelectedIndexChanged += new System.EventHandler(this.CboAntiguaCuentaBancaria_SelectedIndexChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.BtCancelar);
            this.panelControl2.Controls.Add(this.BtAceptar);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 453);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(998, 45);
            this.panelControl2.TabIndex = 2;
            // 
            // GridClientes
            // 
            this.GridClientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridClientes.Location = new System.Drawing.Point(0, 99);
            this.GridClientes.MainView = this.gvClientes;
            this.GridClientes.Name = "GridClientes";
            this.GridClientes.Size = new System.Drawing.Size(998, 354);
            this.GridClientes.TabIndex = 1;
            this.GridClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvClientes});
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
            this.gvClientes.DoubleClick += new System.EventHandler(this.gvClientes_DoubleClick);
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            this.ImgList.Images.SetKeyName(1, "opened_folder_16px.png");
            // 
            // ChkSeleccionarTodos
            // 
            this.ChkSeleccionarTodos.EditValue = true;
            this.ChkSeleccionarTodos.Location = new System.Drawing.Point(22, 74);
            this.ChkSeleccionarTodos.Name = "ChkSeleccionarTodos";
            this.ChkSeleccionarTodos.Properties.Caption = "tTodos";
            this.ChkSeleccionarTodos.Size = new System.Drawing.Size(75, 19);
            this.ChkSeleccionarTodos.TabIndex = 9;
            this.ChkSeleccionarTodos.Tag = "tTodos";
            this.ChkSeleccionarTodos.CheckedChanged += new System.EventHandler(this.ChkSeleccionarTodos_CheckedChanged);
            // 
            // Frm_Empresa_CambioMasivoCuentaBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 498);
            this.Controls.Add(this.GridClientes);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "Frm_Empresa_CambioMasivoCuentaBancaria";
            this.Tag = "tCambioMasivo";
            this.Text = "tCambioMasivo";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmpresaDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEmpresaOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboNuevaCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboAntiguaCuentaBancaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeleccionarTodos.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboAntiguaCuentaBancaria;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboNuevaCuentaBancaria;
        private DevExpress.XtraGrid.GridControl GridClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvClientes;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboEmpresaDestino;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit cboEmpresaOrigen;
        private DevExpress.XtraEditors.CheckEdit ChkSeleccionarTodos;
    }
}
