namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    partial class Frm_ContratosNorteRel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ContratosNorteRel));
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNifEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodigoContrato = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacionEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.TxtVehiculoNumBastidor = new DevExpress.XtraEditors.TextEdit();
            this.lblPrecioDia = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioDia = new DevExpress.XtraEditors.TextEdit();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPrecioKmExcedido = new DevExpress.XtraEditors.TextEdit();
            this.TxtAutorizacionAdministrativa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarEmpresa = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditContrato = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.TxtArrendatarioNif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNombreArrendatario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDireccionEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDireccionArrendatario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.TxtArrendatarioAdministradorNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.TxtArrendatarioAdministradorNif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.TxtArrendatarioAdministradorCargo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVehiculoModelo = new DevExpress.XtraEditors.TextEdit();
            this.TxtVehiculoMarca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.TxtVehiculoPlazas = new DevExpress.XtraEditors.TextEdit();
            this.TxtVehiculoCarroceria = new DevExpress.XtraEditors.TextEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.TxtIva = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFianzaImporte = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmpresaAdministradorNif = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.TxtEmpresaAdministradorCargo = new DevExpress.XtraEditors.TextEdit();
            this.imgList = new DevExpress.Utils.ImageCollection(this.components);
            this.CmbContrato = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TxtEmpresaDesc = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodEmpresa = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.xtraTabControlContratos = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabNotas = new DevExpress.XtraTab.XtraTabPage();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPageDocAdjunto = new DevExpress.XtraTab.XtraTabPage();
            this.BtModificarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPageEntregaVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotasCierre = new DevExpress.XtraEditors.MemoEdit();
            this.TxtKmFinal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDevolucion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.BtEntregaVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelefono = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKmInicial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.TxtConductorNif = new DevExpress.XtraEditors.TextEdit();
            this.TxtConductorNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtIdPersona = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEmpresaAdministradorNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtIdPersona = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.TxtPoblacionArrendatario = new DevExpress.XtraEditors.TextEdit();
            this.TxtAutorizacionAdministrativaArrendatario = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.BtContrato = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.lblPrecioMes = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNifEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoNumBastidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioKmExcedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizacionAdministrativa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditContrato.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreArrendatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionArrendatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoCarroceria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFianzaImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContrato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlContratos)).BeginInit();
            this.xtraTabControlContratos.SuspendLayout();
            this.xtraTabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            this.xtraTabPageDocAdjunto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).BeginInit();
            this.xtraTabPageEntregaVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasCierre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucion.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdPersona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionArrendatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizacionAdministrativaArrendatario.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(648, 154);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(119, 13);
            this.labelControl21.TabIndex = 563;
            this.labelControl21.Tag = "tVehiculoNumeroBastidor";
            this.labelControl21.Text = "tVehiculoNumeroBastidor";
            // 
            // TxtNifEmpresa
            // 
            this.TxtNifEmpresa.EnterMoveNextControl = true;
            this.TxtNifEmpresa.Location = new System.Drawing.Point(865, 202);
            this.TxtNifEmpresa.Name = "TxtNifEmpresa";
            this.TxtNifEmpresa.Properties.MaxLength = 20;
            this.TxtNifEmpresa.Size = new System.Drawing.Size(249, 20);
            this.TxtNifEmpresa.TabIndex = 23;
            // 
            // TxtCodigoContrato
            // 
            this.TxtCodigoContrato.EnterMoveNextControl = true;
            this.TxtCodigoContrato.Location = new System.Drawing.Point(200, 14);
            this.TxtCodigoContrato.Name = "TxtCodigoContrato";
            this.TxtCodigoContrato.Size = new System.Drawing.Size(99, 20);
            this.TxtCodigoContrato.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 517;
            this.labelControl1.Tag = "tContrato";
            this.labelControl1.Text = "tContrato";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(648, 205);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 573;
            this.labelControl2.Tag = "tNifEmpresa";
            this.labelControl2.Text = "tNifEmpresa";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(648, 255);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(90, 13);
            this.labelControl5.TabIndex = 575;
            this.labelControl5.Tag = "tPoblacionEmpresa";
            this.labelControl5.Text = "tPoblacionEmpresa";
            // 
            // TxtPoblacionEmpresa
            // 
            this.TxtPoblacionEmpresa.EnterMoveNextControl = true;
            this.TxtPoblacionEmpresa.Location = new System.Drawing.Point(865, 252);
            this.TxtPoblacionEmpresa.Name = "TxtPoblacionEmpresa";
            this.TxtPoblacionEmpresa.Properties.MaxLength = 255;
            this.TxtPoblacionEmpresa.Size = new System.Drawing.Size(250, 20);
            this.TxtPoblacionEmpresa.TabIndex = 27;
            // 
            // TxtVehiculoNumBastidor
            // 
            this.TxtVehiculoNumBastidor.EnterMoveNextControl = true;
            this.TxtVehiculoNumBastidor.Location = new System.Drawing.Point(865, 147);
            this.TxtVehiculoNumBastidor.Name = "TxtVehiculoNumBastidor";
            this.TxtVehiculoNumBastidor.Properties.MaxLength = 255;
            this.TxtVehiculoNumBastidor.Size = new System.Drawing.Size(249, 20);
            this.TxtVehiculoNumBastidor.TabIndex = 17;
            // 
            // lblPrecioDia
            // 
            this.lblPrecioDia.Location = new System.Drawing.Point(96, 100);
            this.lblPrecioDia.Name = "lblPrecioDia";
            this.lblPrecioDia.Size = new System.Drawing.Size(48, 13);
            this.lblPrecioDia.TabIndex = 582;
            this.lblPrecioDia.Tag = "tPrecioDia";
            this.lblPrecioDia.Text = "tPrecioDia";
            // 
            // TxtPrecioDia
            // 
            this.TxtPrecioDia.EnterMoveNextControl = true;
            this.TxtPrecioDia.Location = new System.Drawing.Point(195, 97);
            this.TxtPrecioDia.Name = "TxtPrecioDia";
            this.TxtPrecioDia.Size = new System.Drawing.Size(69, 20);
            this.TxtPrecioDia.TabIndex = 10;
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.EditValue = null;
            this.dateEditInicio.EnterMoveNextControl = true;
            this.dateEditInicio.Location = new System.Drawing.Point(195, 70);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditInicio.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditInicio.Size = new System.Drawing.Size(104, 20);
            this.dateEditInicio.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(96, 73);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(58, 13);
            this.labelControl15.TabIndex = 584;
            this.labelControl15.Tag = "tFechaInicio";
            this.labelControl15.Text = "tFechaInicio";
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(472, 70);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditFin.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditFin.Size = new System.Drawing.Size(104, 20);
            this.dateEditFin.TabIndex = 8;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(361, 72);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(47, 13);
            this.labelControl8.TabIndex = 586;
            this.labelControl8.Tag = "tFechaFin";
            this.labelControl8.Text = "tFechaFin";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bus2.png");
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(648, 21);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(43, 13);
            this.labelControl10.TabIndex = 589;
            this.labelControl10.Tag = "tVehiculo";
            this.labelControl10.Text = "tVehiculo";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(17, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(51, 48);
            this.pictureBox1.TabIndex = 590;
            this.pictureBox1.TabStop = false;
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.Image")));
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(1088, 14);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(26, 20);
            this.BtBuscarVehiculo.TabIndex = 5;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(358, 100);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(61, 13);
            this.labelControl12.TabIndex = 596;
            this.labelControl12.Tag = "tKmExcedido";
            this.labelControl12.Text = "tKmExcedido";
            // 
            // TxtPrecioKmExcedido
            // 
            this.TxtPrecioKmExcedido.EnterMoveNextControl = true;
            this.TxtPrecioKmExcedido.Location = new System.Drawing.Point(510, 97);
            this.TxtPrecioKmExcedido.Name = "TxtPrecioKmExcedido";
            this.TxtPrecioKmExcedido.Size = new System.Drawing.Size(66, 20);
            this.TxtPrecioKmExcedido.TabIndex = 11;
            // 
            // TxtAutorizacionAdministrativa
            // 
            this.TxtAutorizacionAdministrativa.EnterMoveNextControl = true;
            this.TxtAutorizacionAdministrativa.Location = new System.Drawing.Point(865, 278);
            this.TxtAutorizacionAdministrativa.Name = "TxtAutorizacionAdministrativa";
            this.TxtAutorizacionAdministrativa.Properties.MaxLength = 255;
            this.TxtAutorizacionAdministrativa.Size = new System.Drawing.Size(250, 20);
            this.TxtAutorizacionAdministrativa.TabIndex = 29;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(648, 281);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(131, 13);
            this.labelControl13.TabIndex = 597;
            this.labelControl13.Tag = "tAutorizacionAdministrativa";
            this.labelControl13.Text = "tAutorizacionAdministrativa";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(648, 180);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(45, 13);
            this.labelControl14.TabIndex = 600;
            this.labelControl14.Tag = "tEmpresa";
            this.labelControl14.Text = "tEmpresa";
            // 
            // BtBuscarEmpresa
            // 
            this.BtBuscarEmpresa.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarEmpresa.Appearance.Options.UseBackColor = true;
            this.BtBuscarEmpresa.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarEmpresa.Image")));
            this.BtBuscarEmpresa.Location = new System.Drawing.Point(1090, 176);
            this.BtBuscarEmpresa.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarEmpresa.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarEmpresa.Name = "BtBuscarEmpresa";
            this.BtBuscarEmpresa.Size = new System.Drawing.Size(24, 20);
            this.BtBuscarEmpresa.TabIndex = 21;
            this.BtBuscarEmpresa.TabStop = false;
            this.BtBuscarEmpresa.Text = "simpleButton1";
            this.BtBuscarEmpresa.Click += new System.EventHandler(this.BtBuscarEmpresa_Click);
            // 
            // dateEditContrato
            // 
            this.dateEditContrato.EditValue = null;
            this.dateEditContrato.EnterMoveNextControl = true;
            this.dateEditContrato.Location = new System.Drawing.Point(472, 14);
            this.dateEditContrato.Name = "dateEditContrato";
            this.dateEditContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditContrato.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditContrato.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditContrato.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditContrato.Size = new System.Drawing.Size(104, 20);
            this.dateEditContrato.TabIndex = 2;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(355, 21);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(76, 13);
            this.labelControl16.TabIndex = 605;
            this.labelControl16.Tag = "tFechaContrato";
            this.labelControl16.Text = "tFechaContrato";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 183);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(120, 13);
            this.labelControl17.TabIndex = 611;
            this.labelControl17.Tag = "tArrendatarioEmpresaNif";
            this.labelControl17.Text = "tArrendatarioEmpresaNif";
            // 
            // TxtArrendatarioNif
            // 
            this.TxtArrendatarioNif.EnterMoveNextControl = true;
            this.TxtArrendatarioNif.Location = new System.Drawing.Point(361, 180);
            this.TxtArrendatarioNif.Name = "TxtArrendatarioNif";
            this.TxtArrendatarioNif.Properties.MaxLength = 20;
            this.TxtArrendatarioNif.Size = new System.Drawing.Size(215, 20);
            this.TxtArrendatarioNif.TabIndex = 18;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(17, 156);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(143, 13);
            this.labelControl18.TabIndex = 609;
            this.labelControl18.Tag = "tArrendatarioEmpresaNombre";
            this.labelControl18.Text = "tArrendatarioEmpresaNombre";
            // 
            // TxtNombreArrendatario
            // 
            this.TxtNombreArrendatario.EnterMoveNextControl = true;
            this.TxtNombreArrendatario.Location = new System.Drawing.Point(361, 154);
            this.TxtNombreArrendatario.Name = "TxtNombreArrendatario";
            this.TxtNombreArrendatario.Properties.MaxLength = 255;
            this.TxtNombreArrendatario.Size = new System.Drawing.Size(182, 20);
            this.TxtNombreArrendatario.TabIndex = 16;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(647, 307);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(148, 13);
            this.labelControl19.TabIndex = 608;
            this.labelControl19.Tag = "tEmpresaAdministradorNombre";
            this.labelControl19.Text = "tEmpresaAdministradorNombre";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(648, 229);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(88, 13);
            this.labelControl20.TabIndex = 613;
            this.labelControl20.Tag = "tDireccionEmpresa";
            this.labelControl20.Text = "tDireccionEmpresa";
            // 
            // TxtDireccionEmpresa
            // 
            this.TxtDireccionEmpresa.EnterMoveNextControl = true;
            this.TxtDireccionEmpresa.Location = new System.Drawing.Point(865, 228);
            this.TxtDireccionEmpresa.Name = "TxtDireccionEmpresa";
            this.TxtDireccionEmpresa.Properties.MaxLength = 255;
            this.TxtDireccionEmpresa.Size = new System.Drawing.Size(250, 20);
            this.TxtDireccionEmpresa.TabIndex = 25;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(17, 209);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(149, 13);
            this.labelControl22.TabIndex = 615;
            this.labelControl22.Tag = "tArrendatarioEmpresaDireccion";
            this.labelControl22.Text = "tArrendatarioEmpresaDireccion";
            // 
            // TxtDireccionArrendatario
            // 
            this.TxtDireccionArrendatario.EnterMoveNextControl = true;
            this.TxtDireccionArrendatario.Location = new System.Drawing.Point(361, 206);
            this.TxtDireccionArrendatario.Name = "TxtDireccionArrendatario";
            this.TxtDireccionArrendatario.Properties.MaxLength = 255;
            this.TxtDireccionArrendatario.Size = new System.Drawing.Size(215, 20);
            this.TxtDireccionArrendatario.TabIndex = 22;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(17, 285);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(209, 13);
            this.labelControl24.TabIndex = 619;
            this.labelControl24.Tag = "tArrendatarioEmpresaAdministradorNombre";
            this.labelControl24.Text = "tArrendatarioEmpresaAdministradorNombre";
            // 
            // TxtArrendatarioAdministradorNombre
            // 
            this.TxtArrendatarioAdministradorNombre.EnterMoveNextControl = true;
            this.TxtArrendatarioAdministradorNombre.Location = new System.Drawing.Point(361, 282);
            this.TxtArrendatarioAdministradorNombre.Name = "TxtArrendatarioAdministradorNombre";
            this.TxtArrendatarioAdministradorNombre.Properties.MaxLength = 255;
            this.TxtArrendatarioAdministradorNombre.Size = new System.Drawing.Size(215, 20);
            this.TxtArrendatarioAdministradorNombre.TabIndex = 28;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(17, 311);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(186, 13);
            this.labelControl25.TabIndex = 621;
            this.labelControl25.Tag = "tArrendatarioEmpresaAdministradorNif";
            this.labelControl25.Text = "tArrendatarioEmpresaAdministradorNif";
            // 
            // TxtArrendatarioAdministradorNif
            // 
            this.TxtArrendatarioAdministradorNif.EnterMoveNextControl = true;
            this.TxtArrendatarioAdministradorNif.Location = new System.Drawing.Point(361, 308);
            this.TxtArrendatarioAdministradorNif.Name = "TxtArrendatarioAdministradorNif";
            this.TxtArrendatarioAdministradorNif.Properties.MaxLength = 20;
            this.TxtArrendatarioAdministradorNif.Size = new System.Drawing.Size(215, 20);
            this.TxtArrendatarioAdministradorNif.TabIndex = 30;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(18, 335);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(201, 13);
            this.labelControl26.TabIndex = 623;
            this.labelControl26.Tag = "tArrendatarioEmpresaAdministradorCargo";
            this.labelControl26.Text = "tArrendatarioEmpresaAdministradorCargo";
            // 
            // TxtArrendatarioAdministradorCargo
            // 
            this.TxtArrendatarioAdministradorCargo.EnterMoveNextControl = true;
            this.TxtArrendatarioAdministradorCargo.Location = new System.Drawing.Point(361, 332);
            this.TxtArrendatarioAdministradorCargo.Name = "TxtArrendatarioAdministradorCargo";
            this.TxtArrendatarioAdministradorCargo.Properties.MaxLength = 255;
            this.TxtArrendatarioAdministradorCargo.Size = new System.Drawing.Size(215, 20);
            this.TxtArrendatarioAdministradorCargo.TabIndex = 34;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(648, 73);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(77, 13);
            this.labelControl27.TabIndex = 627;
            this.labelControl27.Tag = "tVehiculoModelo";
            this.labelControl27.Text = "tVehiculoModelo";
            // 
            // TxtVehiculoModelo
            // 
            this.TxtVehiculoModelo.EnterMoveNextControl = true;
            this.TxtVehiculoModelo.Location = new System.Drawing.Point(865, 63);
            this.TxtVehiculoModelo.Name = "TxtVehiculoModelo";
            this.TxtVehiculoModelo.Properties.MaxLength = 255;
            this.TxtVehiculoModelo.Size = new System.Drawing.Size(249, 20);
            this.TxtVehiculoModelo.TabIndex = 9;
            // 
            // TxtVehiculoMarca
            // 
            this.TxtVehiculoMarca.EnterMoveNextControl = true;
            this.TxtVehiculoMarca.Location = new System.Drawing.Point(865, 37);
            this.TxtVehiculoMarca.Name = "TxtVehiculoMarca";
            this.TxtVehiculoMarca.Properties.MaxLength = 255;
            this.TxtVehiculoMarca.Size = new System.Drawing.Size(249, 20);
            this.TxtVehiculoMarca.TabIndex = 6;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(648, 47);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(72, 13);
            this.labelControl28.TabIndex = 624;
            this.labelControl28.Tag = "tVehiculoMarca";
            this.labelControl28.Text = "tVehiculoMarca";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(649, 126);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(73, 13);
            this.labelControl29.TabIndex = 631;
            this.labelControl29.Tag = "tVehiculoPlazas";
            this.labelControl29.Text = "tVehiculoPlazas";
            // 
            // TxtVehiculoPlazas
            // 
            this.TxtVehiculoPlazas.EnterMoveNextControl = true;
            this.TxtVehiculoPlazas.Location = new System.Drawing.Point(865, 116);
            this.TxtVehiculoPlazas.Name = "TxtVehiculoPlazas";
            this.TxtVehiculoPlazas.Properties.MaxLength = 255;
            this.TxtVehiculoPlazas.Size = new System.Drawing.Size(249, 20);
            this.TxtVehiculoPlazas.TabIndex = 15;
            // 
            // TxtVehiculoCarroceria
            // 
            this.TxtVehiculoCarroceria.EnterMoveNextControl = true;
            this.TxtVehiculoCarroceria.Location = new System.Drawing.Point(865, 90);
            this.TxtVehiculoCarroceria.Name = "TxtVehiculoCarroceria";
            this.TxtVehiculoCarroceria.Properties.MaxLength = 255;
            this.TxtVehiculoCarroceria.Size = new System.Drawing.Size(249, 20);
            this.TxtVehiculoCarroceria.TabIndex = 12;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(649, 97);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(93, 13);
            this.labelControl30.TabIndex = 628;
            this.labelControl30.Tag = "tVehiculoCarrocería";
            this.labelControl30.Text = "tVehiculoCarrocería";
            // 
            // TxtIva
            // 
            this.TxtIva.EnterMoveNextControl = true;
            this.TxtIva.Location = new System.Drawing.Point(195, 123);
            this.TxtIva.Name = "TxtIva";
            this.TxtIva.Size = new System.Drawing.Size(69, 20);
            this.TxtIva.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(97, 126);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 636;
            this.labelControl3.Tag = "tPorIva";
            this.labelControl3.Text = "tPorIva";
            // 
            // TxtFianzaImporte
            // 
            this.TxtFianzaImporte.EnterMoveNextControl = true;
            this.TxtFianzaImporte.Location = new System.Drawing.Point(510, 123);
            this.TxtFianzaImporte.Name = "TxtFianzaImporte";
            this.TxtFianzaImporte.Size = new System.Drawing.Size(66, 20);
            this.TxtFianzaImporte.TabIndex = 14;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(358, 126);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(73, 13);
            this.labelControl6.TabIndex = 638;
            this.labelControl6.Tag = "tFianzaImporte";
            this.labelControl6.Text = "tFianzaImporte";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(648, 331);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(125, 13);
            this.labelControl23.TabIndex = 641;
            this.labelControl23.Tag = "tEmpresaAdministradorNif";
            this.labelControl23.Text = "tEmpresaAdministradorNif";
            // 
            // TxtEmpresaAdministradorNif
            // 
            this.TxtEmpresaAdministradorNif.EnterMoveNextControl = true;
            this.TxtEmpresaAdministradorNif.Location = new System.Drawing.Point(864, 328);
            this.TxtEmpresaAdministradorNif.Name = "TxtEmpresaAdministradorNif";
            this.TxtEmpresaAdministradorNif.Properties.MaxLength = 20;
            this.TxtEmpresaAdministradorNif.Size = new System.Drawing.Size(250, 20);
            this.TxtEmpresaAdministradorNif.TabIndex = 35;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(647, 357);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(140, 13);
            this.labelControl33.TabIndex = 643;
            this.labelControl33.Tag = "tEmpresaAdministradorCargo";
            this.labelControl33.Text = "tEmpresaAdministradorCargo";
            // 
            // TxtEmpresaAdministradorCargo
            // 
            this.TxtEmpresaAdministradorCargo.EnterMoveNextControl = true;
            this.TxtEmpresaAdministradorCargo.Location = new System.Drawing.Point(864, 354);
            this.TxtEmpresaAdministradorCargo.Name = "TxtEmpresaAdministradorCargo";
            this.TxtEmpresaAdministradorCargo.Properties.MaxLength = 255;
            this.TxtEmpresaAdministradorCargo.Size = new System.Drawing.Size(250, 20);
            this.TxtEmpresaAdministradorCargo.TabIndex = 36;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.Images.SetKeyName(0, "bullet_go.png");
            this.imgList.Images.SetKeyName(1, "bullet_go.png");
            // 
            // CmbContrato
            // 
            this.CmbContrato.EnterMoveNextControl = true;
            this.CmbContrato.Location = new System.Drawing.Point(90, 14);
            this.CmbContrato.Name = "CmbContrato";
            this.CmbContrato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbContrato.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TEMPORAL", "TEMPORAL", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("INDEFINIDO", "INDEFINIDO", -1)});
            this.CmbContrato.Size = new System.Drawing.Size(104, 20);
            this.CmbContrato.TabIndex = 0;
            this.CmbContrato.SelectedIndexChanged += new System.EventHandler(this.CmbContrato_SelectedIndexChanged);
            // 
            // TxtEmpresaDesc
            // 
            this.TxtEmpresaDesc.Activar = true;
            this.TxtEmpresaDesc.EnterMoveNextControl = true;
            this.TxtEmpresaDesc.Location = new System.Drawing.Point(938, 176);
            this.TxtEmpresaDesc.Name = "TxtEmpresaDesc";
            this.TxtEmpresaDesc.Properties.AllowFocused = false;
            this.TxtEmpresaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaDesc.Properties.MaxLength = 255;
            this.TxtEmpresaDesc.Size = new System.Drawing.Size(148, 20);
            this.TxtEmpresaDesc.TabIndex = 20;
            // 
            // TxtCodEmpresa
            // 
            this.TxtCodEmpresa.Activar = true;
            this.TxtCodEmpresa.EnterMoveNextControl = true;
            this.TxtCodEmpresa.Location = new System.Drawing.Point(865, 176);
            this.TxtCodEmpresa.Name = "TxtCodEmpresa";
            this.TxtCodEmpresa.Properties.AllowFocused = false;
            this.TxtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEmpresa.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEmpresa.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEmpresa.Size = new System.Drawing.Size(66, 20);
            this.TxtCodEmpresa.TabIndex = 19;
            this.TxtCodEmpresa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEmpresa_KeyDown);
            this.TxtCodEmpresa.Leave += new System.EventHandler(this.TxtCodEmpresa_Leave);
            // 
            // TxtDescVehiculo
            // 
            this.TxtDescVehiculo.Activar = true;
            this.TxtDescVehiculo.EnterMoveNextControl = true;
            this.TxtDescVehiculo.Location = new System.Drawing.Point(937, 14);
            this.TxtDescVehiculo.Name = "TxtDescVehiculo";
            this.TxtDescVehiculo.Properties.AllowFocused = false;
            this.TxtDescVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculo.Properties.MaxLength = 255;
            this.TxtDescVehiculo.Size = new System.Drawing.Size(148, 20);
            this.TxtDescVehiculo.TabIndex = 4;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(865, 14);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(66, 20);
            this.TxtCodVehiculo.TabIndex = 3;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // xtraTabControlContratos
            // 
            this.xtraTabControlContratos.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlContratos.Location = new System.Drawing.Point(17, 380);
            this.xtraTabControlContratos.Name = "xtraTabControlContratos";
            this.xtraTabControlContratos.SelectedTabPage = this.xtraTabNotas;
            this.xtraTabControlContratos.Size = new System.Drawing.Size(1102, 321);
            this.xtraTabControlContratos.TabIndex = 37;
            this.xtraTabControlContratos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabNotas,
            this.xtraTabPageDocAdjunto,
            this.xtraTabPageEntregaVehiculo});
            // 
            // xtraTabNotas
            // 
            this.xtraTabNotas.Controls.Add(this.TxtNotas);
            this.xtraTabNotas.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabNotas.Image")));
            this.xtraTabNotas.Name = "xtraTabNotas";
            this.xtraTabNotas.Size = new System.Drawing.Size(1096, 290);
            this.xtraTabNotas.Tag = "tNotas";
            this.xtraTabNotas.Text = "tNotas";
            // 
            // TxtNotas
            // 
            this.TxtNotas.EnterMoveNextControl = true;
            this.TxtNotas.Location = new System.Drawing.Point(0, 0);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(1096, 276);
            this.TxtNotas.TabIndex = 0;
            // 
            // xtraTabPageDocAdjunto
            // 
            this.xtraTabPageDocAdjunto.Controls.Add(this.BtModificarDocumento);
            this.xtraTabPageDocAdjunto.Controls.Add(this.BtEliminarDocumento);
            this.xtraTabPageDocAdjunto.Controls.Add(this.BtNuevoDocumento);
            this.xtraTabPageDocAdjunto.Controls.Add(this.GridDocumentacion);
            this.xtraTabPageDocAdjunto.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageDocAdjunto.Image")));
            this.xtraTabPageDocAdjunto.Name = "xtraTabPageDocAdjunto";
            this.xtraTabPageDocAdjunto.Size = new System.Drawing.Size(1096, 290);
            this.xtraTabPageDocAdjunto.Tag = "tDocumentacion";
            this.xtraTabPageDocAdjunto.Text = "tDocumentacion";
            // 
            // BtModificarDocumento
            // 
            this.BtModificarDocumento.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumento.Image")));
            this.BtModificarDocumento.Location = new System.Drawing.Point(885, 262);
            this.BtModificarDocumento.Name = "BtModificarDocumento";
            this.BtModificarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtModificarDocumento.TabIndex = 3;
            this.BtModificarDocumento.Tag = "tModificar";
            this.BtModificarDocumento.Text = "tModificar";
            this.BtModificarDocumento.Click += new System.EventHandler(this.BtModificarDocumento_Click);
            // 
            // BtEliminarDocumento
            // 
            this.BtEliminarDocumento.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumento.Image")));
            this.BtEliminarDocumento.Location = new System.Drawing.Point(783, 262);
            this.BtEliminarDocumento.Name = "BtEliminarDocumento";
            this.BtEliminarDocumento.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarDocumento.TabIndex = 1;
            this.BtEliminarDocumento.Tag = "tEliminar";
            this.BtEliminarDocumento.Text = "tEliminar";
            this.BtEliminarDocumento.Click += new System.EventHandler(this.BtEliminarDocumento_Click);
            // 
            // BtNuevoDocumento
            // 
            this.BtNuevoDocumento.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoDocumento.Image")));
            this.BtNuevoDocumento.Location = new System.Drawing.Point(987, 262);
            this.BtNuevoDocumento.Name = "BtNuevoDocumento";
            this.BtNuevoDocumento.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoDocumento.TabIndex = 0;
            this.BtNuevoDocumento.Tag = "tNuevo";
            this.BtNuevoDocumento.Text = "tNuevo";
            this.BtNuevoDocumento.Click += new System.EventHandler(this.BtNuevoDocumento_Click);
            // 
            // GridDocumentacion
            // 
            this.GridDocumentacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
            this.GridDocumentacion.MainView = this.gvDocumentacion;
            this.GridDocumentacion.Name = "GridDocumentacion";
            this.GridDocumentacion.Size = new System.Drawing.Size(1096, 256);
            this.GridDocumentacion.TabIndex = 2;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // 
            // gvDocumentacion
            // 
            this.gvDocumentacion.Appearance.EvenRow.Options.UseImage = true;
            this.gvDocumentacion.Appearance.SelectedRow.Options.UseImage = true;
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabPageEntregaVehiculo
            // 
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.pictureBox3);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.pictureBox2);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl38);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl37);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtNotasCierre);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtKmFinal);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl11);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.dateEditDevolucion);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl9);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.BtEntregaVehiculo);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl36);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtTelefono);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl4);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtKmInicial);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl31);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtConductorNif);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.TxtConductorNombre);
            this.xtraTabPageEntregaVehiculo.Controls.Add(this.labelControl32);
            this.xtraTabPageEntregaVehiculo.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageEntregaVehiculo.Image")));
            this.xtraTabPageEntregaVehiculo.Name = "xtraTabPageEntregaVehiculo";
            this.xtraTabPageEntregaVehiculo.Size = new System.Drawing.Size(1096, 290);
            this.xtraTabPageEntregaVehiculo.Tag = "tEntregaYDevolucion";
            this.xtraTabPageEntregaVehiculo.Text = "tEntregaYDevolucion";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(613, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(24, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 653;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(36, 23);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 652;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelControl38.Location = new System.Drawing.Point(646, 23);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(123, 17);
            this.labelControl38.TabIndex = 650;
            this.labelControl38.Tag = "tDevolucionVehiculo";
            this.labelControl38.Text = "tDevolucionVehiculo";
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.labelControl37.Location = new System.Drawing.Point(82, 23);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(103, 17);
            this.labelControl37.TabIndex = 649;
            this.labelControl37.Tag = "tEntregaVehiculo";
            this.labelControl37.Text = "tEntregaVehiculo";
            // 
            // TxtNotasCierre
            // 
            this.TxtNotasCierre.EnterMoveNextControl = true;
            this.TxtNotasCierre.Location = new System.Drawing.Point(613, 115);
            this.TxtNotasCierre.Name = "TxtNotasCierre";
            this.TxtNotasCierre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotasCierre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotasCierre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotasCierre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotasCierre.Size = new System.Drawing.Size(441, 158);
            this.TxtNotasCierre.TabIndex = 7;
            // 
            // TxtKmFinal
            // 
            this.TxtKmFinal.EnterMoveNextControl = true;
            this.TxtKmFinal.Location = new System.Drawing.Point(774, 56);
            this.TxtKmFinal.Name = "TxtKmFinal";
            this.TxtKmFinal.Size = new System.Drawing.Size(176, 20);
            this.TxtKmFinal.TabIndex = 5;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(614, 59);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(40, 13);
            this.labelControl11.TabIndex = 647;
            this.labelControl11.Tag = "tKmFinal";
            this.labelControl11.Text = "tKmFinal";
            // 
            // dateEditDevolucion
            // 
            this.dateEditDevolucion.EditValue = null;
            this.dateEditDevolucion.EnterMoveNextControl = true;
            this.dateEditDevolucion.Location = new System.Drawing.Point(774, 82);
            this.dateEditDevolucion.Name = "dateEditDevolucion";
            this.dateEditDevolucion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDevolucion.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDevolucion.Properties.CalendarTimeProperties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4);
            this.dateEditDevolucion.Properties.CalendarTimeProperties.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Default;
            this.dateEditDevolucion.Size = new System.Drawing.Size(176, 20);
            this.dateEditDevolucion.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(614, 85);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(85, 13);
            this.labelControl9.TabIndex = 645;
            this.labelControl9.Tag = "tFechaDevolucion";
            this.labelControl9.Text = "tFechaDevolucion";
            // 
            // BtEntregaVehiculo
            // 
            this.BtEntregaVehiculo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtEntregaVehiculo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtEntregaVehiculo.Appearance.Options.UseBackColor = true;
            this.BtEntregaVehiculo.Appearance.Options.UseForeColor = true;
            this.BtEntregaVehiculo.Image = ((System.Drawing.Image)(resources.GetObject("BtEntregaVehiculo.Image")));
            this.BtEntregaVehiculo.Location = new System.Drawing.Point(36, 249);
            this.BtEntregaVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtEntregaVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtEntregaVehiculo.Name = "BtEntregaVehiculo";
            this.BtEntregaVehiculo.Size = new System.Drawing.Size(121, 24);
            this.BtEntregaVehiculo.TabIndex = 4;
            this.BtEntregaVehiculo.Tag = "tEntregaVehiculo";
            this.BtEntregaVehiculo.Text = "tEntregaVehiculo";
            this.BtEntregaVehiculo.Click += new System.EventHandler(this.BtEntregaVehiculo_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(36, 111);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(46, 13);
            this.labelControl36.TabIndex = 643;
            this.labelControl36.Tag = "tTelefono";
            this.labelControl36.Text = "tTelefono";
            // 
            // TxtTelefono
            // 
            this.TxtTelefono.EnterMoveNextControl = true;
            this.TxtTelefono.Location = new System.Drawing.Point(162, 108);
            this.TxtTelefono.Name = "TxtTelefono";
            this.TxtTelefono.Properties.MaxLength = 50;
            this.TxtTelefono.Size = new System.Drawing.Size(215, 20);
            this.TxtTelefono.TabIndex = 2;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 136);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(45, 13);
            this.labelControl4.TabIndex = 641;
            this.labelControl4.Tag = "tKmInicial";
            this.labelControl4.Text = "tKmInicial";
            // 
            // TxtKmInicial
            // 
            this.TxtKmInicial.EnterMoveNextControl = true;
            this.TxtKmInicial.Location = new System.Drawing.Point(162, 134);
            this.TxtKmInicial.Name = "TxtKmInicial";
            this.TxtKmInicial.Size = new System.Drawing.Size(215, 20);
            this.TxtKmInicial.TabIndex = 3;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(35, 87);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(67, 13);
            this.labelControl31.TabIndex = 639;
            this.labelControl31.Tag = "tNifConductor";
            this.labelControl31.Text = "tNifConductor";
            // 
            // TxtConductorNif
            // 
            this.TxtConductorNif.EnterMoveNextControl = true;
            this.TxtConductorNif.Location = new System.Drawing.Point(162, 82);
            this.TxtConductorNif.Name = "TxtConductorNif";
            this.TxtConductorNif.Properties.MaxLength = 20;
            this.TxtConductorNif.Size = new System.Drawing.Size(215, 20);
            this.TxtConductorNif.TabIndex = 1;
            // 
            // TxtConductorNombre
            // 
            this.TxtConductorNombre.EnterMoveNextControl = true;
            this.TxtConductorNombre.Location = new System.Drawing.Point(162, 56);
            this.TxtConductorNombre.Name = "TxtConductorNombre";
            this.TxtConductorNombre.Properties.MaxLength = 255;
            this.TxtConductorNombre.Size = new System.Drawing.Size(215, 20);
            this.TxtConductorNombre.TabIndex = 0;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(35, 59);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(54, 13);
            this.labelControl32.TabIndex = 636;
            this.labelControl32.Tag = "tConductor";
            this.labelControl32.Text = "tConductor";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(1014, 705);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 42;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(912, 705);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 41;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtIdPersona
            // 
            this.BtIdPersona.Appearance.BackColor = System.Drawing.Color.White;
            this.BtIdPersona.Appearance.Options.UseBackColor = true;
            this.BtIdPersona.Image = ((System.Drawing.Image)(resources.GetObject("BtIdPersona.Image")));
            this.BtIdPersona.Location = new System.Drawing.Point(1090, 304);
            this.BtIdPersona.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtIdPersona.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtIdPersona.Name = "BtIdPersona";
            this.BtIdPersona.Size = new System.Drawing.Size(24, 20);
            this.BtIdPersona.TabIndex = 33;
            this.BtIdPersona.TabStop = false;
            this.BtIdPersona.Text = "simpleButton1";
            this.BtIdPersona.Click += new System.EventHandler(this.BtIdPersona_Click);
            // 
            // TxtEmpresaAdministradorNombre
            // 
            this.TxtEmpresaAdministradorNombre.Activar = true;
            this.TxtEmpresaAdministradorNombre.EnterMoveNextControl = true;
            this.TxtEmpresaAdministradorNombre.Location = new System.Drawing.Point(937, 304);
            this.TxtEmpresaAdministradorNombre.Name = "TxtEmpresaAdministradorNombre";
            this.TxtEmpresaAdministradorNombre.Properties.AllowFocused = false;
            this.TxtEmpresaAdministradorNombre.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEmpresaAdministradorNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEmpresaAdministradorNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEmpresaAdministradorNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEmpresaAdministradorNombre.Properties.MaxLength = 255;
            this.TxtEmpresaAdministradorNombre.Size = new System.Drawing.Size(148, 20);
            this.TxtEmpresaAdministradorNombre.TabIndex = 32;
            // 
            // TxtIdPersona
            // 
            this.TxtIdPersona.Activar = true;
            this.TxtIdPersona.EnterMoveNextControl = true;
            this.TxtIdPersona.Location = new System.Drawing.Point(864, 304);
            this.TxtIdPersona.Name = "TxtIdPersona";
            this.TxtIdPersona.Properties.AllowFocused = false;
            this.TxtIdPersona.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIdPersona.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIdPersona.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIdPersona.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIdPersona.Size = new System.Drawing.Size(66, 20);
            this.TxtIdPersona.TabIndex = 31;
            this.TxtIdPersona.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtIdPersona_KeyDown);
            this.TxtIdPersona.Leave += new System.EventHandler(this.TxtIdPersona_Leave);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(17, 233);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(151, 13);
            this.labelControl34.TabIndex = 654;
            this.labelControl34.Tag = "tArrendatarioEmpresaPoblacion";
            this.labelControl34.Text = "tArrendatarioEmpresaPoblacion";
            // 
            // TxtPoblacionArrendatario
            // 
            this.TxtPoblacionArrendatario.EnterMoveNextControl = true;
            this.TxtPoblacionArrendatario.Location = new System.Drawing.Point(361, 230);
            this.TxtPoblacionArrendatario.Name = "TxtPoblacionArrendatario";
            this.TxtPoblacionArrendatario.Properties.MaxLength = 255;
            this.TxtPoblacionArrendatario.Size = new System.Drawing.Size(215, 20);
            this.TxtPoblacionArrendatario.TabIndex = 24;
            // 
            // TxtAutorizacionAdministrativaArrendatario
            // 
            this.TxtAutorizacionAdministrativaArrendatario.EnterMoveNextControl = true;
            this.TxtAutorizacionAdministrativaArrendatario.Location = new System.Drawing.Point(361, 256);
            this.TxtAutorizacionAdministrativaArrendatario.Name = "TxtAutorizacionAdministrativaArrendatario";
            this.TxtAutorizacionAdministrativaArrendatario.Properties.MaxLength = 255;
            this.TxtAutorizacionAdministrativaArrendatario.Size = new System.Drawing.Size(215, 20);
            this.TxtAutorizacionAdministrativaArrendatario.TabIndex = 26;
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(17, 259);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(192, 13);
            this.labelControl35.TabIndex = 655;
            this.labelControl35.Tag = "tAutorizacionAdministrativaArrendatario";
            this.labelControl35.Text = "tAutorizacionAdministrativaArrendatario";
            // 
            // BtContrato
            // 
            this.BtContrato.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(81)))), ((int)(((byte)(181)))));
            this.BtContrato.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtContrato.Appearance.Options.UseBackColor = true;
            this.BtContrato.Appearance.Options.UseForeColor = true;
            this.BtContrato.Image = ((System.Drawing.Image)(resources.GetObject("BtContrato.Image")));
            this.BtContrato.Location = new System.Drawing.Point(17, 707);
            this.BtContrato.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtContrato.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtContrato.Name = "BtContrato";
            this.BtContrato.Size = new System.Drawing.Size(121, 24);
            this.BtContrato.TabIndex = 38;
            this.BtContrato.Tag = "tImprimirContrato";
            this.BtContrato.Text = "tImprimirContrato";
            this.BtContrato.Click += new System.EventHandler(this.tContrato_Click);
            // 
            // BtnBuscarCliente
            // 
            this.BtnBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtnBuscarCliente.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarCliente.Image")));
            this.BtnBuscarCliente.Location = new System.Drawing.Point(549, 154);
            this.BtnBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarCliente.Name = "BtnBuscarCliente";
            this.BtnBuscarCliente.Size = new System.Drawing.Size(26, 20);
            this.BtnBuscarCliente.TabIndex = 657;
            this.BtnBuscarCliente.TabStop = false;
            this.BtnBuscarCliente.Text = "simpleButton1";
            this.BtnBuscarCliente.Click += new System.EventHandler(this.BtnBuscarCliente_Click);
            // 
            // lblPrecioMes
            // 
            this.lblPrecioMes.Location = new System.Drawing.Point(96, 100);
            this.lblPrecioMes.Name = "lblPrecioMes";
            this.lblPrecioMes.Size = new System.Drawing.Size(52, 13);
            this.lblPrecioMes.TabIndex = 658;
            this.lblPrecioMes.Tag = "tPrecioMes";
            this.lblPrecioMes.Text = "tPrecioMes";
            // 
            // Frm_ContratosNorteRel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 735);
            this.Controls.Add(this.lblPrecioMes);
            this.Controls.Add(this.BtnBuscarCliente);
            this.Controls.Add(this.BtContrato);
            this.Controls.Add(this.TxtAutorizacionAdministrativaArrendatario);
            this.Controls.Add(this.labelControl35);
            this.Controls.Add(this.labelControl34);
            this.Controls.Add(this.TxtPoblacionArrendatario);
            this.Controls.Add(this.BtIdPersona);
            this.Controls.Add(this.TxtEmpresaAdministradorNombre);
            this.Controls.Add(this.TxtIdPersona);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.xtraTabControlContratos);
            this.Controls.Add(this.CmbContrato);
            this.Controls.Add(this.labelControl33);
            this.Controls.Add(this.TxtEmpresaAdministradorCargo);
            this.Controls.Add(this.labelControl23);
            this.Controls.Add(this.TxtEmpresaAdministradorNif);
            this.Controls.Add(this.TxtFianzaImporte);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtIva);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.TxtVehiculoPlazas);
            this.Controls.Add(this.TxtVehiculoCarroceria);
            this.Controls.Add(this.labelControl30);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.TxtVehiculoModelo);
            this.Controls.Add(this.TxtVehiculoMarca);
            this.Controls.Add(this.labelControl28);
            this.Controls.Add(this.labelControl26);
            this.Controls.Add(this.TxtArrendatarioAdministradorCargo);
            this.Controls.Add(this.labelControl25);
            this.Controls.Add(this.TxtArrendatarioAdministradorNif);
            this.Controls.Add(this.labelControl24);
            this.Controls.Add(this.TxtArrendatarioAdministradorNombre);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.TxtDireccionArrendatario);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.TxtDireccionEmpresa);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.TxtArrendatarioNif);
            this.Controls.Add(this.labelControl18);
            this.Controls.Add(this.TxtNombreArrendatario);
            this.Controls.Add(this.labelControl19);
            this.Controls.Add(this.dateEditContrato);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.BtBuscarEmpresa);
            this.Controls.Add(this.TxtEmpresaDesc);
            this.Controls.Add(this.TxtCodEmpresa);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtAutorizacionAdministrativa);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtPrecioKmExcedido);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.dateEditFin);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.dateEditInicio);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.lblPrecioDia);
            this.Controls.Add(this.TxtPrecioDia);
            this.Controls.Add(this.TxtVehiculoNumBastidor);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtPoblacionEmpresa);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDescVehiculo);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl21);
            this.Controls.Add(this.TxtNifEmpresa);
            this.Controls.Add(this.TxtCodigoContrato);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(923, 654);
            this.Name = "Frm_ContratosNorteRel";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Tag = "tAlquilerVehiculo";
            this.Text = " tAlquilerVehiculo";
            this.Load += new System.EventHandler(this.Frm_ContratosNorteRel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ContratosNorteRel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNifEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoNumBastidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioDia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrecioKmExcedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizacionAdministrativa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditContrato.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombreArrendatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDireccionArrendatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtArrendatarioAdministradorCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoModelo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoMarca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoCarroceria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFianzaImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorCargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlContratos)).EndInit();
            this.xtraTabControlContratos.ResumeLayout(false);
            this.xtraTabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.xtraTabPageDocAdjunto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.xtraTabPageEntregaVehiculo.ResumeLayout(false);
            this.xtraTabPageEntregaVehiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotasCierre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucion.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDevolucion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmpresaAdministradorNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtIdPersona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacionArrendatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAutorizacionAdministrativaArrendatario.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit TxtNifEmpresa;
        private DevExpress.XtraEditors.TextEdit TxtCodigoContrato;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtPoblacionEmpresa;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoNumBastidor;
        private DevExpress.XtraEditors.LabelControl lblPrecioDia;
        private DevExpress.XtraEditors.TextEdit TxtPrecioDia;
        private DevExpress.XtraEditors.DateEdit dateEditInicio;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.DateEdit dateEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtPrecioKmExcedido;
        private DevExpress.XtraEditors.TextEdit TxtAutorizacionAdministrativa;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SimpleButton BtBuscarEmpresa;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaDesc;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodEmpresa;
        private DevExpress.XtraEditors.DateEdit dateEditContrato;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit TxtArrendatarioNif;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit TxtNombreArrendatario;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit TxtDireccionEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit TxtDireccionArrendatario;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit TxtArrendatarioAdministradorNombre;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit TxtArrendatarioAdministradorNif;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.TextEdit TxtArrendatarioAdministradorCargo;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoModelo;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoMarca;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoPlazas;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoCarroceria;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.TextEdit TxtIva;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtFianzaImporte;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit TxtEmpresaAdministradorNif;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.TextEdit TxtEmpresaAdministradorCargo;
        private DevExpress.Utils.ImageCollection imgList;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbContrato;
        private DevExpress.XtraTab.XtraTabPage xtraTabNotas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDocAdjunto;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEntregaVehiculo;
        public DevExpress.XtraTab.XtraTabControl xtraTabControlContratos;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumento;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumento;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit TxtConductorNif;
        private DevExpress.XtraEditors.TextEdit TxtConductorNombre;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtKmInicial;
        private DevExpress.XtraEditors.SimpleButton BtIdPersona;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtEmpresaAdministradorNombre;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtIdPersona;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.TextEdit TxtPoblacionArrendatario;
        private DevExpress.XtraEditors.TextEdit TxtAutorizacionAdministrativaArrendatario;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.SimpleButton BtContrato;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.TextEdit TxtTelefono;
        private DevExpress.XtraEditors.SimpleButton BtEntregaVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.MemoEdit TxtNotasCierre;
        private DevExpress.XtraEditors.TextEdit TxtKmFinal;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.DateEdit dateEditDevolucion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarCliente;
        private DevExpress.XtraEditors.LabelControl lblPrecioMes;
    }
}
