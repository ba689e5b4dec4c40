using System.Windows.Forms;
using DevExpress.Utils;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using Capa_Negocio;
using System.Data;
using System.Data.SqlClient;
using DevExpress.Spreadsheet;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils.Controls;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using System.Drawing;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Variable que guarda el estado que recibe el formulario
        /// </summary>
        public string Estado;

        /// <summary>
        /// Variable que nos marca el origen del error si lo hay
        /// </summary>
        public string sOrigenError;

        /// <summary>
        /// Variable que nos almacena el mensaje de error que se pueda producir
        /// </summary>
        public string sErrorAlCargar = String.Empty;

        /// <summary>
        /// Variable que nos almacena el ultimo Codigo de Factura que se ha insertado.
        /// </summary>
        public int iUltimoIdInsertado = -1;

        /// <summary>
        /// variable que nos almacena el Codigo de proveedor.
        /// </summary>
        public int CodProveedor;

        public bool EsColaborador = false;

        /// <summary>
        /// Indica el registro actual del Proveedor que está seleccionado.
        /// </summary>
        public int _RegistroActual;

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Uc_TextBox TxtFax;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Uc_TextBox TxtTelefono1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton BtBuscarPais;
        private Uc_TextBox TxtPaisDesc;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private Uc_TextBox TxtPaisCod;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Uc_TextBox TxtMail;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Uc_TextBox TxtPoblacion;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Uc_TextBox TxtCodPostal;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Uc_TextBox TxtDomicilio;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Uc_TextBox TxtNIF;
        private DevExpress.XtraEditors.LabelControl lavelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Uc_TextBox TxtContacto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private Uc_TextBox TxtURL;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabFacturacion;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboFormaPago;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtNuevoDocumentacion;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraTab.XtraTabPage TabVehiculosRelacionados;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.SimpleButton BtnAltaVehiculo;
        private DevExpress.XtraGrid.GridControl GridVehiculosRelacionados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVehiculosRelacionados;
        private ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbNivelSatisfaccion;
        public Uc_TextBox TxtRazonSocial;
        public Uc_TextBox TxtCodProveedor;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbCodGrupo;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboIVA;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton BtCrearCliente;
        private DevExpress.XtraEditors.PictureEdit ImgCrearCliente;
        public ImageCollection ImgLoading;
        private DevExpress.XtraTab.XtraTabPage TabGastos;
        private DevExpress.XtraTab.XtraTabPage TabArticulos;
        private DevExpress.XtraGrid.GridControl GridArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvArticulos;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit ChkVisibleEnTouch;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Uc_TextBox TxtCuentaContable;
        private DevExpress.XtraEditors.CheckEdit ChkProvHomologado;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraGrid.GridControl GridGastos;
        private GridView gvGastos;
        public ImageCollection ImgEstados;
        private System.ComponentModel.BackgroundWorker BWDashboard = new BackgroundWorker();
        private Panel panel6;
        private PictureBox LblLoadingPnl6;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl LblFacturacionVencidasPendiente;
        private Panel panel5;
        private PictureBox LblLoadingPnl5;
        private DevExpress.XtraEditors.LabelControl LblFacturacionPendiente;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        private Panel panel4;
        private PictureBox LblLoadingPnl4;
        private DevExpress.XtraEditors.LabelControl LblFacturacionPnl4;
        private DevExpress.XtraEditors.LabelControl LblAnoPnl4;
        private Panel panel3;
        private PictureBox LblLoadingPnl3;
        private DevExpress.XtraEditors.LabelControl LblFacturacionPnl3;
        private DevExpress.XtraEditors.LabelControl LblAnoPnl3;
        private Panel panel2;
        private PictureBox LblLoadingPnl2;
        private DevExpress.XtraEditors.LabelControl LblFacturacionPnl2;
        private DevExpress.XtraEditors.LabelControl LblAnoPnl2;
        private Panel Pnl1;
        private PictureBox LblLoadingPnl1;
        private DevExpress.XtraEditors.LabelControl LblFacturacionPnl1;
        private DevExpress.XtraEditors.LabelControl LblAnoPnl1;
        private DevExpress.Utils.ImageCollection Imagenes;
        private DevExpress.XtraEditors.SimpleButton BtVerServiciosColaborador;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        private DevExpress.XtraEditors.SimpleButton BtActividadModificar;
        private DevExpress.XtraEditors.SimpleButton BtActividadEliminar;
        private DevExpress.XtraEditors.SimpleButton BtActividadNuevo;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        public ImageCollection imageCollection1;
        private ImageCollection ImgTipoActividad;
        public int CodActividadPrecarga = -1;
        private DevExpress.XtraTab.XtraTabPage TabContactos;
        private DevExpress.XtraGrid.GridControl GridContactos;
        private GridView gvConsultaContactos;
        private DevExpress.XtraEditors.SimpleButton BtModificarContacto;
        private DevExpress.XtraEditors.SimpleButton BtEliminarContacto;
        private DevExpress.XtraEditors.SimpleButton BtNuevoContacto;
        private DevExpress.XtraEditors.PictureEdit ImgNifValido;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        public string CC_Proveedor = String.Empty;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;

        /// <summary>
        /// Constructor del formulario para insertar
        /// </summary>
        public Frm_Proveedor()
        {
            InitForm();
            Estado = "INSERT";
        }

        /// <summary>
        /// Constructor del formulario para actualizar
        /// </summary>
        /// <param name="CodProveedor">Pasamos la Proveedor que queremos actualizar</param>
        public Frm_Proveedor(int CodProveedor)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodProveedor = CodProveedor;
        }

        private void InitForm()
        {
            InitializeComponent();

            Utilidades.MostrarWaitingForm();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
            Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable);
            InciarGridArticulos();
            Iniciar_Grid_Gastos();
            CargarDefinicionColumnas_Contacto();
        }

        private void LoadDashboard()
        {
            LblLoadingPnl1.Dock = DockStyle.Fill;
            LblLoadingPnl1.Image = ImgLoading.Images[0];
            LblLoadingPnl1.Visible = true;
            LblLoadingPnl1.BringToFront();

            LblLoadingPnl2.Dock = DockStyle.Fill;
            LblLoadingPnl2.Image = ImgLoading.Images[0];
            LblLoadingPnl2.Visible = true;
            LblLoadingPnl2.BringToFront();

            LblLoadingPnl3.Dock = DockStyle.Fill;
            LblLoadingPnl3.Image = ImgLoading.Images[0];
            LblLoadingPnl3.Visible = true;
            LblLoadingPnl3.BringToFront();

            LblLoadingPnl4.Dock = DockStyle.Fill;
            LblLoadingPnl4.Image = ImgLoading.Images[0];
            LblLoadingPnl4.Visible = true;
            LblLoadingPnl4.BringToFront();

            LblLoadingPnl5.Dock = DockStyle.Fill;
            LblLoadingPnl5.Image = ImgLoading.Images[0];
            LblLoadingPnl5.Visible = true;
            LblLoadingPnl5.BringToFront();

            LblLoadingPnl6.Dock = DockStyle.Fill;
            LblLoadingPnl6.Image = ImgLoading.Images[0];
            LblLoadingPnl6.Visible = true;
            LblLoadingPnl6.BringToFront();

            BWDashboard.WorkerReportsProgress = true;
            BWDashboard.DoWork += new DoWorkEventHandler(BWDashboard_DoWork);
            BWDashboard.ProgressChanged += new ProgressChangedEventHandler(BWDashboard_ProgressChanged);
            BWDashboard.RunWorkerAsync();
        }

        private void BWDashboard_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            Dictionary<string, object> query = e.UserState as Dictionary<string, object>;

            System.Collections.IEnumerator eDict = query.Keys.GetEnumerator();
            eDict.MoveNext();
            string sKey = Convert.ToString(eDict.Current);

            switch (sKey)
            {
                case "FACTURACION1":
                    DataTable dtFacturacion = query[sKey] as DataTable;

                    LblAnoPnl1.Text = Convert.ToString(dtFacturacion.Rows[0]["ANO"]);
                    LblFacturacionPnl1.Text = Utilidades.ImporteToCurrency(Convert.ToDecimal(dtFacturacion.Rows[0]["TOTAL_FACTURADO"]));
                    LblLoadingPnl1.Visible = false;

                    LblAnoPnl2.Text = Convert.ToString(dtFacturacion.Rows[1]["ANO"]);
                    LblFacturacionPnl2.Text = Utilidades.ImporteToCurrency(Convert.ToDecimal(dtFacturacion.Rows[1]["TOTAL_FACTURADO"]));
                    LblLoadingPnl2.Visible = false;

                    LblAnoPnl3.Text = Convert.ToString(dtFacturacion.Rows[2]["ANO"]);
                    LblFacturacionPnl3.Text = Utilidades.ImporteToCurrency(Convert.ToDecimal(dtFacturacion.Rows[2]["TOTAL_FACTURADO"]));
                    LblLoadingPnl3.Visible = false;

                    LblAnoPnl4.Text = Convert.ToString(dtFacturacion.Rows[3]["ANO"]);
                    LblFacturacionPnl4.Text = Utilidades.ImporteToCurrency(Convert.ToDecimal(dtFacturacion.Rows[3]["TOTAL_FACTURADO"]));
                    LblLoadingPnl4.Visible = false;

                    break;

                case "FACTURACION2":
                    DataTable dtGastosPendientes = query[sKey] as DataTable;

                    decimal decTotal = decimal.Zero;
                    decimal decTotalCobros = decimal.Zero;

                    decimal decTotalPendiente = decimal.Zero;

                    List<int> IntListaGastoImportado = new List<int>();

                    for (int r = 0; r < dtGastosPendientes.Rows.Count; r++)
                    {
                        if (!IntListaGastoImportado.Contains(Convert.ToInt32(dtGastosPendientes.Rows[r]["COD_GASTO"])))
                        {
                            decTotal = decTotal + (dtGastosPendientes.Rows[r]["TOTAL"] == DBNull.Value ? decimal.Zero : Convert.ToDecimal(dtGastosPendientes.Rows[r]["TOTAL"]));
                            IntListaGastoImportado.Add(Convert.ToInt32(dtGastosPendientes.Rows[r]["COD_GASTO"]));
                        }

                        if (dtGastosPendientes.Rows[r]["COBRADO"] != DBNull.Value) decTotalCobros = decTotalCobros + Convert.ToDecimal(dtGastosPendientes.Rows[r]["COBRADO"]);
                    }

                    decTotalPendiente = decTotal - decTotalCobros;

                    LblFacturacionPendiente.Text = Utilidades.ImporteToCurrency(decTotalPendiente);
                    LblLoadingPnl5.Visible = false;
                    break;

                case "FACTURACION3":
                    DataTable dtGastosPendientesVencidos = query[sKey] as DataTable;

                    decTotalPendiente = decimal.Zero;

                    for (int r = 0; r < dtGastosPendientesVencidos.Rows.Count; r++)
                    {
                        if (dtGastosPendientesVencidos.Rows[r]["PENDIENTE_VCTO"] != DBNull.Value) decTotalPendiente = decTotalPendiente + Convert.ToDecimal(dtGastosPendientesVencidos.Rows[r]["PENDIENTE_VCTO"]);
                    }

                    LblFacturacionVencidasPendiente.Text = Utilidades.ImporteToCurrency(decTotalPendiente);
                    LblLoadingPnl6.Visible = false;
                    break;

                default:
                    break;
            }
        }

        private void BWDashboard_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            Dictionary<string, object> query = new Dictionary<string, object>();

            SqlConnection conexion = new SqlConnection(Globals.tmpconnstring);
            ConsultaGasto cGasto = new ConsultaGasto();

            DataTable dtFacturacion = cGasto.ConsultaBackgroundFacturacionPorAnoProveedor(conexion, CodProveedor);

            query = new Dictionary<string, object>();
            query.Add("FACTURACION1", dtFacturacion);

            worker.ReportProgress(0, query);

            //Facturación pendiente
            Dictionary<string, object> paramvalues = new Dictionary<string, object>();
            paramvalues.Add("COD_PROVEEDOR", CodProveedor);

            DataTable dtGastosPendientes = cGasto.GastosPendientesProveedor(conexion, paramvalues);

            query = new Dictionary<string, object>();
            query.Add("FACTURACION2", dtGastosPendientes);

            worker.ReportProgress(0, query);


            //Facturación pendiente Vencida
            paramvalues = new Dictionary<string, object>();
            paramvalues.Add("COD_PROVEEDOR", CodProveedor);

            DataTable dtGastosPendientesVencidos = cGasto.GastosPendientesVctoProveedor(conexion, paramvalues);

            query = new Dictionary<string, object>();
            query.Add("FACTURACION3", dtGastosPendientesVencidos);

            worker.ReportProgress(0, query);
        }

        private void Frm_Proveedor_Shown(object sender, EventArgs e)
        {
            LoadDashboard();

            if (CodActividadPrecarga > 0)
            {
                CargarTabActividad();

                xtraTabControl1.SelectedTabPage = TabActividad;

                int fila = gvActividad.LocateByValue("COD_ACTIVIDAD", CodActividadPrecarga);
                if(fila != int.MinValue) gvActividad.FocusedRowHandle = fila;

                gvActividad.Focus();

                Frm_Proveedor_Actividad fAct = new Frm_Proveedor_Actividad(CodProveedor, CodActividadPrecarga);
                fAct.ShowDialog();

                int posicion_fila = gvActividad.FocusedRowHandle;
                CargarTabActividad();

                gvActividad.FocusedRowHandle = posicion_fila;
                gvActividad.Focus();
            }
        }

        private void Frm_Proveedor_Load(object sender, EventArgs e)
        {
            ConsultaUsuarioMantenimiento cUsuMant = new ConsultaUsuarioMantenimiento();

            Boolean BlnExisteRelacion = cUsuMant.ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.COLABORADOR);
            
            if (!BlnExisteRelacion)
            {
                this.Visible = false;
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAccederAProveedores", Uc_MessageBox.Tipo.Warning);
                this.Close();
                return;
            }

            if(CC_Proveedor == "CUENTA_CONTABLE")
            {
                TxtCuentaContable.Focus();
                TxtCuentaContable.BackColor = Color.Red;
            }

            #region Cargar Ficha
            if (Estado == "INSERT")
            {
                TxtCodProveedor.Text = (new ConsultaProveedor().RecuperaId() + 1).ToString();

                Utilidades.CargarComboValoresFijos(CmbNivelSatisfaccion,ImgListTotal,0,"","SATISFACCION");

                if (EsColaborador)
                {
                    Utilidades.CargarComboGrupoProveedor(CmbCodGrupo, ImgListTotal, 0, 1);
                    this.Text = Utilidades.Traducir("tColaborador");
                    ChkVisibleEnTouch.Visible = false;                    
                }
                else
                {
                    Utilidades.CargarComboGrupoProveedor(CmbCodGrupo, ImgListTotal, 0, 0);
                    this.Text = Utilidades.Traducir("tProveedor");
                }

                Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, 0);
                Utilidades.CargarComboIVA(CboIVA, ImgListTotal, 0, -1);

                TabVehiculosRelacionados.PageEnabled = false;           //deshabilitada por rendimiento
                TabDocumentacion.PageEnabled = false;
                TabVehiculosRelacionados.PageVisible = false;
                TabGastos.PageEnabled = false;
                TabArticulos.PageEnabled = false;

                TxtPaisCod.Text = Globals.AppPaisDefecto;
                TxtPaisDesc.Text = new ConsultaPais().CargarFicha(Globals.AppPaisDefecto).NOMBRE;
            }
            else if(Estado == "UPDATE")
            {
                Utilidades.BloquearTxt(TxtCodProveedor);

                Capa_Negocio.Proveedor entProveedor = new ConsultaProveedor().CargarFicha(CodProveedor);

                if (entProveedor.COD_PROVEEDOR_GRUPO > 1)
                {
                    TabVehiculosRelacionados.PageVisible = false;
                    this.Text = Utilidades.Traducir("tProveedor");
                }                
                else
                {
                    this.Text = Utilidades.Traducir("tColaborador");
                    ChkVisibleEnTouch.Visible = false;                    
                }

                TxtCodProveedor.Text = entProveedor.COD_PROVEEDOR.ToString();
                TxtCuentaContable.Text = entProveedor.CUENTA_CONTABLE;
                TxtNIF.Text = entProveedor.NIF;
                TxtFax.Text = entProveedor.FAX;                
                TxtRazonSocial.Text = entProveedor.NOMBRE;                
                TxtContacto.Text = entProveedor.CONTACTO;
                TxtDomicilio.Text = entProveedor.DOMICILIO;                
                TxtMail.Text = entProveedor.E_MAIL;
                TxtCodPostal.Text = entProveedor.COD_POSTAL;
                TxtPoblacion.Text = entProveedor.POBLACION;
                TxtURL.Text = entProveedor.URL;
                TxtProvincia.Text = entProveedor.PROVINCIA;
                ChkVisibleEnTouch.Checked = entProveedor.VISIBLE_EN_TOUCH;
                
                Utilidades.CargarComboValoresFijos(CmbNivelSatisfaccion, ImgListTotal, 0, entProveedor.NIVEL_SATISFACCION, "SATISFACCION");

                TxtPaisCod.Text = entProveedor.COD_PAIS;
                if (entProveedor.COD_PAIS.Length > 0)
                {
                    ConsultaPais cPais = new ConsultaPais();
                    GALLANEX_Pais Pais = cPais.CargarFicha(entProveedor.COD_PAIS);
                    TxtPaisDesc.Text = Pais.NOMBRE;
                }

                Utilidades.CargarComboGrupoProveedor(CmbCodGrupo, ImgListTotal, 0, entProveedor.COD_PROVEEDOR_GRUPO);
                TxtTelefono1.Text = entProveedor.TELEFONO_1;

                if (entProveedor.HOMOLOGADO == "S") ChkProvHomologado.Checked = true;
                else ChkProvHomologado.Checked = false;

                TxtNotas.Text = entProveedor.OBSERVACION;
                
                Utilidades.CargarComboFormaPago(CboFormaPago, ImgListTotal, 0, entProveedor.COD_FORMA_PAGO);
                Utilidades.CargarComboIVA(CboIVA, ImgListTotal, 0, entProveedor.COD_IVA);

                ImgCrearCliente.Visible = true;
                BtCrearCliente.Visible = true;

                //Datos Articulos del Proveedor
                 if (Convert.ToInt32(CmbCodGrupo.EditValue) != 1)
                {
                    TabArticulos.PageVisible = true;
                    GridArticuloProveedor_CargarDatos();
                }
                else
                {
                    GridArticulos.Visible = false;
                    BtVerServiciosColaborador.Visible = true;
                }

                CargarDatos_Gastos();
            }
            #endregion

            ComprobarSiCifNifNieEsValido();

            Utilidades.CerrarWaitingForm();
        }
    }
}
