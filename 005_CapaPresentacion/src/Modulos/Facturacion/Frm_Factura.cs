/*
 * Shows one invoice in a DevExpress form, keyed by code, company and series, and lets the user
 * remove a discount line from it. The constructor builds and configures the controls first and
 * stores the three keys afterwards; the Load event then fills the form through LoadDatos. In the
 * concepts grid, a delete button appears only on rows flagged ES_DESCUENTO. Clicking it asks for
 * confirmation and calls EliminarDescuento. That method deletes the discount's detail rows,
 * subtracts its amounts from the header IVA and totals rows, and removes the concept record, all
 * in one SQL transaction. It commits only if every step returned a non-negative result. The
 * collections grid fills an unbound image column from the hidden TRASPASADO field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Docs;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraCharts;
using HiQPdf;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Invoice code, company and series together form the composite key. Every lookup in
        /// EliminarDescuento passes all three, and the constructor sets them only after the
        /// controls are built.
        /// </summary>
        public string COD_FACTURA;
        public int COD_EMPRESA;
        public string SERIE;

        private FacturaCabecera objFactura;

        public string iUltimoIdInsertado;

        private decimal importeTotal;
        private decimal importePendiente;
        private decimal importeCobrado;
        private bool esAbono = false;
        public bool haHabidoAbono = false;
        private bool estaAbonada = false;

        private int CodActividadPrecarga = -1;

        private System.ComponentModel.IContainer components = null;

        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodFactura;
        private DevExpress.XtraEditors.DateEdit TxtFecha;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabDetalle;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliNif;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCliNombre;
        private DevExpress.XtraEditors.SimpleButton BtImprimir;
        private DevExpress.XtraEditors.SimpleButton BtRecibo;
        private DevExpress.XtraEditors.SimpleButton BtSinDesglose;
        private DevExpress.XtraEditors.SimpleButton BtRealizarAbono;
        private DevExpress.XtraEditors.SimpleButton BtAnular;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraTab.XtraTabPage TabAnotacionesInternas;
        private DevExpress.XtraTab.XtraTabPage TabAnotacionesFactura;
        private DevExpress.XtraTab.XtraTabPage TabGestionCobros;
        private DevExpress.XtraEditors.MemoEdit TxtAnotaciones;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.MemoEdit TxtTextoFactura;
        private DevExpress.XtraEditors.MemoEdit TxtTextoAgrupacion;
        private DevExpress.XtraGrid.GridControl GridCobros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCobros;
        private DevExpress.XtraGrid.GridControl GridConceptos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvConceptos;
        private DevExpress.XtraEditors.SimpleButton BtDescontabilizar;
        private DevExpress.XtraEditors.SimpleButton BtModificarCobro;
        private DevExpress.XtraEditors.SimpleButton BtEliminarCobro;
        private DevExpress.XtraEditors.SimpleButton BtNuevoCobro;
        private DevExpress.XtraEditors.TextEdit TxtTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit TxtTotalIVA;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtTotalBaseImponible;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGrid.GridControl GridImportesTotales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportesTotales;
        private DevExpress.XtraEditors.LabelControl LbCobrada;
        private DevExpress.XtraEditors.DateEdit TxtFechaVcto;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodIBAN;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtFormaPago;
        private DevExpress.XtraEditors.SimpleButton BtBuscarCuenta;
        private DevExpress.XtraEditors.DateEdit TxtFechaEnvio;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioConvencional;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioMail;
        private DevExpress.XtraEditors.CheckEdit ChkEnvioEnmano;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodCuenta;
        private DevExpress.XtraEditors.SimpleButton BtAbrirCliente;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodSwift;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit ChkContabilizado;
        private DevExpress.XtraEditors.TextEdit TxtImportePendiente;
        private DevExpress.XtraEditors.LabelControl LbImportePendiente;
        private DevExpress.XtraEditors.TextEdit TxtImporteCobrado;
        private DevExpress.XtraEditors.LabelControl LbImporteCobrado;
        private DevExpress.XtraEditors.LabelControl LbFacturaRelacionada;
        private DevExpress.XtraEditors.LabelControl LbCodFacturaRelacionada;
        private DevExpress.XtraEditors.SimpleButton BtFacturaRelacionada;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbono;
        private DevExpress.XtraEditors.LabelControl LbDescFacturaAbonada;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit10;
        private DevExpress.XtraEditors.PictureEdit pictureEdit11;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportes;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.PictureEdit pictureEdit13;
        private DevExpress.XtraEditors.PictureEdit pictureEdit12;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit ChkFacturaEnOV;
        private DevExpress.XtraEditors.SimpleButton BtSubirBorrarAOV;
        private DevExpress.XtraEditors.LabelControl LblFacturaEnOV;
        private DevExpress.XtraEditors.SimpleButton BtRegistrarCobro;
        private DevExpress.XtraEditors.SimpleButton BtSoloTotal;
        private DevExpress.XtraEditors.SimpleButton BtTPVVirtual;
        private DevExpress.XtraEditors.SimpleButton BtImprimirRecibo;
        public DevExpress.Utils.ImageCollection ImgEstados;
        private DevExpress.XtraEditors.SimpleButton BtModificarDatosCliente;
        private DevExpress.XtraEditors.SimpleButton BtAnularAbono;
        private DevExpress.XtraEditors.SimpleButton BtBuscarFormaDePago;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtCodFormaPago;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarCuenta;
        public DevExpress.Utils.ImageCollection ImgDropdown;
        private DevExpress.XtraTab.XtraTabPage TabDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtEliminarDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtAnadirDocumentacion;
        private DevExpress.XtraEditors.SimpleButton BtModificarDocumentacion;
        private DevExpress.XtraGrid.GridControl GridDocumentacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentacion;
        private DevExpress.XtraEditors.PictureEdit pictureEdit14;
        private DevExpress.XtraEditors.CheckEdit chkFacturaElectronica;
        private DevExpress.XtraTab.XtraTabPage TabDesgloseVehiculo;
        private DevExpress.XtraGrid.GridControl GridDesgloseVehiculo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDesgloseVehiculo;
        private DevExpress.XtraTab.XtraTabPage TabActividad;
        private DevExpress.XtraEditors.SimpleButton BtActividadModificar;
        private DevExpress.XtraEditors.SimpleButton BtActividadEliminar;
        private DevExpress.XtraEditors.SimpleButton BtActividadNuevo;
        private DevExpress.XtraGrid.GridControl GridActividad;
        private DevExpress.XtraGrid.Views.Grid.GridView gvActividad;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit5;
        private DevExpress.XtraEditors.PictureEdit pictureEdit6;
        private DevExpress.XtraEditors.PictureEdit pictureEdit9;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit15;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit4;
        private DevExpress.XtraEditors.PictureEdit pictureEdit8;
        private DevExpress.Utils.ImageCollection ImgTipoActividad;
        private DevExpress.XtraCharts.ChartControl ChartVehiculos;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonImprimir;
        private DevExpress.XtraTab.XtraTabPage TabHuellaDigital;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHash_PostEncriptado;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHash_Algoritmo;
        private Capa_Presentacion.UserControls.Uc_TextBox TxtHash_PreEncriptado;
        private DevExpress.XtraEditors.SimpleButton BtVerificarHash;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl LblEquipo;
        private DevExpress.XtraEditors.LabelControl LblUsuarioFechaHora;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private System.Windows.Forms.Panel PnlAntifraude;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.DropDownButton DropDownFacturaE;
        private DevExpress.XtraEditors.CheckEdit ChkDudosoCobro;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private DevExpress.XtraEditors.SimpleButton BtImprimirConDetalle;
        private DevExpress.XtraEditors.SimpleButton BtImprimirServiciosFactura;
        private System.Windows.Forms.Panel PanelColombia;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.GridControl GridRetencionesColombia;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRetencionesColombia;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.SimpleButton BtDescuento;
        private DevExpress.XtraEditors.TextEdit TxtRetencionesColombia;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit TxtSumaImportesColombia;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl GridIvasColombia;
        private DevExpress.XtraGrid.Views.Grid.GridView gvIvasColombia;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.TextEdit TxtTotalColombia;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit TxtIvaColombia;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit TxtBaseImponibleColombia;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;

        /// <summary>
        /// Builds the form's controls and then configures them. InitializeComponent must run first,
        /// because every later call here reads controls it creates. After that come the language,
        /// the focus style, the date and amount masks, the locked fields and the grid columns.
        /// </summary>
        void Frm_Inicializar_form()
        {
            InitializeComponent();

            // Applies translated texts to the form before the columns are added. The column
            // captions are translated one by one through Utilidades.Traducir.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaEnvio);
            Utilidades.AplicarMascaraFecha(TxtFechaVcto);

            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtTotalIVA);
            Utilidades.AplicarMascaraImporte(TxtTotalBaseImponible);
            Utilidades.AplicarMascaraImporte(TxtImporteCobrado);
            Utilidades.AplicarMascaraImporte(TxtImportePendiente);

            // The invoice header, client, payment, totals and hash fields are locked. The user
            // sees these values here but cannot type into them.
            Utilidades.BloquearTxt(TxtCodFactura);
            Utilidades.BloquearTxt(TxtFecha);
            Utilidades.BloquearTxt(TxtCodCliente);
            Utilidades.BloquearTxt(TxtCliNif);
            Utilidades.BloquearTxt(TxtCliNombre);
            Utilidades.BloquearTxt(TxtFormaPago);
            Utilidades.BloquearTxt(TxtCodIBAN);
            Utilidades.BloquearTxt(TxtCodSwift);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtTotalIVA);
            Utilidades.BloquearTxt(TxtSumaImportes);
            Utilidades.BloquearTxt(TxtTotalBaseImponible);
            Utilidades.BloquearTxt(TxtImporteCobrado);
            Utilidades.BloquearTxt(TxtImportePendiente);
            Utilidades.BloquearTxt(TxtHash_PreEncriptado);
            Utilidades.BloquearTxt(TxtHash_Algoritmo);
            Utilidades.BloquearTxt(TxtHash_PostEncriptado);

            Utilidades.AnadirColumnaFecha(gvConceptos, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 1, 50);
            Utilidades.AnadirColumna(gvConceptos, "COD_SERVICIO", Utilidades.Traducir("tCodigo"), 2, 80);
            Utilidades.AnadirColumna(gvConceptos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 400);
            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), 4, 100);
            // ES_DESCUENTO is added with an empty caption and a false flag. It is the value that
            // gvConceptos_CustomRowCellEdit reads to decide which rows get the delete button.
            Utilidades.AnadirColumna(gvConceptos, "ES_DESCUENTO", string.Empty, 0, 0, false);
            // The delete-discount button column uses the image at index 4 of ImgEstados. It is
            // shown with a width of 20 at position 99.
            Utilidades.AnadirColumnaBoton(GridConceptos, gvConceptos, "BTN_ELIMINAR_DESCUENTO", Utilidades.Traducir("tEliminar"), 99, 20, this.ImgEstados.Images[4]);
            // The button column starts out invisible here.
            gvConceptos.Columns["BTN_ELIMINAR_DESCUENTO"].Visible = false;
            // The repository item is fetched by the name BTN_ELIMINAR_DESCUENTO, and its Click
            // event leads to the confirmation and delete flow.
            GridConceptos.RepositoryItems["BTN_ELIMINAR_DESCUENTO"].Click += GridConceptos_EliminarDescuentoClick;
            // This editor has no buttons and hides its text box, so a cell given it shows nothing
            // and offers nothing to click. It is added to the grid's repository items so the
            // per-row swap can use it.
            emptyEditor = new RepositoryItemButtonEdit();
            emptyEditor.Buttons.Clear();
            emptyEditor.TextEditStyle = TextEditStyles.HideTextEditor;
            GridConceptos.RepositoryItems.Add(emptyEditor);
            gvConceptos.CustomRowCellEdit += gvConceptos_CustomRowCellEdit;

            // Only the button column is passed here. A button editor in a grid cell can only be
            // clicked when the cell can be edited.
            Utilidades.ColumnasEditables(gvConceptos, new List<String> { "BTN_ELIMINAR_DESCUENTO" });

            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 1, 50);
            Utilidades.AnadirColumna(gvImportesTotales, "POR_IVA", Utilidades.Traducir("tIVA"), 2, 50);
            Utilidades.AnadirColumnaImporte(gvImportesTotales, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 3, 50);

            // ID_COBRO and TRASPASADO are added as hidden columns, so their values are still
            // available to code. gvCobros_CustomUnboundColumnData reads TRASPASADO from the row's
            // list source.
            Utilidades.AnadirColumna(gvCobros, "ID_COBRO", "", 0, 1, false);
            Utilidades.AnadirColumna(gvCobros, "TRASPASADO", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvCobros, "IMG_CONTABILIZADO", Utilidades.Traducir("tContabilizado"), 1, 20);
            Utilidades.AnadirColumnaFecha(gvCobros, "FECHA", Utilidades.Traducir("tFecha"), 1, 80);
            Utilidades.AnadirColumna(gvCobros, "FORMA_COBRO", Utilidades.Traducir("tFormaDeCobro"), 2, 100);
            Utilidades.AnadirColumnaImporte(gvCobros, "IMPORTE", Utilidades.Traducir("tImporte"), 3, 100);

            //TAB COLOMBIA

            Utilidades.AplicarMascaraImporte(TxtSumaImportesColombia);
            Utilidades.AplicarMascaraImporte(TxtBaseImponibleColombia);
            Utilidades.AplicarMascaraImporte(TxtIvaColombia);
            Utilidades.AplicarMascaraImporte(TxtRetencionesColombia);
            Utilidades.AplicarMascaraImporte(TxtTotalColombia);

            // The Colombia IVA grid uses the same three fields and captions as gvImportesTotales.
            // The amount fields of this tab get the same amount mask.
            Utilidades.AnadirColumnaImporte(gvIvasColombia, "IMPORTE_BASE", Utilidades.Traducir("tImporte"), 1, 50);
            Utilidades.AnadirColumna(gvIvasColombia, "POR_IVA", Utilidades.Traducir("tIVA"), 2, 50);
            Utilidades.AnadirColumnaImporte(gvIvasColombia, "IMPORTE_IVA", Utilidades.Traducir("tImporteIVA"), 3, 50);

            Utilidades.AnadirColumna(gvRetencionesColombia, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 30);
            Utilidades.AnadirColumnaImporte(gvRetencionesColombia, "TOTAL_IMPORTE", Utilidades.Traducir("tTotal"), 15, 50);
            Utilidades.AnadirColumnaImporte(gvRetencionesColombia, "TOTAL_RETENCION", "Retención", 20, 50);
            Utilidades.AnadirColumna(gvRetencionesColombia, "AUTORETENCION", "Autoretención", 25, 40, true, true);


            // The remaining grid column definitions and the two dropdown buttons are set up last,
            // after every masked and locked field is ready.
            this.CargarDefinicionColumnas_Documento();
            this.CargarDefinicionColumnas_DesgloseVehiculo();

            this.PopularDropDownImpresiones();

            this.GenerarDropdownFacturaE();
        }

        /// <summary>
        /// Shared editor swapped into the BTN_ELIMINAR_DESCUENTO cell of each row that is not a
        /// discount. Frm_Inicializar_form creates it once.
        /// </summary>
        private RepositoryItemButtonEdit emptyEditor;
        /// <summary>
        /// Runs for each cell the grid is about to show or edit, and changes only the
        /// BTN_ELIMINAR_DESCUENTO column. A row whose ES_DESCUENTO is DBNull or false gets the
        /// empty editor, so only discount rows keep the clickable button. For example, a row with
        /// ES_DESCUENTO = true keeps the default button, while one with ES_DESCUENTO = DBNull shows
        /// a blank cell.
        /// </summary>
        private void gvConceptos_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "BTN_ELIMINAR_DESCUENTO")
            {
                object esDescuento = gvConceptos.GetRowCellValue(e.RowHandle, "ES_DESCUENTO");

                if (esDescuento == DBNull.Value || !Convert.ToBoolean(esDescuento))
                {
                    e.RepositoryItem = emptyEditor;
                }
            }
        }

        /// <summary>
        /// Handles a click on a row's delete button. It acts only when exactly one row is selected
        /// and that row is not the auto-filter row; otherwise it returns without asking anything.
        /// </summary>
        private void GridConceptos_EliminarDescuentoClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvConceptos.GetSelectedRows();
            if (filasSeleccionadas.Length != 1 || filasSeleccionadas[0] == GridControl.AutoFilterRowHandle) return;

            bool bConfirmar = Uc_MessageBox.Confirm("tAtencion", "MEstaSeguroDeseaEliminarDescuento");
            if (!bConfirmar) return;

            // COD_SERVICIO of a discount row is used as the key of its other-concept record.
            // Convert.ToInt32 throws if the value is not numeric.
            int iCodOtrosConceptosDescuento = Convert.ToInt32(gvConceptos.GetRowCellValue(filasSeleccionadas[0], "COD_SERVICIO"));
            EliminarDescuento(iCodOtrosConceptosDescuento);
            // LoadDatos reloads the form after the delete. It does not run if EliminarDescuento
            // throws, because the exception is rethrown. It does run after the plain "error"
            // message, because that path returns normally.
            LoadDatos();
        }

        /// <summary>
        /// Removes one discount from the current invoice inside a single transaction. The concept
        /// line is loaded first and kept in memory. Its IMPORTE and COD_IVA, and the IMPORTE_IVA of
        /// its detail IVA row, are still read after those rows are deleted, so the loads must stay
        /// ahead of the later header updates. Every Consulta object and every loaded entity gets
        /// the same TRANS, so all deletes and updates commit or roll back together.
        /// </summary>
        private void EliminarDescuento(int CodOtrosConceptos)
        {
            // The transaction is opened before the try block, so the catch can always roll it
            // back.
            SqlTransaction scope_trans = InterfaceSQL.AbrirTransaccion();
            try
            {

            //---eliminar la linea detalle del descuento

            ConsultaFacturaDetalleConcepto consFacturaDetalleConcepto = new ConsultaFacturaDetalleConcepto();
            consFacturaDetalleConcepto.TRANS = scope_trans;
            // RecuperaId supplies the row id of the concept line. The same "O" type code and the
            // same CodOtrosConceptos are passed to each of the detail lookups that follow.
            FacturaDetalleConcepto objFacturaDetalleConcepto = consFacturaDetalleConcepto.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, CodOtrosConceptos, "O", consFacturaDetalleConcepto.RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE, CodOtrosConceptos, "O"));
            objFacturaDetalleConcepto.TRANS = scope_trans;
            int resultado_eliminarFacturaDetalleConcepto = objFacturaDetalleConcepto.Delete();

            //2 eliminar la linea de totales_iva de la factura en función del IVA del descuento

            ConsultaIVA consIVA = new ConsultaIVA();
            consIVA.TRANS = scope_trans;
            // The IVA record comes from the discount line's own COD_IVA. Its COD_IVA selects both
            // the detail and the header IVA rows, and its POR_IVA drives the recalculation below.
            IVA objIVADescuento = consIVA.CargarFicha(objFacturaDetalleConcepto.COD_IVA);
            ConsultaFacturaDetalleTotalesIva consFacturaDetallesTotalesIVA = new ConsultaFacturaDetalleTotalesIva();
            consFacturaDetallesTotalesIVA.TRANS = scope_trans;
            FacturaDetalleTotalesIva objFacturaDetallesTotalesIVA = consFacturaDetallesTotalesIVA.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, CodOtrosConceptos, "O", objIVADescuento.COD_IVA);
            objFacturaDetallesTotalesIVA.TRANS = scope_trans;
            int resultadoEliminarFacturaDetalleTotalesIva = objFacturaDetallesTotalesIVA.Delete();

            //---eliminar la linea detalle_totales del descuento

            ConsultaFacturaDetalleTotales consFacturaDetalleTotales = new ConsultaFacturaDetalleTotales();
            consFacturaDetalleTotales.TRANS = scope_trans;
            FacturaDetalleTotales objFacturaDetalleTotales = consFacturaDetalleTotales.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, CodOtrosConceptos, "O");
            objFacturaDetalleTotales.TRANS = scope_trans;
            int resultado_eliminarFacturaDetalleTotales = objFacturaDetalleTotales.Delete();

            //3 eliminar la linea detalle de la factura

            ConsultaFacturaDetalle consFacturaDetalle = new ConsultaFacturaDetalle();
            consFacturaDetalle.TRANS = scope_trans;
            FacturaDetalle objFacturaDetalle = consFacturaDetalle.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, CodOtrosConceptos, "O");
            objFacturaDetalle.TRANS = scope_trans;
            int resultado_eliminarFacturaDetalle = objFacturaDetalle.Delete();

            //---recalcular y eliminar, en su caso, los totales_iva de la cabecera

            ConsultaFacturaCabeceraTotalesIva consFacturaCabeceraTotalesIVA = new ConsultaFacturaCabeceraTotalesIva();
            consFacturaCabeceraTotalesIVA.TRANS = scope_trans;
            FacturaCabeceraTotalesIva objFacturaCabeceraTotalesIVA = consFacturaCabeceraTotalesIVA.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, objIVADescuento.COD_IVA);
            objFacturaCabeceraTotalesIVA.TRANS = scope_trans;

            // The header IVA row is adjusted by the line amount, with the tax recomputed from
            // POR_IVA. For example, IMPORTE 50 at 21% lowers IMPORTE_BASE by 50 and IMPORTE_IVA by
            // 10.5. An IMPORTE of -50 raises them by the same amounts.
            objFacturaCabeceraTotalesIVA.IMPORTE_BASE     -= objFacturaDetalleConcepto.IMPORTE;
            objFacturaCabeceraTotalesIVA.IMPORTE_IVA      -= objFacturaDetalleConcepto.IMPORTE * objIVADescuento.POR_IVA / 100;

            int resultadoCabeceraTotalesIVA = 0;
            // The row is deleted only when both IMPORTE_IVA and IMPORTE_BASE are exactly zero.
            if (objFacturaCabeceraTotalesIVA.IMPORTE_IVA == 0 && objFacturaCabeceraTotalesIVA.IMPORTE_BASE == 0)
                resultadoCabeceraTotalesIVA = objFacturaCabeceraTotalesIVA.Delete();
            else
                resultadoCabeceraTotalesIVA = objFacturaCabeceraTotalesIVA.Update();

            //---recalcular los totales de la cabecera

            ConsultaFacturaCabeceraTotales consFacturaCabeceraTotales = new ConsultaFacturaCabeceraTotales();
            consFacturaCabeceraTotales.TRANS = scope_trans;
            // The header totals row is loaded by invoice key alone and updated, never deleted.
            FacturaCabeceraTotales objFacturaCabeceraTotales = consFacturaCabeceraTotales.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            objFacturaCabeceraTotales.TRANS = scope_trans;

            // With a zero IVA rate, TOTAL_BASE is left unchanged. TOTAL_IMPORTE, TOTAL_IVA and
            // TOTAL are still reduced below.
            if (objIVADescuento.POR_IVA > 0)
            {
                //procede 'substraer' el descuento de la base de la cabecera
                objFacturaCabeceraTotales.TOTAL_BASE     -= objFacturaDetalleConcepto.IMPORTE;
            }

            // These totals take the tax from the deleted detail IVA row, not from POR_IVA. For
            // example, IMPORTE 50 with a stored IMPORTE_IVA of 10.5 lowers TOTAL_IMPORTE by 50,
            // TOTAL_IVA by 10.5 and TOTAL by 60.5.
            objFacturaCabeceraTotales.TOTAL_IMPORTE      -= objFacturaDetalleConcepto.IMPORTE;
            objFacturaCabeceraTotales.TOTAL_IVA          -= objFacturaDetallesTotalesIVA.IMPORTE_IVA;
            objFacturaCabeceraTotales.TOTAL              -= (objFacturaDetalleConcepto.IMPORTE + objFacturaDetallesTotalesIVA.IMPORTE_IVA);

            int resultado_eliminarFacturaCabeceraTotales = objFacturaCabeceraTotales.Update();

            //---eliminar el detalle del importe del concepto de abono/descuento y el propio concepto asignado a la factura
            
            ConsultaOtrosConceptosFacturaImporte consOtrosConceptosFacturaImporte = new ConsultaOtrosConceptosFacturaImporte();
            consOtrosConceptosFacturaImporte.TRANS = scope_trans;
            // The amount row and the concept record are looked up by concept code and series only.
            // The invoice code and the company are not part of these keys.
            OtrosConceptosFacturaImporte objOtrosConceptosFacturaImporte = consOtrosConceptosFacturaImporte.CargarFicha(CodOtrosConceptos, SERIE, consOtrosConceptosFacturaImporte.RecuperaId(CodOtrosConceptos, SERIE));
            objOtrosConceptosFacturaImporte.TRANS = scope_trans;
            int resultado_eliminarOtrosConceptosFacturaImporte = objOtrosConceptosFacturaImporte.Delete();

            ConsultaOtrosConceptosFactura consOtrosConceptosFactura = new ConsultaOtrosConceptosFactura();
            consOtrosConceptosFactura.TRANS = scope_trans;
            OtrosConceptosFactura objOtrosConceptosFactura = consOtrosConceptosFactura.CargarFicha(CodOtrosConceptos, SERIE);
            objOtrosConceptosFactura.TRANS = scope_trans;
            objOtrosConceptosFactura.COD_FACTURA = string.Empty;
            int resultado_actualizarOtrosConceptosFactura = objOtrosConceptosFactura.Delete();

            // A negative return from any of the eight Delete or Update calls rolls back the whole
            // removal. Zero or more from all of them commits it.
            if (resultado_actualizarOtrosConceptosFactura >= 0 &&
                resultado_eliminarOtrosConceptosFacturaImporte >= 0 &&
                resultado_eliminarFacturaDetalle >= 0 &&
                resultado_eliminarFacturaDetalleConcepto >= 0 &&
                resultadoEliminarFacturaDetalleTotalesIva >= 0 &&
                resultado_eliminarFacturaDetalleTotales >= 0 &&
                resultadoCabeceraTotalesIVA >= 0 &&
                resultado_eliminarFacturaCabeceraTotales >= 0
            )
            {
                InterfaceSQL.CommitTransaccion(scope_trans);
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(scope_trans);
                // After the rollback, a bare "error" message is shown and the method returns
                // normally, so the caller still reloads the form.
                MessageBox.Show("error");
            }
            }
            catch
            {
                // Any exception from a lookup or a write also rolls back. It is then rethrown
                // unchanged to the click handler.
                InterfaceSQL.RollbackTransaccion(scope_trans);
                throw;
            }
        }

        /// <summary>
        /// Fills the unbound image column of the collections grid. The column is matched by its
        /// Name, colIMG_CONTABILIZADO, not by its field name. TRASPASADO is read by list-source
        /// index, so the lookup stays correct when the grid is sorted or filtered. When TRASPASADO
        /// is true, the cell gets image 11 of ImgEstados. When it is false or DBNull, no value is
        /// set and the cell stays empty.
        /// </summary>
        private void gvCobros_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_CONTABILIZADO")
            {
                object trasp = gvCobros.GetListSourceRowCellValue(e.ListSourceRowIndex, "TRASPASADO");
                if (trasp != DBNull.Value && Convert.ToBoolean(trasp)) e.Value = ImgEstados.Images[11];
            }
        }

        /// <summary>
        /// Data is loaded only when the form loads, after the constructor has stored the invoice
        /// keys.
        /// </summary>
        private void Frm_Factura_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// Shows the waiting form before building the controls. The three keys are stored only
        /// after Frm_Inicializar_form returns, so nothing in that setup can depend on them. The
        /// later Load event uses them through LoadDatos.
        /// </summary>
        public Frm_Factura(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            Utilidades.MostrarWaitingForm();

            Frm_Inicializar_form();
            this.COD_FACTURA = COD_FACTURA;
            this.COD_EMPRESA = COD_EMPRESA;
            this.SERIE = SERIE;

        }
    }
}
