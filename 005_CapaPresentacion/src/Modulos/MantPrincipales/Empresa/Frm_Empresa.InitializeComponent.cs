/*
 * Creates every control of this tabbed form, lays out the header fields, then runs the
 * InitializeComponentPart methods in order.
 */
namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa
    {
        /// <summary>
        /// All fields are constructed here first because the later Part methods, such as
        /// InitializeComponentPart3, configure these same instances.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            TxtWeb = new UserControls.Uc_TextBox();
            TxtMail = new UserControls.Uc_TextBox();
            TxtFax = new UserControls.Uc_TextBox();
            TxtTelefono2 = new UserControls.Uc_TextBox();
            TxtTelefono1 = new UserControls.Uc_TextBox();
            TxtPoblacion = new UserControls.Uc_TextBox();
            TxtCodPostal = new UserControls.Uc_TextBox();
            TxtDomicilio = new UserControls.Uc_TextBox();
            TxtEjercicio = new UserControls.Uc_TextBox();
            TxtNombre = new UserControls.Uc_TextBox();
            TxtAbreviatura = new UserControls.Uc_TextBox();
            TxtCIF = new UserControls.Uc_TextBox();
            TxtCodigo = new UserControls.Uc_TextBox();
            TxtProvincia = new UserControls.Uc_TextBox();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            TxtRegMercantil = new UserControls.Uc_TextBox();
            TabControl = new DevExpress.XtraTab.XtraTabControl();
            TabFacturacion = new DevExpress.XtraTab.XtraTabPage();
            ChkUnificarConceptosOcultarDescripcion = new DevExpress.XtraEditors.CheckEdit();
            BtCambioMasivoEntidadBancaria = new DevExpress.XtraEditors.SimpleButton();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            labelControl74 = new DevExpress.XtraEditors.LabelControl();
            labelControl72 = new DevExpress.XtraEditors.LabelControl();
            labelControl68 = new DevExpress.XtraEditors.LabelControl();
            labelControl65 = new DevExpress.XtraEditors.LabelControl();
            ChkOcultarPaxFact = new DevExpress.XtraEditors.CheckEdit();
            BtModificarNumeracionSerie = new DevExpress.XtraEditors.SimpleButton();
            ChkMostrarSoloTotalEnFacturas = new DevExpress.XtraEditors.CheckEdit();
            pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            CboEjercicios = new DevExpress.XtraEditors.ImageComboBoxEdit();
            BtEnlaceContable = new DevExpress.XtraEditors.SimpleButton();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            CkNoImportarLiteralTarifa = new DevExpress.XtraEditors.CheckEdit();
            CkOcultarMatricula = new DevExpress.XtraEditors.CheckEdit();
            CkReducirFormatoNumerosFacturaCliente = new DevExpress.XtraEditors.CheckEdit();
            BtEliminarEntidad = new DevExpress.XtraEditors.SimpleButton();
            BtNuevaEntidad = new DevExpress.XtraEditors.SimpleButton();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            GridCuentasBancarias = new DevExpress.XtraGrid.GridControl();
            gvCuentasBancarias = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            BtEliminarSerie = new DevExpress.XtraEditors.SimpleButton();
            BtNuevaSerie = new DevExpress.XtraEditors.SimpleButton();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            GridSeriesFactura = new DevExpress.XtraGrid.GridControl();
            gvConsultaSerie = new DevExpress.XtraGrid.Views.Grid.GridView();
            ChkSeriesFacturacionPorMeses = new DevExpress.XtraEditors.CheckEdit();
            PanelContabilidad = new DevExpress.XtraEditors.PanelControl();
            TxtCodigoEmpresaA3 = new UserControls.Uc_TextBox();
            LblCodigoEmpresaA3 = new DevExpress.XtraEditors.LabelControl();
            LblCuentaContableTipo = new DevExpress.XtraEditors.LabelControl();
            CboCuentaContableTipo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl73 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            BtAceptarContabilidad = new DevExpress.XtraEditors.SimpleButton();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            TxtCuentaIngresos = new UserControls.Uc_TextBox();
            LblCuentaIngresosEmpresa = new DevExpress.XtraEditors.LabelControl();
            CmbContable = new DevExpress.XtraEditors.ImageComboBoxEdit();
            TxtDigitos = new DevExpress.XtraEditors.SpinEdit();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            BtDirectorioEnlaceContable = new DevExpress.XtraEditors.SimpleButton();
            TxtDirectorioDestinoEnlaceContable = new UserControls.Uc_TextBox();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            CkNoContabilizarManualmente = new DevExpress.XtraEditors.CheckEdit();
            TabEstadisticas = new DevExpress.XtraTab.XtraTabPage();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            CboEstadisticaAnos = new DevExpress.XtraEditors.ImageComboBoxEdit();
            CboEstadisticasPeriodo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ImgListTotal = new DevExpress.Utils.ImageCollection(components);
            labelControl66 = new DevExpress.XtraEditors.LabelControl();
            labelControl67 = new DevExpress.XtraEditors.LabelControl();
            LblResultadoTotal = new DevExpress.XtraEditors.LabelControl();
            labelControl69 = new DevExpress.XtraEditors.LabelControl();
            labelControl70 = new DevExpress.XtraEditors.LabelControl();
            labelControl71 = new DevExpress.XtraEditors.LabelControl();
            LblResultadoBase = new DevExpress.XtraEditors.LabelControl();
            LblResultadoIva = new DevExpress.XtraEditors.LabelControl();
            labelControl56 = new DevExpress.XtraEditors.LabelControl();
            labelControl59 = new DevExpress.XtraEditors.LabelControl();
            LblGastosTotal = new DevExpress.XtraEditors.LabelControl();
            labelControl61 = new DevExpress.XtraEditors.LabelControl();
            labelControl62 = new DevExpress.XtraEditors.LabelControl();
            labelControl63 = new DevExpress.XtraEditors.LabelControl();
            LblGastosBase = new DevExpress.XtraEditors.LabelControl();
            LblGastosIva = new DevExpress.XtraEditors.LabelControl();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            labelControl58 = new DevExpress.XtraEditors.LabelControl();
            LblVentasTotal = new DevExpress.XtraEditors.LabelControl();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            BtCumplimientoObjetivos = new DevExpress.XtraEditors.SimpleButton();
            LblVentasBase = new DevExpress.XtraEditors.LabelControl();
            LblVentasIva = new DevExpress.XtraEditors.LabelControl();
            TabVarios = new DevExpress.XtraTab.XtraTabPage();
            labelControl77 = new DevExpress.XtraEditors.LabelControl();
            TxtCAE = new UserControls.Uc_TextBox();
            labelControl76 = new DevExpress.XtraEditors.LabelControl();
            labelControl75 = new DevExpress.XtraEditors.LabelControl();
            labelControl64 = new DevExpress.XtraEditors.LabelControl();
            TxtCCC = new UserControls.Uc_TextBox();
            BtModificarAdministrador = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            CkDeLosCierresDiscos = new DevExpress.XtraEditors.CheckEdit();
            CkDeLosRepostajes = new DevExpress.XtraEditors.CheckEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            TxtNumDiasCaducidades = new DevExpress.XtraEditors.SpinEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            BtEliminarAdministrador = new DevExpress.XtraEditors.SimpleButton();
            BtNuevoAdministrador = new DevExpress.XtraEditors.SimpleButton();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            GridAdministradores = new DevExpress.XtraGrid.GridControl();
            gvConsultaAdministrador = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabLogotipos = new DevExpress.XtraTab.XtraTabPage();
            labelControl81 = new DevExpress.XtraEditors.LabelControl();
            BtEliminarLogoWeb = new DevExpress.XtraEditors.SimpleButton();
            PicNubeLogoWeb = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            labelControl82 = new DevExpress.XtraEditors.LabelControl();
            BtSeleccionarLogoWeb = new DevExpress.XtraEditors.SimpleButton();
            PicLogoWeb = new DevExpress.XtraEditors.PictureEdit();
            labelControl57 = new DevExpress.XtraEditors.LabelControl();
            labelControl54 = new DevExpress.XtraEditors.LabelControl();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarImagen = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit14 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit13 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            BtLogo5 = new DevExpress.XtraEditors.SimpleButton();
            picLogo5 = new DevExpress.XtraEditors.PictureEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            BtLogo4 = new DevExpress.XtraEditors.SimpleButton();
            picLogo4 = new DevExpress.XtraEditors.PictureEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            BtLogo3 = new DevExpress.XtraEditors.SimpleButton();
            picLogo3 = new DevExpress.XtraEditors.PictureEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            BtLogo2 = new DevExpress.XtraEditors.SimpleButton();
            picLogo2 = new DevExpress.XtraEditors.PictureEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            BtLogo1 = new DevExpress.XtraEditors.SimpleButton();
            picLogo1 = new DevExpress.XtraEditors.PictureEdit();
            TabLiteralLOPD = new DevExpress.XtraTab.XtraTabPage();
            labelControl80 = new DevExpress.XtraEditors.LabelControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            ImgListIdiomaComunicacion = new DevExpress.Utils.ImageCollection(components);
            TabLopd_ES = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_CA = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_CA = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_GA = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_GA = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_EU = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_EU = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_EN = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_EN = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_FR = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_FR = new DevExpress.XtraEditors.MemoEdit();
            TabLopd_PR = new DevExpress.XtraTab.XtraTabPage();
            TxtLiteralLOPD_PR = new DevExpress.XtraEditors.MemoEdit();
            pictureEdit16 = new DevExpress.XtraEditors.PictureEdit();
            labelControl79 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit15 = new DevExpress.XtraEditors.PictureEdit();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            TxtLOPDFontSize = new DevExpress.XtraEditors.SpinEdit();
            TxtGestoriaPoblacion = new UserControls.Uc_TextBox();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            TxtGestoriaDireccion = new UserControls.Uc_TextBox();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            TxtGestoriaCIF = new UserControls.Uc_TextBox();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            TxtGestoriaNombre = new UserControls.Uc_TextBox();
            TabCuentasCorreo = new DevExpress.XtraTab.XtraTabPage();
            BtEliminarCuentaCorreo = new DevExpress.XtraEditors.SimpleButton();
            BtAnadirCuentaCorreo = new DevExpress.XtraEditors.SimpleButton();
            BtModificarCuentaCorreo = new DevExpress.XtraEditors.SimpleButton();
            GridCuentasCorreo = new DevExpress.XtraGrid.GridControl();
            gvCuentasCorreo = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabAspectoDocumentos = new DevExpress.XtraTab.XtraTabPage();
            BtImagenTema = new DevExpress.XtraEditors.SimpleButton();
            ThumbnailTema = new System.Windows.Forms.PictureBox();
            LBTemas = new System.Windows.Forms.ListBox();
            TxtColor3 = new DevExpress.XtraEditors.ColorPickEdit();
            TxtColor2 = new DevExpress.XtraEditors.ColorPickEdit();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            TxtColor1 = new DevExpress.XtraEditors.ColorPickEdit();
            TabPartesTrabajo = new DevExpress.XtraTab.XtraTabPage();
            BtPieParteContrato = new DevExpress.XtraEditors.SimpleButton();
            TxtTextoHojaRuta = new DevExpress.XtraEditors.MemoEdit();
            BtEliminarPieHojaRuta = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarPieParte = new DevExpress.XtraEditors.SimpleButton();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            BtImgPiePartesTrabajo = new DevExpress.XtraEditors.SimpleButton();
            PicImgPiePartesTrabajo = new DevExpress.XtraEditors.PictureEdit();
            BtPicImgPiePartesTrabajo = new DevExpress.XtraEditors.SimpleButton();
            PicImgPieHojaRuta = new DevExpress.XtraEditors.PictureEdit();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            TabDocumentacion = new DevExpress.XtraTab.XtraTabPage();
            BtEliminarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            BtAnadirDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            BtModificarDocumentacion = new DevExpress.XtraEditors.SimpleButton();
            GridDocumentacion = new DevExpress.XtraGrid.GridControl();
            gvDocumentacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabNotas = new DevExpress.XtraTab.XtraTabPage();
            TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            TabManual = new DevExpress.XtraTab.XtraTabPage();
            BtModificar = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarManual = new DevExpress.XtraEditors.SimpleButton();
            BtAnadirManual = new DevExpress.XtraEditors.SimpleButton();
            GridManuales = new DevExpress.XtraGrid.GridControl();
            gvManuales = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabAlarmas = new DevExpress.XtraTab.XtraTabPage();
            BtModificarAlarma = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarAlarma = new DevExpress.XtraEditors.SimpleButton();
            BtNuevaAlarma = new DevExpress.XtraEditors.SimpleButton();
            labelControl78 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            GridAlarmas = new DevExpress.XtraGrid.GridControl();
            gvAlarmas = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridView9 = new DevExpress.XtraGrid.Views.Grid.GridView();
            TabCierreFacturacion = new DevExpress.XtraTab.XtraTabPage();
            BtAbrir_CierrePeriodo = new DevExpress.XtraEditors.SimpleButton();
            BtCerrar_CierrePeriodo = new DevExpress.XtraEditors.SimpleButton();
            labelControl84 = new DevExpress.XtraEditors.LabelControl();
            labelControl83 = new DevExpress.XtraEditors.LabelControl();
            GridCierrePeriodoLog = new DevExpress.XtraGrid.GridControl();
            gvCierrePeriodoLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            CboEjercicio_CierrePeriodo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            labelControl60 = new DevExpress.XtraEditors.LabelControl();
            GridCierrePeriodo = new DevExpress.XtraGrid.GridControl();
            gvCierrePeriodo = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabB2brouter = new DevExpress.XtraTab.XtraTabPage();
            TxtFechaInicioTicketbai = new DevExpress.XtraEditors.DateEdit();
            labelControl86 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            labelControl85 = new DevExpress.XtraEditors.LabelControl();
            TxtB2bProjectId = new UserControls.Uc_TextBox();
            ChkB2bTipoTicketbai = new DevExpress.XtraEditors.CheckEdit();
            BtIngresosVSGastos = new DevExpress.XtraEditors.SimpleButton();
            TxtDigitosCodFactura = new UserControls.Uc_TextBox();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            CboIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            BtBuscarPais = new DevExpress.XtraEditors.SimpleButton();
            TxtPaisDesc = new UserControls.Uc_TextBox();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            TxtPais = new UserControls.Uc_TextBox();
            BtCrearEjercicio = new DevExpress.XtraEditors.SimpleButton();
            ChkEmpresaPrincipal = new DevExpress.XtraEditors.CheckEdit();
            LblPrefijoFUEC = new DevExpress.XtraEditors.LabelControl();
            TxtPrefijoFUEC = new UserControls.Uc_TextBox();
            ImgEstados = new DevExpress.Utils.ImageCollection(components);
            BtBuscarProvinciaMunicipioIne = new DevExpress.XtraEditors.SimpleButton();
            TxtCodMunicipio = new UserControls.Uc_TextBox();
            ImgAlarmas = new DevExpress.Utils.ImageCollection(components);
            BtAfiliado = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(TxtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtTelefono2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtTelefono1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCodPostal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtDomicilio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtEjercicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtAbreviatura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtRegMercantil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TabControl)).BeginInit();
            TabControl.SuspendLayout();
            TabFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ChkUnificarConceptosOcultarDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkOcultarPaxFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkMostrarSoloTotalEnFacturas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboEjercicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkNoImportarLiteralTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkOcultarMatricula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkReducirFormatoNumerosFacturaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCuentasBancarias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridSeriesFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvConsultaSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkSeriesFacturacionPorMeses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelContabilidad)).BeginInit();
            PanelContabilidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtCodigoEmpresaA3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboCuentaContableTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCuentaIngresos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CmbContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtDigitos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtDirectorioDestinoEnlaceContable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkNoContabilizarManualmente.Properties)).BeginInit();
            TabEstadisticas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CboEstadisticaAnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboEstadisticasPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgListTotal)).BeginInit();
            TabVarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtCAE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkDeLosCierresDiscos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CkDeLosRepostajes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtNumDiasCaducidades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridAdministradores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvConsultaAdministrador)).BeginInit();
            TabLogotipos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PicNubeLogoWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PicLogoWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLogo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLogo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLogo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLogo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picLogo1.Properties)).BeginInit();
            TabLiteralLOPD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ImgListIdiomaComunicacion)).BeginInit();
            TabLopd_ES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD.Properties)).BeginInit();
            TabLopd_CA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_CA.Properties)).BeginInit();
            TabLopd_GA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_GA.Properties)).BeginInit();
            TabLopd_EU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_EU.Properties)).BeginInit();
            TabLopd_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_EN.Properties)).BeginInit();
            TabLopd_FR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_FR.Properties)).BeginInit();
            TabLopd_PR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtLiteralLOPD_PR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtLOPDFontSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtGestoriaPoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtGestoriaDireccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtGestoriaCIF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtGestoriaNombre.Properties)).BeginInit();
            TabCuentasCorreo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridCuentasCorreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCuentasCorreo)).BeginInit();
            TabAspectoDocumentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ThumbnailTema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtColor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtColor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtColor1.Properties)).BeginInit();
            TabPartesTrabajo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtTextoHojaRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PicImgPiePartesTrabajo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PicImgPieHojaRuta.Properties)).BeginInit();
            TabDocumentacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridDocumentacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDocumentacion)).BeginInit();
            TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtNotas.Properties)).BeginInit();
            TabManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridManuales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvManuales)).BeginInit();
            TabAlarmas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvAlarmas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView9)).BeginInit();
            TabCierreFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GridCierrePeriodoLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCierrePeriodoLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboEjercicio_CierrePeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(GridCierrePeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvCierrePeriodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemPictureEdit3)).BeginInit();
            TabB2brouter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TxtFechaInicioTicketbai.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtFechaInicioTicketbai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtB2bProjectId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkB2bTipoTicketbai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtDigitosCodFactura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CboIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPaisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ChkEmpresaPrincipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtPrefijoFUEC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgEstados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TxtCodMunicipio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ImgAlarmas)).BeginInit();
            SuspendLayout();
            //
            // labelControl1
            //
            labelControl1.Location = new System.Drawing.Point(4, 5);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(37, 13);
            labelControl1.TabIndex = 0;
            labelControl1.Tag = "tCodigo";
            labelControl1.Text = "tCodigo";
            //
            // labelControl2
            //
            labelControl2.Location = new System.Drawing.Point(147, 5);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(17, 13);
            labelControl2.TabIndex = 2;
            labelControl2.Tag = "tCIF";
            labelControl2.Text = "CIF";
            //
            // labelControl3
            //
            labelControl3.Location = new System.Drawing.Point(276, 5);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(57, 13);
            labelControl3.TabIndex = 4;
            labelControl3.Tag = "tAbreviatura";
            labelControl3.Text = "Abreviatura";
            //
            // labelControl4
            //
            labelControl4.Location = new System.Drawing.Point(4, 28);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(41, 13);
            labelControl4.TabIndex = 6;
            labelControl4.Tag = "tNombre";
            labelControl4.Text = "tNombre";
            //
            // labelControl5
            //
            labelControl5.Location = new System.Drawing.Point(428, 5);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(43, 13);
            labelControl5.TabIndex = 23;
            labelControl5.Tag = "tEjercicio";
            labelControl5.Text = "tEjercicio";
            //
            // labelControl7
            //
            labelControl7.Location = new System.Drawing.Point(4, 54);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(44, 13);
            labelControl7.TabIndex = 8;
            labelControl7.Tag = "tDomicilio";
            labelControl7.Text = "tDomicilio";
            //
            // labelControl8
            //
            labelControl8.Location = new System.Drawing.Point(4, 81);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(68, 13);
            labelControl8.TabIndex = 10;
            labelControl8.Tag = "tCP_Poblacion";
            labelControl8.Text = "tCP_Poblacion";
            //
            // labelControl9
            //
            labelControl9.Location = new System.Drawing.Point(428, 138);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(21, 13);
            labelControl9.TabIndex = 37;
            labelControl9.Tag = "tIVA";
            labelControl9.Text = "tIVA";
            //
            // labelControl10
            //
            labelControl10.Location = new System.Drawing.Point(428, 30);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(46, 13);
            labelControl10.TabIndex = 28;
            labelControl10.Tag = "tTelefono";
            labelControl10.Text = "tTelefono";
            //
            // labelControl11
            //
            labelControl11.Location = new System.Drawing.Point(428, 56);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(22, 13);
            labelControl11.TabIndex = 31;
            labelControl11.Tag = "tFax";
            labelControl11.Text = "tFax";
            //
            // labelControl12
            //
            labelControl12.Location = new System.Drawing.Point(429, 83);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(22, 13);
            labelControl12.TabIndex = 33;
            labelControl12.Tag = "tMail";
            labelControl12.Text = "tMail";
            //
            // labelControl13
            //
            labelControl13.Location = new System.Drawing.Point(428, 110);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(26, 13);
            labelControl13.TabIndex = 35;
            labelControl13.Tag = "tWeb";
            labelControl13.Text = "tWeb";
            //
            // TxtWeb
            //
            TxtWeb.Activar = true;
            TxtWeb.EnterMoveNextControl = true;
            TxtWeb.Location = new System.Drawing.Point(571, 107);
            TxtWeb.Name = "TxtWeb";
            TxtWeb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtWeb.Properties.Appearance.Options.UseBackColor = true;
            TxtWeb.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtWeb.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtWeb.Properties.MaxLength = 200;
            TxtWeb.Size = new System.Drawing.Size(321, 20);
            TxtWeb.TabIndex = 36;
            TxtWeb.EditValueChanged += TxtWeb_EditValueChanged;
            //
            // TxtMail
            //
            TxtMail.Activar = true;
            TxtMail.EnterMoveNextControl = true;
            TxtMail.Location = new System.Drawing.Point(571, 80);
            TxtMail.Name = "TxtMail";
            TxtMail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtMail.Properties.Appearance.Options.UseBackColor = true;
            TxtMail.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtMail.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtMail.Properties.MaxLength = 50;
            TxtMail.Size = new System.Drawing.Size(321, 20);
            TxtMail.TabIndex = 34;
            //
            // TxtFax
            //
            TxtFax.Activar = true;
            TxtFax.EnterMoveNextControl = true;
            TxtFax.Location = new System.Drawing.Point(571, 53);
            TxtFax.Name = "TxtFax";
            TxtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtFax.Properties.Appearance.Options.UseBackColor = true;
            TxtFax.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtFax.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtFax.Properties.MaxLength = 50;
            TxtFax.Size = new System.Drawing.Size(163, 20);
            TxtFax.TabIndex = 32;
            //
            // TxtTelefono2
            //
            TxtTelefono2.Activar = true;
            TxtTelefono2.EnterMoveNextControl = true;
            TxtTelefono2.Location = new System.Drawing.Point(741, 28);
            TxtTelefono2.Name = "TxtTelefono2";
            TxtTelefono2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtTelefono2.Properties.Appearance.Options.UseBackColor = true;
            TxtTelefono2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtTelefono2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtTelefono2.Properties.MaxLength = 50;
            TxtTelefono2.Size = new System.Drawing.Size(151, 20);
            TxtTelefono2.TabIndex = 30;
            //
            // TxtTelefono1
            //
            TxtTelefono1.Activar = true;
            TxtTelefono1.EnterMoveNextControl = true;
            TxtTelefono1.Location = new System.Drawing.Point(571, 28);
            TxtTelefono1.Name = "TxtTelefono1";
            TxtTelefono1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtTelefono1.Properties.Appearance.Options.UseBackColor = true;
            TxtTelefono1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtTelefono1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtTelefono1.Properties.MaxLength = 50;
            TxtTelefono1.Size = new System.Drawing.Size(163, 20);
            TxtTelefono1.TabIndex = 29;
            //
            // TxtPoblacion
            //
            TxtPoblacion.Activar = true;
            TxtPoblacion.EnterMoveNextControl = true;
            TxtPoblacion.Location = new System.Drawing.Point(147, 79);
            TxtPoblacion.Name = "TxtPoblacion";
            TxtPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtPoblacion.Properties.Appearance.Options.UseBackColor = true;
            TxtPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtPoblacion.Size = new System.Drawing.Size(242, 20);
            TxtPoblacion.TabIndex = 12;
            //
            // TxtCodPostal
            //
            TxtCodPostal.Activar = true;
            TxtCodPostal.EnterMoveNextControl = true;
            TxtCodPostal.Location = new System.Drawing.Point(86, 79);
            TxtCodPostal.Name = "TxtCodPostal";
            TxtCodPostal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodPostal.Properties.Appearance.Options.UseBackColor = true;
            TxtCodPostal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodPostal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodPostal.Properties.MaxLength = 15;
            TxtCodPostal.Size = new System.Drawing.Size(55, 20);
            TxtCodPostal.TabIndex = 11;
            //
            // TxtDomicilio
            //
            TxtDomicilio.Activar = true;
            TxtDomicilio.EnterMoveNextControl = true;
            TxtDomicilio.Location = new System.Drawing.Point(86, 53);
            TxtDomicilio.Name = "TxtDomicilio";
            TxtDomicilio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtDomicilio.Properties.Appearance.Options.UseBackColor = true;
            TxtDomicilio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDomicilio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDomicilio.Properties.MaxLength = 100;
            TxtDomicilio.Size = new System.Drawing.Size(303, 20);
            TxtDomicilio.TabIndex = 9;
            //
            // TxtEjercicio
            //
            TxtEjercicio.Activar = true;
            TxtEjercicio.EnterMoveNextControl = true;
            TxtEjercicio.Location = new System.Drawing.Point(571, 2);
            TxtEjercicio.Name = "TxtEjercicio";
            TxtEjercicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtEjercicio.Properties.Appearance.Options.UseBackColor = true;
            TxtEjercicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtEjercicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtEjercicio.Properties.MaxLength = 4;
            TxtEjercicio.Size = new System.Drawing.Size(50, 20);
            TxtEjercicio.TabIndex = 24;
            //
            // TxtNombre
            //
            TxtNombre.Activar = true;
            TxtNombre.EnterMoveNextControl = true;
            TxtNombre.Location = new System.Drawing.Point(86, 27);
            TxtNombre.Name = "TxtNombre";
            TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNombre.Properties.MaxLength = 50;
            TxtNombre.Size = new System.Drawing.Size(303, 20);
            TxtNombre.TabIndex = 7;
            //
            // TxtAbreviatura
            //
            TxtAbreviatura.Activar = true;
            TxtAbreviatura.EnterMoveNextControl = true;
            TxtAbreviatura.Location = new System.Drawing.Point(339, 2);
            TxtAbreviatura.Name = "TxtAbreviatura";
            TxtAbreviatura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtAbreviatura.Properties.Appearance.Options.UseBackColor = true;
            TxtAbreviatura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtAbreviatura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtAbreviatura.Properties.MaxLength = 3;
            TxtAbreviatura.Size = new System.Drawing.Size(50, 20);
            TxtAbreviatura.TabIndex = 5;
            //
            // TxtCIF
            //
            TxtCIF.Activar = true;
            TxtCIF.EnterMoveNextControl = true;
            TxtCIF.Location = new System.Drawing.Point(170, 2);
            TxtCIF.Name = "TxtCIF";
            TxtCIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCIF.Properties.Appearance.Options.UseBackColor = true;
            TxtCIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCIF.Properties.MaxLength = 15;
            TxtCIF.Size = new System.Drawing.Size(100, 20);
            TxtCIF.TabIndex = 3;
            //
            // TxtCodigo
            //
            TxtCodigo.Activar = true;
            TxtCodigo.EnterMoveNextControl = true;
            TxtCodigo.Location = new System.Drawing.Point(86, 2);
            TxtCodigo.Name = "TxtCodigo";
            TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigo.Properties.MaxLength = 9;
            TxtCodigo.Size = new System.Drawing.Size(55, 20);
            TxtCodigo.TabIndex = 1;
            //
            // TxtProvincia
            //
            TxtProvincia.Activar = true;
            TxtProvincia.EnterMoveNextControl = true;
            TxtProvincia.Location = new System.Drawing.Point(86, 105);
            TxtProvincia.Name = "TxtProvincia";
            TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtProvincia.Properties.MaxLength = 255;
            TxtProvincia.Size = new System.Drawing.Size(303, 20);
            TxtProvincia.TabIndex = 16;
            //
            // labelControl6
            //
            labelControl6.Location = new System.Drawing.Point(5, 108);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(47, 13);
            labelControl6.TabIndex = 15;
            labelControl6.Tag = "tProvincia";
            labelControl6.Text = "tProvincia";
            //
            // labelControl14
            //
            labelControl14.Location = new System.Drawing.Point(5, 160);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(66, 13);
            labelControl14.TabIndex = 21;
            labelControl14.Tag = "tRegMercantil";
            labelControl14.Text = "tRegMercantil";
            //
            // TxtRegMercantil
            //
            TxtRegMercantil.Activar = true;
            TxtRegMercantil.EnterMoveNextControl = true;
            TxtRegMercantil.Location = new System.Drawing.Point(86, 157);
            TxtRegMercantil.Name = "TxtRegMercantil";
            TxtRegMercantil.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtRegMercantil.Properties.Appearance.Options.UseBackColor = true;
            TxtRegMercantil.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtRegMercantil.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtRegMercantil.Size = new System.Drawing.Size(303, 20);
            TxtRegMercantil.TabIndex = 22;
            //
            // TabControl
            //
            TabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            TabControl.Location = new System.Drawing.Point(12, 183);
            TabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            TabControl.Name = "TabControl";
            TabControl.SelectedTabPage = TabFacturacion;
            TabControl.Size = new System.Drawing.Size(898, 427);
            TabControl.TabIndex = 42;
            TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { TabFacturacion, TabEstadisticas, TabVarios, TabLogotipos, TabLiteralLOPD, TabCuentasCorreo, TabAspectoDocumentos, TabPartesTrabajo, TabDocumentacion, TabNotas, TabManual, TabAlarmas, TabCierreFacturacion, TabB2brouter });
            TabControl.Tag = "";
            TabControl.Click += TabControl_Click;
            //
            // TabFacturacion
            //
            TabFacturacion.Controls.Add(PanelContabilidad);
            TabFacturacion.Controls.Add(ChkUnificarConceptosOcultarDescripcion);
            TabFacturacion.Controls.Add(BtCambioMasivoEntidadBancaria);
            TabFacturacion.Controls.Add(labelControl31);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        /// <summary>
        /// Contents of the Varios and Logotipos tabs and the figures of the statistics tab.
        /// </summary>
        private void InitializeComponentPart3()
        {
            TabVarios.Name = "TabVarios";
            TabVarios.Tag = "tVarios";
            TabVarios.Text = "tVarios";
            TabLogotipos.Name = "TabLogotipos";
            TabLogotipos.Tag = "tLogotipos";
            TabLogotipos.Text = "tLogotipos";
            labelControl15.Name = "labelControl15";
            labelControl15.Location = new System.Drawing.Point(19, 15);
            labelControl15.Text = "Administradores";
            TabVarios.Controls.Add(labelControl15);
            BtNuevoAdministrador.Name = "BtNuevoAdministrador";
            BtNuevoAdministrador.Location = new System.Drawing.Point(19, 35);
            BtNuevoAdministrador.Size = new System.Drawing.Size(100, 24);
            BtNuevoAdministrador.Text = "Nuevo";
            BtNuevoAdministrador.Click += BtNuevoAdministrador_Click;
            TabVarios.Controls.Add(BtNuevoAdministrador);
            BtModificarAdministrador.Name = "BtModificarAdministrador";
            BtModificarAdministrador.Location = new System.Drawing.Point(125, 35);
            BtModificarAdministrador.Size = new System.Drawing.Size(100, 24);
            BtModificarAdministrador.Text = "Modificar";
            BtModificarAdministrador.Click += BtModificarAdministrador_Click;
            TabVarios.Controls.Add(BtModificarAdministrador);
            BtEliminarAdministrador.Name = "BtEliminarAdministrador";
            BtEliminarAdministrador.Location = new System.Drawing.Point(231, 35);
            BtEliminarAdministrador.Size = new System.Drawing.Size(100, 24);
            BtEliminarAdministrador.Text = "Eliminar";
            BtEliminarAdministrador.Click += BtEliminarAdministrador_Click;
            TabVarios.Controls.Add(BtEliminarAdministrador);
            GridAdministradores.Name = "GridAdministradores";
            GridAdministradores.Location = new System.Drawing.Point(19, 65);
            GridAdministradores.Size = new System.Drawing.Size(480, 180);
            GridAdministradores.MainView = gvConsultaAdministrador;
            GridAdministradores.DoubleClick += GridAdministradores_DoubleClick;
            TabVarios.Controls.Add(GridAdministradores);
            gvConsultaAdministrador.Name = "gvConsultaAdministrador";
            gvConsultaAdministrador.OptionsBehavior.Editable = false;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Location = new System.Drawing.Point(520, 15);
            pictureEdit1.Size = new System.Drawing.Size(20, 20);
            TabVarios.Controls.Add(pictureEdit1);
            labelControl16.Name = "labelControl16";
            labelControl16.Location = new System.Drawing.Point(545, 19);
            labelControl16.Text = "Aviso de caducidades";
            TabVarios.Controls.Add(labelControl16);
            labelControl17.Name = "labelControl17";
            labelControl17.Location = new System.Drawing.Point(520, 45);
            labelControl17.Text = "Días de antelación";
            TabVarios.Controls.Add(labelControl17);
            TxtNumDiasCaducidades.Name = "TxtNumDiasCaducidades";
            TxtNumDiasCaducidades.Location = new System.Drawing.Point(660, 42);
            TxtNumDiasCaducidades.Size = new System.Drawing.Size(80, 20);
            TabVarios.Controls.Add(TxtNumDiasCaducidades);
            labelControl18.Name = "labelControl18";
            labelControl18.Location = new System.Drawing.Point(520, 75);
            labelControl18.Text = "Kilómetros de los vehículos";
            TabVarios.Controls.Add(labelControl18);
            CkDeLosCierresDiscos.Name = "CkDeLosCierresDiscos";
            CkDeLosCierresDiscos.Location = new System.Drawing.Point(520, 95);
            CkDeLosCierresDiscos.Size = new System.Drawing.Size(250, 20);
            CkDeLosCierresDiscos.Properties.Caption = "De los cierres y discos";
            TabVarios.Controls.Add(CkDeLosCierresDiscos);
            CkDeLosRepostajes.Name = "CkDeLosRepostajes";
            CkDeLosRepostajes.Location = new System.Drawing.Point(520, 120);
            CkDeLosRepostajes.Size = new System.Drawing.Size(250, 20);
            CkDeLosRepostajes.Properties.Caption = "De los repostajes";
            TabVarios.Controls.Add(CkDeLosRepostajes);
            labelControl57.Name = "labelControl57";
            labelControl57.Location = new System.Drawing.Point(520, 160);
            labelControl57.Text = "CCC";
            TabVarios.Controls.Add(labelControl57);
            TxtCCC.Name = "TxtCCC";
            TxtCCC.Location = new System.Drawing.Point(660, 157);
            TxtCCC.Size = new System.Drawing.Size(200, 20);
            TabVarios.Controls.Add(TxtCCC);
            labelControl76.Name = "labelControl76";
            labelControl76.Location = new System.Drawing.Point(520, 190);
            labelControl76.Text = "CAE";
            TabVarios.Controls.Add(labelControl76);
            TxtCAE.Name = "TxtCAE";
            TxtCAE.Location = new System.Drawing.Point(660, 187);
            TxtCAE.Size = new System.Drawing.Size(200, 20);
            TabVarios.Controls.Add(TxtCAE);
            labelControl54.Name = "labelControl54";
            labelControl54.Text = "";
            TabVarios.Controls.Add(labelControl54);
            labelControl52.Name = "labelControl52";
            labelControl52.Text = "";
            TabVarios.Controls.Add(labelControl52);
            labelControl64.Name = "labelControl64";
            labelControl64.Text = "";
            TabVarios.Controls.Add(labelControl64);
            labelControl75.Name = "labelControl75";
            labelControl75.Text = "";
            TabVarios.Controls.Add(labelControl75);
            labelControl77.Name = "labelControl77";
            labelControl77.Text = "";
            TabVarios.Controls.Add(labelControl77);
            BtEliminarImagen.Name = "BtEliminarImagen";
            BtEliminarImagen.Location = new System.Drawing.Point(62, 144);
            BtEliminarImagen.Size = new System.Drawing.Size(24, 19);
            BtEliminarImagen.Text = "X";
            BtEliminarImagen.Click += BtEliminarImagen_Click;
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Location = new System.Drawing.Point(312, 144);
            simpleButton3.Size = new System.Drawing.Size(24, 19);
            simpleButton3.Text = "X";
            simpleButton3.Click += simpleButton3_Click;
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Location = new System.Drawing.Point(561, 144);
            simpleButton4.Size = new System.Drawing.Size(24, 19);
            simpleButton4.Text = "X";
            simpleButton4.Click += simpleButton4_Click;
            simpleButton5.Name = "simpleButton5";
            simpleButton5.Location = new System.Drawing.Point(312, 320);
            simpleButton5.Size = new System.Drawing.Size(24, 19);
            simpleButton5.Text = "X";
            simpleButton5.Click += simpleButton5_Click;
            simpleButton6.Name = "simpleButton6";
            simpleButton6.Location = new System.Drawing.Point(62, 320);
            simpleButton6.Size = new System.Drawing.Size(24, 19);
            simpleButton6.Text = "X";
            simpleButton6.Click += simpleButton6_Click;
            TabLogotipos.Controls.Add(BtLogo1);
            TabLogotipos.Controls.Add(BtLogo2);
            TabLogotipos.Controls.Add(BtLogo3);
            TabLogotipos.Controls.Add(BtLogo4);
            TabLogotipos.Controls.Add(BtLogo5);
            TabLogotipos.Controls.Add(picLogo1);
            TabLogotipos.Controls.Add(picLogo2);
            TabLogotipos.Controls.Add(picLogo3);
            TabLogotipos.Controls.Add(picLogo4);
            TabLogotipos.Controls.Add(picLogo5);
            TabLogotipos.Controls.Add(labelControl26);
            TabLogotipos.Controls.Add(labelControl27);
            TabLogotipos.Controls.Add(labelControl28);
            TabLogotipos.Controls.Add(labelControl29);
            TabLogotipos.Controls.Add(labelControl30);
            TabLogotipos.Controls.Add(pictureEdit10);
            TabLogotipos.Controls.Add(pictureEdit11);
            TabLogotipos.Controls.Add(pictureEdit12);
            TabLogotipos.Controls.Add(pictureEdit13);
            TabLogotipos.Controls.Add(pictureEdit14);
            TabLogotipos.Controls.Add(BtEliminarImagen);
            TabLogotipos.Controls.Add(simpleButton3);
            TabLogotipos.Controls.Add(simpleButton4);
            TabLogotipos.Controls.Add(simpleButton5);
            TabLogotipos.Controls.Add(simpleButton6);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Location = new System.Drawing.Point(517, 191);
            pictureEdit4.Size = new System.Drawing.Size(20, 20);
            TabLogotipos.Controls.Add(pictureEdit4);
            labelControl81.Name = "labelControl81";
            labelControl81.Location = new System.Drawing.Point(544, 195);
            labelControl81.Text = "Logotipo web";
            TabLogotipos.Controls.Add(labelControl81);
            PicLogoWeb.Name = "PicLogoWeb";
            PicLogoWeb.Location = new System.Drawing.Point(518, 217);
            PicLogoWeb.Size = new System.Drawing.Size(199, 97);
            TabLogotipos.Controls.Add(PicLogoWeb);
            BtEliminarLogoWeb.Name = "BtEliminarLogoWeb";
            BtEliminarLogoWeb.Location = new System.Drawing.Point(561, 320);
            BtEliminarLogoWeb.Size = new System.Drawing.Size(24, 19);
            BtEliminarLogoWeb.Text = "X";
            BtEliminarLogoWeb.Click += BtEliminarLogoWeb_Click;
            TabLogotipos.Controls.Add(BtEliminarLogoWeb);
            BtSeleccionarLogoWeb.Name = "BtSeleccionarLogoWeb";
            BtSeleccionarLogoWeb.Location = new System.Drawing.Point(589, 320);
            BtSeleccionarLogoWeb.Size = new System.Drawing.Size(128, 19);
            BtSeleccionarLogoWeb.Text = "Seleccionar";
            BtSeleccionarLogoWeb.Click += BtSeleccionarLogoWeb_Click;
            TabLogotipos.Controls.Add(BtSeleccionarLogoWeb);
            pictureEdit19.Name = "pictureEdit19";
            pictureEdit19.Location = new System.Drawing.Point(19, 355);
            pictureEdit19.Size = new System.Drawing.Size(20, 20);
            TabLogotipos.Controls.Add(pictureEdit19);
            labelControl82.Name = "labelControl82";
            labelControl82.Location = new System.Drawing.Point(45, 359);
            labelControl82.Text = "Logotipo en la nube";
            TabLogotipos.Controls.Add(labelControl82);
            PicNubeLogoWeb.Name = "PicNubeLogoWeb";
            PicNubeLogoWeb.Location = new System.Drawing.Point(19, 380);
            PicNubeLogoWeb.Size = new System.Drawing.Size(199, 97);
            TabLogotipos.Controls.Add(PicNubeLogoWeb);
            labelControl50.Name = "labelControl50";
            labelControl50.Location = new System.Drawing.Point(200, 70);
            labelControl50.Size = new System.Drawing.Size(120, 20);
            labelControl50.Text = "Base";
            labelControl51.Name = "labelControl51";
            labelControl51.Location = new System.Drawing.Point(330, 70);
            labelControl51.Size = new System.Drawing.Size(120, 20);
            labelControl51.Text = "IVA";
            labelControl53.Name = "labelControl53";
            labelControl53.Location = new System.Drawing.Point(460, 70);
            labelControl53.Size = new System.Drawing.Size(120, 20);
            labelControl53.Text = "Total";
            labelControl55.Name = "labelControl55";
            labelControl55.Location = new System.Drawing.Point(78, 100);
            labelControl55.Size = new System.Drawing.Size(110, 20);
            labelControl55.Text = "Ventas";
            labelControl56.Name = "labelControl56";
            labelControl56.Location = new System.Drawing.Point(78, 130);
            labelControl56.Size = new System.Drawing.Size(110, 20);
            labelControl56.Text = "Gastos";
            labelControl58.Name = "labelControl58";
            labelControl58.Location = new System.Drawing.Point(78, 160);
            labelControl58.Size = new System.Drawing.Size(110, 20);
            labelControl58.Text = "Resultado";
            LblVentasBase.Name = "LblVentasBase";
            LblVentasBase.Location = new System.Drawing.Point(200, 100);
            LblVentasBase.Size = new System.Drawing.Size(120, 20);
            LblVentasBase.Text = "0,00";
            LblVentasIva.Name = "LblVentasIva";
            LblVentasIva.Location = new System.Drawing.Point(330, 100);
            LblVentasIva.Size = new System.Drawing.Size(120, 20);
            LblVentasIva.Text = "0,00";
            LblVentasTotal.Name = "LblVentasTotal";
            LblVentasTotal.Location = new System.Drawing.Point(460, 100);
            LblVentasTotal.Size = new System.Drawing.Size(120, 20);
            LblVentasTotal.Text = "0,00";
            LblGastosBase.Name = "LblGastosBase";
            LblGastosBase.Location = new System.Drawing.Point(200, 130);
            LblGastosBase.Size = new System.Drawing.Size(120, 20);
            LblGastosBase.Text = "0,00";
            LblGastosIva.Name = "LblGastosIva";
            LblGastosIva.Location = new System.Drawing.Point(330, 130);
            LblGastosIva.Size = new System.Drawing.Size(120, 20);
            LblGastosIva.Text = "0,00";
            LblGastosTotal.Name = "LblGastosTotal";
            LblGastosTotal.Location = new System.Drawing.Point(460, 130);
            LblGastosTotal.Size = new System.Drawing.Size(120, 20);
            LblGastosTotal.Text = "0,00";
            LblResultadoBase.Name = "LblResultadoBase";
            LblResultadoBase.Location = new System.Drawing.Point(200, 160);
            LblResultadoBase.Size = new System.Drawing.Size(120, 20);
            LblResultadoBase.Text = "0,00";
            LblResultadoIva.Name = "LblResultadoIva";
            LblResultadoIva.Location = new System.Drawing.Point(330, 160);
            LblResultadoIva.Size = new System.Drawing.Size(120, 20);
            LblResultadoIva.Text = "0,00";
            LblResultadoTotal.Name = "LblResultadoTotal";
            LblResultadoTotal.Location = new System.Drawing.Point(460, 160);
            LblResultadoTotal.Size = new System.Drawing.Size(120, 20);
            LblResultadoTotal.Text = "0,00";
            labelControl59.Name = "labelControl59";
            labelControl59.Text = "";
            labelControl61.Name = "labelControl61";
            labelControl61.Text = "";
            labelControl62.Name = "labelControl62";
            labelControl62.Text = "";
            labelControl63.Name = "labelControl63";
            labelControl63.Text = "";
            labelControl66.Name = "labelControl66";
            labelControl66.Text = "";
            labelControl67.Name = "labelControl67";
            labelControl67.Text = "";
            labelControl69.Name = "labelControl69";
            labelControl69.Text = "";
            labelControl70.Name = "labelControl70";
            labelControl70.Text = "";
            labelControl71.Name = "labelControl71";
            labelControl71.Text = "";
            BtCumplimientoObjetivos.Name = "BtCumplimientoObjetivos";
            BtCumplimientoObjetivos.Location = new System.Drawing.Point(78, 200);
            BtCumplimientoObjetivos.Size = new System.Drawing.Size(200, 26);
            BtCumplimientoObjetivos.Text = "Cumplimiento de objetivos";
            BtCumplimientoObjetivos.Click += BtCumplimientoObjetivos_Click;
            pictureEdit9.Name = "pictureEdit9";
            pictureEdit9.Size = new System.Drawing.Size(20, 20);
            TabAspectoDocumentos.Controls.Add(pictureEdit9);
            labelControl48.Name = "labelControl48";
            labelControl48.Text = "";
            TabLiteralLOPD.Controls.Add(labelControl48);
            labelControl49.Name = "labelControl49";
            labelControl49.Text = "";
            TabLiteralLOPD.Controls.Add(labelControl49);
        }
    }
}
