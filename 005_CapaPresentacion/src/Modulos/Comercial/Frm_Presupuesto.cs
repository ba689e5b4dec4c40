/*
 * Provides a DevExpress form for creating or editing a record identified by an integer code, with
 * grids for services, discretionary services, documentation and total amounts. Both constructors
 * run the same setup routine, which builds controls, applies translation, masks and read-only
 * states, and adds the grid columns in display order. The constructor used also sets the mode:
 * "INSERT" for a new record, or "UPDATE" with the stored code. No data is loaded during
 * construction; the Load event calls LoadPresupuesto, so loading happens after every column and
 * event handler is in place. Rows of the discretionary services grid are recoloured from three
 * hidden fields as they are drawn.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime;
using System.Windows.Forms;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto: XtraForm
    {
        public int iUltimoIdInsertado = 0;

        /// <summary>
        /// Assigned only by the constructor that takes a code; a form built with the parameterless
        /// constructor keeps the default 0, matching the "0" put in TxtCodigo during setup.
        /// </summary>
        private int _codPresupuesto;

        /// <summary>
        /// Mode flag: "INSERT" from the parameterless constructor, "UPDATE" from the constructor
        /// that takes a code.
        /// </summary>
        string sEstado;
        
        int CodCliente;

        // Frm Report
        Frm_Report formReport;

        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        private int CodActividadPrecarga = -1;

        private XtraTabControl TabControl;
        private XtraTabPage TabItinerarios;
        private DevExpress.XtraGrid.GridControl GridServicios;
        private DevExpress.XtraGrid.Views.Grid.GridView gvServicios;
        private XtraTabPage TabTextosPresupuestos;
        private XtraTabPage TabServicios;
        private XtraTabPage TabReserva;
        private XtraTabPage TabDocumentos;
        private XtraTabPage TabAnotaciones;
        public UserControls.Uc_TextBox TxtCodigo;
        private LabelControl labelControl16;
        private DateEdit TxtFechaAlta;
        private LabelControl labelControl3;
        private LabelControl labelControl5;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        public UserControls.Uc_TextBox TxtDesCliente;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        public UserControls.Uc_TextBox TxtPoblacion;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        public UserControls.Uc_TextBox TxtMovil;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        public UserControls.Uc_TextBox TxtNIF;
        private LabelControl labelControl17;
        public UserControls.Uc_TextBox TxtFax;
        private LabelControl labelControl18;
        public UserControls.Uc_TextBox TxtAlaAtencion;
        private LabelControl labelControl20;
        private MemoEdit MeNotas;
        private LabelControl labelControl23;
        private SimpleButton BtCotizacion;
        private SimpleButton BtProforma;
        private SimpleButton BtImprimir;
        private SimpleButton BtAddContacto;
        private SimpleButton BtCancelar;
        private SimpleButton BtAceptar;
        public UserControls.Uc_TextBox TxtCodPostal;
        public UserControls.Uc_TextBox TxtTelefono;
        private SimpleButton BtDuplicarServicio;
        private SimpleButton BtAnularServicio;
        private CheckEdit checkEdit1;
        private SimpleButton BtConfirmarServicios;
        private SimpleButton BtAnularPresupuesto;
        private MemoEdit TxtPieTextoPresupuesto;
        private LabelControl labelControl22;
        private MemoEdit TxtTextoPresupuesto;
        private LabelControl labelControl19;
        private DevExpress.XtraGrid.GridControl GridServDiscre;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSerDiscre;
        private SimpleButton BtConsultarServicio;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private MemoEdit TxtAnotacionesCliente;
        public UserControls.Uc_TextBox TxtCod_Estado;
        private ImageComboBoxEdit CboIdiomaComunicacion;
        private ImageComboBoxEdit CboEstado;
        public UserControls.Uc_TextBox TxtDomicilio;
        public UserControls.Uc_TextBox TxtProvincia;
        public UserControls.Uc_TextBox TxtEmail;
        private SimpleButton BtBuscarComisionista;
        private UserControls.Uc_TextBox TxtDesComisionista;
        private UserControls.Uc_TextBox TxtCodComisionista;
        private SimpleButton BtModificarServicio;
        private SimpleButton BtEliminarServicio;
        private SimpleButton BtNuevoServicio;
        private TextEdit TxtTotal;
        private LabelControl labelControl1;
        private TextEdit TxtTotalIVA;
        private LabelControl labelControl2;
        private TextEdit TxtTotalBaseImponible;
        private LabelControl labelControl4;
        private DevExpress.XtraGrid.GridControl GridImportesTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportesTotales;
        private RepositoryItemImageEdit repositoryItemImageEdit6;
        private RepositoryItemPictureEdit repositoryItemPictureEdit6;
        private SimpleButton BtBuscarPais;
        private UserControls.Uc_TextBox TxtPais_Desc;
        private LabelControl labelControl24;
        private UserControls.Uc_TextBox TxtPais;
        private ImageComboBoxEdit CboOrigen;
        private LabelControl labelControl25;
        private ImageComboBoxEdit CboConocido;
        private LabelControl labelControl26;
        private SimpleButton BtModificarDocumentacion;
        private SimpleButton BtEliminarDocumentacion;
        private SimpleButton BtNuevoDocumentacion;
        private SimpleButton BtImportarTextoPresupuesto;
        private SimpleButton BtImportarTextoReserva;
        private MemoEdit TxtPieTextoReserva;
        private LabelControl labelControl27;
        private MemoEdit TxtTextoReserva;
        private LabelControl labelControl28;
        private SimpleButton BtBuscarCliente;
        private LabelControl labelControl29;
        private LabelControl labelControl31;
        private ImageComboBoxEdit CmbUsuario;
        private DevExpress.Utils.ImageCollection ImgColEstados;
        public UserControls.Uc_TextBox TxtIdContacto;
        private SimpleButton BtBuscarContacto;
        private CheckEdit ChkMostrarSumaTotal;
        private CheckEdit ChkSeguimiento;
        private LabelControl labEmpresa;
        private ImageComboBoxEdit CmbEmpresa;
        private SimpleButton BtAmpliar;
        private TextEdit TxtSumaImportes;
        private LabelControl labelControl34;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonImprimirPresupuesto;
        private DevExpress.XtraBars.BarButtonItem barButtonImprimirFactProforma;
        private DevExpress.XtraBars.BarButtonItem barButtonSolicitarCotizacion;
        private DevExpress.XtraBars.BarButtonItem barButtonAnularPresupuesto;
        private DevExpress.XtraBars.BarButtonItem barButtonConfirmarServicios;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit7;
        private PictureEdit pictureEdit10;
        private PictureEdit pictureEdit11;
        private PictureEdit pictureEdit12;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit5;
        private SimpleButton BtReservaDesglosada;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit13;
        private SimpleButton BtVisionGlobal;
        public UserControls.Uc_TextBox TxtReferencia;
        private LabelControl labelControl6;
        private SimpleButton BtTPVVirtual;
        private SimpleButton BtAmpliarServicios;
        private SimpleButton BtReserva;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.Utils.ImageCollection ImgListIdiomaComunicacion_Flechitas;
        private UserControls.Uc_TextBox TxtCodCliente;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private XtraTabPage TabVersionesAnteriores;
        private SimpleButton BtAbrirVersionesAnteriores;
        private DevExpress.XtraGrid.GridControl GridVersionesAnteriores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVersionesAnteriores;
        private RepositoryItemImageEdit repositoryItemImageEdit9;
        private RepositoryItemPictureEdit repositoryItemPictureEdit9;
        protected DevExpress.Utils.ImageCollection ImgAuditoria;
        private DateEdit txtFechaEnvio;
        private LabelControl labelControl21;
        /// <summary>
        /// Both image dictionaries are created in their initializers, so they are non-null before
        /// either constructor body runs.
        /// </summary>
        private Dictionary<String, Image> ImagenesEstados = new Dictionary<string, Image>();
        private Dictionary<String, Image> ImagenesEstadosDiscrecional = new Dictionary<string, Image>();
        private XtraTabPage TabActividad;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private RepositoryItemImageEdit repositoryItemImageEdit1;
        private RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private SimpleButton BtActividadModificar;
        private SimpleButton BtActividadEliminar;
        private SimpleButton BtActividadNuevo;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used for a new record: no code is stored, so _codPresupuesto stays 0.
        /// </summary>
        public Frm_Presupuesto()
        {
            // The setup routine reads neither sEstado nor _codPresupuesto, so assigning them after
            // it changes nothing during setup.
            Frm_InicializarForm();
            sEstado = "INSERT";
        }
        /// <summary>
        /// Used for an existing record: the code is kept so it is available when the form loads.
        /// </summary>
        public Frm_Presupuesto(int p_CodPresupuesto)
        {
            Frm_InicializarForm();
            _codPresupuesto = p_CodPresupuesto;
            sEstado = "UPDATE";
        }

        /// <summary>
        /// Shared by both constructors, so every instance gets the same controls, masks, columns
        /// and event handlers, whatever its mode.
        /// </summary>
        private void Frm_InicializarForm()
        {
            // Must come first: each later statement uses controls that this call creates, and
            // calling them before it would throw a NullReferenceException.
            InitializeComponent();
            // The waiting form is shown before the slower setup steps below (translation, masks
            // and column building).
            Utilidades.MostrarWaitingForm();

            //Mostramos por pantalla la traducción de la pantalla
            Utilidades.AplicarIdiomaFormulario(this);
            // Runs after translation, so it applies to the controls as they will appear to the
            // user.
            Utilidades.EstiloFocus(this);

            // The same date mask is applied again to txtFechaEnvio further down, so both date
            // fields accept input in the same way.
            Utilidades.AplicarMascaraFecha(TxtFechaAlta);

            //Campos Clave Inicializamos a 0
            TxtCodigo.Text = "0";
            
            // These five fields are read-only displays; the four total fields also get the amount
            // mask below, so they show formatted amounts instead of accepting input.
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtTotalBaseImponible);
            Utilidades.BloquearTxt(TxtSumaImportes);
            Utilidades.BloquearTxt(TxtPais_Desc);
            // Only whole numbers can be typed as the client code.
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtTotalBaseImponible);
            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraFecha(txtFechaEnvio);

            //GRID SERVICIOS
            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", "", 1, 1, false);
            // The number after the caption sets the column order in the grid. The date and time of
            // departure come first and second.
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 1, 75);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 2, 70);
            Utilidades.AnadirColumna(gvServicios, "ESTADO", Utilidades.Traducir("tEstado"), 3, 50, false);
            // Shares position 3 with the ESTADO column added just above, which has an empty
            // caption and a false final argument.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMGESTADO", Utilidades.Traducir("tEstado"), 3, 50);

            // The four coordinate columns and the IMG_GEOLOCALIZADO image column all share
            // position 4; the coordinate columns have a blank caption and a false final argument.
            Utilidades.AnadirColumna(gvServicios, "COOR_X_LUGAR_SALIDA", Utilidades.Traducir(" "), 4, 100, false);
            Utilidades.AnadirColumna(gvServicios, "COOR_Y_LUGAR_SALIDA", Utilidades.Traducir(" "), 4, 100, false);
            Utilidades.AnadirColumna(gvServicios, "COOR_X_LUGAR_LLEGADA", Utilidades.Traducir(" "), 4, 100, false);
            Utilidades.AnadirColumna(gvServicios, "COOR_Y_LUGAR_LLEGADA", Utilidades.Traducir(" "), 4, 100, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_GEOLOCALIZADO", Utilidades.Traducir("tGeolocalizado"), 4, 10);

            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 300);


            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_NOTAS_INTERNAS", Utilidades.Traducir("tNotasInternas"), 6, 20);

            // Unlike the other columns, this one gets two extra true arguments. The REFERENCIA
            // column of the discretionary grid is added the same way.
            Utilidades.AnadirColumna(gvServicios, "REF_SERVICIO", Utilidades.Traducir("tReferencia"), 7, 120, true,true);


            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), 8, 40);
            Utilidades.AnadirColumna(gvServicios, "NUM_VEHICULOS", Utilidades.Traducir("tVehiculos"), 9, 80);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 10, 80);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 11, 70);
            // The lookup by field name works only because NUM_PLAZAS was added just above; moving
            // this line before that call would make the indexer return no column, and the
            // statement would throw.
            gvServicios.Columns["NUM_PLAZAS"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;


            //GRID SERVICIOS DISCRECIONALES
            Utilidades.AnadirColumna(gvSerDiscre, "ESTADO", "", 0, 0, false);
            // IMG_SERIE and the ESTADO column above share position 0, so the image appears at the
            // left edge of the grid.
            Utilidades.AnadirColumnaImagen(gvSerDiscre, "IMG_SERIE", Utilidades.Traducir("tLiteralVacio"), 0, 20);
            Utilidades.AnadirColumna(gvSerDiscre, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 1, 70);
            Utilidades.AnadirColumna(gvSerDiscre, "SERIE_FACT", Utilidades.Traducir("tSerie"), 2, 2, false);
            Utilidades.AnadirColumnaFecha(gvSerDiscre, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 3, 70);
            Utilidades.AnadirColumnaHora(gvSerDiscre, "HORA_SALIDA", Utilidades.Traducir("tHora"), 4, 70);
            Utilidades.AnadirColumna(gvSerDiscre, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 5, 375);
            Utilidades.AnadirColumna(gvSerDiscre, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 6, 80);
            Utilidades.AnadirColumna(gvSerDiscre, "REFERENCIA", Utilidades.Traducir("tReferencia"), 7, 120, true, true);
            Utilidades.AnadirColumnaImagen(gvSerDiscre, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), 8, 40);
            Utilidades.AnadirColumna(gvSerDiscre, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 9, 70);
            // This grid shows the base total (TOTAL_BASE), while the services grid shows TOTAL.
            Utilidades.AnadirColumnaImporte(gvSerDiscre, "TOTAL_BASE", Utilidades.Traducir("tTotal"), 10, 70);
            Utilidades.AnadirColumnaImagen(gvSerDiscre, "IMGANULADO", Utilidades.Traducir("tAnulado"), 11, 20);
            
            // Handlers are attached once, here during construction, so they are not attached again
            // each time data is reloaded.
            gvSerDiscre.CustomUnboundColumnData += gvSerDiscre_CustomUnboundColumnData;
            //Controlar el Color de los Servicios en función si esta anulado
            gvSerDiscre.RowStyle += gvSerDiscre_RowStyle;


            //GRID DOCUMENTACION

            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 320);
            // COD_DOCUMENTO and ID_GUID are added below with empty captions and a false final
            // argument, after the three captioned columns.
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 2, 150);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 3, 50);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", "", 4, 10, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 5,1, false);


            //GRID TOTALES

            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 1, 50);
            // The VAT rate uses a plain column, not the amount mask, while the base and VAT
            // amounts on either side of it are formatted as amounts.
            Utilidades.AnadirColumna(gvImportesTotales, "POR_IVA", Utilidades.Traducir("tIVA"),2, 50);
            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 3, 50);

            //GRID SERVICIOS
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;

            // Module access is checked when the form is built, so a change in permissions affects
            // only forms opened after it.
            ConsultaModulosAcceso permisosModulos = new ConsultaModulosAcceso();

            // Only when the module is enabled for the current company does the reference field get
            // a numeric mask and a 4-character limit; otherwise it keeps the settings made in the
            // designer.
            if (permisosModulos.TieneAcceso(MODULO.PRESUPUESTOS_RESERVAS, Globals.ID_COMPANY))
            {
                Utilidades.AplicarMascaraNumerico(TxtReferencia, 20);
                TxtReferencia.Properties.MaxLength = 4;
            }
        }

        /// <summary>
        /// Runs for each row of the discretionary grid as it is drawn. The three checks run in
        /// order and each one that matches overwrites the previous colours. For example, a row with
        /// an expediente number and SERVICIO_INTERNO "S" ends up with the internal-service colours.
        /// Setting HighPriority makes these colours win over the grid's other row appearances.
        /// </summary>
        private void gvSerDiscre_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Group rows and special rows have negative handles and have no source record, so they
            // are skipped.
            if (e.RowHandle >= 0)
            {
                //SI TIENE EXPEDIENTE A LA FILA SE LE CAMBIARA EL COLOR
                object oValor = gvSerDiscre.GetListSourceRowCellValue(gvSerDiscre.GetDataSourceRowIndex(e.RowHandle), "NUM_EXPEDIENTE");
                // A row gets the expediente colour only if the value is non-null, not DBNull and
                // not empty text; any of these cases leaves the row unchanged.
                if (oValor != null)
                {
                    if (oValor != DBNull.Value)
                    {
                        // Any non-empty text counts, including spaces or "0".
                        if (Convert.ToString(oValor) != string.Empty)
                         {
                            // Only the background changes; the text colour stays as it is, unlike
                            // in the two cases below.
                            e.Appearance.BackColor = Color.LemonChiffon;
                            e.HighPriority = true;
                        }
                    }
                }


                //Servicio Pendiente Confirmar
                oValor = gvSerDiscre.GetListSourceRowCellValue(gvSerDiscre.GetDataSourceRowIndex(e.RowHandle), "AVISO_SERVICIO");
                if (oValor != null)
                {
                    if (oValor != DBNull.Value)
                    {
                        // Convert.ToString of a boolean true gives "True", so a bool column set to
                        // true matches. A lowercase "true" string would not match.
                        if (Convert.ToString(oValor) == "True")
                        {
                            // The pending-confirmation colours are Color values and are used
                            // directly.
                            e.Appearance.BackColor = Globals.AppRowColorPendienteConfirmar;
                            e.Appearance.ForeColor = Globals.AppForeColorPendienteConfirmar;
                            e.HighPriority = true;
                        }
                    }
                }

                //Servicio Interno
                oValor = gvSerDiscre.GetListSourceRowCellValue(gvSerDiscre.GetDataSourceRowIndex(e.RowHandle), "SERVICIO_INTERNO");
                if (oValor != null)
                {
                    if (oValor != DBNull.Value)
                    {
                        // The comparison is exact and case-sensitive: only "S" marks an internal
                        // service, and "s" does not.
                        if (Convert.ToString(oValor) == "S")
                        {
                            // The internal-service colours are stored as names and converted with
                            // Color.FromName; an unknown name gives a colour whose ARGB components
                            // are all zero.
                            e.Appearance.BackColor = System.Drawing.Color.FromName(Globals.AppRowColorServicioInterno);
                            e.Appearance.ForeColor = System.Drawing.Color.FromName(Globals.AppForeColorServicioInterno);
                            e.HighPriority = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loading is left to the Load event so that it runs after the constructor has finished
        /// building the grid columns and attaching the handlers that the loaded rows rely on.
        /// </summary>
        private void Frm_Presupuesto_Load(object sender, EventArgs e)
        {
            LoadPresupuesto();

        }


    }
}
