using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
	public partial class Frm_Empresa : XtraForm
	{
		private void Frm_InicializarForm()
		{
			this.InitializeComponent();
			Utilidades.MostrarWaitingForm();
			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);
			Utilidades.AplicarMascaraNumerico(this.TxtCodigo, 20);
			Utilidades.AplicarMascaraNumerico(this.TxtEjercicio, 20);
			Utilidades.AplicarMascaraNumerico(this.TxtDigitosCodFactura, 20);
			Utilidades.BloquearTxt(this.TxtPaisDesc);
			Utilidades.MaxLengthNumDigitosContable(this.TxtCuentaIngresos, -1);
			Utilidades.AplicarMascaraNumerico(this.TxtPrefijoFUEC, 20);
			Utilidades.AplicarMascaraFecha(this.TxtFechaInicioTicketbai);
			this.IniciarPrimerTab();
			Utilidades.AnadirItemCombo(this.CboCuentaContableTipo, Utilidades.Traducir("tEmpresa"), "E");
			Utilidades.AnadirItemCombo(this.CboCuentaContableTipo, Utilidades.Traducir("tServicioTipo"), "S");
			this.gvManuales.CustomUnboundColumnData += this.gvManuales_CustomUnboundColumnData;
			this.gvCierrePeriodo.RowCellStyle += new RowCellStyleEventHandler(this.GvCierrePeriodo_RowCellStyle);
			this.gvCierrePeriodoLog.RowCellStyle += new RowCellStyleEventHandler(this.GvCierrePeriodoLog_RowCellStyle);
		}

		public void IniciarPrimerTab()
		{
			for (int i = 0; i < this.TabControl.TabPages.Count; i++)
			{
				this.PrimerTab.Add(this.TabControl.TabPages[i].Name, true);
			}
		}

		public Frm_Empresa(int p_Empresa)
		{
			this.Frm_InicializarForm();
			this._codEmpresa = p_Empresa;
			this.sEstado = "UPDATE";
			Utilidades.BloquearTxt(this.TxtCodigo);
			if (!Utilidades.SoyMaquinaDesarrollo())
			{
				Utilidades.BloquearTxt(this.TxtDigitosCodFactura);
			}
		}

		public Frm_Empresa()
		{
			this.Frm_InicializarForm();
			this.sEstado = "INSERT";
		}

		private void Frm_Empresa_Load(object sender, EventArgs e)
		{
			this.TabManual.PageVisible = true;
			if (Utilidades.SoyMaquinaDesarrollo())
			{
				this.TabAspectoDocumentos.PageVisible = true;
				this.BtImagenTema.Visible = true;
			}
			else
			{
				this.BtImagenTema.Visible = false;
			}
			UsuarioMantenimiento.PERMISO permiso = UsuarioMantenimiento.PERMISO.EMPRESA;
			if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, permiso))
			{
				Utilidades.CerrarWaitingForm();
				Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAEmpresa", Uc_MessageBox.Tipo.Warning);
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			this.CargarComboContable();
			if (this.sEstado == "INSERT")
			{
				ConsultaEmpresa consultaEmpresa = new ConsultaEmpresa();
				int nuevoCodigo = consultaEmpresa.RecuperaId() + 1;
				ConsultaTema consultaTema = new ConsultaTema();
				Tema tema = consultaTema.CargarFicha(this.codTemaDefecto);
				this.TxtCodigo.Text = nuevoCodigo.ToString();
				DataTable dataTable = new ConsultaTema().ConsultaGrid();
				this.TxtColor1.Text = Convert.ToString(tema.COLOR1);
				this.TxtColor2.Text = Convert.ToString(tema.COLOR2);
				this.TxtColor3.Text = Convert.ToString(tema.COLOR3);
				Utilidades.CargarComboIVA(this.CboIVA, this.ImgListTotal, 1, 0);
				this.TxtNumDiasCaducidades.Text = "20";
				this.CkDeLosRepostajes.Checked = true;
				this.TxtPais.Text = Globals.AppPaisDefecto;
				this.TxtPaisDesc.Text = new ConsultaPais().CargarFicha(Globals.AppPaisDefecto).NOMBRE;
				this.TxtLOPDFontSize.Text = "16";
				for (int i = 0; i < this.TabControl.TabPages.Count; i++)
				{
					this.TabControl.TabPages[i].PageEnabled = false;
				}
			}
			else if (this.sEstado == "UPDATE")
			{
				this.CargarDatos();
				this.BtAfiliado.Visible = true;
			}
			this.BtBuscarProvinciaMunicipioIne.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.MUNICIPIOS_INE, Globals.ID_COMPANY);
			this.BtPieParteContrato.Visible = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.CONTRATOS, Globals.ID_COMPANY);
			Utilidades.CerrarWaitingForm();
		}

		public int iUltimoIdInsertado;

		public int _codEmpresa;

		private string sEstado;

		private Dictionary<string, object> PrimerTab = new Dictionary<string, object>();

		public string sErrorAlCargar = string.Empty;

		public string sOrigenError = string.Empty;

		private int codTemaDefecto = 1;

		private bool formularioCargado = false;

		private int ancho = 1040;

		private int altura = 211;

		private int tamanyo = 300;

		private string RutaLogotipo = string.Empty;

		public int id_alarma = 0;

		public bool alarma = false;

		private IContainer components = null;

		private Uc_TextBox TxtCodigo;

		private LabelControl labelControl1;

		private Uc_TextBox TxtCIF;

		private LabelControl labelControl2;

		private LabelControl labelControl3;

		private Uc_TextBox TxtAbreviatura;

		private Uc_TextBox TxtNombre;

		private LabelControl labelControl4;

		private Uc_TextBox TxtEjercicio;

		private LabelControl labelControl5;

		private LabelControl labelControl7;

		private Uc_TextBox TxtDomicilio;

		private LabelControl labelControl8;

		private Uc_TextBox TxtCodPostal;

		private Uc_TextBox TxtPoblacion;

		private LabelControl labelControl9;

		private LabelControl labelControl10;

		private Uc_TextBox TxtTelefono1;

		private Uc_TextBox TxtTelefono2;

		private LabelControl labelControl11;

		private Uc_TextBox TxtFax;

		private LabelControl labelControl12;

		private Uc_TextBox TxtMail;

		private LabelControl labelControl13;

		private Uc_TextBox TxtWeb;

		private Uc_TextBox TxtProvincia;

		private LabelControl labelControl6;

		private LabelControl labelControl14;

		private Uc_TextBox TxtRegMercantil;

		private XtraTabControl TabControl;

		private XtraTabPage TabEstadisticas;

		private SimpleButton BtCumplimientoObjetivos;

		private XtraTabPage TabVarios;

		private SimpleButton BtAceptar;

		private SimpleButton BtCancelar;

		private XtraTabPage TabLogotipos;

		private XtraTabPage TabLiteralLOPD;

		private SimpleButton BtEliminarAdministrador;

		private SimpleButton BtNuevoAdministrador;

		private LabelControl labelControl15;

		private GridControl GridAdministradores;

		private GridView gvConsultaAdministrador;

		private LabelControl labelControl17;

		private LabelControl labelControl16;

		private PictureEdit pictureEdit1;

		private SpinEdit TxtNumDiasCaducidades;

		private LabelControl labelControl18;

		private CheckEdit CkDeLosCierresDiscos;

		private CheckEdit CkDeLosRepostajes;

		private LabelControl labelControl23;

		private Uc_TextBox TxtGestoriaPoblacion;

		private LabelControl labelControl22;

		private Uc_TextBox TxtGestoriaDireccion;

		private LabelControl labelControl21;

		private Uc_TextBox TxtGestoriaCIF;

		private LabelControl labelControl20;

		private LabelControl labelControl19;

		private Uc_TextBox TxtGestoriaNombre;

		private XtraTabPage TabFacturacion;

		private LabelControl labelControl24;

		private GridControl GridSeriesFactura;

		private GridView gvConsultaSerie;

		private SimpleButton BtEliminarSerie;

		private SimpleButton BtNuevaSerie;

		private SimpleButton BtEliminarEntidad;

		private SimpleButton BtNuevaEntidad;

		private LabelControl labelControl25;

		private GridControl GridCuentasBancarias;

		private GridView gvCuentasBancarias;

		private RepositoryItemImageEdit repositoryItemImageEdit1;

		private RepositoryItemPictureEdit repositoryItemPictureEdit1;

		private SimpleButton BtLogo1;

		private PictureEdit picLogo1;

		private LabelControl labelControl26;

		private LabelControl labelControl27;

		private SimpleButton BtLogo2;

		private PictureEdit picLogo2;

		private LabelControl labelControl28;

		private SimpleButton BtLogo4;

		private PictureEdit picLogo4;

		private LabelControl labelControl29;

		private SimpleButton BtLogo3;

		private PictureEdit picLogo3;

		private LabelControl labelControl30;

		private SimpleButton BtLogo5;

		private PictureEdit picLogo5;

		private MemoEdit TxtLiteralLOPD;

		private ImageComboBoxEdit CboIVA;

		private ImageCollection ImgListTotal;

		private CheckEdit CkReducirFormatoNumerosFacturaCliente;

		private LabelControl labelControl35;

		private CheckEdit CkNoImportarLiteralTarifa;

		private CheckEdit CkOcultarMatricula;

		private LabelControl labelControl36;

		private PictureEdit pictureEdit14;

		private PictureEdit pictureEdit13;

		private PictureEdit pictureEdit12;

		private PictureEdit pictureEdit11;

		private PictureEdit pictureEdit10;

		private SimpleButton BtEnlaceContable;

		private PanelControl PanelContabilidad;

		private Uc_TextBox TxtCuentaIngresos;

		private LabelControl LblCuentaIngresosEmpresa;

		private ImageComboBoxEdit CmbContable;

		private SpinEdit TxtDigitos;

		private LabelControl labelControl34;

		private SimpleButton BtDirectorioEnlaceContable;

		private Uc_TextBox TxtDirectorioDestinoEnlaceContable;

		private LabelControl labelControl33;

		private CheckEdit CkNoContabilizarManualmente;

		private LabelControl labelControl38;

		private SimpleButton BtAceptarContabilidad;

		private LabelControl labelControl39;

		private ImageComboBoxEdit CboEjercicios;

		private PictureEdit pictureEdit18;

		private SimpleButton BtBuscarPais;

		private Uc_TextBox TxtPaisDesc;

		private LabelControl labelControl43;

		private Uc_TextBox TxtPais;

		private XtraTabPage TabAspectoDocumentos;

		private LabelControl labelControl41;

		private LabelControl labelControl40;

		private PictureEdit pictureEdit9;

		private PictureEdit pictureEdit16;

		private PictureEdit pictureEdit15;

		private LabelControl labelControl44;

		private Uc_TextBox TxtDigitosCodFactura;

		private XtraTabPage TabCuentasCorreo;

		private SimpleButton BtEliminarCuentaCorreo;

		private SimpleButton BtAnadirCuentaCorreo;

		private SimpleButton BtModificarCuentaCorreo;

		private GridControl GridCuentasCorreo;

		private GridView gvCuentasCorreo;

		private ColorPickEdit TxtColor3;

		private ColorPickEdit TxtColor2;

		private ColorPickEdit TxtColor1;

		private PictureBox ThumbnailTema;

		private ListBox LBTemas;

		private SimpleButton BtModificarAdministrador;

		private SimpleButton BtCrearEjercicio;

		private XtraTabPage TabPartesTrabajo;

		private LabelControl labelControl46;

		private LabelControl labelControl45;

		private SimpleButton BtPicImgPiePartesTrabajo;

		private PictureEdit PicImgPieHojaRuta;

		private SimpleButton BtImgPiePartesTrabajo;

		private PictureEdit PicImgPiePartesTrabajo;

		private CheckEdit ChkEmpresaPrincipal;

		private PictureEdit pictureEdit19;

		private SimpleButton simpleButton6;

		private SimpleButton simpleButton5;

		private SimpleButton simpleButton4;

		private SimpleButton simpleButton3;

		private SimpleButton BtEliminarImagen;

		private LabelControl labelControl47;

		private CheckEdit ChkMostrarSoloTotalEnFacturas;

		private SimpleButton BtEliminarPieHojaRuta;

		private SimpleButton BtEliminarPieParte;

		private SimpleButton BtImagenTema;

		private XtraTabPage TabDocumentacion;

		private SimpleButton BtEliminarDocumentacion;

		private SimpleButton BtAnadirDocumentacion;

		private SimpleButton BtModificarDocumentacion;

		private GridControl GridDocumentacion;

		private GridView gvDocumentacion;

		private XtraTabPage TabNotas;

		private MemoEdit TxtNotas;

		private MemoEdit TxtTextoHojaRuta;

		private SimpleButton BtModificarNumeracionSerie;

		private LabelControl LblPrefijoFUEC;

		private Uc_TextBox TxtPrefijoFUEC;

		private SimpleButton BtPieParteContrato;

		private CheckEdit ChkOcultarPaxFact;

		private XtraTabControl xtraTabControl1;

		private XtraTabPage TabLopd_ES;

		private XtraTabPage TabLopd_CA;

		private XtraTabPage TabLopd_GA;

		private XtraTabPage TabLopd_EN;

		private XtraTabPage TabLopd_FR;

		private XtraTabPage TabLopd_PR;

		private ImageCollection ImgListIdiomaComunicacion;

		private MemoEdit TxtLiteralLOPD_CA;

		private MemoEdit TxtLiteralLOPD_GA;

		private MemoEdit TxtLiteralLOPD_EN;

		private MemoEdit TxtLiteralLOPD_FR;

		private MemoEdit TxtLiteralLOPD_PR;

		private LabelControl labelControl49;

		private LabelControl labelControl48;

		private XtraTabPage TabLopd_EU;

		private MemoEdit TxtLiteralLOPD_EU;

		private LabelControl labelControl58;

		private LabelControl LblVentasTotal;

		private LabelControl labelControl55;

		private LabelControl LblVentasIva;

		private LabelControl LblVentasBase;

		private LabelControl labelControl51;

		private LabelControl labelControl50;

		private LabelControl labelControl66;

		private LabelControl labelControl67;

		private LabelControl LblResultadoTotal;

		private LabelControl labelControl69;

		private LabelControl labelControl70;

		private LabelControl labelControl71;

		private LabelControl LblResultadoBase;

		private LabelControl LblResultadoIva;

		private LabelControl labelControl56;

		private LabelControl labelControl59;

		private LabelControl LblGastosTotal;

		private LabelControl labelControl61;

		private LabelControl labelControl62;

		private LabelControl labelControl63;

		private LabelControl LblGastosBase;

		private LabelControl LblGastosIva;

		private LabelControl labelControl53;

		private ImageComboBoxEdit CboEstadisticasPeriodo;

		private ImageComboBoxEdit CboEstadisticaAnos;

		private XtraTabPage TabManual;

		private GridControl GridManuales;

		private GridView gvManuales;

		public ImageCollection ImgEstados;

		private SimpleButton BtAnadirManual;

		private SimpleButton BtEliminarManual;

		private SimpleButton BtModificar;

		private SimpleButton BtBuscarProvinciaMunicipioIne;

		private Uc_TextBox TxtCodMunicipio;

		private LabelControl labelControl57;

		private LabelControl labelControl54;

		private LabelControl labelControl52;

		private LabelControl labelControl64;

		private Uc_TextBox TxtCCC;

		private SimpleButton BtIngresosVSGastos;

		private LabelControl labelControl74;

		private LabelControl labelControl72;

		private LabelControl labelControl68;

		private LabelControl labelControl65;

		private LabelControl labelControl73;

		private LabelControl labelControl32;

		private LabelControl labelControl76;

		private LabelControl labelControl75;

		private CheckEdit ChkSeriesFacturacionPorMeses;

		private LabelControl labelControl31;

		private LabelControl LblCuentaContableTipo;

		private ImageComboBoxEdit CboCuentaContableTipo;

		private LabelControl labelControl77;

		private Uc_TextBox TxtCAE;

		private XtraTabPage TabAlarmas;

		private GridControl GridAlarmas;

		private GridView gvAlarmas;

		private RepositoryItemImageEdit repositoryItemImageEdit8;

		private RepositoryItemPictureEdit repositoryItemPictureEdit8;

		private GridView gridView9;

		private LabelControl labelControl78;

		private PictureEdit pictureEdit2;

		private SimpleButton BtModificarAlarma;

		private SimpleButton BtEliminarAlarma;

		private SimpleButton BtNuevaAlarma;

		protected ImageCollection ImgAlarmas;

		private LabelControl labelControl79;

		private SpinEdit TxtLOPDFontSize;

		private LabelControl labelControl80;

		private SimpleButton BtCambioMasivoEntidadBancaria;

		private CheckEdit ChkUnificarConceptosOcultarDescripcion;

		private LabelControl labelControl81;

		private SimpleButton BtEliminarLogoWeb;

		private PictureEdit PicNubeLogoWeb;

		private PictureEdit pictureEdit4;

		private LabelControl labelControl82;

		private SimpleButton BtSeleccionarLogoWeb;

		private PictureEdit PicLogoWeb;

		private XtraTabPage TabCierreFacturacion;

		private LabelControl labelControl42;

		private PictureEdit pictureEdit3;

		private ImageComboBoxEdit CboEjercicio_CierrePeriodo;

		private LabelControl labelControl60;

		private GridControl GridCierrePeriodo;

		private GridView gvCierrePeriodo;

		private RepositoryItemImageEdit repositoryItemImageEdit3;

		private RepositoryItemPictureEdit repositoryItemPictureEdit3;

		private LabelControl labelControl83;

		private GridControl GridCierrePeriodoLog;

		private GridView gvCierrePeriodoLog;

		private RepositoryItemImageEdit repositoryItemImageEdit4;

		private RepositoryItemPictureEdit repositoryItemPictureEdit4;

		private LabelControl labelControl84;

		private SimpleButton BtAbrir_CierrePeriodo;

		private SimpleButton BtCerrar_CierrePeriodo;

		private XtraTabPage TabB2brouter;

		private LabelControl labelControl85;

		private Uc_TextBox TxtB2bProjectId;

		private CheckEdit ChkB2bTipoTicketbai;

		private PictureEdit pictureEdit5;

		private DateEdit TxtFechaInicioTicketbai;

		private LabelControl labelControl86;

		private SimpleButton BtAfiliado;

		private Uc_TextBox TxtCodigoEmpresaA3;

		private LabelControl LblCodigoEmpresaA3;
	}
}
