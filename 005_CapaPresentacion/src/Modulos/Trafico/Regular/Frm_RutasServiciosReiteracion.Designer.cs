namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    partial class Frm_RutasServiciosReiteracion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RutasServiciosReiteracion));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodRuta = new DevExpress.XtraEditors.TextEdit();
            this.TxtRuta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtKms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNumPlazas = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtClienteDesc = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodCliente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarAsistente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtAsistenteDesc = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodAsistente = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControlServiciosRuta = new DevExpress.XtraTab.XtraTabControl();
            this.TabParadas = new DevExpress.XtraTab.XtraTabPage();
            this.GridParadasRuta = new DevExpress.XtraGrid.GridControl();
            this.gvParadasRuta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCaracteristicas = new DevExpress.XtraTab.XtraTabPage();
            this.GridCaracteristicas = new DevExpress.XtraGrid.GridControl();
            this.gvCaracteristicas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tIncidencias = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.BtEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificar = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaIncidencia = new DevExpress.XtraEditors.SimpleButton();
            this.GridIncidencias = new DevExpress.XtraGrid.GridControl();
            this.gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabDietas = new DevExpress.XtraTab.XtraTabPage();
            this.BtEliminarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarDieta = new DevExpress.XtraEditors.SimpleButton();
            this.BtAnadirDieta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevaDieta = new DevExpress.XtraEditors.SimpleButton();
            this.GridDietas = new DevExpress.XtraGrid.GridControl();
            this.gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabCambioVehiculo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.TxtMotivo = new DevExpress.XtraEditors.MemoEdit();
            this.TxtDescVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoNuevo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtDescVehiculoAnterior = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodVehiculoAnterior = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TabVersionesAnteriores = new DevExpress.XtraTab.XtraTabPage();
            this.BtAbrirVersionesAnteriores = new DevExpress.XtraEditors.SimpleButton();
            this.GridVersionesAnteriores = new DevExpress.XtraGrid.GridControl();
            this.gvVersionesAnteriores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.BtBuscarConductor1 = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductor1Desc = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodConductor1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.TxtVehiculoDesc = new DevExpress.XtraEditors.TextEdit();
            this.TxtCodVehiculo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            this.TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            this.ImgEstadosSolucionado = new DevExpress.Utils.ImageCollection(this.components);
            this.BtCerrarServicio = new DevExpress.XtraEditors.SimpleButton();
            this.BtAbrirRuta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFactura = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LbFactura = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarFactura = new DevExpress.XtraEditors.SimpleButton();
            this.TxtImporteConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.BtCrearRefuerzo = new DevExpress.XtraEditors.SimpleButton();
            this.ImgGeoposicion = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgListCaracteristicas = new DevExpress.Utils.ImageCollection(this.components);
            this.ChkEsRefuerzo = new DevExpress.XtraEditors.CheckEdit();
            this.ImgEstadosLiquidado = new DevExpress.Utils.ImageCollection(this.components);
            this.BtMostrarLocalizacion = new DevExpress.XtraEditors.SimpleButton();
            this.BtAbrirVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.BtAbrirConductor = new DevExpress.XtraEditors.SimpleButton();
            this.ImgAuditoria = new DevExpress.Utils.ImageCollection(this.components);
            this.BtDesbloquearFechaSalida = new DevExpress.XtraEditors.PictureEdit();
            this.BtDesbloquearFechaLlegada = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistenteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlServiciosRuta)).BeginInit();
            this.tabControlServiciosRuta.SuspendLayout();
            this.TabParadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).BeginInit();
            this.TabCaracteristicas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).BeginInit();
            this.tIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).BeginInit();
            this.tabDietas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).BeginInit();
            this.TabCambioVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAnterior.Properties)).BeginInit();
            this.TabVersionesAnteriores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor1Desc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosSolucionado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeoposicion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEsRefuerzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtDesbloquearFechaSalida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtDesbloquearFechaLlegada.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(27, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tRuta";
            this.labelControl1.Text = "tRuta";
            // 
            // TxtCodRuta
            // 
            this.TxtCodRuta.Enabled = false;
            this.TxtCodRuta.Location = new System.Drawing.Point(106, 9);
            this.TxtCodRuta.Name = "TxtCodRuta";
            this.TxtCodRuta.Properties.MaxLength = 9;
            this.TxtCodRuta.Size = new System.Drawing.Size(126, 20);
            this.TxtCodRuta.TabIndex = 1;
            // 
            // TxtRuta
            // 
            this.TxtRuta.Enabled = false;
            this.TxtRuta.Location = new System.Drawing.Point(237, 9);
            this.TxtRuta.Name = "TxtRuta";
            this.TxtRuta.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtRuta.Properties.MaxLength = 255;
            this.TxtRuta.Size = new System.Drawing.Size(444, 20);
            this.TxtRuta.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Tag = "tFechaSalida";
            this.labelControl2.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            this.TxtFechaSalida.EditValue = null;
            this.TxtFechaSalida.Location = new System.Drawing.Point(106, 35);
            this.TxtFechaSalida.Name = "TxtFechaSalida";
            this.TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaSalida.Properties.Mask.BeepOnError = true;
            this.TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaSalida.Size = new System.Drawing.Size(126, 20);
            this.TxtFechaSalida.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(271, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Tag = "tHoraSalida";
            this.labelControl3.Text = "tHoraSalida";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(557, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(23, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Tag = "tKms";
            this.labelControl4.Text = "tKms";
            // 
            // TxtKms
            // 
            this.TxtKms.Enabled = false;
            this.TxtKms.Location = new System.Drawing.Point(589, 35);
            this.TxtKms.Name = "TxtKms";
            this.TxtKms.Properties.Mask.BeepOnError = true;
            this.TxtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKms.Properties.MaxLength = 9;
            this.TxtKms.Size = new System.Drawing.Size(92, 20);
            this.TxtKms.TabIndex = 19;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(413, 64);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(55, 13);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Tag = "tNumPlazas";
            this.labelControl5.Text = "tNumPlazas";
            // 
            // TxtNumPlazas
            // 
            this.TxtNumPlazas.Location = new System.Drawing.Point(491, 61);
            this.TxtNumPlazas.Name = "TxtNumPlazas";
            this.TxtNumPlazas.Properties.Mask.BeepOnError = true;
            this.TxtNumPlazas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtNumPlazas.Properties.MaxLength = 9;
            this.TxtNumPlazas.Size = new System.Drawing.Size(52, 20);
            this.TxtNumPlazas.TabIndex = 17;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(271, 64);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(64, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Tag = "tHoraLlegada";
            this.labelControl6.Text = "tHoraLlegada";
            // 
            // TxtFechaLlegada
            // 
            this.TxtFechaLlegada.EditValue = null;
            this.TxtFechaLlegada.Location = new System.Drawing.Point(106, 61);
            this.TxtFechaLlegada.Name = "TxtFechaLlegada";
            this.TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            this.TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaLlegada.Size = new System.Drawing.Size(126, 20);
            this.TxtFechaLlegada.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 64);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(70, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "tFechaLlegada";
            this.labelControl7.Text = "tFechaLlegada";
            // 
            // TxtClienteDesc
            // 
            this.TxtClienteDesc.Enabled = false;
            this.TxtClienteDesc.Location = new System.Drawing.Point(237, 87);
            this.TxtClienteDesc.Name = "TxtClienteDesc";
            this.TxtClienteDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtClienteDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtClienteDesc.Size = new System.Drawing.Size(469, 20);
            this.TxtClienteDesc.TabIndex = 22;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Enabled = false;
            this.TxtCodCliente.Location = new System.Drawing.Point(106, 87);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.MaxLength = 9;
            this.TxtCodCliente.Size = new System.Drawing.Size(126, 20);
            this.TxtCodCliente.TabIndex = 21;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 90);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(37, 13);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Tag = "tCliente";
            this.labelControl11.Text = "tCliente";
            // 
            // BtBuscarAsistente
            // 
            this.BtBuscarAsistente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarAsistente.Appearance.Options.UseBackColor = true;
            this.BtBuscarAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarAsistente.ImageOptions.Image")));
            this.BtBuscarAsistente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarAsistente.Location = new System.Drawing.Point(686, 113);
            this.BtBuscarAsistente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarAsistente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarAsistente.Name = "BtBuscarAsistente";
            this.BtBuscarAsistente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarAsistente.TabIndex = 25;
            this.BtBuscarAsistente.Click += new System.EventHandler(this.BtBuscarAsistente_Click);
            // 
            // TxtAsistenteDesc
            // 
            this.TxtAsistenteDesc.Enabled = false;
            this.TxtAsistenteDesc.Location = new System.Drawing.Point(237, 113);
            this.TxtAsistenteDesc.Name = "TxtAsistenteDesc";
            this.TxtAsistenteDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAsistenteDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsistenteDesc.Size = new System.Drawing.Size(444, 20);
            this.TxtAsistenteDesc.TabIndex = 26;
            // 
            // TxtCodAsistente
            // 
            this.TxtCodAsistente.Location = new System.Drawing.Point(106, 113);
            this.TxtCodAsistente.Name = "TxtCodAsistente";
            this.TxtCodAsistente.Properties.MaxLength = 9;
            this.TxtCodAsistente.Size = new System.Drawing.Size(126, 20);
            this.TxtCodAsistente.TabIndex = 24;
            this.TxtCodAsistente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistente_KeyDown);
            this.TxtCodAsistente.Leave += new System.EventHandler(this.TxtCodAsistente_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 116);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(49, 13);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Tag = "tAsistente";
            this.labelControl12.Text = "tAsistente";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(677, 480);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 47;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(571, 480);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 48;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // gridView2
            // 
            this.gridView2.Name = "gridView2";
            // 
            // tabControlServiciosRuta
            // 
            this.tabControlServiciosRuta.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlServiciosRuta.Location = new System.Drawing.Point(5, 224);
            this.tabControlServiciosRuta.Name = "tabControlServiciosRuta";
            this.tabControlServiciosRuta.SelectedTabPage = this.TabParadas;
            this.tabControlServiciosRuta.Size = new System.Drawing.Size(776, 251);
            this.tabControlServiciosRuta.TabIndex = 43;
            this.tabControlServiciosRuta.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabParadas,
            this.TabCaracteristicas,
            this.tIncidencias,
            this.tabDietas,
            this.TabCambioVehiculo,
            this.TabVersionesAnteriores});
            this.tabControlServiciosRuta.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlServiciosRuta_SelectedPageChanged);
            // 
            // TabParadas
            // 
            this.TabParadas.Controls.Add(this.GridParadasRuta);
            this.TabParadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabParadas.ImageOptions.Image")));
            this.TabParadas.Name = "TabParadas";
            this.TabParadas.Size = new System.Drawing.Size(770, 220);
            this.TabParadas.Tag = "tParadas";
            this.TabParadas.Text = "tParadas";
            // 
            // GridParadasRuta
            // 
            this.GridParadasRuta.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.GridParadasRuta.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.GridParadasRuta.Location = new System.Drawing.Point(0, 0);
            this.GridParadasRuta.MainView = this.gvParadasRuta;
            this.GridParadasRuta.Name = "GridParadasRuta";
            this.GridParadasRuta.Size = new System.Drawing.Size(770, 220);
            this.GridParadasRuta.TabIndex = 0;
            this.GridParadasRuta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParadasRuta});
            // 
            // gvParadasRuta
            // 
            this.gvParadasRuta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvParadasRuta.GridControl = this.GridParadasRuta;
            this.gvParadasRuta.Name = "gvParadasRuta";
            this.gvParadasRuta.OptionsBehavior.Editable = false;
            this.gvParadasRuta.OptionsCustomization.AllowGroup = false;
            this.gvParadasRuta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParadasRuta.OptionsView.ShowAutoFilterRow = true;
            this.gvParadasRuta.OptionsView.ShowGroupPanel = false;
            // 
            // TabCaracteristicas
            // 
            this.TabCaracteristicas.Controls.Add(this.GridCaracteristicas);
            this.TabCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCaracteristicas.ImageOptions.Image")));
            this.TabCaracteristicas.Name = "TabCaracteristicas";
            this.TabCaracteristicas.Size = new System.Drawing.Size(770, 220);
            this.TabCaracteristicas.Tag = "tCaracteristicas";
            this.TabCaracteristicas.Text = "tCaracteristicas";
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridCaracteristicas.Location = new System.Drawing.Point(0, 0);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(770, 220);
            this.GridCaracteristicas.TabIndex = 0;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas});
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            // 
            // tIncidencias
            // 
            this.tIncidencias.Controls.Add(this.BtEliminarIncidencia);
            this.tIncidencias.Controls.Add(this.BtModificarIncidencia);
            this.tIncidencias.Controls.Add(this.BtAnadirIncidencia);
            this.tIncidencias.Controls.Add(this.BtEliminar);
            this.tIncidencias.Controls.Add(this.BtModificar);
            this.tIncidencias.Controls.Add(this.BtNuevaIncidencia);
            this.tIncidencias.Controls.Add(this.GridIncidencias);
            this.tIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tIncidencias.ImageOptions.Image")));
            this.tIncidencias.Name = "tIncidencias";
            this.tIncidencias.Size = new System.Drawing.Size(770, 220);
            this.tIncidencias.Tag = "tIncidencias";
            this.tIncidencias.Text = "tIncidencias";
            // 
            // BtEliminarIncidencia
            // 
            this.BtEliminarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarIncidencia.ImageOptions.Image")));
            this.BtEliminarIncidencia.Location = new System.Drawing.Point(449, 191);
            this.BtEliminarIncidencia.Name = "BtEliminarIncidencia";
            this.BtEliminarIncidencia.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarIncidencia.TabIndex = 3;
            this.BtEliminarIncidencia.Tag = "tEliminar";
            this.BtEliminarIncidencia.Text = "tEliminar";
            this.BtEliminarIncidencia.Click += new System.EventHandler(this.BtEliminarIncidencia_Click);
            // 
            // BtModificarIncidencia
            // 
            this.BtModificarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarIncidencia.ImageOptions.Image")));
            this.BtModificarIncidencia.Location = new System.Drawing.Point(555, 191);
            this.BtModificarIncidencia.Name = "BtModificarIncidencia";
            this.BtModificarIncidencia.Size = new System.Drawing.Size(100, 24);
            this.BtModificarIncidencia.TabIndex = 2;
            this.BtModificarIncidencia.Tag = "tModificar";
            this.BtModificarIncidencia.Text = "tModificar";
            this.BtModificarIncidencia.Click += new System.EventHandler(this.BtModificarIncidencia_Click);
            // 
            // BtAnadirIncidencia
            // 
            this.BtAnadirIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirIncidencia.ImageOptions.Image")));
            this.BtAnadirIncidencia.Location = new System.Drawing.Point(661, 191);
            this.BtAnadirIncidencia.Name = "BtAnadirIncidencia";
            this.BtAnadirIncidencia.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirIncidencia.TabIndex = 1;
            this.BtAnadirIncidencia.Tag = "tAnadir";
            this.BtAnadirIncidencia.Text = "tAnadir";
            this.BtAnadirIncidencia.Click += new System.EventHandler(this.BtAnadirIncidencia_Click);
            // 
            // BtEliminar
            // 
            this.BtEliminar.Location = new System.Drawing.Point(432, 294);
            this.BtEliminar.Name = "BtEliminar";
            this.BtEliminar.Size = new System.Drawing.Size(75, 23);
            this.BtEliminar.TabIndex = 12;
            this.BtEliminar.Tag = "tEliminar";
            this.BtEliminar.Text = "tEliminar";
            // 
            // BtModificar
            // 
            this.BtModificar.Location = new System.Drawing.Point(513, 294);
            this.BtModificar.Name = "BtModificar";
            this.BtModificar.Size = new System.Drawing.Size(75, 23);
            this.BtModificar.TabIndex = 11;
            this.BtModificar.Tag = "tModificar";
            this.BtModificar.Text = "tModificar";
            // 
            // BtNuevaIncidencia
            // 
            this.BtNuevaIncidencia.Location = new System.Drawing.Point(594, 294);
            this.BtNuevaIncidencia.Name = "BtNuevaIncidencia";
            this.BtNuevaIncidencia.Size = new System.Drawing.Size(105, 23);
            this.BtNuevaIncidencia.TabIndex = 10;
            this.BtNuevaIncidencia.Tag = "tNuevaIncidencia";
            this.BtNuevaIncidencia.Text = "tNuevaIncidencia";
            // 
            // GridIncidencias
            // 
            this.GridIncidencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridIncidencias.Location = new System.Drawing.Point(0, 0);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(770, 185);
            this.GridIncidencias.TabIndex = 0;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            // 
            // gvIncidencias
            // 
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
            this.gvIncidencias.DoubleClick += new System.EventHandler(this.gvIncidencias_DoubleClick);
            // 
            // tabDietas
            // 
            this.tabDietas.Controls.Add(this.BtEliminarDieta);
            this.tabDietas.Controls.Add(this.BtModificarDieta);
            this.tabDietas.Controls.Add(this.BtAnadirDieta);
            this.tabDietas.Controls.Add(this.simpleButton1);
            this.tabDietas.Controls.Add(this.simpleButton2);
            this.tabDietas.Controls.Add(this.BtNuevaDieta);
            this.tabDietas.Controls.Add(this.GridDietas);
            this.tabDietas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDietas.ImageOptions.Image")));
            this.tabDietas.Name = "tabDietas";
            this.tabDietas.Size = new System.Drawing.Size(770, 220);
            this.tabDietas.Tag = "tDietas";
            this.tabDietas.Text = "tDietas";
            // 
            // BtEliminarDieta
            // 
            this.BtEliminarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDieta.ImageOptions.Image")));
            this.BtEliminarDieta.Location = new System.Drawing.Point(449, 191);
            this.BtEliminarDieta.Name = "BtEliminarDieta";
            this.BtEliminarDieta.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDieta.TabIndex = 18;
            this.BtEliminarDieta.Tag = "tEliminar";
            this.BtEliminarDieta.Text = "tEliminar";
            this.BtEliminarDieta.Click += new System.EventHandler(this.BtEliminarDieta_Click);
            // 
            // BtModificarDieta
            // 
            this.BtModificarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDieta.ImageOptions.Image")));
            this.BtModificarDieta.Location = new System.Drawing.Point(555, 191);
            this.BtModificarDieta.Name = "BtModificarDieta";
            this.BtModificarDieta.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDieta.TabIndex = 17;
            this.BtModificarDieta.Tag = "tModificar";
            this.BtModificarDieta.Text = "tModificar";
            this.BtModificarDieta.Click += new System.EventHandler(this.BtModificarDieta_Click);
            // 
            // BtAnadirDieta
            // 
            this.BtAnadirDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDieta.ImageOptions.Image")));
            this.BtAnadirDieta.Location = new System.Drawing.Point(661, 191);
            this.BtAnadirDieta.Name = "BtAnadirDieta";
            this.BtAnadirDieta.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirDieta.TabIndex = 16;
            this.BtAnadirDieta.Tag = "tAnadir";
            this.BtAnadirDieta.Text = "tAnadir";
            this.BtAnadirDieta.Click += new System.EventHandler(this.BtAnadirDieta_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(429, 294);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 23);
            this.simpleButton1.TabIndex = 15;
            this.simpleButton1.Tag = "tEliminar";
            this.simpleButton1.Text = "tEliminar";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(510, 294);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 23);
            this.simpleButton2.TabIndex = 14;
            this.simpleButton2.Tag = "tModificar";
            this.simpleButton2.Text = "tModificar";
            // 
            // BtNuevaDieta
            // 
            this.BtNuevaDieta.Location = new System.Drawing.Point(591, 294);
            this.BtNuevaDieta.Name = "BtNuevaDieta";
            this.BtNuevaDieta.Size = new System.Drawing.Size(105, 23);
            this.BtNuevaDieta.TabIndex = 13;
            this.BtNuevaDieta.Tag = "tNuevaDieta";
            this.BtNuevaDieta.Text = "tNuevaDieta";
            // 
            // GridDietas
            // 
            this.GridDietas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDietas.Location = new System.Drawing.Point(0, 0);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.Size = new System.Drawing.Size(770, 185);
            this.GridDietas.TabIndex = 10;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            // 
            // gvDietas
            // 
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            this.gvDietas.DoubleClick += new System.EventHandler(this.gvDietas_DoubleClick);
            // 
            // TabCambioVehiculo
            // 
            this.TabCambioVehiculo.Controls.Add(this.pictureEdit7);
            this.TabCambioVehiculo.Controls.Add(this.labelControl45);
            this.TabCambioVehiculo.Controls.Add(this.TxtMotivo);
            this.TabCambioVehiculo.Controls.Add(this.TxtDescVehiculoNuevo);
            this.TabCambioVehiculo.Controls.Add(this.labelControl44);
            this.TabCambioVehiculo.Controls.Add(this.TxtCodVehiculoNuevo);
            this.TabCambioVehiculo.Controls.Add(this.TxtDescVehiculoAnterior);
            this.TabCambioVehiculo.Controls.Add(this.labelControl43);
            this.TabCambioVehiculo.Controls.Add(this.TxtCodVehiculoAnterior);
            this.TabCambioVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCambioVehiculo.ImageOptions.Image")));
            this.TabCambioVehiculo.Name = "TabCambioVehiculo";
            this.TabCambioVehiculo.PageVisible = false;
            this.TabCambioVehiculo.Size = new System.Drawing.Size(770, 220);
            this.TabCambioVehiculo.Tag = "tCambioVehiculo";
            this.TabCambioVehiculo.Text = "tCambioVehiculo";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(6, 15);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 668;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(14, 89);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(36, 13);
            this.labelControl45.TabIndex = 49;
            this.labelControl45.Tag = "tMotivo";
            this.labelControl45.Text = "tMotivo";
            // 
            // TxtMotivo
            // 
            this.TxtMotivo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtMotivo.Enabled = false;
            this.TxtMotivo.Location = new System.Drawing.Point(14, 108);
            this.TxtMotivo.Name = "TxtMotivo";
            this.TxtMotivo.Size = new System.Drawing.Size(742, 97);
            this.TxtMotivo.TabIndex = 48;
            // 
            // TxtDescVehiculoNuevo
            // 
            this.TxtDescVehiculoNuevo.Activar = true;
            this.TxtDescVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtDescVehiculoNuevo.Location = new System.Drawing.Point(303, 41);
            this.TxtDescVehiculoNuevo.Name = "TxtDescVehiculoNuevo";
            this.TxtDescVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtDescVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoNuevo.Size = new System.Drawing.Size(333, 20);
            this.TxtDescVehiculoNuevo.TabIndex = 47;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(70, 44);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(74, 13);
            this.labelControl44.TabIndex = 46;
            this.labelControl44.Tag = "tVehiculoNuevo";
            this.labelControl44.Text = "tVehiculoNuevo";
            // 
            // TxtCodVehiculoNuevo
            // 
            this.TxtCodVehiculoNuevo.Activar = true;
            this.TxtCodVehiculoNuevo.EnterMoveNextControl = true;
            this.TxtCodVehiculoNuevo.Location = new System.Drawing.Point(197, 41);
            this.TxtCodVehiculoNuevo.Name = "TxtCodVehiculoNuevo";
            this.TxtCodVehiculoNuevo.Properties.AllowFocused = false;
            this.TxtCodVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoNuevo.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoNuevo.TabIndex = 45;
            // 
            // TxtDescVehiculoAnterior
            // 
            this.TxtDescVehiculoAnterior.Activar = true;
            this.TxtDescVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtDescVehiculoAnterior.Location = new System.Drawing.Point(303, 15);
            this.TxtDescVehiculoAnterior.Name = "TxtDescVehiculoAnterior";
            this.TxtDescVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtDescVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoAnterior.Size = new System.Drawing.Size(333, 20);
            this.TxtDescVehiculoAnterior.TabIndex = 44;
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(70, 18);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(82, 13);
            this.labelControl43.TabIndex = 43;
            this.labelControl43.Tag = "tVehiculoAnterior";
            this.labelControl43.Text = "tVehiculoAnterior";
            // 
            // TxtCodVehiculoAnterior
            // 
            this.TxtCodVehiculoAnterior.Activar = true;
            this.TxtCodVehiculoAnterior.EnterMoveNextControl = true;
            this.TxtCodVehiculoAnterior.Location = new System.Drawing.Point(197, 15);
            this.TxtCodVehiculoAnterior.Name = "TxtCodVehiculoAnterior";
            this.TxtCodVehiculoAnterior.Properties.AllowFocused = false;
            this.TxtCodVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoAnterior.Size = new System.Drawing.Size(100, 20);
            this.TxtCodVehiculoAnterior.TabIndex = 42;
            // 
            // TabVersionesAnteriores
            // 
            this.TabVersionesAnteriores.Controls.Add(this.BtAbrirVersionesAnteriores);
            this.TabVersionesAnteriores.Controls.Add(this.GridVersionesAnteriores);
            this.TabVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVersionesAnteriores.ImageOptions.Image")));
            this.TabVersionesAnteriores.Name = "TabVersionesAnteriores";
            this.TabVersionesAnteriores.Size = new System.Drawing.Size(770, 220);
            this.TabVersionesAnteriores.Tag = "tVersionesAnteriores";
            this.TabVersionesAnteriores.Text = "tVersionesAnteriores";
            // 
            // BtAbrirVersionesAnteriores
            // 
            this.BtAbrirVersionesAnteriores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAbrirVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirVersionesAnteriores.ImageOptions.Image")));
            this.BtAbrirVersionesAnteriores.Location = new System.Drawing.Point(661, 191);
            this.BtAbrirVersionesAnteriores.Name = "BtAbrirVersionesAnteriores";
            this.BtAbrirVersionesAnteriores.Size = new System.Drawing.Size(100, 24);
            this.BtAbrirVersionesAnteriores.TabIndex = 85;
            this.BtAbrirVersionesAnteriores.Tag = "tAbrir";
            this.BtAbrirVersionesAnteriores.Text = "tAbrir";
            this.BtAbrirVersionesAnteriores.Click += new System.EventHandler(this.BtAbrirVersionesAnteriores_Click);
            // 
            // GridVersionesAnteriores
            // 
            this.GridVersionesAnteriores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVersionesAnteriores.Location = new System.Drawing.Point(0, 0);
            this.GridVersionesAnteriores.MainView = this.gvVersionesAnteriores;
            this.GridVersionesAnteriores.Name = "GridVersionesAnteriores";
            this.GridVersionesAnteriores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit9,
            this.repositoryItemPictureEdit9});
            this.GridVersionesAnteriores.Size = new System.Drawing.Size(770, 185);
            this.GridVersionesAnteriores.TabIndex = 84;
            this.GridVersionesAnteriores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersionesAnteriores});
            // 
            // gvVersionesAnteriores
            // 
            this.gvVersionesAnteriores.Appearance.EvenRow.Options.UseImage = true;
            this.gvVersionesAnteriores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVersionesAnteriores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvVersionesAnteriores.GridControl = this.GridVersionesAnteriores;
            this.gvVersionesAnteriores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVersionesAnteriores.Name = "gvVersionesAnteriores";
            this.gvVersionesAnteriores.OptionsBehavior.Editable = false;
            this.gvVersionesAnteriores.OptionsCustomization.AllowGroup = false;
            this.gvVersionesAnteriores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVersionesAnteriores.OptionsView.ShowAutoFilterRow = true;
            this.gvVersionesAnteriores.OptionsView.ShowGroupPanel = false;
            this.gvVersionesAnteriores.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvVersionesAnteriores_CustomUnboundColumnData);
            this.gvVersionesAnteriores.DoubleClick += new System.EventHandler(this.gvVersionesAnteriores_DoubleClick);
            // 
            // repositoryItemImageEdit9
            // 
            this.repositoryItemImageEdit9.AutoHeight = false;
            this.repositoryItemImageEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit9.Name = "repositoryItemImageEdit9";
            // 
            // repositoryItemPictureEdit9
            // 
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9";
            // 
            // BtBuscarConductor1
            // 
            this.BtBuscarConductor1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarConductor1.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor1.ImageOptions.Image")));
            this.BtBuscarConductor1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor1.Location = new System.Drawing.Point(686, 165);
            this.BtBuscarConductor1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor1.Name = "BtBuscarConductor1";
            this.BtBuscarConductor1.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor1.TabIndex = 34;
            this.BtBuscarConductor1.Click += new System.EventHandler(this.BtBuscarConductor1_Click);
            // 
            // TxtConductor1Desc
            // 
            this.TxtConductor1Desc.Enabled = false;
            this.TxtConductor1Desc.Location = new System.Drawing.Point(237, 165);
            this.TxtConductor1Desc.Name = "TxtConductor1Desc";
            this.TxtConductor1Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductor1Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductor1Desc.Size = new System.Drawing.Size(444, 20);
            this.TxtConductor1Desc.TabIndex = 35;
            // 
            // TxtCodConductor1
            // 
            this.TxtCodConductor1.EnterMoveNextControl = true;
            this.TxtCodConductor1.Location = new System.Drawing.Point(106, 165);
            this.TxtCodConductor1.Name = "TxtCodConductor1";
            this.TxtCodConductor1.Properties.MaxLength = 9;
            this.TxtCodConductor1.Size = new System.Drawing.Size(126, 20);
            this.TxtCodConductor1.TabIndex = 33;
            this.TxtCodConductor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor1_KeyDown);
            this.TxtCodConductor1.Leave += new System.EventHandler(this.TxtCodConductor1_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(8, 168);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 13);
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Tag = "tConductor1";
            this.labelControl10.Text = "tConductor1";
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(686, 139);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 29;
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Enabled = false;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(237, 139);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(444, 20);
            this.TxtVehiculoDesc.TabIndex = 30;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(106, 139);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.MaxLength = 9;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(126, 20);
            this.TxtCodVehiculo.TabIndex = 28;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 142);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 27;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(408, 38);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(77, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Tag = "tHPresentacion";
            this.labelControl13.Text = "tH.Presentacion";
            // 
            // TxtHoraPresentacion
            // 
            this.TxtHoraPresentacion.EditValue = new System.DateTime(2014, 3, 4, 0, 0, 0, 0);
            this.TxtHoraPresentacion.Location = new System.Drawing.Point(491, 35);
            this.TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            this.TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraPresentacion.Size = new System.Drawing.Size(51, 20);
            this.TxtHoraPresentacion.TabIndex = 13;
            // 
            // TxtHoraLlegada
            // 
            this.TxtHoraLlegada.EditValue = new System.DateTime(2014, 3, 4, 0, 0, 0, 0);
            this.TxtHoraLlegada.Location = new System.Drawing.Point(349, 61);
            this.TxtHoraLlegada.Name = "TxtHoraLlegada";
            this.TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraLlegada.Size = new System.Drawing.Size(51, 20);
            this.TxtHoraLlegada.TabIndex = 15;
            // 
            // TxtHoraSalida
            // 
            this.TxtHoraSalida.EditValue = new System.DateTime(2014, 3, 4, 0, 0, 0, 0);
            this.TxtHoraSalida.Location = new System.Drawing.Point(349, 35);
            this.TxtHoraSalida.Name = "TxtHoraSalida";
            this.TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtHoraSalida.Size = new System.Drawing.Size(52, 20);
            this.TxtHoraSalida.TabIndex = 11;
            // 
            // ImgEstadosSolucionado
            // 
            this.ImgEstadosSolucionado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosSolucionado.ImageStream")));
            this.ImgEstadosSolucionado.InsertGalleryImage("cancel_16x16.png", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 0);
            this.ImgEstadosSolucionado.Images.SetKeyName(0, "cancel_16x16.png");
            this.ImgEstadosSolucionado.InsertGalleryImage("apply_16x16.png", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 1);
            this.ImgEstadosSolucionado.Images.SetKeyName(1, "apply_16x16.png");
            this.ImgEstadosSolucionado.InsertGalleryImage("alignhorizontalbottom_16x16.png", "images/alignment/alignhorizontalbottom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalbottom_16x16.png"), 2);
            this.ImgEstadosSolucionado.Images.SetKeyName(2, "alignhorizontalbottom_16x16.png");
            // 
            // BtCerrarServicio
            // 
            this.BtCerrarServicio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtCerrarServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrarServicio.ImageOptions.Image")));
            this.BtCerrarServicio.Location = new System.Drawing.Point(6, 480);
            this.BtCerrarServicio.Name = "BtCerrarServicio";
            this.BtCerrarServicio.Size = new System.Drawing.Size(120, 24);
            this.BtCerrarServicio.TabIndex = 44;
            this.BtCerrarServicio.Tag = "tCerrarServicio";
            this.BtCerrarServicio.Text = "tCerrarServicio";
            this.BtCerrarServicio.Click += new System.EventHandler(this.BtCerrarServicio_Click);
            // 
            // BtAbrirRuta
            // 
            this.BtAbrirRuta.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirRuta.Appearance.Options.UseBackColor = true;
            this.BtAbrirRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirRuta.ImageOptions.Image")));
            this.BtAbrirRuta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirRuta.Location = new System.Drawing.Point(686, 9);
            this.BtAbrirRuta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirRuta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirRuta.Name = "BtAbrirRuta";
            this.BtAbrirRuta.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirRuta.TabIndex = 3;
            this.BtAbrirRuta.Click += new System.EventHandler(this.BtAbrirRuta_Click);
            // 
            // TxtFactura
            // 
            this.TxtFactura.Activar = true;
            this.TxtFactura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.TxtFactura.EnterMoveNextControl = true;
            this.TxtFactura.Location = new System.Drawing.Point(424, 193);
            this.TxtFactura.Name = "TxtFactura";
            this.TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            this.TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtFactura.Properties.DisplayFormat.FormatString = "n0";
            this.TxtFactura.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtFactura.Properties.Mask.BeepOnError = true;
            this.TxtFactura.Size = new System.Drawing.Size(156, 20);
            this.TxtFactura.TabIndex = 41;
            this.TxtFactura.Visible = false;
            // 
            // LbFactura
            // 
            this.LbFactura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.LbFactura.Location = new System.Drawing.Point(373, 196);
            this.LbFactura.Name = "LbFactura";
            this.LbFactura.Size = new System.Drawing.Size(41, 13);
            this.LbFactura.TabIndex = 40;
            this.LbFactura.Tag = "tFactura";
            this.LbFactura.Text = "tFactura";
            this.LbFactura.Visible = false;
            // 
            // BtBuscarFactura
            // 
            this.BtBuscarFactura.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtBuscarFactura.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscarFactura.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscarFactura.Appearance.Options.UseBackColor = true;
            this.BtBuscarFactura.Appearance.Options.UseForeColor = true;
            this.BtBuscarFactura.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.BtBuscarFactura.Location = new System.Drawing.Point(586, 193);
            this.BtBuscarFactura.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarFactura.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarFactura.Name = "BtBuscarFactura";
            this.BtBuscarFactura.Size = new System.Drawing.Size(77, 21);
            this.BtBuscarFactura.TabIndex = 42;
            this.BtBuscarFactura.Tag = "tVisualizar";
            this.BtBuscarFactura.Text = "tVisualizar";
            this.BtBuscarFactura.Visible = false;
            this.BtBuscarFactura.Click += new System.EventHandler(this.BtBuscarFactura_Click);
            // 
            // TxtImporteConductor
            // 
            this.TxtImporteConductor.Activar = true;
            this.TxtImporteConductor.EnterMoveNextControl = true;
            this.TxtImporteConductor.Location = new System.Drawing.Point(106, 191);
            this.TxtImporteConductor.Name = "TxtImporteConductor";
            this.TxtImporteConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteConductor.Properties.Mask.BeepOnError = true;
            this.TxtImporteConductor.Size = new System.Drawing.Size(126, 20);
            this.TxtImporteConductor.TabIndex = 38;
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(8, 195);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(92, 13);
            this.labelControl48.TabIndex = 37;
            this.labelControl48.Tag = "tImporteConductor";
            this.labelControl48.Text = "tImporteConductor";
            // 
            // BtCrearRefuerzo
            // 
            this.BtCrearRefuerzo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtCrearRefuerzo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCrearRefuerzo.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCrearRefuerzo.Appearance.Options.UseBackColor = true;
            this.BtCrearRefuerzo.Appearance.Options.UseForeColor = true;
            this.BtCrearRefuerzo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.BtCrearRefuerzo.Location = new System.Drawing.Point(468, 480);
            this.BtCrearRefuerzo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCrearRefuerzo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearRefuerzo.Name = "BtCrearRefuerzo";
            this.BtCrearRefuerzo.Size = new System.Drawing.Size(97, 24);
            this.BtCrearRefuerzo.TabIndex = 46;
            this.BtCrearRefuerzo.Tag = "tCrearRefuerzo";
            this.BtCrearRefuerzo.Text = "tCrearRefuerzo";
            this.BtCrearRefuerzo.Click += new System.EventHandler(this.BtCrearRefuerzo_Click);
            // 
            // ImgGeoposicion
            // 
            this.ImgGeoposicion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgGeoposicion.ImageStream")));
            this.ImgGeoposicion.Images.SetKeyName(0, "icons8_place_marker_16px_1.png");
            this.ImgGeoposicion.Images.SetKeyName(1, "icons8_team_16px.png");
            // 
            // ImgListCaracteristicas
            // 
            this.ImgListCaracteristicas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListCaracteristicas.ImageStream")));
            this.ImgListCaracteristicas.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgListCaracteristicas.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            // 
            // ChkEsRefuerzo
            // 
            this.ChkEsRefuerzo.Enabled = false;
            this.ChkEsRefuerzo.Location = new System.Drawing.Point(249, 193);
            this.ChkEsRefuerzo.Name = "ChkEsRefuerzo";
            this.ChkEsRefuerzo.Properties.Caption = "tEsRefuerzo";
            this.ChkEsRefuerzo.Size = new System.Drawing.Size(118, 19);
            this.ChkEsRefuerzo.TabIndex = 39;
            this.ChkEsRefuerzo.Tag = "tEsRefuerzo";
            this.ChkEsRefuerzo.Visible = false;
            // 
            // ImgEstadosLiquidado
            // 
            this.ImgEstadosLiquidado.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstadosLiquidado.ImageStream")));
            this.ImgEstadosLiquidado.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            this.ImgEstadosLiquidado.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            this.ImgEstadosLiquidado.Images.SetKeyName(2, "icons8_torrent_16px.png");
            // 
            // BtMostrarLocalizacion
            // 
            this.BtMostrarLocalizacion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.BtMostrarLocalizacion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.BtMostrarLocalizacion.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrarLocalizacion.Appearance.Options.UseBackColor = true;
            this.BtMostrarLocalizacion.Appearance.Options.UseForeColor = true;
            this.BtMostrarLocalizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarLocalizacion.ImageOptions.Image")));
            this.BtMostrarLocalizacion.Location = new System.Drawing.Point(306, 480);
            this.BtMostrarLocalizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrarLocalizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrarLocalizacion.Name = "BtMostrarLocalizacion";
            this.BtMostrarLocalizacion.Size = new System.Drawing.Size(156, 24);
            this.BtMostrarLocalizacion.TabIndex = 45;
            this.BtMostrarLocalizacion.Tag = "tMostrarLocalizacion";
            this.BtMostrarLocalizacion.Text = "tMostrarLocalizacion";
            this.BtMostrarLocalizacion.Visible = false;
            this.BtMostrarLocalizacion.Click += new System.EventHandler(this.BtMostrarLocalizacion_Click);
            // 
            // BtAbrirVehiculo
            // 
            this.BtAbrirVehiculo.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirVehiculo.Appearance.Options.UseBackColor = true;
            this.BtAbrirVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirVehiculo.ImageOptions.Image")));
            this.BtAbrirVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirVehiculo.Location = new System.Drawing.Point(712, 139);
            this.BtAbrirVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirVehiculo.Name = "BtAbrirVehiculo";
            this.BtAbrirVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirVehiculo.TabIndex = 31;
            this.BtAbrirVehiculo.Click += new System.EventHandler(this.BtAbrirVehiculo_Click);
            // 
            // BtAbrirConductor
            // 
            this.BtAbrirConductor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirConductor.Appearance.Options.UseBackColor = true;
            this.BtAbrirConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirConductor.ImageOptions.Image")));
            this.BtAbrirConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirConductor.Location = new System.Drawing.Point(712, 165);
            this.BtAbrirConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirConductor.Name = "BtAbrirConductor";
            this.BtAbrirConductor.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirConductor.TabIndex = 36;
            this.BtAbrirConductor.Click += new System.EventHandler(this.BtAbrirConductor_Click);
            // 
            // ImgAuditoria
            // 
            this.ImgAuditoria.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAuditoria.ImageStream")));
            this.ImgAuditoria.Images.SetKeyName(0, "inbox_into.png");
            this.ImgAuditoria.Images.SetKeyName(1, "invoice_dollar.png");
            this.ImgAuditoria.Images.SetKeyName(2, "edit.png");
            this.ImgAuditoria.Images.SetKeyName(3, "garbage_can.png");
            this.ImgAuditoria.Images.SetKeyName(4, "inbox_out.png");
            this.ImgAuditoria.Images.SetKeyName(5, "delete.png");
            this.ImgAuditoria.Images.SetKeyName(6, "document_orientation_portrait.png");
            this.ImgAuditoria.Images.SetKeyName(7, "graph.png");
            // 
            // BtDesbloquearFechaSalida
            // 
            this.BtDesbloquearFechaSalida.EditValue = resources.GetObject("BtDesbloquearFechaSalida.EditValue");
            this.BtDesbloquearFechaSalida.Location = new System.Drawing.Point(238, 35);
            this.BtDesbloquearFechaSalida.Name = "BtDesbloquearFechaSalida";
            this.BtDesbloquearFechaSalida.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtDesbloquearFechaSalida.Properties.Appearance.Options.UseBackColor = true;
            this.BtDesbloquearFechaSalida.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtDesbloquearFechaSalida.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.BtDesbloquearFechaSalida.Size = new System.Drawing.Size(20, 20);
            this.BtDesbloquearFechaSalida.TabIndex = 6;
            this.BtDesbloquearFechaSalida.Click += new System.EventHandler(this.BtDesbloquearFechaSalida_Click);
            // 
            // BtDesbloquearFechaLlegada
            // 
            this.BtDesbloquearFechaLlegada.EditValue = resources.GetObject("BtDesbloquearFechaLlegada.EditValue");
            this.BtDesbloquearFechaLlegada.Location = new System.Drawing.Point(238, 61);
            this.BtDesbloquearFechaLlegada.Name = "BtDesbloquearFechaLlegada";
            this.BtDesbloquearFechaLlegada.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtDesbloquearFechaLlegada.Properties.Appearance.Options.UseBackColor = true;
            this.BtDesbloquearFechaLlegada.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.BtDesbloquearFechaLlegada.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.BtDesbloquearFechaLlegada.Size = new System.Drawing.Size(20, 20);
            this.BtDesbloquearFechaLlegada.TabIndex = 9;
            this.BtDesbloquearFechaLlegada.Click += new System.EventHandler(this.BtDesbloquearFechaLlegada_Click);
            // 
            // Frm_RutasServiciosReiteracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 511);
            this.Controls.Add(this.BtDesbloquearFechaLlegada);
            this.Controls.Add(this.BtDesbloquearFechaSalida);
            this.Controls.Add(this.BtAbrirConductor);
            this.Controls.Add(this.BtAbrirVehiculo);
            this.Controls.Add(this.BtMostrarLocalizacion);
            this.Controls.Add(this.ChkEsRefuerzo);
            this.Controls.Add(this.BtCrearRefuerzo);
            this.Controls.Add(this.TxtImporteConductor);
            this.Controls.Add(this.labelControl48);
            this.Controls.Add(this.TxtFactura);
            this.Controls.Add(this.LbFactura);
            this.Controls.Add(this.BtBuscarFactura);
            this.Controls.Add(this.BtAbrirRuta);
            this.Controls.Add(this.BtCerrarServicio);
            this.Controls.Add(this.TxtHoraSalida);
            this.Controls.Add(this.TxtHoraLlegada);
            this.Controls.Add(this.TxtHoraPresentacion);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtBuscarConductor1);
            this.Controls.Add(this.TxtConductor1Desc);
            this.Controls.Add(this.TxtCodConductor1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtVehiculoDesc);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.tabControlServiciosRuta);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtBuscarAsistente);
            this.Controls.Add(this.TxtAsistenteDesc);
            this.Controls.Add(this.TxtCodAsistente);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtClienteDesc);
            this.Controls.Add(this.TxtCodCliente);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtFechaLlegada);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.TxtNumPlazas);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtKms);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtFechaSalida);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtRuta);
            this.Controls.Add(this.TxtCodRuta);
            this.Controls.Add(this.labelControl1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RutasServiciosReiteracion";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tServiciosReiteracion";
            this.Text = "tSercviciosReiteracion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_RutasServiciosReiteracion_FormClosing);
            this.Load += new System.EventHandler(this.Frm_RutasServiciosReiteracion_Load);
            this.Shown += new System.EventHandler(this.Frm_RutasServiciosReiteracion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumPlazas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtClienteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAsistenteDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlServiciosRuta)).EndInit();
            this.tabControlServiciosRuta.ResumeLayout(false);
            this.TabParadas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridParadasRuta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParadasRuta)).EndInit();
            this.TabCaracteristicas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCaracteristicas)).EndInit();
            this.tIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridIncidencias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvIncidencias)).EndInit();
            this.tabDietas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDietas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDietas)).EndInit();
            this.TabCambioVehiculo.ResumeLayout(false);
            this.TabCambioVehiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoNuevo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoAnterior.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoAnterior.Properties)).EndInit();
            this.TabVersionesAnteriores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVersionesAnteriores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductor1Desc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVehiculoDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraPresentacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraLlegada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtHoraSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosSolucionado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtImporteConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGeoposicion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEsRefuerzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstadosLiquidado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAuditoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtDesbloquearFechaSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtDesbloquearFechaLlegada.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtCodRuta;
        private DevExpress.XtraEditors.TextEdit TxtRuta;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit TxtFechaSalida;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtKms;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtNumPlazas;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit TxtFechaLlegada;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit TxtClienteDesc;
        private DevExpress.XtraEditors.TextEdit TxtCodCliente;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton BtBuscarAsistente;
        private DevExpress.XtraEditors.TextEdit TxtAsistenteDesc;
        private DevExpress.XtraEditors.TextEdit TxtCodAsistente;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabControl tabControlServiciosRuta;
        private DevExpress.XtraTab.XtraTabPage tIncidencias;
        private DevExpress.XtraGrid.GridControl GridIncidencias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIncidencias;
        private DevExpress.XtraEditors.SimpleButton BtEliminar;
        private DevExpress.XtraEditors.SimpleButton BtModificar;
        private DevExpress.XtraEditors.SimpleButton BtNuevaIncidencia;
        private DevExpress.XtraGrid.GridControl GridDietas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietas;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton BtNuevaDieta;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private DevExpress.XtraEditors.TextEdit TxtVehiculoDesc;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TimeEdit TxtHoraPresentacion;
        private DevExpress.XtraEditors.TimeEdit TxtHoraLlegada;
        private DevExpress.XtraEditors.TimeEdit TxtHoraSalida;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDieta;
        private DevExpress.XtraEditors.SimpleButton BtModificarDieta;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDieta;
        private DevExpress.XtraEditors.SimpleButton BtEliminarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtModificarIncidencia;
        private DevExpress.XtraEditors.SimpleButton BtAnadirIncidencia;
        private DevExpress.Utils.ImageCollection ImgEstadosSolucionado;
        private DevExpress.XtraEditors.SimpleButton BtCerrarServicio;
        private DevExpress.XtraEditors.SimpleButton BtAbrirRuta;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtFactura;
        private DevExpress.XtraEditors.LabelControl LbFactura;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFactura;
        private DevExpress.XtraTab.XtraTabPage TabCambioVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.MemoEdit TxtMotivo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculoNuevo;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoNuevo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtDescVehiculoAnterior;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodVehiculoAnterior;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        private DevExpress.XtraTab.XtraTabPage TabVersionesAnteriores;
        private DevExpress.XtraEditors.SimpleButton BtAbrirVersionesAnteriores;
        private DevExpress.XtraGrid.GridControl GridVersionesAnteriores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersionesAnteriores;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit9;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit9;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtImporteConductor;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        public DevExpress.XtraEditors.TextEdit TxtCodVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtCrearRefuerzo;
        private DevExpress.XtraTab.XtraTabPage TabParadas;
        private DevExpress.XtraGrid.GridControl GridParadasRuta;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParadasRuta;
        private DevExpress.XtraTab.XtraTabPage TabCaracteristicas;
        private DevExpress.XtraGrid.GridControl GridCaracteristicas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCaracteristicas;
        private DevExpress.Utils.ImageCollection ImgGeoposicion;
        private DevExpress.Utils.ImageCollection ImgListCaracteristicas;
        public DevExpress.XtraEditors.TextEdit TxtConductor1Desc;
        public DevExpress.XtraEditors.TextEdit TxtCodConductor1;
        public DevExpress.XtraTab.XtraTabPage tabDietas;
        private DevExpress.XtraEditors.CheckEdit ChkEsRefuerzo;
        private DevExpress.Utils.ImageCollection ImgEstadosLiquidado;
        private DevExpress.XtraEditors.SimpleButton BtMostrarLocalizacion;
        private DevExpress.XtraEditors.SimpleButton BtAbrirVehiculo;
        private DevExpress.XtraEditors.SimpleButton BtAbrirConductor;
        protected DevExpress.Utils.ImageCollection ImgAuditoria;
        private DevExpress.XtraEditors.PictureEdit BtDesbloquearFechaSalida;
        private DevExpress.XtraEditors.PictureEdit BtDesbloquearFechaLlegada;
    }
}
