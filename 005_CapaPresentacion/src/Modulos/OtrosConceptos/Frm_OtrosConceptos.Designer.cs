namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    partial class Frm_OtrosConceptos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OtrosConceptos));
            this.BtBuscarFactura = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.CmbTipoConcepto = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.CmbFormaPago = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbFactura = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCod_Cliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDes_Cliente = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFecha = new DevExpress.XtraEditors.DateEdit();
            this.TxtCod = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.Tabs = new DevExpress.XtraTab.XtraTabControl();
            this.TabConceptosFacturar = new DevExpress.XtraTab.XtraTabPage();
            this.gridIVA = new DevExpress.XtraGrid.GridControl();
            this.gvIVA = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.BtConceptoModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtConceptoEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtConceptoNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gridConceptos = new DevExpress.XtraGrid.GridControl();
            this.gvConceptos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.PanelDescripcionAmpliacion = new DevExpress.XtraEditors.PanelControl();
            this.TxtDescripcionAmpliacion = new DevExpress.XtraEditors.MemoEdit();
            this.BtCerrarDescripcionAmpliacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtDescripcionAmpliacion = new DevExpress.XtraEditors.SimpleButton();
            this.TxtReferencia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PnlPermisosEmpresa = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.DropDownButtonImprimir = new DevExpress.XtraEditors.DropDownButton();
            this.ImgPopUpVisualizacion = new DevExpress.Utils.ImageCollection();
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Cliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Cliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.TabConceptosFacturar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDescripcionAmpliacion)).BeginInit();
            this.PanelDescripcionAmpliacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPermisosEmpresa)).BeginInit();
            this.PnlPermisosEmpresa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).BeginInit();
            this.SuspendLayout();

            this.BtBuscarFactura.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarFactura.Appearance.Options.UseBackColor = true;
            this.BtBuscarFactura.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarFactura.ImageOptions.Image")));
            this.BtBuscarFactura.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarFactura.Location = new System.Drawing.Point(684, 90);
            this.BtBuscarFactura.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFactura.Name = "BtBuscarFactura";
            this.BtBuscarFactura.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarFactura.TabIndex = 124;
            this.BtBuscarFactura.Text = "simpleButton1";
            this.BtBuscarFactura.Click += new System.EventHandler(this.BtBuscarFactura_Click);

            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.BtBuscarCliente.Location = new System.Drawing.Point(684, 38);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 123;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);

            this.CmbTipoConcepto.Location = new System.Drawing.Point(184, 118);
            this.CmbTipoConcepto.Name = "CmbTipoConcepto";
            this.CmbTipoConcepto.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbTipoConcepto.Properties.Appearance.Options.UseBackColor = true;
            this.CmbTipoConcepto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbTipoConcepto.Size = new System.Drawing.Size(238, 20);
            this.CmbTipoConcepto.TabIndex = 122;

            this.CmbFormaPago.Location = new System.Drawing.Point(184, 90);
            this.CmbFormaPago.Name = "CmbFormaPago";
            this.CmbFormaPago.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbFormaPago.Properties.Appearance.Options.UseBackColor = true;
            this.CmbFormaPago.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbFormaPago.Size = new System.Drawing.Size(238, 20);
            this.CmbFormaPago.TabIndex = 5;

            this.TxtDescripcion.Activar = true;
            this.TxtDescripcion.EnterMoveNextControl = true;
            this.TxtDescripcion.Location = new System.Drawing.Point(184, 64);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcion.Properties.Mask.BeepOnError = true;
            this.TxtDescripcion.Properties.Mask.EditMask = ".{0,250}";
            this.TxtDescripcion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.TxtDescripcion.Size = new System.Drawing.Size(494, 20);
            this.TxtDescripcion.TabIndex = 4;

            this.labelControl9.Location = new System.Drawing.Point(86, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(58, 13);
            this.labelControl9.TabIndex = 115;
            this.labelControl9.Tag = "tDescripcion";
            this.labelControl9.Text = "tDescripcion";

            this.TxtFactura.Activar = true;
            this.TxtFactura.Enabled = false;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(493, 90);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Properties.MaxLength = 1;
            this.TxtFactura.Size = new System.Drawing.Size(185, 20);
            this.TxtFactura.TabIndex = 112;

            this.LbFactura.Location = new System.Drawing.Point(428, 93);
            this.LbFactura.Name = "LbFactura";
            this.LbFactura.Size = new System.Drawing.Size(41, 13);
            this.LbFactura.TabIndex = 113;
            this.LbFactura.Tag = "tFactura";
            this.LbFactura.Text = "tFactura";

            this.labelControl8.Location = new System.Drawing.Point(86, 15);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(37, 13);
            this.labelControl8.TabIndex = 111;
            this.labelControl8.Tag = "tCodigo";
            this.labelControl8.Text = "tCodigo";

            this.TxtCod_Cliente.Activar = true;
            this.TxtCod_Cliente.EnterMoveNextControl = true;
            this.TxtCod_Cliente.Location = new System.Drawing.Point(184, 38);
            this.TxtCod_Cliente.Name = "TxtCod_Cliente";
            this.TxtCod_Cliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCod_Cliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod_Cliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod_Cliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod_Cliente.Properties.Mask.BeepOnError = true;
            this.TxtCod_Cliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod_Cliente.Size = new System.Drawing.Size(81, 20);
            this.TxtCod_Cliente.TabIndex = 3;
            this.TxtCod_Cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCod_Cliente_KeyDown);
            this.TxtCod_Cliente.Leave += new System.EventHandler(this.TxtCod_Cliente_Leave);

            this.TxtDes_Cliente.Activar = true;
            this.TxtDes_Cliente.Enabled = false;
            this.TxtDes_Cliente.EnterMoveNextControl = true;
            this.TxtDes_Cliente.Location = new System.Drawing.Point(271, 38);
            this.TxtDes_Cliente.Name = "TxtDes_Cliente";
            this.TxtDes_Cliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDes_Cliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDes_Cliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDes_Cliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDes_Cliente.Properties.Mask.BeepOnError = true;
            this.TxtDes_Cliente.Properties.Mask.EditMask = "n0";
            this.TxtDes_Cliente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtDes_Cliente.Size = new System.Drawing.Size(407, 20);
            this.TxtDes_Cliente.TabIndex = 109;

            this.labelControl7.Location = new System.Drawing.Point(86, 41);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(37, 13);
            this.labelControl7.TabIndex = 108;
            this.labelControl7.Tag = "tCliente";
            this.labelControl7.Text = "tCliente";

            this.labelControl21.Location = new System.Drawing.Point(86, 93);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(71, 13);
            this.labelControl21.TabIndex = 121;
            this.labelControl21.Tag = "tFormaDePago";
            this.labelControl21.Text = "tFormaDePago";

            this.labelControl3.Location = new System.Drawing.Point(86, 121);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 13);
            this.labelControl3.TabIndex = 106;
            this.labelControl3.Tag = "tTipoConcepto";
            this.labelControl3.Text = "tTipoConcepto";

            this.TxtFecha.EditValue = null;
            this.TxtFecha.Location = new System.Drawing.Point(322, 12);
            this.TxtFecha.Name = "TxtFecha";
            this.TxtFecha.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtFecha.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFecha.Properties.Mask.BeepOnError = true;
            this.TxtFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFecha.Size = new System.Drawing.Size(100, 20);
            this.TxtFecha.TabIndex = 2;

            this.TxtCod.Activar = true;
            this.TxtCod.EnterMoveNextControl = true;
            this.TxtCod.Location = new System.Drawing.Point(184, 12);
            this.TxtCod.Name = "TxtCod";
            this.TxtCod.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtCod.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCod.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCod.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCod.Properties.Mask.BeepOnError = true;
            this.TxtCod.Properties.Mask.EditMask = "n0";
            this.TxtCod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtCod.Size = new System.Drawing.Size(81, 20);
            this.TxtCod.TabIndex = 1;

            this.labelControl14.Location = new System.Drawing.Point(271, 15);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(33, 13);
            this.labelControl14.TabIndex = 57;
            this.labelControl14.Tag = "tFecha";
            this.labelControl14.Text = "tFecha";

            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(470, 500);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 9;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);

            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(580, 500);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 8;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);

            this.Tabs.Location = new System.Drawing.Point(10, 156);
            this.Tabs.Name = "Tabs";
            this.Tabs.SelectedTabPage = this.TabConceptosFacturar;
            this.Tabs.Size = new System.Drawing.Size(675, 340);
            this.Tabs.TabIndex = 123;
            this.Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabConceptosFacturar});

            this.TabConceptosFacturar.Controls.Add(this.gridIVA);
            this.TabConceptosFacturar.Controls.Add(this.pictureEdit4);
            this.TabConceptosFacturar.Controls.Add(this.TxtSumaImportes);
            this.TabConceptosFacturar.Controls.Add(this.labelControl34);
            this.TabConceptosFacturar.Controls.Add(this.BtConceptoModificar);
            this.TabConceptosFacturar.Controls.Add(this.BtConceptoEliminar);
            this.TabConceptosFacturar.Controls.Add(this.BtConceptoNuevo);
            this.TabConceptosFacturar.Controls.Add(this.TxtTotal);
            this.TabConceptosFacturar.Controls.Add(this.labelControl1);
            this.TabConceptosFacturar.Controls.Add(this.TxtTotalIVA);
            this.TabConceptosFacturar.Controls.Add(this.labelControl2);
            this.TabConceptosFacturar.Controls.Add(this.TxtBaseImponible);
            this.TabConceptosFacturar.Controls.Add(this.labelControl4);
            this.TabConceptosFacturar.Controls.Add(this.gridConceptos);
            this.TabConceptosFacturar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabConceptosFacturar.ImageOptions.Image")));
            this.TabConceptosFacturar.Name = "TabConceptosFacturar";
            this.TabConceptosFacturar.Size = new System.Drawing.Size(669, 309);
            this.TabConceptosFacturar.Tag = "tConceptosFacturar";
            this.TabConceptosFacturar.Text = "tConceptosFacturar";

            this.gridIVA.Location = new System.Drawing.Point(43, 169);
            this.gridIVA.MainView = this.gvIVA;
            this.gridIVA.Name = "gridIVA";
            this.gridIVA.Size = new System.Drawing.Size(304, 132);
            this.gridIVA.TabIndex = 692;
            this.gridIVA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIVA});

            this.gvIVA.Appearance.EvenRow.Options.UseImage = true;
            this.gvIVA.Appearance.SelectedRow.Options.UseImage = true;
            this.gvIVA.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIVA.GridControl = this.gridIVA;
            this.gvIVA.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvIVA.Name = "gvIVA";
            this.gvIVA.OptionsBehavior.Editable = false;
            this.gvIVA.OptionsCustomization.AllowGroup = false;
            this.gvIVA.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIVA.OptionsView.ShowAutoFilterRow = true;
            this.gvIVA.OptionsView.ShowGroupPanel = false;

            this.pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            this.pictureEdit4.Location = new System.Drawing.Point(5, 169);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit4.TabIndex = 691;

            this.TxtSumaImportes.Location = new System.Drawing.Point(536, 203);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(123, 20);
            this.TxtSumaImportes.TabIndex = 517;

            this.labelControl34.Location = new System.Drawing.Point(440, 206);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 516;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";

            this.BtConceptoModificar.Enabled = false;
            this.BtConceptoModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConceptoModificar.ImageOptions.Image")));
            this.BtConceptoModificar.Location = new System.Drawing.Point(455, 169);
            this.BtConceptoModificar.Name = "BtConceptoModificar";
            this.BtConceptoModificar.Size = new System.Drawing.Size(96, 23);
            this.BtConceptoModificar.TabIndex = 101;
            this.BtConceptoModificar.Tag = "tModificar";
            this.BtConceptoModificar.Text = "tModificar";
            this.BtConceptoModificar.Click += new System.EventHandler(this.BtConceptoModificar_Click);

            this.BtConceptoEliminar.Enabled = false;
            this.BtConceptoEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConceptoEliminar.ImageOptions.Image")));
            this.BtConceptoEliminar.Location = new System.Drawing.Point(353, 169);
            this.BtConceptoEliminar.Name = "BtConceptoEliminar";
            this.BtConceptoEliminar.Size = new System.Drawing.Size(96, 23);
            this.BtConceptoEliminar.TabIndex = 100;
            this.BtConceptoEliminar.Tag = "tEliminar";
            this.BtConceptoEliminar.Text = "tEliminar";
            this.BtConceptoEliminar.Click += new System.EventHandler(this.BtConceptoEliminar_Click);

            this.BtConceptoNuevo.Enabled = false;
            this.BtConceptoNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConceptoNuevo.ImageOptions.Image")));
            this.BtConceptoNuevo.Location = new System.Drawing.Point(557, 169);
            this.BtConceptoNuevo.Name = "BtConceptoNuevo";
            this.BtConceptoNuevo.Size = new System.Drawing.Size(102, 23);
            this.BtConceptoNuevo.TabIndex = 99;
            this.BtConceptoNuevo.Tag = "tNuevo";
            this.BtConceptoNuevo.Text = "tNuevo";
            this.BtConceptoNuevo.Click += new System.EventHandler(this.BtConceptoNuevo_Click);

            this.TxtTotal.Location = new System.Drawing.Point(536, 281);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Size = new System.Drawing.Size(123, 20);
            this.TxtTotal.TabIndex = 98;

            this.labelControl1.Location = new System.Drawing.Point(440, 284);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Tag = "tTotal";
            this.labelControl1.Text = "tTotal";

            this.TxtTotalIVA.Location = new System.Drawing.Point(536, 255);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(123, 20);
            this.TxtTotalIVA.TabIndex = 96;

            this.labelControl2.Location = new System.Drawing.Point(440, 258);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(21, 13);
            this.labelControl2.TabIndex = 95;
            this.labelControl2.Tag = "tIVA";
            this.labelControl2.Text = "tIVA";

            this.TxtBaseImponible.Location = new System.Drawing.Point(536, 229);
            this.TxtBaseImponible.Name = "TxtBaseImponible";
            this.TxtBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponible.Size = new System.Drawing.Size(123, 20);
            this.TxtBaseImponible.TabIndex = 94;

            this.labelControl4.Location = new System.Drawing.Point(440, 232);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(73, 13);
            this.labelControl4.TabIndex = 93;
            this.labelControl4.Tag = "tBaseImponible";
            this.labelControl4.Text = "tBaseImponible";

            this.gridConceptos.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridConceptos.Enabled = false;
            this.gridConceptos.Location = new System.Drawing.Point(0, 0);
            this.gridConceptos.MainView = this.gvConceptos;
            this.gridConceptos.Name = "gridConceptos";
            this.gridConceptos.Size = new System.Drawing.Size(669, 163);
            this.gridConceptos.TabIndex = 92;
            this.gridConceptos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConceptos});
            this.gridConceptos.DoubleClick += new System.EventHandler(this.gridConceptos_DoubleClick);

            this.gvConceptos.Appearance.EvenRow.Options.UseImage = true;
            this.gvConceptos.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConceptos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConceptos.GridControl = this.gridConceptos;
            this.gvConceptos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConceptos.Name = "gvConceptos";
            this.gvConceptos.OptionsBehavior.Editable = false;
            this.gvConceptos.OptionsCustomization.AllowGroup = false;
            this.gvConceptos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConceptos.OptionsView.ShowAutoFilterRow = true;
            this.gvConceptos.OptionsView.ShowGroupPanel = false;

            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");

            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 674;

            this.BtFacturar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtFacturar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtFacturar.Appearance.Options.UseBackColor = true;
            this.BtFacturar.Appearance.Options.UseForeColor = true;
            this.BtFacturar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtFacturar.ImageOptions.Image")));
            this.BtFacturar.Location = new System.Drawing.Point(12, 500);
            this.BtFacturar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtFacturar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtFacturar.Name = "BtFacturar";
            this.BtFacturar.Size = new System.Drawing.Size(122, 24);
            this.BtFacturar.TabIndex = 675;
            this.BtFacturar.Tag = "tCrearFactura";
            this.BtFacturar.Text = "tCrearFactura";
            this.BtFacturar.Visible = false;
            this.BtFacturar.Click += new System.EventHandler(this.BtFacturar_Click);

            this.PanelDescripcionAmpliacion.Controls.Add(this.TxtDescripcionAmpliacion);
            this.PanelDescripcionAmpliacion.Controls.Add(this.BtCerrarDescripcionAmpliacion);
            this.PanelDescripcionAmpliacion.Location = new System.Drawing.Point(184, 64);
            this.PanelDescripcionAmpliacion.Name = "PanelDescripcionAmpliacion";
            this.PanelDescripcionAmpliacion.Size = new System.Drawing.Size(493, 150);
            this.PanelDescripcionAmpliacion.TabIndex = 676;
            this.PanelDescripcionAmpliacion.Visible = false;

            this.TxtDescripcionAmpliacion.Enabled = false;
            this.TxtDescripcionAmpliacion.Location = new System.Drawing.Point(5, 10);
            this.TxtDescripcionAmpliacion.Name = "TxtDescripcionAmpliacion";
            this.TxtDescripcionAmpliacion.Size = new System.Drawing.Size(481, 99);
            this.TxtDescripcionAmpliacion.TabIndex = 0;

            this.BtCerrarDescripcionAmpliacion.Location = new System.Drawing.Point(363, 115);
            this.BtCerrarDescripcionAmpliacion.Name = "BtCerrarDescripcionAmpliacion";
            this.BtCerrarDescripcionAmpliacion.Size = new System.Drawing.Size(120, 24);
            this.BtCerrarDescripcionAmpliacion.TabIndex = 0;
            this.BtCerrarDescripcionAmpliacion.Tag = "tAceptar";
            this.BtCerrarDescripcionAmpliacion.Text = "tAceptar";
            this.BtCerrarDescripcionAmpliacion.Click += new System.EventHandler(this.BtCerrarDescripcionAmpliacion_Click);

            this.BtDescripcionAmpliacion.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDescripcionAmpliacion.Appearance.Options.UseBackColor = true;
            this.BtDescripcionAmpliacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDescripcionAmpliacion.ImageOptions.Image")));
            this.BtDescripcionAmpliacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtDescripcionAmpliacion.Location = new System.Drawing.Point(684, 64);
            this.BtDescripcionAmpliacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDescripcionAmpliacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDescripcionAmpliacion.Name = "BtDescripcionAmpliacion";
            this.BtDescripcionAmpliacion.Size = new System.Drawing.Size(20, 20);
            this.BtDescripcionAmpliacion.TabIndex = 677;
            this.BtDescripcionAmpliacion.Click += new System.EventHandler(this.BtDescripcionAmpliacion_Click);

            this.TxtReferencia.Activar = true;
            this.TxtReferencia.EnterMoveNextControl = true;
            this.TxtReferencia.Location = new System.Drawing.Point(493, 118);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtReferencia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtReferencia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtReferencia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtReferencia.Properties.Mask.BeepOnError = true;
            this.TxtReferencia.Properties.MaxLength = 200;
            this.TxtReferencia.Size = new System.Drawing.Size(184, 20);
            this.TxtReferencia.TabIndex = 678;

            this.labelControl5.Location = new System.Drawing.Point(428, 121);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(56, 13);
            this.labelControl5.TabIndex = 679;
            this.labelControl5.Tag = "tReferencia";
            this.labelControl5.Text = "tReferencia";

            this.PnlPermisosEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlPermisosEmpresa.Controls.Add(this.panelControl2);
            this.PnlPermisosEmpresa.Location = new System.Drawing.Point(176, 535);
            this.PnlPermisosEmpresa.Name = "PnlPermisosEmpresa";
            this.PnlPermisosEmpresa.Size = new System.Drawing.Size(491, 103);
            this.PnlPermisosEmpresa.TabIndex = 680;

            this.panelControl2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl10);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Location = new System.Drawing.Point(26, 8);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(438, 87);
            this.panelControl2.TabIndex = 0;

            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.ImageOptions.Image")));
            this.labelControl10.Location = new System.Drawing.Point(188, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(63, 50);
            this.labelControl10.TabIndex = 1;

            this.labelControl6.Location = new System.Drawing.Point(93, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(231, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tNoTienePermisosParaAccederAEstaInformacion";
            this.labelControl6.Text = "tNoTienePermisosParaAccederAEstaInformacion";

            this.DropDownButtonImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonImprimir.Appearance.Options.UseBackColor = true;
            this.DropDownButtonImprimir.Appearance.Options.UseForeColor = true;
            this.DropDownButtonImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonImprimir.ImageOptions.Image")));
            this.DropDownButtonImprimir.ImageOptions.ImageIndex = 3;
            this.DropDownButtonImprimir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.DropDownButtonImprimir.Location = new System.Drawing.Point(547, 8);
            this.DropDownButtonImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonImprimir.Name = "DropDownButtonImprimir";
            this.DropDownButtonImprimir.Size = new System.Drawing.Size(159, 24);
            this.DropDownButtonImprimir.TabIndex = 700;
            this.DropDownButtonImprimir.Tag = "tImprimir";
            this.DropDownButtonImprimir.Text = "tImprimir";
            this.DropDownButtonImprimir.Click += new System.EventHandler(this.DropDownButtonImprimir_Click);

            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "mail_attachment.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "document_text.png");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "mail_attachment.jpg");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "document_text.jpg");

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 532);
            this.Controls.Add(this.DropDownButtonImprimir);
            this.Controls.Add(this.PnlPermisosEmpresa);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtDescripcionAmpliacion);
            this.Controls.Add(this.BtFacturar);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtBuscarFactura);
            this.Controls.Add(this.Tabs);
            this.Controls.Add(this.BtBuscarCliente);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.CmbTipoConcepto);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CmbFormaPago);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtCod);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtFactura);
            this.Controls.Add(this.TxtFecha);
            this.Controls.Add(this.LbFactura);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtCod_Cliente);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDes_Cliente);
            this.Controls.Add(this.PanelDescripcionAmpliacion);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_OtrosConceptos";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tOtrosConceptos";
            this.Text = "tOtrosConceptos";
            this.Load += new System.EventHandler(this.Frm_OtrosConceptos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CmbTipoConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbFormaPago.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod_Cliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDes_Cliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.TabConceptosFacturar.ResumeLayout(false);
            this.TabConceptosFacturar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConceptos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelDescripcionAmpliacion)).EndInit();
            this.PanelDescripcionAmpliacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcionAmpliacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlPermisosEmpresa)).EndInit();
            this.PnlPermisosEmpresa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCod_Cliente;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDes_Cliente;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.LabelControl LbFactura;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraTab.XtraTabControl Tabs;
        private DevExpress.XtraTab.XtraTabPage TabConceptosFacturar;
        private DevExpress.XtraGrid.GridControl gridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbFormaPago;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbTipoConcepto;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFactura;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtConceptoModificar;
        private DevExpress.XtraEditors.SimpleButton BtConceptoEliminar;
        private DevExpress.XtraEditors.SimpleButton BtConceptoNuevo;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGrid.GridControl gridIVA;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIVA;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.SimpleButton BtFacturar;
        private DevExpress.XtraEditors.PanelControl PanelDescripcionAmpliacion;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcionAmpliacion;
        private DevExpress.XtraEditors.SimpleButton BtCerrarDescripcionAmpliacion;
        private DevExpress.XtraEditors.SimpleButton BtDescripcionAmpliacion;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl PnlPermisosEmpresa;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonImprimir;
        private DevExpress.Utils.ImageCollection ImgPopUpVisualizacion;
    }
}
