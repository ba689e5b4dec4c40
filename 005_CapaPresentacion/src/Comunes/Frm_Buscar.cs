/*
 * Shows a modal lookup grid for one kind of record, chosen by the table key string passed to the
 * constructor, and hands the chosen record back through public fields. The caller sets inputs such
 * as iInt1 or sString1, shows the form, then reads sCodigo, sDescripcion and the other fields. On
 * Load the key picks a CargarDatos loader, which rebuilds gvConsulta's columns and binds a data
 * source. It then adds a translated title. Double-click, Enter or Aceptar run SeleccionarRegistro,
 * which copies the row's values for that key and closes. Loader errors are caught and, in most
 * loaders, kept in sErrorAlCargar.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Comercial;
using Capa_Presentacion.Modulos.Dietas;
using Capa_Presentacion.Modulos.Gastos;
using Capa_Presentacion.Modulos.MantGenerales;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Modulos.MantPrincipales.Proveedor;
using Capa_Presentacion.Modulos.Taller;
using Capa_Presentacion.Modulos.Trafico.Regular.Objetos_Perdidos;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// The form returns no value object; all results stay in public fields after it closes. One
    /// grid view, gvConsulta, is reused by all loaders, so whichever loader ran last decides which
    /// columns and row types SeleccionarRegistro can read.
    /// </summary>
    public class Frm_Buscar : DevExpress.XtraEditors.XtraForm
    {
        #region Instancia

        /// <summary>
        /// Stored by InitForm. For VEHICULO_CARACTERISTICA, CONDUCTOR_CARACTERISTICA_MAESTRO and
        /// CONCEPTO_DIETA it also adds a SELECCIONADO checkbox column and switches
        /// SeleccionarRegistro, the double-click handler and BtAceptar_Click to building
        /// comma-joined lists instead of closing on one row.
        /// </summary>
        private bool MultiSelect;
        /// <summary>
        /// When true in the three-argument constructor, AnadirObjeto runs straight away from the
        /// constructor, before Load, so the matching edit form opens first.
        /// </summary>
        public bool AnadirAutomatico;

        /// <summary>
        ///     De la tabla que se ha seleccionado, se llamará a ella
        /// </summary>
        private string sTabla;

        #endregion

        #region Atributos

        /// <summary>
        /// Main output. In multi-select mode it holds the ticked codes joined by commas with no
        /// trailing comma, for example "3,8". Some keys put other data here: the e-mail subject for
        /// TEXTO_EMAIL, the place literal for SERVICIO_ORIGEN_DESTINO and the plate text for
        /// CLIENTE_PLACA.
        /// </summary>
        public string sCodigo = string.Empty;
        public string sDescripcion = string.Empty;

        /// <summary>
        /// Used for both input and output. As input it is the parent key passed to the loaders for
        /// EMPRESA_ADMINISTRADOR, CLIENTE_REFERENCIA, CLIENTE_CONTACTO, CLIENTE_PLACA,
        /// SERIE_FACTURA and VEHICULO_SEGURO_TIPO. As output it receives ID_REGISTRO for
        /// SERVICIO_ORIGEN_DESTINO, NUM_SEGURO for VEHICULO_SEGURO_TIPO, or -1 when the contact is
        /// unassigned.
        /// </summary>
        public int iInt1 = 0;
        /// <summary>
        /// Input for CLIENTE_CONTACTO only. After loading, FocusClienteContacto moves the focus to
        /// the row whose ID_CONTACTO equals this value; values below 1 leave the focus where
        /// InicializarFoco put it.
        /// </summary>
        public int iInt2 = 0;
        /// <summary>
        /// As input, the comma-separated codes to pre-tick in multi-select loaders, or the client
        /// name that CargarDatosAgregacion writes into the grid. As output, the contact e-mail for
        /// CLIENTE_CONTACTO and the policy number for VEHICULO_SEGURO_TIPO.
        /// </summary>
        public string sString1 = string.Empty;
        public string sString2 = string.Empty;

        /// <summary>
        /// The address and contact fields from here to sMail are filled only by the CLIENTE branch
        /// of SeleccionarRegistro, from the selected Cliente row object.
        /// </summary>
        public string sDireccion = string.Empty;
        public string sCodPostal = string.Empty;
        public string sPoblacion = string.Empty;
        public string sProvincia = string.Empty;
        public string sCodPais = string.Empty;
        public string sNIF = string.Empty;
        public string sTelefono = string.Empty;
        public string sMovil = string.Empty;
        public string sFax = string.Empty;
        public string sMail = string.Empty;

        /// <summary>
        ///     Cabecera del presupuesto
        /// </summary>
        public string sCabecera = string.Empty;

        /// <summary>
        ///     Pie del presupuesto
        /// </summary>
        public string sPie = string.Empty;


        /// <summary>
        /// These three bank fields are filled only by the EMPRESA_CUENTA branch; that branch leaves
        /// sCodigo and sDescripcion untouched.
        /// </summary>
        public string sCodCuenta = string.Empty;
        public string sCodSwift = string.Empty;
        public string sEntidadBancaria = string.Empty;

        /// <summary>
        /// Set for SERVICIO_ORIGEN_DESTINO, either from the selected row's COD_MUNICIPIO cell or
        /// from the creation form's text box in AnadirObjeto.
        /// </summary>
        public string sCodMunicipio = string.Empty;

        /// <summary>
        /// Set only when a SERVICIO_ORIGEN_DESTINO row is selected. The value comes from a fresh
        /// CargarFicha lookup of the record, not from the grid cell.
        /// </summary>
        public string sCoorX = string.Empty;

        public string sCoorY = string.Empty;

        /// <summary>
        /// Written by a loader's catch block as sOrigenError followed by the exception message, so
        /// the caller can check it after the form closes. Loaders whose catch takes no exception
        /// variable leave it unchanged.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;

        /// <summary>
        /// Set to true only by BtDesasignarContacto_Click. That button is created hidden; it is a
        /// public field so the caller can make it visible.
        /// </summary>
        public bool DesasignarContacto = false;

        public string listaDieta_CodConcepto = string.Empty;

        /// <summary>
        /// Designer container that holds ImgOrigenDestino; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Single-selection search with no automatic creation; the equivalent of calling the other
        /// constructor with false, false.
        /// </summary>
        public Frm_Buscar(string p_Tabla)
        {
            InitForm(p_Tabla, false);
        }

        /// <summary>
        /// Lets the caller turn on checkbox multi-selection and ask for an immediate "new record"
        /// flow.
        /// </summary>
        public Frm_Buscar(string p_Tabla, bool MultiSelect, bool AnadirAutomatico)
        {
            InitForm(p_Tabla, MultiSelect);
            this.AnadirAutomatico = AnadirAutomatico;
            // AnadirObjeto opens a modal edit form and then calls Close, so when this is true the
            // caller gets its results from the new record, not from a grid selection.
            if (AnadirAutomatico) AnadirObjeto();
        }

        /// <summary>
        /// Shared setup for both constructors. InitializeComponent must run before the translation
        /// and focus-style helpers, and before gvConsulta is touched, because those controls only
        /// exist afterwards.
        /// </summary>
        private void InitForm(string p_Tabla, bool MultiSelect)
        {
            sTabla = p_Tabla;
            this.MultiSelect = MultiSelect;
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Lets the view keep several selected rows. SeleccionarRegistro tests
            // SelectedRowsCount to choose between its list mode and its single-row mode.
            gvConsulta.OptionsSelection.MultiSelect = MultiSelect;
        }

        /// <summary>
        /// Runs two separate chains on sTabla: first the loader plus button visibility, then the
        /// title suffix. A key that matches no loader leaves the grid with no columns and no data.
        /// </summary>
        private void Frm_Buscar_Load(object sender, EventArgs e)
        {
            // Hidden by default. Only CLIENTE_CONTACTO and SERVICIO_ORIGEN_DESTINO turn it back
            // on, which matches the two branches FichaObjeto can handle.
            BtModificarObjeto.Visible = false;

            // The title starts as the translated search word plus " - ". Keys with no title branch
            // below, such as EMPRESA_CUENTA, TIPO_INE or CLIENTE_CONTACTO, keep just that prefix.
            Text = Utilidades.Traducir("tBuscar") + " - ";

            if (sTabla == "IVA") CargarDatosIVA();
            else if (sTabla == "EMPRESA_ADMINISTRADOR") CargarDatosEmpresaAdministrador();
            else if (sTabla == "EMPRESA_MANUAL")
            {
                // Hides the "new" button for keys whose records are not created from here. Several
                // other keys below do the same before calling their loader.
                BtNuevoObjeto.Visible = false;
                CargarDatosEmpresaManual();
            }
            else if (sTabla == "SERV_RUTA_LINEA_REGULAR") CargarDatosLineaRegular();
            else if (sTabla == "EMPRESA_CUENTA")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosEmpresaCuenta();
            }
            else if (sTabla == "EMPRESA")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosEmpresa();
            }
            else if (sTabla == "FORMA_PAGO")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosFormaPago();
            }
            else if (sTabla == "FORMA_COBRO")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosFormaCobro();
            }
            else if (sTabla == "CLIENTE_GRUPO") CargarDatosClienteGrupo();
            else if (sTabla == "TIPO_INE")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosTipoIne();
            }
            else if (sTabla == "PAIS")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosPais();
            }
            else if (sTabla == "PROVINCIA_INE")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosProvincia();
            }
            else if (sTabla == "CLIENTE") CargarDatosCliente();
            else if (sTabla == "CLIENTE_REFERENCIA") CargarDatosClienteReferencia();
            else if (sTabla == "CLIENTE_PLACA")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosClientePlaca();
            }
            else if (sTabla == "CLIENTE_CONTACTO")
            {
                // Contacts can be created and edited from the search. The modify path goes through
                // FichaObjeto, which reopens the contact and reloads the grid.
                BtNuevoObjeto.Visible = true;
                BtModificarObjeto.Visible = true;

                CargarDatosClienteContacto();
            }
            else if (sTabla == "VEHICULO_CARACTERISTICA") CargarDatosVehiculoCaracteristica();
            else if (sTabla == "BASE") CargarDatosBase();
            else if (sTabla == "COMISIONISTA") CargarDatosComisionista();
            else if (sTabla == "VEHICULO_TIPO") CargarDatosVehiculoTipo();
            else if (sTabla == "SERVICIO_TIPO") CargarDatosServicioTipo();
            else if (sTabla == "CONDUCTOR_TIPO") CargarDatosConductorTipo();
            else if (sTabla == "TALLER_ARTICULO_FAMILIA") CargarDatosArticuloFamilia();
            else if (sTabla == "TALLER_MANTENIMIENTO")
            {
                // Maintenance entries are read-only here, so both the create and modify buttons
                // are hidden.
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosTallerMantenimiento();
            }
            else if (sTabla == "PROVEEDOR")
            {
                // Set explicitly, although the designer already leaves the button visible.
                BtNuevoObjeto.Visible = true;
                CargarDatosProveedor();
            }
            else if (sTabla == "PROVEEDOR_ALL") CargarDatosProveedorAll();
            else if (sTabla == "COLABORADOR") CargarDatosColaborador();
            else if (sTabla == "INCIDENCIA_TIPO") CargarDatosIncidenciaTipo();
            else if (sTabla == "CONCEPTO_DIETA") CargarDatosConceptoDieta();
            else if (sTabla == "CONCEPTO_GASTO") CargarDatosConceptoGasto();
            else if (sTabla == "DOCUMENTO_CATEGORIA")
            {
                BtNuevoObjeto.Visible = false;
                CargarDatosDocumentoCategoria();
            }
            else if (sTabla == "AGREGACION") CargarDatosAgregacion();
            else if (sTabla == "ASISTENTE") CargarDatosAsistente();
            else if (sTabla == "GASTO_FAMILIA") CargarDatosGastoFamilia();
            else if (sTabla == "CONDUCTOR_INCIDENCIA_TIPO") CargarDatosConductorIncidencia();
            else if (sTabla == "FALTA_TIPO") CargarDatosFaltaTipo();
            else if (sTabla == "PRESUPUESTO_TEXTO") CargarDatosPresupuestoTexto();
            else if (sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO") CargarDatosConductorCaracteristicaMaestro();
            else if (sTabla == "SERVICIO_ORIGEN_DESTINO")
            {
                // Enables editing an existing place. FichaObjeto opens it by ID_REGISTRO and then
                // rebuilds the grid through CargarDatosOrigenDestino.
                BtModificarObjeto.Visible = true;
                CargarDatosOrigenDestino();
            }
            else if (sTabla == "TALLER_ARTICULO") CargarDatosTallerArticulo();
            else if (sTabla == "TALLER_OPERACION")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosTallerOperacion();
            }
            else if (sTabla == "MECANICO") CargarDatosMecanico();
            else if (sTabla == "PERSONAL") CargarDatosPersonal();
            else if (sTabla == "SERIE_FACTURA") CargarDatosSerieFactura();
            else if (sTabla == "RUTA") CargarDatosRuta();
            else if (sTabla == "TEXTO_EMAIL") CargarDatosTextoEmail();
            else if (sTabla == "TARIFA") CargarDatosTarifas();
            else if (sTabla == "ENCUESTA") CargarDatosEncuestas();
            else if (sTabla == "ENCUESTA_USUARIO") CargarDatosEncuestasUsuarios();
            else if (sTabla == "SERV_RUTA_BLOQUE") CargarDatosRutaBloques();
            else if (sTabla == "VEHICULO_SEGURO_TIPO") CargarDatosVehiculoSeguroEmpresaYSeguroTipo();
            else if (sTabla == "GRUPO_RETENCIONES") CargarDatosGrupoRetenciones();
            else if (sTabla == "CALENDARIO")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosCalendario();
            }
            else if (sTabla == "RECLAMACION_TIPO")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosReclamacionTipo();
            }
            else if (sTabla == "RECLAMACION_TEXTO_DOCUMENTO")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosReclamacionTextoDocumento();
            }
            else if (sTabla == "TALLER_ORIGEN_AVERIA")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosTallerOrigenAveria();
            }
            else if (sTabla == "ESTADO_SERV_DISCRE")
            {
                BtModificarObjeto.Visible = false;
                BtNuevoObjeto.Visible = false;
                CargarDatosEstadoServicios();
            }
            else if (sTabla == "OBJETO_PERDIDO_TIPO") CargarObjetoPerdidoTipo();


            //Títulos
            if (sTabla == "IVA") Text = Text + Utilidades.Traducir("tIVA");
            else if (sTabla == "EMPRESA") Text = Text + Utilidades.Traducir("tEmpresa");
            else if (sTabla == "EMPRESA_MANUAL") Text = Text + Utilidades.Traducir("tManual");
            else if (sTabla == "FORMA_PAGO") Text = Text + Utilidades.Traducir("tFormaPago");
            else if (sTabla == "FORMA_COBRO") Text = Text + Utilidades.Traducir("tFormaCobro");
            else if (sTabla == "CLIENTE_GRUPO") Text = Text + Utilidades.Traducir("tGrupoCliente");
            else if (sTabla == "PAIS") Text = Text + Utilidades.Traducir("tPais");
            else if (sTabla == "PROVINCIA_INE") Text = Text + Utilidades.Traducir("tProvincia");
            else if (sTabla == "CLIENTE") Text = Text + Utilidades.Traducir("tCliente");
            else if (sTabla == "VEHICULO_CARACTERISTICA") Text = Text + Utilidades.Traducir("tCaracteristicas");
            else if (sTabla == "BASE") Text = Text + Utilidades.Traducir("tBase");
            else if (sTabla == "COMISIONISTA") Text = Text + Utilidades.Traducir("tComisionista");
            else if (sTabla == "VEHICULO_TIPO") Text = Text + Utilidades.Traducir("tTipoVehiculo");
            else if (sTabla == "SERVICIO_TIPO") Text = Text + Utilidades.Traducir("tTipoServicio");
            else if (sTabla == "CONDUCTOR_TIPO") Text = Text + Utilidades.Traducir("tTipoConductor");
            else if (sTabla == "TALLER_ARTICULO_FAMILIA")
                Text = Text + Utilidades.Traducir("tTallerArticuloFamilia");
            else if (sTabla == "TALLER_MANTENIMIENTO") Text = Text + Utilidades.Traducir("tTallerMantenimiento");
            else if (sTabla == "PROVEEDOR") Text = Text + Utilidades.Traducir("tProveedor");
            else if (sTabla == "COLABORADOR") Text = Text + Utilidades.Traducir("tColaborador");
            else if (sTabla == "INCIDENCIA_TIPO") Text = Text + Utilidades.Traducir("tTipoIncidencia");
            else if (sTabla == "CONDUCTOR_INCIDENCIA_TIPO") Text = Text + Utilidades.Traducir("tTipoIncidencia");
            else if (sTabla == "FALTA_TIPO") Text = Text + Utilidades.Traducir("tFaltaTipo");
            else if (sTabla == "CONCEPTO_DIETA") Text = Text + Utilidades.Traducir("tDietaConcepto");
            else if (sTabla == "CONCEPTO_GASTO") Text = Text + Utilidades.Traducir("tConceptoGasto");
            else if (sTabla == "DOCUMENTO_CATEGORIA") Text = Text + Utilidades.Traducir("tCategoria");
            else if (sTabla == "AGREGACION") Text = Text + Utilidades.Traducir("tAgregacion");
            else if (sTabla == "ASISTENTE") Text = Text + Utilidades.Traducir("tAsistente");
            else if (sTabla == "RUTA") Text = Text + Utilidades.Traducir("tRuta");
            else if (sTabla == "CLIENTE_PLACA") Text = Text + Utilidades.Traducir("tPlaca");
            else if (sTabla == "GASTO_FAMILIA") Text = Text + Utilidades.Traducir("tFamiliaDeGastos");
            else if (sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO") Text = Text + Utilidades.Traducir("tConductorCaracteristica");
            else if (sTabla == "TALLER_OPERACION")
                Text = Text + Utilidades.Traducir("tOperacion");

            else if (sTabla == "MECANICO") Text = Text + Utilidades.Traducir("tPersonal");
            else if (sTabla == "PERSONAL") Text = Text + Utilidades.Traducir("tPersonal");
            else if (sTabla == "SERIE_FACTURA") Text = Text + Utilidades.Traducir("tSerieFactura");
            else if (sTabla == "TEXTO_EMAIL") Text = Text + Utilidades.Traducir("tTextosMail");
            else if (sTabla == "ENCUESTA") Text = Text + Utilidades.Traducir("tEncuesta");
            else if (sTabla == "ENCUESTA_USUARIO") Text = Text + Utilidades.Traducir("tEncuesta");
            else if (sTabla == "SERV_RUTA_BLOQUE") Text = Text + Utilidades.Traducir("tBloque");
            else if (sTabla == "VEHICULO_SEGURO_TIPO") Text = Text + Utilidades.Traducir("tSeguro");
            else if (sTabla == "GRUPO_RETENCIONES") Text = Text + Utilidades.Traducir("tGrupoRetenciones");
            else if (sTabla == "CALENDARIO") Text = Text + Utilidades.Traducir("tCalendarioGlobal");
            else if (sTabla == "RECLAMACION_TIPO") Text = Text + Utilidades.Traducir("tTipo");
            else if (sTabla == "RECLAMACION_TEXTO_DOCUMENTO") Text = Text + Utilidades.Traducir("tResolucion");
            else if (sTabla == "TALLER_ORIGEN_AVERIA") Text = Text + Utilidades.Traducir("tOrigenAveria");
            else if (sTabla == "ESTADO_SERV_DISCRE") Text = Text + Utilidades.Traducir("tEtiqueta");
            else if (sTabla == "OBJETO_PERDIDO_TIPO") Text = Text + Utilidades.Traducir("tObjetoPerdidoTipo");

            // Runs after the loader and the titles, so these helpers configure gvConsulta once the
            // columns for this key already exist.
            Utilidades.SetContainsFilter(gvConsulta);
            Utilidades.SetAccentInsensitiveFilter(gvConsulta);
        }

        #endregion

        #region Grid

        #region Cargar Datos Ficha

        /// <summary>
        /// Loads routes with code and description. Selecting a row reads COD_SERV_RUTA and
        /// DESCRIPCION by field name, so these names must match the data source.
        /// </summary>
        public void CargarDatosRuta()
        {
            // Like the other loaders, it clears the columns first because the same view is shared
            // and may already hold columns from an earlier load.
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);


                ConsultaServicioRuta oConsulta = new ConsultaServicioRuta();
                // Gets its rows from ConsultaGrid called with a null argument; the resulting rows
                // are read by field name when a row is selected.
                gridControl.DataSource = oConsulta.ConsultaGrid(null);


                // Called after binding, so the column named here exists and the grid has rows when
                // focus is set.
                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                // The exception is stored rather than rethrown, so the form still opens, with
                // whatever columns were added before the failure.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads origin and destination places. Besides the visible columns, it carries
        /// ID_REGISTRO, COOR_X, COOR_Y and COD_MUNICIPIO, which the unbound image handler and
        /// SeleccionarRegistro read per row.
        /// </summary>
        public void CargarDatosOrigenDestino()
        {
            gvConsulta.Columns.Clear();

            try
            {
                // The running index i keeps column positions consecutive whichever image columns
                // the access check adds below.
                int i = 0;
                // Added with a false flag and no caption. These fields still need to reach the
                // view, because the image handler and the selection code read them.
                Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", string.Empty, i++, 20, false);
                Utilidades.AnadirColumna(gvConsulta, "COOR_X", string.Empty, i++, 100, false);
                Utilidades.AnadirColumna(gvConsulta, "COOR_Y", string.Empty, i++, 100, false);
                Utilidades.AnadirColumna(gvConsulta, "LITERAL", Utilidades.Traducir("tLugar"), i++, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDireccion"), i++, 200);
                Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), i++, 100);
                Utilidades.AnadirColumna(gvConsulta, "COD_MUNICIPIO", string.Empty, i++, 20, false);

                // The second image column, IMG_POBLACION_FOMENTO, is added only when the company
                // has access to the VISOR_FOMENTO module. The geolocation image column is added in
                // both cases.
                if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VISOR_FOMENTO, Capa_Negocio.Globals.ID_COMPANY))
                {
                    // These image columns get their cell values from
                    // gvConsulta_CustomUnboundColumnData, which looks only at the field names
                    // IMG_GEOLOCALIZADO and IMG_POBLACION_FOMENTO.
                    Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_GEOLOCALIZADO", Utilidades.Traducir("tGeolocalizado"), i++, 20);
                    Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_POBLACION_FOMENTO", "Fomento", i++, 20);
                }
                else
                {
                    Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_GEOLOCALIZADO", Utilidades.Traducir("tGeolocalizado"), i++, 20);
                }


                // Bound after the columns exist. FichaObjeto calls this whole method again after
                // an edit, and that rebinding is what refreshes the list.
                gridControl.DataSource = new ConsultaServicioOrigenDestino().CargarGrid();

                InicializarFoco("LITERAL");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads driver incident types. In SeleccionarRegistro each row is cast to
        /// ConductorIncidenciaTipo, so CargarGrid must return objects of that type.
        /// </summary>
        public void CargarDatosConductorIncidencia()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"), 0,
                    5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaConductorIncidenciaTipo oConsulta = new ConsultaConductorIncidenciaTipo();
                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads absence types. Selection casts rows to FaltaTipo to read COD_FALTA_TIPO and
        /// DESCRIPCION.
        /// </summary>
        public void CargarDatosFaltaTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_FALTA_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaFaltaTipo oConsulta = new ConsultaFaltaTipo();
                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads driver characteristics. With MultiSelect on, it adds a checkbox column and
        /// pre-ticks the codes listed in sString1.
        /// </summary>
        public void CargarDatosConductorCaracteristicaMaestro()
        {
            gvConsulta.Columns.Clear();

            try
            {
                // The visible indexes start at 2 so that index 1 is free for the SELECCIONADO
                // checkbox added in multi-select mode.
                Utilidades.AnadirColumna(gvConsulta, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), 2, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 50);

                ConsultaConductorCaracteristicaMaestro consulta = new ConsultaConductorCaracteristicaMaestro();
                // Kept as a DataTable, not bound at once, so a SELECCIONADO column can be added
                // and filled before binding.
                DataTable dt = consulta.ConsultaGrid();

                if (MultiSelect)
                {
                    // The checkbox column is created with the same field name, SELECCIONADO, that
                    // the DataTable column added below uses.
                    Utilidades.AnadirColumnaCheckBox(gridControl, gvConsulta, "SELECCIONADO",
                        Utilidades.Traducir("tSeleccionado"), true,
                        false,
                        1, 20);

                    // The designer makes the whole view non-editable; this makes SELECCIONADO the
                    // one column the user can change.
                    Utilidades.ColumnasEditables(gvConsulta, new List<string> { "SELECCIONADO" });
                    // This reads the repository item stored under the key SELECCIONADO. Each
                    // checkbox change then runs SeleccionarRegistro, which rebuilds sCodigo and
                    // sDescripcion from all ticked rows without closing the form.
                    gridControl.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_Buscar_EditValueChanged;

                    // The new bool column starts as DBNull in each row until the loop below sets
                    // it.
                    dt.Columns.Add("SELECCIONADO", typeof(bool));
                    // Turns the caller's list into strings for matching. For example, "2,5" gives
                    // {"2","5"}, so rows with codes 2 and 5 are ticked. An empty sString1 gives
                    // {""}, which matches no non-empty code. Matching is on exact strings, so "05"
                    // does not match 5.
                    List<string> codigos = new List<string>(sString1.Split(','));

                    foreach (DataRow dr in dt.Rows)
                    {
                        string codigo = Convert.ToString(dr["COD_CARACTERISTICA"]);
                        dr["SELECCIONADO"] = codigos.Contains(codigo);
                    }
                    // Marks the pre-ticked values as original data, so the table does not treat
                    // them as pending changes.
                    dt.AcceptChanges();
                }

                gridControl.DataSource = dt;

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads budget header and footer texts. Selection returns COD_PRESUPUESTO_TEXTO_DOCUMENTO
        /// in sCodigo and the two texts in sCabecera and sPie, leaving sDescripcion unchanged.
        /// </summary>
        public void CargarDatosPresupuestoTexto()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_PRESUPUESTO_TEXTO_DOCUMENTO",
                    Utilidades.Traducir("tCodigo"), 0, 5, false);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaPresupuestoTextoDocumento oConsulta = new ConsultaPresupuestoTextoDocumento();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }


        /// <summary>
        /// Loads expense families. Selection casts rows to GastoFamilia.
        /// </summary>
        public void CargarDatosGastoFamilia()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_GASTO_FAMILIA", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);


                ConsultaGastoFamilia oConsulta = new ConsultaGastoFamilia();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads the people linked to one company, which iInt1 identifies. The visible indexes 0,
        /// 10 and 20 only set the order. Selection reads ID_PERSONA and NOMBRE by field name.
        /// </summary>
        public void CargarDatosEmpresaAdministrador()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "ID_PERSONA", Utilidades.Traducir("tPersona"), 0, 70);

                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 10, 70);
                Utilidades.AnadirColumna(gvConsulta, "CARGO", Utilidades.Traducir("tCargo"), 20, 70);

                int iCodEmpresa = iInt1;
                ConsultaEmpresaAdministrador oConsultaEmpresaAdministrador = new ConsultaEmpresaAdministrador();
                gridControl.DataSource = oConsultaEmpresaAdministrador.CargarGrid(iCodEmpresa);

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Builds its own DataTable from the list CargarGrid returns. This adds a company name
        /// column that the list does not have, and it makes selection read cells by field name
        /// rather than cast row objects.
        /// </summary>
        public void CargarDatosEmpresaManual()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_MANUAL", Utilidades.Traducir("tCodigo"), 0, 70);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tNombre"), 10, 70);
                Utilidades.AnadirColumna(gvConsulta, "COD_EMPRESA", Utilidades.Traducir("tCodigoEmpresa"), 20, 70);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), 30, 70);

                ConsultaEmpresaManual oConsulta = new ConsultaEmpresaManual();

                List<EmpresaManual> cursos = oConsulta.CargarGrid();

                // All four columns are strings. SeleccionarRegistro later reads COD_MANUAL and
                // DESCRIPCION from this table with GetRowCellValue.
                DataTable dt = new DataTable();
                dt.Columns.Add("COD_MANUAL", typeof(string));
                dt.Columns.Add("DESCRIPCION", typeof(string));
                dt.Columns.Add("COD_EMPRESA", typeof(string));
                dt.Columns.Add("NOMBRE_EMPRESA", typeof(string));

                foreach (EmpresaManual curso in cursos)
                {
                    DataRow dr = dt.NewRow();
                    dr["COD_MANUAL"] = curso.COD_MANUAL;
                    dr["DESCRIPCION"] = curso.DESCRIPCION;
                    dr["COD_EMPRESA"] = curso.COD_EMPRESA;

                    // One CargarFicha lookup per manual. For example, 40 manuals cause 40 company
                    // queries before the grid is shown.
                    Empresa oEmpresa = new ConsultaEmpresa().CargarFicha(curso.COD_EMPRESA);
                    dr["NOMBRE_EMPRESA"] = oEmpresa.NOMBRE;

                    dt.Rows.Add(dr);
                }

                gridControl.DataSource = dt;

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads the references of the client given by iInt1. Both columns use the translated
        /// caption for "reference"; the code column has a false flag.
        /// </summary>
        public void CargarDatosClienteReferencia()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_REFERENCIA", Utilidades.Traducir("tReferencia"), 1, 70, false);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tReferencia"), 2, 300);

                ConsultaClienteReferencia oConsultaClienteReferencia = new ConsultaClienteReferencia();
                gridControl.DataSource = oConsultaClienteReferencia.CargarGrid(iInt1);

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads assistants. The column shown as description is the NOMBRE member, and selection
        /// casts rows to Asistente.
        /// </summary>
        public void CargarDatosAsistente()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_ASISTENTE", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaAsistente oConsulta = new ConsultaAsistente();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads aggregations with the client name. After binding, it writes sString1 into the
        /// NOMBRE cell of the row that InicializarFoco has just focused.
        /// </summary>
        public void CargarDatosAgregacion()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_SERV_AGREGACION", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tCliente"), 2, 50);


                ConsultaServAgregacion oConsulta = new ConsultaServAgregacion();

                gridControl.DataSource = oConsulta.ConsultaGrid();

                InicializarFoco("DESCRIPCION");

                // Runs after InicializarFoco. It uses the same GridControl.NewItemRowHandle that
                // InicializarFoco focuses, so the caller's text is placed in the NOMBRE cell of
                // that row.
                gvConsulta.SetRowCellValue(GridControl.NewItemRowHandle, "NOMBRE", sString1);
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads document categories. Selection casts rows to DocumentoCategoria and takes
        /// DESCRIPCION without calling ToString.
        /// </summary>
        public void CargarDatosDocumentoCategoria()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CATEGORIA", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaDocumentoCategoria oConsulta = new ConsultaDocumentoCategoria();
                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads expense concepts. Selection casts rows to GastoConcepto.
        /// </summary>
        public void CargarDatosConceptoGasto()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_GASTO_CONCEPTO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaGastoConcepto oConsulta = new ConsultaGastoConcepto();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads incident types. The description column is captioned as a name, and selection casts
        /// rows to IncidenciaTipo.
        /// </summary>
        public void CargarDatosIncidenciaTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaIncidenciaTipo oConsulta = new ConsultaIncidenciaTipo();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads diet concepts, following the same multi-select pattern as the characteristic
        /// loaders but matching sString1 against COD_DIETA_CONCEPTO.
        /// </summary>
        public void CargarDatosConceptoDieta()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_DIETA_CONCEPTO", Utilidades.Traducir("tCodigo"), 2, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 50);

                ConsultaDietaConcepto oConsulta = new ConsultaDietaConcepto();

                DataTable dt = oConsulta.ConsultaGrid();

                if (MultiSelect)
                {
                    Utilidades.AnadirColumnaCheckBox(gridControl, gvConsulta, "SELECCIONADO",
                        Utilidades.Traducir("tSeleccionado"), true, false,
                        1, 20);

                    Utilidades.ColumnasEditables(gvConsulta, new List<string> { "SELECCIONADO" });

                    gridControl.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_Buscar_EditValueChanged;

                    dt.Columns.Add("SELECCIONADO", typeof(bool));
                    // For example, "1,4" pre-ticks the concepts with codes 1 and 4. Matching
                    // compares the code's string form.
                    List<string> COD_DIETA_CONCEPTO_CONCEPTO = new List<string>(sString1.Split(','));

                    foreach (DataRow dr in dt.Rows)
                    {
                        string COD_CARACTERISTICA = Convert.ToString(dr["COD_DIETA_CONCEPTO"]);
                        dr["SELECCIONADO"] = COD_DIETA_CONCEPTO_CONCEPTO.Contains(COD_CARACTERISTICA);
                    }
                }

                gridControl.DataSource = dt;

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Called for each checkbox edit in multi-select mode. It keeps sCodigo and sDescripcion in
        /// step with the ticks, so BtAceptar_Click only has to close the form.
        /// </summary>
        private void Frm_Buscar_EditValueChanged(object sender, EventArgs e)
        {
            SeleccionarRegistro();
        }

        /// <summary>
        /// Loads service types. In AnadirObjeto the id of a new service type is handled as a
        /// string, unlike most other keys.
        /// </summary>
        public void CargarDatosServicioTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaServicioTipo oConsulta = new ConsultaServicioTipo();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads vehicle types. Selection casts rows to VehiculoTipo.
        /// </summary>
        public void CargarDatosVehiculoTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaVehiculoTipo oConsulta = new ConsultaVehiculoTipo();
                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads commission agents. The last three columns share visible index 1, so their final
        /// order depends on how the helper places equal indexes.
        /// </summary>
        public void CargarDatosComisionista()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_COMISIONISTA", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utilidades.Traducir("tTelefono"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "E_MAIL", Utilidades.Traducir("tEmail"), 1, 50);

                ConsultaComisionista oConsulta = new ConsultaComisionista();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Gets its vehicles from ConsultaBuscar rather than CargarGrid and puts focus on the plate
        /// column.
        /// </summary>
        public void CargarDatosVehiculo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tNombre"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "MARCA", Utilidades.Traducir("tMarca"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "MODELO", Utilidades.Traducir("tModelo"), 1, 50);

                ConsultaVehiculo oConsulta = new ConsultaVehiculo();

                gridControl.DataSource = oConsulta.ConsultaBuscar();

                InicializarFoco("MATRICULA");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads vehicle characteristics. It uses the same multi-select pattern and field names as
        /// CargarDatosConductorCaracteristicaMaestro, which is why SeleccionarRegistro handles both
        /// in one branch.
        /// </summary>
        public void CargarDatosVehiculoCaracteristica()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), 2, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 50);

                ConsultaVehiculoCaracteristicaMaestro consulta = new ConsultaVehiculoCaracteristicaMaestro();
                DataTable dt = consulta.ConsultaGrid();

                if (MultiSelect)
                {
                    Utilidades.AnadirColumnaCheckBox(gridControl,gvConsulta, "SELECCIONADO",
                        Utilidades.Traducir("tSeleccionado"), true,
                        false,
                        1, 20);

                    Utilidades.ColumnasEditables(gvConsulta, new List<string> { "SELECCIONADO" });
                    gridControl.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_Buscar_EditValueChanged;

                    dt.Columns.Add("SELECCIONADO", typeof(bool));

                    // Splits the caller's pre-selected codes. For example, "7" ticks only the row
                    // whose COD_CARACTERISTICA converts to "7".
                    List<string> COD_CARACTERISTICA_LIST =
                        new List<string>(sString1.Split(','));

                    foreach (DataRow dr in dt.Rows)
                    {
                        string COD_CARACTERISTICA = Convert.ToString(dr["COD_CARACTERISTICA"]);
                        dr["SELECCIONADO"] = COD_CARACTERISTICA_LIST.Contains(COD_CARACTERISTICA);
                    }

                    // Same purpose as in the driver version: the pre-ticked state becomes the
                    // table's original state.
                    dt.AcceptChanges();
                }


                gridControl.DataSource = dt;

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }


        /// <summary>
        /// Loads clients. Selection casts the row to Capa_Negocio.Cliente and copies twelve
        /// members, from code and name to the address, phones and e-mail fields.
        /// </summary>
        public void CargarDatosCliente()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE", Utilidades.Traducir("tCodigo"), 0, 10);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 80);
                Utilidades.AnadirColumna(gvConsulta, "NIF", Utilidades.Traducir("tNIF"), 1, 30);
                Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "PROVINCIA", Utilidades.Traducir("tProvincia"), 1, 50);

                ConsultaCliente oConsulta = new ConsultaCliente();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads the bank accounts of Globals.Empresa_Activa. Selection fills sCodCuenta, sCodSwift
        /// and sEntidadBancaria from the EmpresaCuenta row instead of sCodigo.
        /// </summary>
        public void CargarDatosEmpresaCuenta()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "BANCO", Utilidades.Traducir("tEntidadBancaria"), 0, 300);
                // The two extra true flags are passed only for the IBAN and SWIFT columns;
                // InicializarFoco then focuses the IBAN column.
                Utilidades.AnadirColumna(gvConsulta, "COD_IBAN", Utilidades.Traducir("tCuenta"), 1, 225,
                    true, true
                    );
                Utilidades.AnadirColumna(gvConsulta, "COD_SWIFT", Utilidades.Traducir("tCodSwift"), 2, 2250,
                    true, true
                );

                ConsultaEmpresaCuenta oConsulta = new ConsultaEmpresaCuenta();

                gridControl.DataSource = oConsulta.CargarGrid(Globals.Empresa_Activa);

                InicializarFoco("COD_IBAN");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads tax rates. Selection casts rows to IVA and returns COD_IVA and NOMBRE.
        /// </summary>
        public void CargarDatosIVA()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_IVA", Utilidades.Traducir("tIVA"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaIVA oConsulta = new ConsultaIVA();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads regular lines. The rows must be ServRutaLineaRegular objects for selection to
        /// work.
        /// </summary>
        public void CargarDatosLineaRegular()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigo"), 0,
                    5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tLineaRegular"), 1, 50);

                ConsultaServRutaLineaRegular oConsulta = new ConsultaServRutaLineaRegular();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads fixed values of the group "INE". Rows are GALLANEX_ValoresFijos, and selection
        /// returns VALOR as the code.
        /// </summary>
        public void CargarDatosTipoIne()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "VALOR", Utilidades.Traducir("tCodigo"), 0, 5, false);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tTipo"), 1, 50);

                GALLANEX_ConsultaValoresFijos oConsulta = new GALLANEX_ConsultaValoresFijos();

                gridControl.DataSource = oConsulta.CargarGrid("INE");

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Lists companies for Globals.LoggedUserID. Only the name column is shown, but selection
        /// reads COD_EMPRESA from the Empresa row object.
        /// </summary>
        public void CargarDatosEmpresa()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaEmpresa oConsulta = new ConsultaEmpresa();

                gridControl.DataSource = oConsulta.CargarGrid(Globals.LoggedUserID);

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads payment methods. Selection casts rows to FormaPago.
        /// </summary>
        public void CargarDatosFormaPago()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_FORMA_PAGO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaFormaPago oConsultaFormaPago = new ConsultaFormaPago();

                gridControl.DataSource = oConsultaFormaPago.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads collection methods. Selection casts rows to FormaCobro.
        /// </summary>
        public void CargarDatosFormaCobro()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_FORMA_COBRO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaFormaCobro oConsulta = new ConsultaFormaCobro();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads client groups. Selection casts rows to ClienteGrupo.
        /// </summary>
        public void CargarDatosClienteGrupo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE_GRUPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaClienteGrupo oConsultaClienteGrupo = new ConsultaClienteGrupo();

                gridControl.DataSource = oConsultaClienteGrupo.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads the contacts of the client given by iInt1. It then moves the focus to the contact
        /// in iInt2, if that contact is listed.
        /// </summary>
        public void CargarDatosClienteContacto()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "ID_CONTACTO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);
                Utilidades.AnadirColumna(gvConsulta, "EMAIL", Utilidades.Traducir("tEmail"), 1, 50);

                ConsultaClienteContacto oConsultaClienteContacto = new ConsultaClienteContacto();
                gridControl.DataSource = oConsultaClienteContacto.CargarGrid(iInt1);

                InicializarFoco("NOMBRE");

                // Runs after InicializarFoco, so when a match is found its row replaces the
                // initial focus. With no match, or with iInt2 below 1, the initial focus stays.
                FocusClienteContacto(iInt2);
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads driver types. Selection casts rows to ConductorTipo.
        /// </summary>
        public void CargarDatosConductorTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tTipo"), 1, 50);

                ConsultaConductorTipo oConsulta = new ConsultaConductorTipo();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads countries. Selection casts rows to GALLANEX_Pais.
        /// </summary>
        public void CargarDatosPais()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_PAIS", Utilidades.Traducir("tCodigo"), 0, 5, false);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaPais oConsulta = new ConsultaPais();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads provinces. Selection reads the two columns by field name rather than casting the
        /// row.
        /// </summary>
        public void CargarDatosProvincia()
        {
            gvConsulta.Columns.Clear();

            try
            {
                int i = 0;
                Utilidades.AnadirColumna(gvConsulta, "COD_PROVINCIA_INE", Utilidades.Traducir("tCodigo"), i++, 20,
                    false);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 100);

                ConsultaGALLANEX_ProvinciaIne oConsulta = new ConsultaGALLANEX_ProvinciaIne();

                gridControl.DataSource = oConsulta.ConsultaGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads article families. AnadirObjeto can also create one and return its code directly.
        /// </summary>
        public void CargarDatosArticuloFamilia()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_ARTICULO_FAMILIA", Utilidades.Traducir("tCodigo"), 0,
                    5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaTallerArticuloFamilia oConsulta = new ConsultaTallerArticuloFamilia();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads maintenance types. The create and modify buttons are hidden for this key in Load.
        /// </summary>
        public void CargarDatosTallerMantenimiento()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_MANTENIMIENTO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaTallerMantenimiento oConsulta = new ConsultaTallerMantenimiento();

                gridControl.DataSource = oConsulta.CargarGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads bases. Selection reads COD_BASE and DESCRIPCION by field name.
        /// </summary>
        public void CargarDatosBase()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_BASE", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 50);

                ConsultaBase oConsulta = new ConsultaBase();

                gridControl.DataSource = oConsulta.ConsultaGrid();

                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// The PROVEEDOR, PROVEEDOR_ALL and COLABORADOR loaders differ only in the string passed to
        /// ConsultaBuscar: "PROVEEDOR", empty or "COLABORADOR". All three share the same two
        /// columns and the same selection fields.
        /// </summary>
        public void CargarDatosProveedor()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaProveedor consultaProveedor = new ConsultaProveedor();

                gridControl.DataSource = consultaProveedor.ConsultaBuscar("PROVEEDOR");

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        public void CargarDatosProveedorAll()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaProveedor consultaProveedor = new ConsultaProveedor();

                gridControl.DataSource = consultaProveedor.ConsultaBuscar(string.Empty);

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Loads workshop articles, all at visible index 0. Its catch takes no exception variable,
        /// so a failure leaves sErrorAlCargar unchanged and the grid without data.
        /// </summary>
        public void CargarDatosTallerArticulo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_ARTICULO", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
                Utilidades.AnadirColumna(gvConsulta, "FAMILIA", Utilidades.Traducir("tFamilia"), 0, 50);
                Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), 0, 50);
                // The stock column uses the amount-column helper instead of the plain one.
                Utilidades.AnadirColumnaImporte(gvConsulta, "STOCK_REAL", Utilidades.Traducir("tUnidadesAlmacen"), 0, 50);

                ConsultaTallerArticulo oConsulta = new ConsultaTallerArticulo();

                gridControl.DataSource = oConsulta.ConsultaFormBuscar();


                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads workshop operations with their hours and minutes. The create and modify buttons
        /// are hidden for this key.
        /// </summary>
        public void CargarDatosTallerOperacion()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_OPERACION", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 50);
                Utilidades.AnadirColumna(gvConsulta, "TIEMPO_HORA", Utilidades.Traducir("tHoras"), 0, 50);
                Utilidades.AnadirColumna(gvConsulta, "TIEMPO_MIN", Utilidades.Traducir("tMinutos"), 0, 50);

                ConsultaTallerOperacion oConsulta = new ConsultaTallerOperacion();

                gridControl.DataSource = oConsulta.ConsultaGrid();


                InicializarFoco("DESCRIPCION");
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same query as the supplier loaders, restricted by the "COLABORADOR" argument.
        /// </summary>
        public void CargarDatosColaborador()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_PROVEEDOR", Utilidades.Traducir("tCodigo"), 0, 5);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 50);

                ConsultaProveedor consulta = new ConsultaProveedor();

                gridControl.DataSource = consulta.ConsultaBuscar("COLABORADOR");

                InicializarFoco("NOMBRE");
            }
            catch (System.Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        /// <summary>
        /// Filters the people query with FUNCION_MECANICO set to true. Unlike most loaders, it does
        /// not call InicializarFoco.
        /// </summary>
        public void CargarDatosMecanico()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 10);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 500);

                Dictionary<string, object> campos = new Dictionary<string, object>
                {
                    { "FUNCION_MECANICO", true }
                };

                gridControl.DataSource = new ConsultaConductor().ConsultaGrid(campos);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Same query as CargarDatosMecanico but with an empty filter dictionary.
        /// </summary>
        public void CargarDatosPersonal()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 10);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 500);

                Dictionary<string, object> campos = new Dictionary<string, object>
                {
                };

                gridControl.DataSource = new ConsultaConductor().ConsultaGrid(campos);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Passes both Globals.Empresa_Activa and iInt1. Selection returns SERIE_AGRUPA as the
        /// code.
        /// </summary>
        public void CargarDatosSerieFactura()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "SERIE_AGRUPA", Utilidades.Traducir("tSerieFactura"), 0, 10);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 40);

                gridControl.DataSource =
                    new ConsultaEmpresaSerieFactura().ConsultaGrid(Globals.Empresa_Activa, iInt1);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads e-mail texts. Selection returns ASUNTO in sCodigo and TEXTO in sDescripcion.
        /// </summary>
        public void CargarDatosTextoEmail()
        {
            gvConsulta.Columns.Clear();

            try
            {
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 100, true, false);
                Utilidades.AnadirColumna(gvConsulta, "ASUNTO", Utilidades.Traducir("tAsunto"), 1, 100, true, false);
                Utilidades.AnadirColumna(gvConsulta, "TEXTO", Utilidades.Traducir("tTexto"), 2, 100);

                gridControl.DataSource = new ConsultaTextoEmail().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Only a description column is shown, and selection returns it as both sCodigo and
        /// sDescripcion. The rows are filtered by iInt1.
        /// </summary>
        public void CargarDatosClientePlaca()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 0, 100);

                gridControl.DataSource = new ConsultaClientePlaca().ConsultaGrid(iInt1);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads tariffs with an empty filter dictionary and hides the new button itself, instead
        /// of relying on Load.
        /// </summary>
        public void CargarDatosTarifas()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_TARIFA", Utilidades.Traducir("tCodigo"), 0, 10);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 10);
                BtNuevoObjeto.Visible = false;

                Dictionary<string, object> campos = new Dictionary<string, object>
                {
                };

                gridControl.DataSource = new ConsultaTarifa().ConsultaGrid(campos);
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads surveys. The "ENCUESTA" and "ENCUESTA_USUARIO" keys share columns and selection
        /// fields and differ only in the query class.
        /// </summary>
        public void CargarDatosEncuestas()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), 0, 100);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 100);

                gridControl.DataSource = new ConsultaEncuesta().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }

        public void CargarDatosEncuestasUsuarios()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_ENCUESTA", Utilidades.Traducir("tCodigo"), 0, 100);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), 1, 100);

                gridControl.DataSource = new ConsultaEncuestaUsuario().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Asks the query for rows ordered by COD_OBJETO_PERDIDO_TIPO in ascending order.
        /// </summary>
        public void CargarObjetoPerdidoTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_OBJETO_PERDIDO_TIPO", Utilidades.Traducir("tCodigo"), 0, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 100);

                gridControl.DataSource =
                    new ConsultaObjetoPerdidoTipo().ConsultaGrid("COD_OBJETO_PERDIDO_TIPO", "ASC");
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads route blocks. Selection returns COD_SERV_RUTA_BLOQUE.
        /// </summary>
        public void CargarDatosRutaBloques()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA_BLOQUE", Utilidades.Traducir("tCodigo"), 0, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 100);

                gridControl.DataSource = new ConsultaServRutaBloque().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads insurance policies filtered by iInt1. Selection also reads NUM_SEGURO, which has
        /// no column here, so it must come from the data source itself.
        /// </summary>
        public void CargarDatosVehiculoSeguroEmpresaYSeguroTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "POLIZA_SEGURO", Utilidades.Traducir("tNumeroPoliza"), 10, 90);
                Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_INICIO_SEGURO", Utilidades.Traducir("tInicio"), 20, 65);
                Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_FINAL_SEGURO", Utilidades.Traducir("tFin"), 30, 65);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE_SEGURO_EMPRESA", Utilidades.Traducir("tCompaniaAseguradora"), 40, 100);
                Utilidades.AnadirColumna(gvConsulta, "NOMBRE_SEGURO_TIPO", Utilidades.Traducir("tTipoSeguro"), 50, 100);

                // The insurer and insurance-type codes are added with a false flag, zero width and
                // no caption. Selection returns COD_SEGURO_EMPRESA as sCodigo.
                Utilidades.AnadirColumna(gvConsulta, "COD_SEGURO_EMPRESA", "", 0, 0, false);
                Utilidades.AnadirColumna(gvConsulta, "COD_SEGURO_TIPO", "", 0, 0, false);

                gridControl.DataSource = new ConsultaVehiculoSeguro().ConsultaSeguroEmpresaYTipo(iInt1);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads withholding groups. Selection returns COD_GRUPO_RETENCIONES.
        /// </summary>
        public void CargarDatosGrupoRetenciones()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_GRUPO_RETENCIONES", Utilidades.Traducir("tCodigo"), 10, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);

                gridControl.DataSource = new ConsultaGrupoRetenciones().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads calendars. The create and modify buttons are hidden for this key in Load.
        /// </summary>
        public void CargarDatosCalendario()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_CALENDARIO", Utilidades.Traducir("tCodigo"), 10, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);

                gridControl.DataSource = new ConsultaCalendario().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads claim types. Selection returns COD_RECLAMACION_TIPO.
        /// </summary>
        public void CargarDatosReclamacionTipo()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION_TIPO", Utilidades.Traducir("tCodigo"), 10, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);

                gridControl.DataSource = new ConsultaReclamacionTipo().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads claim resolution texts. The TEXTO column, added with a false flag, is what
        /// selection returns in sDescripcion instead of DESCRIPCION.
        /// </summary>
        public void CargarDatosReclamacionTextoDocumento()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION_TEXTO_DOCUMENTO", Utilidades.Traducir("tCodigo"), 10, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);
                Utilidades.AnadirColumna(gvConsulta, "TEXTO", "", 0, 0,false);

                gridControl.DataSource = new ConsultaReclamacionTextoDocumento().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Loads breakdown origins. Selection returns COD_TALLER_ORIGEN_AVERIA.
        /// </summary>
        public void CargarDatosTallerOrigenAveria()
        {
            gvConsulta.Columns.Clear();

            try
            {
                gvConsulta.OptionsView.ColumnAutoWidth = true;
                Utilidades.AnadirColumna(gvConsulta, "COD_TALLER_ORIGEN_AVERIA", Utilidades.Traducir("tCodigo"), 10, 100);
                Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);

                gridControl.DataSource = new ConsultaTallerOrigenAveria().ConsultaGrid();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Loads service states with a painted colour cell. This loader has no try/catch, so a
        /// query failure leaves the Load handler instead of being stored in sErrorAlCargar.
        /// </summary>
        public void CargarDatosEstadoServicios()
        {
            gvConsulta.Columns.Clear();

            gvConsulta.OptionsView.ColumnAutoWidth = true;
            // COLOR holds the numeric colour and is added with a false flag. COLOR_DISPLAY is the
            // cell that the RowCellStyle handler paints with it.
            Utilidades.AnadirColumna(gvConsulta, "COLOR", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO_ESTADO", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utilidades.Traducir("tColor"), 20, 50,true,true);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 500);

            gridControl.DataSource = new ConsultaServicioEstado().ConsultaGrid();
            // The style handler is attached only when this key is loaded, so other keys never run
            // it.
            gvConsulta.RowCellStyle += new RowCellStyleEventHandler(gvConsulta_ServicioEstado_RowCellStyle);
           
        }

        /// <summary>
        /// Paints the COLOR_DISPLAY cell's background from the row's COLOR integer, read as a
        /// 32-bit ARGB value. For example, -65536 (0xFFFF0000) gives opaque red, while 255 has
        /// alpha 0 and gives a fully transparent blue.
        /// </summary>
        private void gvConsulta_ServicioEstado_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "COLOR_DISPLAY")
            {
                // DBNull rows are skipped, so the cell keeps its default background rather than
                // failing in Convert.ToInt32.
                if (gvConsulta.GetRowCellValue(e.RowHandle, "COLOR") != DBNull.Value)
                {
                    int colorCode = Convert.ToInt32(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));
                    Color c = Color.FromArgb(colorCode);
                    e.Appearance.BackColor = c;
                }
            }
        }

        #endregion

        #endregion

        #region Métodos

        /// <summary>
        /// Supplies the image cells for the origin and destination grid. It reads by
        /// ListSourceRowIndex, so the values belong to the underlying data row whatever the current
        /// sort or filter.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (sTabla == "SERVICIO_ORIGEN_DESTINO")
            {
                if (e.Column.FieldName == "IMG_GEOLOCALIZADO")
                {
                    // Convert.ToString turns DBNull and null into an empty string, so a missing
                    // coordinate counts the same as an empty one.
                    string COOR_X = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X"));
                    string COOR_Y = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y"));

                    // The pin appears only when both coordinates are non-empty. For example,
                    // COOR_X "-3.7" with an empty COOR_Y shows no image.
                    if (!COOR_X.Equals(string.Empty) && !COOR_Y.Equals(string.Empty))
                        e.Value = ImgOrigenDestino.Images["map_pinpoint_16px.png"];
                }
                else if (e.Column.FieldName == "IMG_POBLACION_FOMENTO")
                {
                    object oCOD_MUN = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_MUNICIPIO");

                    // Needs a non-null COD_MUNICIPIO greater than zero. A value of 0 or DBNull
                    // leaves the cell empty.
                    if (oCOD_MUN != DBNull.Value && Convert.ToInt32(oCOD_MUN) > 0)
                        e.Value = ImgOrigenDestino.Images["pin_16px.png"];
                }
            }
        }

        /// <summary>
        /// Opens the modal edit form that matches sTabla. Once it closes, the new record's code and
        /// description are copied into the output fields, usually only when the form reports an id
        /// above zero or a non-empty one. It then closes this search form in all cases, so a
        /// cancelled creation returns the fields unchanged.
        /// </summary>
        private void AnadirObjeto()
        {
            //"IVA" -> es el IVA de los iImpuestos
            if (sTabla == "IVA")
            {
                Frm_IVA frm = new Frm_IVA();
                frm.ShowDialog();

                // An iCodIVA of zero or below is treated as nothing created. The name is then
                // reloaded through ConsultaIVA.CargarFicha.
                if (frm.iCodIVA > 0)
                {
                    sCodigo = Convert.ToString(frm.iCodIVA);
                    sDescripcion = Convert.ToString(new ConsultaIVA().CargarFicha(frm.iCodIVA).NOMBRE);
                }
            }
            else if (sTabla == "ASISTENTE")
            {
                Frm_Asistente frm = new Frm_Asistente();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaAsistente().CargarFicha(frm.iUltimoIdInsertado).NOMBRE);
                }
            }
            else if (sTabla == "TALLER_ARTICULO")
            {
                Frm_TallerArticulo frm = new Frm_TallerArticulo();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaTallerArticulo().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "TALLER_ARTICULO_FAMILIA")
            {
                Frm_TallerArticuloFamilia frm = new Frm_TallerArticuloFamilia();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaTallerArticuloFamilia().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "SERV_RUTA_LINEA_REGULAR")
            {
                Frm_LineaRegular frm = new Frm_LineaRegular();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaServRutaLineaRegular().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "CLIENTE_REFERENCIA")
            {
                // The reference form receives the client code in iInt1. The new reference is then
                // reloaded with that same client code and the new id.
                Frm_ClienteReferencia frm = new Frm_ClienteReferencia(iInt1);
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaClienteReferencia().CargarFicha(iInt1, frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "CLIENTE")
            {
                Frm_Cliente frmCliente = new Frm_Cliente();
                frmCliente.ShowDialog();

                if (frmCliente.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frmCliente.iUltimoIdInsertado);
                    sDescripcion =
                        Convert.ToString(new ConsultaCliente().CargarFicha(frmCliente.iUltimoIdInsertado).NOMBRE);
                }
            }
            else if (sTabla == "CLIENTE_CONTACTO")
            {
                //ClienteContacto
                int iCodCliente = iInt1;
                // Besides the code and name, the contact's e-mail is returned in sString1, as
                // SeleccionarRegistro does for an existing contact.
                Frm_ClienteContacto frmClienteContacto = new Frm_ClienteContacto(iCodCliente);
                frmClienteContacto.ShowDialog();

                if (frmClienteContacto.iUltimoIdInsertado > 0)
                {
                    ClienteContacto m = new ConsultaClienteContacto().CargarFicha(iCodCliente, frmClienteContacto.iUltimoIdInsertado);
                    sCodigo = Convert.ToString(frmClienteContacto.iUltimoIdInsertado);
                    sDescripcion = m.NOMBRE;
                    sString1 = m.EMAIL;
                }
            }
            else if (sTabla == "COMISIONISTA")
            {
                Frm_Comisionista frm = new Frm_Comisionista();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion =
                        Convert.ToString(new ConsultaComisionista().CargarFicha(frm.iUltimoIdInsertado).NOMBRE);
                }
            }
            else if (sTabla == "VEHICULO_TIPO")
            {
                Frm_VehiculoTipo frm = new Frm_VehiculoTipo();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion =
                        Convert.ToString(new ConsultaVehiculoTipo().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "SERVICIO_TIPO")
            {
                Frm_ServicioTipo frm = new Frm_ServicioTipo();
                frm.ShowDialog();

                // The service-type id is a string here, so both empty and null mean nothing was
                // created.
                if (frm.iUltimoIdInsertado != string.Empty && frm.iUltimoIdInsertado != null)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion =
                        Convert.ToString(new ConsultaServicioTipo().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }

            else if (sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO")
            {
                Frm_ConductorCaracteristicaMaestro frm = new Frm_ConductorCaracteristicaMaestro();

                frm.ShowDialog();

                // This form reports its new record through CodCaracteristica instead of
                // iUltimoIdInsertado.
                if (frm.CodCaracteristica > 0)
                {
                    sCodigo = Convert.ToString(frm.CodCaracteristica);
                    sDescripcion = Convert.ToString(new ConsultaConductorCaracteristicaMaestro().CargarFicha(frm.CodCaracteristica).DESCRIPCION);
                }
            }

            else if (sTabla == "OBJETO_PERDIDO_TIPO")
            {
                Frm_ObjetoPerdidoTipo frm = new Frm_ObjetoPerdidoTipo();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = Convert.ToString(frm.iUltimoIdInsertado);
                    sDescripcion = Convert.ToString(new ConsultaObjetoPerdidoTipo().CargarFicha(frm.iUltimoIdInsertado).DESCRIPCION);
                }
            }
            else if (sTabla == "CONCEPTO_DIETA")
            {
                Frm_DietaConcepto frm = new Frm_DietaConcepto();
                frm.ShowDialog();

                // The diet concept form reports its new id through COD_DIETA_CONCEPTO.
                if (frm.COD_DIETA_CONCEPTO > 0)
                {
                    sCodigo = Convert.ToString(frm.COD_DIETA_CONCEPTO);
                    sDescripcion = Convert.ToString(new ConsultaDietaConcepto().CargarFicha(frm.COD_DIETA_CONCEPTO).DESCRIPCION);
                }
            }
            else if (sTabla == "TEXTO_EMAIL")
            {
                // No creation check: the subject and body text boxes are copied after the dialog
                // closes, whatever way it was closed.
                Frm_TextoEmail frm = new Frm_TextoEmail();
                frm.ShowDialog();


                sCodigo = Convert.ToString(frm.TxtAsunto.Text);
                sDescripcion = Convert.ToString(frm.TxtTexto.Text);

            }
            else if (sTabla == "SERVICIO_ORIGEN_DESTINO")
            {
                Frm_ServicioOrigenDestino frm = new Frm_ServicioOrigenDestino();
                frm.ShowDialog();

                // Runs unconditionally after the dialog. iInt1 takes whatever RecuperaId returns,
                // and the place fields come from the form's members and text boxes.
                iInt1 = new ConsultaServicioOrigenDestino().RecuperaId();
                sCodigo = frm.lugar;
                sDescripcion = frm.descripcion;
                sPoblacion = frm.TxtPoblacion.Text;
                sCodMunicipio = frm.TxtCodMunicipio.Text;
            }
            else if (sTabla == "DOCUMENTO_CATEGORIA")
            {
                Frm_DocumentoCategoria frm = new Frm_DocumentoCategoria();
                frm.ShowDialog();

                // For these keys the code and description are taken from the edit form's text
                // boxes, not reloaded from the database.
                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = frm.TxtCodigo.Text;
                    sDescripcion = frm.TxtDescripcion.Text;
                }
            }
            else if (sTabla == "PROVEEDOR")
            {
                Frm_Proveedor frm = new Frm_Proveedor();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = frm.TxtCodProveedor.Text;
                    sDescripcion = frm.TxtRazonSocial.Text;
                }
            }
            #region Base

            else if (sTabla == "BASE")
                {
                    // The base form reports creation through CodBase; the values still come from
                    // its text boxes.
                    Frm_Base frm = new Frm_Base();
                    frm.ShowDialog();

                    if (frm.CodBase > 0)
                    {
                        sCodigo = frm.TxtCodigo.Text;
                        sDescripcion = frm.TxtDescripcion.Text;
                    }
                }

            #endregion

            #region Concepto Gasto

            else if (sTabla == "CONCEPTO_GASTO")
            {
                Frm_GastoConcepto frm = new Frm_GastoConcepto();
                frm.ShowDialog();

                if (frm.iUltimoIdInsertado > 0)
                {
                    sCodigo = frm.TxtCodigo.Text;
                    sDescripcion = frm.TxtDescripcion.Text;
                }
            }

            #endregion

            #region Familia gasto

            else if (sTabla == "GASTO_FAMILIA")
                {
                    Frm_GastoFamilia frm = new Frm_GastoFamilia();
                    frm.ShowDialog();

                    if (frm.iUltimoIdInsertado > 0)
                    {
                        sCodigo = frm.TxtCodigo.Text;
                        sDescripcion = frm.TxtDescripcion.Text;
                    }
                }

            #endregion

            #region PRESUPUESTO_TEXTO

            else if (sTabla == "PRESUPUESTO_TEXTO")
                {
                    // No id check: the description, header and footer text boxes are copied after
                    // the dialog closes whatever the outcome.
                    Frm_PresupuestoTextoDocumento frm = new Frm_PresupuestoTextoDocumento();
                    frm.ShowDialog();

                    sCodigo = frm.TxtDescripcion.Text;
                    sCabecera = frm.TxtCabecera.Text;
                    sPie = frm.TxtPie.Text;
                }

            #endregion

    

            #region ConductorIncidencia

            else if (sTabla == "CONDUCTOR_INCIDENCIA_TIPO")
                {
                    Frm_ConductorIncidenciaTipo frm = new Frm_ConductorIncidenciaTipo();
                    frm.ShowDialog();

                    if (frm.iUltimoIdInsertado > 0)
                    {
                        sCodigo = frm.TxtCodigo.Text;
                        sDescripcion = frm.TxtDescripcion.Text;
                    }
                }

            #endregion

            #region FaltaTipo

            else if (sTabla == "FALTA_TIPO")
                {
                    Frm_FaltaTipo frm = new Frm_FaltaTipo();
                    frm.ShowDialog();

                    if (frm.iUltimoIdInsertado > 0)
                    {
                        sCodigo = frm.TxtCodigo.Text;
                        sDescripcion = frm.TxtDescripcion.Text;
                    }
                }

            #endregion

            #region IncidenciaTipo

            else if (sTabla == "INCIDENCIA_TIPO")
                {
                    Frm_IncidenciaTipo frm = new Frm_IncidenciaTipo();

                    frm.ShowDialog();

                    // The incident-type id is compared only with string.Empty.
                    if (frm.iUltimoIdInsertado != string.Empty)
                    {
                        sCodigo = frm.TxtCodigo.Text;
                        sDescripcion = frm.TxtDescripcion.Text;
                    }
                }

            #endregion


            // Closes whether or not a branch matched. When called from the constructor, this runs
            // before the form has been shown.
            base.Close();
        }

        /// <summary>
        /// Opens the record in the first selected row for editing, for the two keys that show the
        /// modify button. It then reruns that key's loader so the grid shows the saved changes.
        /// </summary>
        private void FichaObjeto()
        {
            //"SERVICIO_ORIGEN_DESTINO"
            if (sTabla == "SERVICIO_ORIGEN_DESTINO")
            {
                int[] selRows = gvConsulta.GetSelectedRows();
                // The unboxing cast needs ID_REGISTRO to hold an int; any other boxed type would
                // throw here.
                int COD_ID_REGISTRO = (int) gvConsulta.GetRowCellValue(selRows[0], "ID_REGISTRO");

                Frm_ServicioOrigenDestino frm = new Frm_ServicioOrigenDestino(COD_ID_REGISTRO);
                frm.ShowDialog();

                // Reloading clears and rebuilds the columns and the data source, so any filter
                // typed into the columns may not survive the refresh.
                CargarDatosOrigenDestino();
            }
            else if (sTabla == "CLIENTE_CONTACTO")
            {
                int iCodCliente = iInt1;
                int[] selRows = gvConsulta.GetSelectedRows();
                // The contact id comes from the selected row, while the client code is still the
                // iInt1 the caller supplied.
                int iCodClienteContacto = (int) gvConsulta.GetRowCellValue(selRows[0], "ID_CONTACTO");

                Frm_ClienteContacto frmClienteContacto = new Frm_ClienteContacto(iCodCliente, iCodClienteContacto);
                frmClienteContacto.ShowDialog();

                CargarDatosClienteContacto();
            }
        }

        #region InicializarFoco

        /// <summary>
        /// Sets keyboard focus on the grid, the row at GridControl.NewItemRowHandle and the column
        /// with the given field name. The loaders call it after binding so that column exists.
        /// </summary>
        public void InicializarFoco(string columna)
        {
            //LA FOCUS SOBRE LA COLUMNA CÓDIGO O NOMBRE PARA QUE SE PUEDA PULSAR LA LETRA INICAL DEL REGISTRO A CONSULTAR
            gridControl.Focus();
            gvConsulta.FocusedRowHandle = GridControl.NewItemRowHandle;
            gvConsulta.FocusedColumn = gvConsulta.Columns[columna];
        }

        #endregion

        #region FocusCLienteContacto

        /// <summary>
        /// Looks through the view's rows in order and focuses the first row whose ID_CONTACTO
        /// equals the argument. For example, with an argument of 12 and a match at row 3, row 3
        /// gets the focus.
        /// </summary>
        public void FocusClienteContacto(int CodClienteContacto)
        {
            if (sTabla != "CLIENTE_CONTACTO")
                return;

            // Ids below 1 mean no contact to focus. This covers an iInt2 left at its default of 0.
            if (CodClienteContacto < 1)
                return;

            for (int i = 0; i < gvConsulta.RowCount; i++)
            {
                int COD_CLIENTE_CONTACTO = Convert.ToInt32(gvConsulta.GetRowCellValue(i, "ID_CONTACTO"));
                if (COD_CLIENTE_CONTACTO == CodClienteContacto)
                {
                    gvConsulta.FocusedRowHandle = i;
                    gvConsulta.Focus();
                    break;
                }
            }
        }

        #endregion

        #region SeleccionarRegistro

        /// <summary>
        /// Has two modes. In multi-select mode for the three checkbox keys, it rebuilds
        /// comma-joined lists and leaves the form open. Otherwise, with exactly one selected data
        /// row, it copies that row's fields for sTabla and closes the form.
        /// </summary>
        private void SeleccionarRegistro()
        {
            // With MultiSelect on, any selection enters this branch, so a new multi-select key
            // needs its own block here or nothing is returned.
            if (MultiSelect && gvConsulta.SelectedRowsCount > 0)
            {

                #region CARACTERISTICAS
                if (sTabla == "VEHICULO_CARACTERISTICA" || sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO")
                {
                    // Commits the checkbox value still in the editor, so the loop below sees the
                    // tick the user has just changed.
                    gvConsulta.CloseEditor();
                    gvConsulta.UpdateCurrentRow();

                    sCodigo = string.Empty;
                    sDescripcion = string.Empty;

                    // Walks the view's rows by row handle, so the result comes from the rows the
                    // view currently holds.
                    for (int i = 0; i < gvConsulta.RowCount; i++)
                    {
                        object oSELECIONADO = gvConsulta.GetRowCellValue(i, "SELECCIONADO");
                        // DBNull values are skipped, so unset checkboxes count as unticked.
                        if ((oSELECIONADO != DBNull.Value) && (Convert.ToBoolean(oSELECIONADO)))
                        {
                            // Worked example: ticked codes 3 and 8 with descriptions "A" and "B"
                            // build "3,8," and "A, B, ". The trims below turn these into "3,8" and
                            // "A, B". With nothing ticked, both results are empty.
                            sCodigo += gvConsulta.GetRowCellValue(i, "COD_CARACTERISTICA") + ",";
                            sDescripcion += gvConsulta.GetRowCellValue(i, "DESCRIPCION") + ", ";
                        }
                    }
                    sCodigo = sCodigo.TrimEnd(',');
                    // Trims both spaces and commas, so a description that itself ends in a comma
                    // loses it when it comes last.
                    sDescripcion = sDescripcion.TrimEnd(' ', ',');
                }
                #endregion
                #region DIETA CONCEPTO
                else if (sTabla == "CONCEPTO_DIETA" )
                {
                    gvConsulta.CloseEditor();
                    gvConsulta.UpdateCurrentRow();

                    sCodigo = string.Empty;
                    sDescripcion = string.Empty;

                    for (int i = 0; i < gvConsulta.RowCount; i++)
                    {
                        object oSELECIONADO = gvConsulta.GetRowCellValue(i, "SELECCIONADO");
                        if ((oSELECIONADO != DBNull.Value) && (Convert.ToBoolean(oSELECIONADO)))
                        {
                            sCodigo += gvConsulta.GetRowCellValue(i, "COD_DIETA_CONCEPTO") + ",";
                            sDescripcion += gvConsulta.GetRowCellValue(i, "DESCRIPCION") + ", ";
                        }
                    }
                    sCodigo = sCodigo.TrimEnd(',');
                    sDescripcion = sDescripcion.TrimEnd(' ', ',');
                }
                #endregion
            }
            else
            {
                // Exactly one selected row is required. With none selected, or several in single
                // mode, the method does nothing and the form stays open.
                if (gvConsulta.SelectedRowsCount == 1)
                {
                    int[] selRows = gvConsulta.GetSelectedRows();
                    if (selRows.Length == 0)
                        return;

                    // A negative handle is a non-data row, such as the one InicializarFoco
                    // focuses. Returning here keeps the form open until a real row is chosen.
                    if (selRows[0] < 0)
                        return;

                    // Branches that cast GetRow need the loader's data source to contain objects
                    // of that exact type. Branches bound to DataTables read cells by field name
                    // instead.
                    if (sTabla == "IVA") //IVA de los iImpuestos
                    {
                        sCodigo = ((IVA)gvConsulta.GetRow(selRows[0])).COD_IVA.ToString();
                        sDescripcion = ((IVA)gvConsulta.GetRow(selRows[0])).NOMBRE.ToString();
                    }
                    else if (sTabla == "EMPRESA_CUENTA")
                    {
                        // This key fills only the bank fields and leaves sCodigo and sDescripcion
                        // as they were.
                        sCodCuenta = ((EmpresaCuenta)gvConsulta.GetRow(selRows[0])).COD_IBAN.ToString();
                        sCodSwift = ((EmpresaCuenta)gvConsulta.GetRow(selRows[0])).COD_SWIFT.ToString();
                        sEntidadBancaria = ((EmpresaCuenta)gvConsulta.GetRow(selRows[0])).BANCO.ToString();
                    }
                    else if (sTabla == "CONDUCTOR_INCIDENCIA_TIPO")
                    {
                        sCodigo = ((ConductorIncidenciaTipo)gvConsulta.GetRow(selRows[0])).COD_CONDUCTOR_INCIDENCIA_TIPO.ToString();
                        sDescripcion = ((ConductorIncidenciaTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "FALTA_TIPO")
                    {
                        sCodigo = ((FaltaTipo)gvConsulta.GetRow(selRows[0])).COD_FALTA_TIPO.ToString();
                        sDescripcion = ((FaltaTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "SERV_RUTA_LINEA_REGULAR")
                    {
                        sCodigo = ((ServRutaLineaRegular)gvConsulta.GetRow(selRows[0])).COD_SERV_RUTA_LINEA_REGULAR.ToString();
                        sDescripcion = ((ServRutaLineaRegular)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "EMPRESA")
                    {
                        sCodigo = ((Empresa)gvConsulta.GetRow(selRows[0])).COD_EMPRESA.ToString();
                        sDescripcion = ((Empresa)gvConsulta.GetRow(selRows[0])).NOMBRE.ToString();
                    }
                    else if (sTabla == "EMPRESA_MANUAL")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_MANUAL").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "CLIENTE_REFERENCIA")
                    {
                        sCodigo = ((ClienteReferencia)gvConsulta.GetRow(selRows[0])).COD_REFERENCIA.ToString();
                        sDescripcion = ((ClienteReferencia)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "CLIENTE_CONTACTO")
                    {
                        // The whole ClienteContacto object is read once. Its e-mail goes to
                        // sString1, as in the creation path.
                        ClienteContacto m = (ClienteContacto)gvConsulta.GetRow(selRows[0]);
                        sCodigo = Convert.ToString(m.ID_CONTACTO);
                        sDescripcion = m.NOMBRE;
                        sString1 = m.EMAIL;
                    }
                    else if (sTabla == "EMPRESA_ADMINISTRADOR")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "ID_PERSONA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "TIPO_INE")
                    {
                        sCodigo = ((GALLANEX_ValoresFijos)gvConsulta.GetRow(selRows[0])).VALOR.ToString();
                        sDescripcion = ((GALLANEX_ValoresFijos)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "FORMA_PAGO")
                    {
                        sCodigo = ((FormaPago)gvConsulta.GetRow(selRows[0])).COD_FORMA_PAGO.ToString();
                        sDescripcion = ((FormaPago)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "FORMA_COBRO")
                    {
                        sCodigo = ((FormaCobro)gvConsulta.GetRow(selRows[0])).COD_FORMA_COBRO.ToString();
                        sDescripcion = ((FormaCobro)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "CLIENTE_GRUPO")
                    {
                        sCodigo = ((ClienteGrupo)gvConsulta.GetRow(selRows[0])).COD_CLIENTE_GRUPO.ToString();
                        sDescripcion = ((ClienteGrupo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "PAIS")
                    {
                        sCodigo = ((GALLANEX_Pais)gvConsulta.GetRow(selRows[0])).COD_PAIS.ToString();
                        sDescripcion = ((GALLANEX_Pais)gvConsulta.GetRow(selRows[0])).NOMBRE;
                    }
                    else if (sTabla == "PROVINCIA_INE")
                    {
                        // The row object is fetched but the values are taken with GetRowCellValue
                        // by field name.
                        object oPr = gvConsulta.GetRow(selRows[0]);
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_PROVINCIA_INE"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "CLIENTE")
                    {
                        // Fills the address block for the caller from one Cliente row, calling
                        // ToString on each member.
                        sCodigo = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).COD_CLIENTE.ToString();
                        sDescripcion = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).NOMBRE.ToString();
                        sDireccion = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).DOMICILIO.ToString();
                        sCodPostal = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).COD_POSTAL.ToString();
                        sPoblacion = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).POBLACION.ToString();
                        sProvincia = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).PROVINCIA.ToString();
                        sCodPais = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).COD_PAIS.ToString();
                        sNIF = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).NIF.ToString();
                        sTelefono = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).TELEFONO_1.ToString();
                        sMovil = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).TELEFONO_2.ToString();
                        sFax = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).FAX.ToString();
                        sMail = ((Capa_Negocio.Cliente)gvConsulta.GetRow(selRows[0])).E_MAIL.ToString();
                    }
                    else if (sTabla == "COMISIONISTA")
                    {
                        sCodigo = ((Comisionista)gvConsulta.GetRow(selRows[0])).COD_COMISIONISTA.ToString();
                        sDescripcion = ((Comisionista)gvConsulta.GetRow(selRows[0])).NOMBRE.ToString();
                    }
                    else if (sTabla == "VEHICULO_TIPO")
                    {
                        sCodigo = ((VehiculoTipo)gvConsulta.GetRow(selRows[0])).COD_VEHICULO_TIPO.ToString();
                        sDescripcion = ((VehiculoTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "SERVICIO_TIPO")
                    {
                        sCodigo = ((ServicioTipo)gvConsulta.GetRow(selRows[0])).COD_SERVICIO_TIPO.ToString();
                        sDescripcion = ((ServicioTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "CONDUCTOR_TIPO")
                    {
                        sCodigo = ((ConductorTipo)gvConsulta.GetRow(selRows[0])).COD_CONDUCTOR_TIPO.ToString();
                        sDescripcion = ((ConductorTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "TALLER_ARTICULO_FAMILIA")
                    {
                        sCodigo = ((TallerArticuloFamilia)gvConsulta.GetRow(selRows[0])).COD_TALLER_ARTICULO_FAMILIA.ToString();
                        sDescripcion = ((TallerArticuloFamilia)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "SERVICIO_ORIGEN_DESTINO")
                    {
                        // ID_REGISTRO comes from the grid, while the coordinates come from a fresh
                        // CargarFicha of that record rather than from the hidden COOR_X and COOR_Y
                        // cells.
                        iInt1 = Convert.ToInt32(gvConsulta.GetRowCellValue(selRows[0], "ID_REGISTRO"));
                        sCodigo = ((ServicioOrigenDestino)gvConsulta.GetRow(selRows[0])).LITERAL.ToString();
                        sDescripcion = ((ServicioOrigenDestino)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                        sPoblacion = string.Empty;
                        sPoblacion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "POBLACION"));
                        sCodMunicipio = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_MUNICIPIO"));

                        ServicioOrigenDestino m = new ConsultaServicioOrigenDestino().CargarFicha(iInt1);
                        sCoorX = m.COOR_X;
                        sCoorY = m.COOR_Y;
                    }
                    else if (sTabla == "TALLER_MANTENIMIENTO")
                    {
                        sCodigo = ((TallerMantenimiento)gvConsulta.GetRow(selRows[0])).COD_TALLER_MANTENIMIENTO.ToString();
                        sDescripcion = ((TallerMantenimiento)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "BASE")
                    {
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_BASE"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "PROVEEDOR")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "PROVEEDOR_ALL")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "COLABORADOR")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_PROVEEDOR").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "INCIDENCIA_TIPO")
                    {
                        sCodigo = ((IncidenciaTipo)gvConsulta.GetRow(selRows[0])).COD_INCIDENCIA_TIPO.ToString();
                        sDescripcion = ((IncidenciaTipo)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "CONCEPTO_DIETA")
                    {
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_DIETA_CONCEPTO"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "CONCEPTO_GASTO")
                    {
                        sCodigo = ((GastoConcepto)gvConsulta.GetRow(selRows[0])).COD_GASTO_CONCEPTO.ToString();
                        sDescripcion = ((GastoConcepto)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "DOCUMENTO_CATEGORIA")
                    {
                        sCodigo = ((DocumentoCategoria)gvConsulta.GetRow(selRows[0])).COD_CATEGORIA.ToString();
                        sDescripcion = ((DocumentoCategoria)gvConsulta.GetRow(selRows[0])).DESCRIPCION;
                    }
                    else if (sTabla == "AGREGACION")
                    {
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_SERV_AGREGACION"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "ASISTENTE")
                    {
                        sCodigo = ((Asistente)gvConsulta.GetRow(selRows[0])).COD_ASISTENTE.ToString();
                        sDescripcion = ((Asistente)gvConsulta.GetRow(selRows[0])).NOMBRE;
                    }
                    else if (sTabla == "RUTA")
                    {
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "GASTO_FAMILIA")
                    {
                        sCodigo = ((GastoFamilia)gvConsulta.GetRow(selRows[0])).COD_GASTO_FAMILIA.ToString();
                        sDescripcion = ((GastoFamilia)gvConsulta.GetRow(selRows[0])).DESCRIPCION.ToString();
                    }
                    else if (sTabla == "PRESUPUESTO_TEXTO")
                    {
                        sCodigo = ((PresupuestoTextoDocumento)gvConsulta.GetRow(selRows[0])).COD_PRESUPUESTO_TEXTO_DOCUMENTO.ToString();
                        sCabecera = ((PresupuestoTextoDocumento)gvConsulta.GetRow(selRows[0])).TEXTO_CABECERA.ToString();
                        sPie = ((PresupuestoTextoDocumento)gvConsulta.GetRow(selRows[0])).TEXTO_PIE.ToString();
                    }
                    else if (sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO")
                    {
                        sCodigo = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "COD_CARACTERISTICA"));
                        sDescripcion = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION"));
                    }
                    else if (sTabla == "TALLER_ARTICULO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_ARTICULO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "TALLER_OPERACION")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_TALLER_OPERACION").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "MECANICO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_CONDUCTOR").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "PERSONAL")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_CONDUCTOR").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "SERIE_FACTURA")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "SERIE_AGRUPA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "TEXTO_EMAIL")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "ASUNTO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "TEXTO").ToString();
                    }
                    else if (sTabla == "CLIENTE_PLACA")
                    {
                        // The plate description serves as both code and description.
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString(); ;
                    }
                    else if (sTabla == "TARIFA")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_TARIFA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "ENCUESTA")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_ENCUESTA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "ENCUESTA_USUARIO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_ENCUESTA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE").ToString();
                    }
                    else if (sTabla == "SERV_RUTA_BLOQUE")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA_BLOQUE").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "VEHICULO_SEGURO_TIPO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_SEGURO_EMPRESA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "NOMBRE_SEGURO_EMPRESA").ToString();
                        // iInt1 is reset to -1 and then overwritten with NUM_SEGURO from the same
                        // row. The policy number is returned in sString1.
                        iInt1 = -1;
                        iInt1 = Convert.ToInt32(gvConsulta.GetRowCellValue(selRows[0], "NUM_SEGURO"));
                        sString1 = Convert.ToString(gvConsulta.GetRowCellValue(selRows[0], "POLIZA_SEGURO"));
                    }
                    else if (sTabla == "GRUPO_RETENCIONES")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_GRUPO_RETENCIONES").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "CALENDARIO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_CALENDARIO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "RECLAMACION_TIPO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_RECLAMACION_TIPO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "RECLAMACION_TEXTO_DOCUMENTO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_RECLAMACION_TEXTO_DOCUMENTO").ToString();
                        // For resolution texts the full TEXTO is returned in sDescripcion instead
                        // of the DESCRIPCION column.
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "TEXTO").ToString();
                    }
                    else if (sTabla == "TALLER_ORIGEN_AVERIA")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_TALLER_ORIGEN_AVERIA").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "ESTADO_SERV_DISCRE")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_SERVICIO_ESTADO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    else if (sTabla == "OBJETO_PERDIDO_TIPO")
                    {
                        sCodigo = gvConsulta.GetRowCellValue(selRows[0], "COD_OBJETO_PERDIDO_TIPO").ToString();
                        sDescripcion = gvConsulta.GetRowCellValue(selRows[0], "DESCRIPCION").ToString();
                    }
                    // Reached after any branch or when no branch matches sTabla, so an unmapped
                    // key closes the form with the output fields unchanged.
                    Close();
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Ignores double-clicks when nothing is selected or the selected handle is negative, such
        /// as the focused filter row. Otherwise it hands the choice to SeleccionarRegistro.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvConsulta.GetSelectedRows();
            if (selRows.Length == 0)
                return;

            if (selRows[0] < 0)
                return;

            if (MultiSelect && (sTabla == "VEHICULO_CARACTERISTICA" || sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO" || sTabla == "CONCEPTO_DIETA"))
            {
                // Toggles the checkbox by hand: a ticked row gets 0 and an unticked one gets 1.
                // SeleccionarRegistro then rebuilds the list from the new value.
                int value = (bool)gvConsulta.GetRowCellValue(selRows[0], "SELECCIONADO") ? 0 : 1;
                gvConsulta.SetRowCellValue(selRows[0], "SELECCIONADO", value);
            }

            SeleccionarRegistro();
        }

        /// <summary>
        /// The button's result comes from AnadirObjeto, which also closes the form.
        /// </summary>
        private void BtNuevoObjeto_Click(object sender, EventArgs e)
        {
            AnadirObjeto();
        }

        /// <summary>
        /// The form has KeyPreview set, so Enter reaches this handler at form level and selects the
        /// current row.
        /// </summary>
        private void Frm_Buscar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SeleccionarRegistro();
            }
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Requires one selected row with a non-negative handle before FichaObjeto reads it through
        /// GetSelectedRows.
        /// </summary>
        private void BtModificarObjeto_Click(object sender, EventArgs e)
        {
            if (gvConsulta.SelectedRowsCount == 1)
            {
                int[] selRows = gvConsulta.GetSelectedRows();
                if (selRows[0] > -1)
                {
                    FichaObjeto();
                }
            }
        }

        public DevExpress.XtraEditors.SimpleButton BtDesasignarContacto;

        /// <summary>
        /// Signals "no contact" to the caller: the flag is set, iInt1 becomes -1 and sCodigo is
        /// emptied before closing. Other output fields keep their previous values.
        /// </summary>
        private void BtDesasignarContacto_Click(object sender, EventArgs e)
        {
            DesasignarContacto = true;
            iInt1 = -1;
            sCodigo = string.Empty;
            Close();
        }

        /// <summary>
        /// For the three multi-select keys the lists were already built by the checkbox
        /// EditValueChanged calls. This only commits the open editor and closes. Other keys go
        /// through the normal single-row selection.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if ((sTabla == "CONCEPTO_DIETA" || sTabla == "CONDUCTOR_CARACTERISTICA_MAESTRO" || sTabla == "VEHICULO_CARACTERISTICA") && MultiSelect)
            {
                gvConsulta.CloseEditor();
                // Pushes the last checkbox edit into the row before the form closes.
                gvConsulta.UpdateCurrentRow();

                Close();

                return;
            }
            SeleccionarRegistro();
        }

        #endregion Métodos

        #endregion Grid

        #region Anchor

        #region InitializeComponent

        /// <summary>
        /// Releases the designer container, and with it ImgOrigenDestino, then the base form's
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The view starts non-editable, with the auto filter row shown and
        /// grouping disabled. The form has KeyPreview set for the Enter handler. The image
        /// collection keys "map_pinpoint_16px.png" and "pin_16px.png" must match the names
        /// gvConsulta_CustomUnboundColumnData asks for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Buscar));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gvConsulta = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtDesasignarContacto = new DevExpress.XtraEditors.SimpleButton();
            this.BtNuevoObjeto = new DevExpress.XtraEditors.SimpleButton();
            this.BtModificarObjeto = new DevExpress.XtraEditors.SimpleButton();
            this.ImgCMandoServicios = new System.Windows.Forms.PictureBox();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgOrigenDestino = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrigenDestino)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(7, 53);
            this.gridControl.MainView = this.gvConsulta;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControl.Size = new System.Drawing.Size(790, 519);
            this.gridControl.TabIndex = 3;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsulta});
            this.gridControl.DoubleClick += new System.EventHandler(this.gridControl_DoubleClick);
            // 
            // gvConsulta
            // 
            this.gvConsulta.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsulta.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvConsulta.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvConsulta.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvConsulta.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvConsulta.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvConsulta.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvConsulta.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsulta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsulta.GridControl = this.gridControl;
            this.gvConsulta.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsulta.Name = "gvConsulta";
            this.gvConsulta.OptionsBehavior.Editable = false;
            this.gvConsulta.OptionsCustomization.AllowGroup = false;
            this.gvConsulta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsulta.OptionsView.ShowAutoFilterRow = true;
            this.gvConsulta.OptionsView.ShowGroupPanel = false;
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvConsulta_CustomUnboundColumnData);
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
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.BtDesasignarContacto);
            this.panelControl1.Controls.Add(this.BtNuevoObjeto);
            this.panelControl1.Controls.Add(this.BtModificarObjeto);
            this.panelControl1.Controls.Add(this.ImgCMandoServicios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(809, 43);
            this.panelControl1.TabIndex = 4;
            // 
            // BtDesasignarContacto
            // 
            this.BtDesasignarContacto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDesasignarContacto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDesasignarContacto.ImageOptions.Image")));
            this.BtDesasignarContacto.Location = new System.Drawing.Point(433, 11);
            this.BtDesasignarContacto.Name = "BtDesasignarContacto";
            this.BtDesasignarContacto.Size = new System.Drawing.Size(148, 23);
            this.BtDesasignarContacto.TabIndex = 536;
            this.BtDesasignarContacto.Tag = "tDesasignarContacto";
            this.BtDesasignarContacto.Text = "tDesasignarContacto";
            this.BtDesasignarContacto.Visible = false;
            this.BtDesasignarContacto.Click += new System.EventHandler(this.BtDesasignarContacto_Click);
            // 
            // BtNuevoObjeto
            // 
            this.BtNuevoObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoObjeto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoObjeto.ImageOptions.Image")));
            this.BtNuevoObjeto.Location = new System.Drawing.Point(695, 11);
            this.BtNuevoObjeto.Name = "BtNuevoObjeto";
            this.BtNuevoObjeto.Size = new System.Drawing.Size(102, 23);
            this.BtNuevoObjeto.TabIndex = 5;
            this.BtNuevoObjeto.Tag = "tNuevo";
            this.BtNuevoObjeto.Text = "tNuevo";
            this.BtNuevoObjeto.Click += new System.EventHandler(this.BtNuevoObjeto_Click);
            // 
            // BtModificarObjeto
            // 
            this.BtModificarObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarObjeto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarObjeto.ImageOptions.Image")));
            this.BtModificarObjeto.Location = new System.Drawing.Point(587, 11);
            this.BtModificarObjeto.Name = "BtModificarObjeto";
            this.BtModificarObjeto.Size = new System.Drawing.Size(102, 23);
            this.BtModificarObjeto.TabIndex = 6;
            this.BtModificarObjeto.Tag = "tModificar";
            this.BtModificarObjeto.Text = "tModificar";
            this.BtModificarObjeto.Click += new System.EventHandler(this.BtModificarObjeto_Click);
            // 
            // ImgCMandoServicios
            // 
            this.ImgCMandoServicios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ImgCMandoServicios.Image = ((System.Drawing.Image)(resources.GetObject("ImgCMandoServicios.Image")));
            this.ImgCMandoServicios.Location = new System.Drawing.Point(0, -8);
            this.ImgCMandoServicios.Name = "ImgCMandoServicios";
            this.ImgCMandoServicios.Size = new System.Drawing.Size(60, 60);
            this.ImgCMandoServicios.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.ImgCMandoServicios.TabIndex = 535;
            this.ImgCMandoServicios.TabStop = false;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(697, 578);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 117;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // ImgOrigenDestino
            // 
            this.ImgOrigenDestino.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgOrigenDestino.ImageStream")));
            this.ImgOrigenDestino.Images.SetKeyName(0, "map_pinpoint_16px.png");
            this.ImgOrigenDestino.Images.SetKeyName(1, "pin_16px.png");
            // 
            // Frm_Buscar
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 614);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Buscar";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Buscar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Buscar_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsulta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgCMandoServicios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgOrigenDestino)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Atributos Anchor

        /// <summary>
        /// One grid control and one view serve every key. The loaders replace its columns and data
        /// source, and SeleccionarRegistro reads whatever is bound at the time.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConsulta;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private PictureBox ImgCMandoServicios;
        private DevExpress.XtraEditors.SimpleButton BtModificarObjeto;
        private DevExpress.XtraEditors.SimpleButton BtNuevoObjeto;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        /// <summary>
        /// Holds the two pin images used in the origin and destination grid, looked up by key name.
        /// </summary>
        private DevExpress.Utils.ImageCollection ImgOrigenDestino;

        #endregion

        #endregion
    }
}
