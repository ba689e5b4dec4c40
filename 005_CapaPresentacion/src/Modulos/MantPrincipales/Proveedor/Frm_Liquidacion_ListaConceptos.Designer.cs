namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    partial class Frm_Liquidacion_ListaConceptos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_ListaConceptos));
            this.TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotal = new DevExpress.XtraEditors.TextEdit();
            this.GridFacturacionTotales = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponible = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.BtModificarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoConcepto = new DevExpress.XtraEditors.SimpleButton();
            this.GridFacturacion = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.PanelFacturacionCliente = new System.Windows.Forms.Panel();
            this.BtTraspasarConceptos = new DevExpress.XtraEditors.SimpleButton();
            this.TxtSumaImportesCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTotalIVACliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtBaseImponibleCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.GridFacturacionTotalesCliente = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionTotalesCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
            this.gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl96 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            this.PanelFacturacionCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVACliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotalesCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotalesCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // TxtSumaImportes
            // 
            this.TxtSumaImportes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtSumaImportes.Location = new System.Drawing.Point(1025, 222);
            this.TxtSumaImportes.Name = "TxtSumaImportes";
            this.TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportes.Size = new System.Drawing.Size(127, 20);
            this.TxtSumaImportes.TabIndex = 529;
            // 
            // labelControl34
            // 
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(921, 225);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(73, 13);
            this.labelControl34.TabIndex = 528;
            this.labelControl34.Tag = "tSumaImportes";
            this.labelControl34.Text = "tSumaImportes";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.Location = new System.Drawing.Point(571, 212);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(39, 13);
            this.labelControl22.TabIndex = 527;
            this.labelControl22.Tag = "tTotales";
            this.labelControl22.Text = "tTotales";
            // 
            // TxtTotal
            // 
            this.TxtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotal.Location = new System.Drawing.Point(1025, 300);
            this.TxtTotal.Name = "TxtTotal";
            this.TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtTotal.Size = new System.Drawing.Size(127, 20);
            this.TxtTotal.TabIndex = 525;
            // 
            // GridFacturacionTotales
            // 
            this.GridFacturacionTotales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFacturacionTotales.Location = new System.Drawing.Point(571, 231);
            this.GridFacturacionTotales.MainView = this.gvFacturacionTotales;
            this.GridFacturacionTotales.Name = "GridFacturacionTotales";
            this.GridFacturacionTotales.Size = new System.Drawing.Size(306, 89);
            this.GridFacturacionTotales.TabIndex = 526;
            this.GridFacturacionTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionTotales});
            // 
            // gvFacturacionTotales
            // 
            this.gvFacturacionTotales.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionTotales.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionTotales.GridControl = this.GridFacturacionTotales;
            this.gvFacturacionTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionTotales.Name = "gvFacturacionTotales";
            this.gvFacturacionTotales.OptionsBehavior.Editable = false;
            this.gvFacturacionTotales.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionTotales.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionTotales.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl16.Location = new System.Drawing.Point(921, 303);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(28, 13);
            this.labelControl16.TabIndex = 524;
            this.labelControl16.Tag = "tTotal";
            this.labelControl16.Text = "tTotal";
            // 
            // TxtTotalIVA
            // 
            this.TxtTotalIVA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTotalIVA.Location = new System.Drawing.Point(1025, 274);
            this.TxtTotalIVA.Name = "TxtTotalIVA";
            this.TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVA.Size = new System.Drawing.Size(127, 20);
            this.TxtTotalIVA.TabIndex = 523;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl14.Location = new System.Drawing.Point(921, 277);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(21, 13);
            this.labelControl14.TabIndex = 522;
            this.labelControl14.Tag = "tIVA";
            this.labelControl14.Text = "tIVA";
            // 
            // TxtBaseImponible
            // 
            this.TxtBaseImponible.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtBaseImponible.Location = new System.Drawing.Point(1025, 248);
            this.TxtBaseImponible.Name = "TxtBaseImponible";
            this.TxtBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponible.Size = new System.Drawing.Size(127, 20);
            this.TxtBaseImponible.TabIndex = 521;
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Location = new System.Drawing.Point(921, 251);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(73, 13);
            this.labelControl7.TabIndex = 520;
            this.labelControl7.Tag = "tBaseImponible";
            this.labelControl7.Text = "tBaseImponible";
            // 
            // BtModificarConcepto
            // 
            this.BtModificarConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarConcepto.ImageOptions.Image")));
            this.BtModificarConcepto.Location = new System.Drawing.Point(948, 175);
            this.BtModificarConcepto.Name = "BtModificarConcepto";
            this.BtModificarConcepto.Size = new System.Drawing.Size(96, 23);
            this.BtModificarConcepto.TabIndex = 519;
            this.BtModificarConcepto.Tag = "tModificar";
            this.BtModificarConcepto.Text = "tModificar";
            this.BtModificarConcepto.Click += new System.EventHandler(this.BtModificarConcepto_Click);
            // 
            // BtEliminarConcepto
            // 
            this.BtEliminarConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarConcepto.ImageOptions.Image")));
            this.BtEliminarConcepto.Location = new System.Drawing.Point(846, 175);
            this.BtEliminarConcepto.Name = "BtEliminarConcepto";
            this.BtEliminarConcepto.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarConcepto.TabIndex = 518;
            this.BtEliminarConcepto.Tag = "tEliminar";
            this.BtEliminarConcepto.Text = "tEliminar";
            this.BtEliminarConcepto.Click += new System.EventHandler(this.BtEliminarConcepto_Click);
            // 
            // BtNuevoConcepto
            // 
            this.BtNuevoConcepto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoConcepto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoConcepto.ImageOptions.Image")));
            this.BtNuevoConcepto.Location = new System.Drawing.Point(1050, 175);
            this.BtNuevoConcepto.Name = "BtNuevoConcepto";
            this.BtNuevoConcepto.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoConcepto.TabIndex = 517;
            this.BtNuevoConcepto.Tag = "tNuevo";
            this.BtNuevoConcepto.Text = "tNuevo";
            this.BtNuevoConcepto.Click += new System.EventHandler(this.BtNuevoConcepto_Click);
            // 
            // GridFacturacion
            // 
            this.GridFacturacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.GridFacturacion.Location = new System.Drawing.Point(571, 2);
            this.GridFacturacion.MainView = this.gvFacturacion;
            this.GridFacturacion.Name = "GridFacturacion";
            this.GridFacturacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridFacturacion.Size = new System.Drawing.Size(581, 167);
            this.GridFacturacion.TabIndex = 516;
            this.GridFacturacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacion});
            // 
            // gvFacturacion
            // 
            this.gvFacturacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacion.GridControl = this.GridFacturacion;
            this.gvFacturacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacion.Name = "gvFacturacion";
            this.gvFacturacion.OptionsBehavior.Editable = false;
            this.gvFacturacion.OptionsCustomization.AllowGroup = false;
            this.gvFacturacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacion.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacion.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // PanelFacturacionCliente
            // 
            this.PanelFacturacionCliente.Controls.Add(this.BtTraspasarConceptos);
            this.PanelFacturacionCliente.Controls.Add(this.TxtSumaImportesCliente);
            this.PanelFacturacionCliente.Controls.Add(this.labelControl2);
            this.PanelFacturacionCliente.Controls.Add(this.TxtTotalCliente);
            this.PanelFacturacionCliente.Controls.Add(this.labelControl3);
            this.PanelFacturacionCliente.Controls.Add(this.TxtTotalIVACliente);
            this.PanelFacturacionCliente.Controls.Add(this.labelControl4);
            this.PanelFacturacionCliente.Controls.Add(this.TxtBaseImponibleCliente);
            this.PanelFacturacionCliente.Controls.Add(this.labelControl5);
            this.PanelFacturacionCliente.Controls.Add(this.labelControl1);
            this.PanelFacturacionCliente.Controls.Add(this.GridFacturacionTotalesCliente);
            this.PanelFacturacionCliente.Controls.Add(this.GridFacturacionCliente);
            this.PanelFacturacionCliente.Location = new System.Drawing.Point(1, 2);
            this.PanelFacturacionCliente.Name = "PanelFacturacionCliente";
            this.PanelFacturacionCliente.Size = new System.Drawing.Size(508, 328);
            this.PanelFacturacionCliente.TabIndex = 705;
            // 
            // BtTraspasarConceptos
            // 
            this.BtTraspasarConceptos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTraspasarConceptos.ImageOptions.Image")));
            this.BtTraspasarConceptos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtTraspasarConceptos.Location = new System.Drawing.Point(327, 173);
            this.BtTraspasarConceptos.Name = "BtTraspasarConceptos";
            this.BtTraspasarConceptos.Size = new System.Drawing.Size(176, 23);
            this.BtTraspasarConceptos.TabIndex = 716;
            this.BtTraspasarConceptos.Tag = "tCopiarConceptos";
            this.BtTraspasarConceptos.Text = "tCopiarConceptos";
            this.BtTraspasarConceptos.Click += new System.EventHandler(this.BtTraspasarConceptos_Click);
            // 
            // TxtSumaImportesCliente
            // 
            this.TxtSumaImportesCliente.Location = new System.Drawing.Point(392, 220);
            this.TxtSumaImportesCliente.Name = "TxtSumaImportesCliente";
            this.TxtSumaImportesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtSumaImportesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtSumaImportesCliente.Size = new System.Drawing.Size(111, 20);
            this.TxtSumaImportesCliente.TabIndex = 715;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(293, 223);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 714;
            this.labelControl2.Tag = "tSumaImportes";
            this.labelControl2.Text = "tSumaImportes";
            // 
            // TxtTotalCliente
            // 
            this.TxtTotalCliente.Location = new System.Drawing.Point(392, 298);
            this.TxtTotalCliente.Name = "TxtTotalCliente";
            this.TxtTotalCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TxtTotalCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalCliente.Properties.Appearance.Options.UseFont = true;
            this.TxtTotalCliente.Size = new System.Drawing.Size(111, 20);
            this.TxtTotalCliente.TabIndex = 713;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(293, 301);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 13);
            this.labelControl3.TabIndex = 712;
            this.labelControl3.Tag = "tTotal";
            this.labelControl3.Text = "tTotal";
            // 
            // TxtTotalIVACliente
            // 
            this.TxtTotalIVACliente.Location = new System.Drawing.Point(392, 272);
            this.TxtTotalIVACliente.Name = "TxtTotalIVACliente";
            this.TxtTotalIVACliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTotalIVACliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTotalIVACliente.Size = new System.Drawing.Size(111, 20);
            this.TxtTotalIVACliente.TabIndex = 711;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(293, 275);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(21, 13);
            this.labelControl4.TabIndex = 710;
            this.labelControl4.Tag = "tIVA";
            this.labelControl4.Text = "tIVA";
            // 
            // TxtBaseImponibleCliente
            // 
            this.TxtBaseImponibleCliente.Location = new System.Drawing.Point(392, 246);
            this.TxtBaseImponibleCliente.Name = "TxtBaseImponibleCliente";
            this.TxtBaseImponibleCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtBaseImponibleCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtBaseImponibleCliente.Size = new System.Drawing.Size(111, 20);
            this.TxtBaseImponibleCliente.TabIndex = 709;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(293, 249);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(73, 13);
            this.labelControl5.TabIndex = 708;
            this.labelControl5.Tag = "tBaseImponible";
            this.labelControl5.Text = "tBaseImponible";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 210);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(39, 13);
            this.labelControl1.TabIndex = 707;
            this.labelControl1.Tag = "tTotales";
            this.labelControl1.Text = "tTotales";
            // 
            // GridFacturacionTotalesCliente
            // 
            this.GridFacturacionTotalesCliente.Location = new System.Drawing.Point(3, 229);
            this.GridFacturacionTotalesCliente.MainView = this.gvFacturacionTotalesCliente;
            this.GridFacturacionTotalesCliente.Name = "GridFacturacionTotalesCliente";
            this.GridFacturacionTotalesCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridFacturacionTotalesCliente.Size = new System.Drawing.Size(279, 89);
            this.GridFacturacionTotalesCliente.TabIndex = 706;
            this.GridFacturacionTotalesCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionTotalesCliente});
            // 
            // gvFacturacionTotalesCliente
            // 
            this.gvFacturacionTotalesCliente.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionTotalesCliente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionTotalesCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionTotalesCliente.GridControl = this.GridFacturacionTotalesCliente;
            this.gvFacturacionTotalesCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionTotalesCliente.Name = "gvFacturacionTotalesCliente";
            this.gvFacturacionTotalesCliente.OptionsBehavior.Editable = false;
            this.gvFacturacionTotalesCliente.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionTotalesCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionTotalesCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionTotalesCliente.OptionsView.ShowGroupPanel = false;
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
            // GridFacturacionCliente
            // 
            this.GridFacturacionCliente.Location = new System.Drawing.Point(3, 0);
            this.GridFacturacionCliente.MainView = this.gvFacturacionCliente;
            this.GridFacturacionCliente.Name = "GridFacturacionCliente";
            this.GridFacturacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridFacturacionCliente.Size = new System.Drawing.Size(500, 167);
            this.GridFacturacionCliente.TabIndex = 705;
            this.GridFacturacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFacturacionCliente});
            // 
            // gvFacturacionCliente
            // 
            this.gvFacturacionCliente.Appearance.EvenRow.Options.UseImage = true;
            this.gvFacturacionCliente.Appearance.SelectedRow.Options.UseImage = true;
            this.gvFacturacionCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvFacturacionCliente.GridControl = this.GridFacturacionCliente;
            this.gvFacturacionCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvFacturacionCliente.Name = "gvFacturacionCliente";
            this.gvFacturacionCliente.OptionsBehavior.Editable = false;
            this.gvFacturacionCliente.OptionsCustomization.AllowGroup = false;
            this.gvFacturacionCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFacturacionCliente.OptionsView.ShowAutoFilterRow = true;
            this.gvFacturacionCliente.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // labelControl96
            // 
            this.labelControl96.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.Appearance.Image")));
            this.labelControl96.Appearance.Options.UseImage = true;
            this.labelControl96.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl96.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl96.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl96.ImageOptions.Image")));
            this.labelControl96.Location = new System.Drawing.Point(515, 12);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(48, 48);
            this.labelControl96.TabIndex = 706;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(531, 225);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(32, 32);
            this.labelControl6.TabIndex = 707;
            // 
            // Frm_Liquidacion_ListaConceptos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 330);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl96);
            this.Controls.Add(this.PanelFacturacionCliente);
            this.Controls.Add(this.TxtSumaImportes);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.TxtTotal);
            this.Controls.Add(this.GridFacturacionTotales);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.TxtTotalIVA);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtBaseImponible);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.BtModificarConcepto);
            this.Controls.Add(this.BtEliminarConcepto);
            this.Controls.Add(this.BtNuevoConcepto);
            this.Controls.Add(this.GridFacturacion);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Liquidacion_ListaConceptos";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tConceptosAFacturar";
            this.Text = "tConceptosAFacturar";
            this.Load += new System.EventHandler(this.Frm_Liquidacion_ListaConceptos_Load);
            this.Shown += new System.EventHandler(this.Frm_Liquidacion_ListaConceptos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Liquidacion_ListaConceptos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponible.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            this.PanelFacturacionCliente.ResumeLayout(false);
            this.PanelFacturacionCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtSumaImportesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTotalIVACliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBaseImponibleCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionTotalesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionTotalesCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturacionCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotales;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton BtModificarConcepto;
        private DevExpress.XtraEditors.SimpleButton BtEliminarConcepto;
        private DevExpress.XtraEditors.SimpleButton BtNuevoConcepto;
        private DevExpress.XtraGrid.GridControl GridFacturacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacion;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private System.Windows.Forms.Panel PanelFacturacionCliente;
        private DevExpress.XtraEditors.SimpleButton BtTraspasarConceptos;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportesCliente;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtTotalCliente;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVACliente;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponibleCliente;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl GridFacturacionTotalesCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionTotalesCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraGrid.GridControl GridFacturacionCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFacturacionCliente;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl96;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
