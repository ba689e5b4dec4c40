/*
 * Shows a paged grid of audit records read through ConsultaGALLANEXAuditoria from whichever server
 * Globals.Servidor names, filtered by a separate filter form, and opens an HTML report for the
 * chosen row. The constructor sets the sort order, the export columns and the utilities. Load sets
 * up the button bar and creates FrmFiltro, so it must run before Shown, whose CargarDatos reads
 * FrmFiltro.Filtros. CargarDatos counts the matching records and binds one block of rows built by
 * GetDatosTratados. GetDatosTratados adds text columns derived from each row, while the icon
 * columns are filled per row by the unbound-data handler. The report viewer's previous and next
 * buttons move the grid focus and reload the report through GetHTML.
 */
#region Using

using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Capa_Presentacion.Modulos.Sistema
{
    /// <summary>
    /// Uses paging and sorting fields inherited from the base grid form: iOffset, iBloqueRegistros,
    /// iNumTotalRegistros, campoOrden, dirOrden and camposOrden.
    /// </summary>
    public class Frm_GallanexAuditoria_Grid : Frm_Grid_MantGenerales
    {
        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_GallanexAuditoria_Grid()
        {
            //Inicializamos el formulario
            InitializeComponent();

            //Aplicamos el Idioma del formulario
            DevExpress.XtraEditors.XtraForm xform = this as DevExpress.XtraEditors.XtraForm;
            Utilidades.AplicarIdiomaFormulario(xform);

            //Mostramos ambos paneles
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            //Inicializamos el orden
            campoOrden = "FECHA_HORA ";
            // DESC puts the newest records first, and campoOrden and dirOrden are passed straight
            // to ConsultaGrid in GetDatosTratados.
            dirOrden = "DESC";
            camposOrden.Add("FECHA_HORA");
            camposOrden.Add("CODIGO");
            // Each comma-separated pair is a field name and its translation key, and Imprimir
            // passes this list to ImpresionDataTable; ACCION_DISPLAY only exists when
            // GetDatosTratados is called with anadirColumnaAccion true, which is what export and
            // print do.
            camposExportacion = "FECHA_HORA:tFechaHora,USUARIO:tUsuario,ACCION_DISPLAY:tAccion,TABLA_DESCRIPCION:tTabla,CODIGO:tCodigo,MAC_PC:tMAC,DATA_DISPLAY:tData";

            //Añadimos el grupo de utilidades
            AnadirGrupo("Utilidades", "tUtilidades", 0);

            //Añadimos las utilidades
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            // The final argument is a method name given as text; Imprimir is the public method of
            // this form with that name.
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 2, "Imprimir");

            /***************************************/
            //Añadimos los eventos 

            //FormLoad
            this.Shown += new EventHandler(Frm_GallanexAuditoria_Grid_Shown);

            //gvConsulta
            this.gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            /***************************************/
        }
        #endregion

        #region Variables

        //Variables para los formularios
        Frm_GallanexAuditoria_Filtro FrmFiltro;

        //Variable para impresión
        Frm_Report formReport;

        //Contenedor de componentes
        private IContainer components = null;

        #endregion

        #region Metodos
        /***************************************/
        //Eventos 
        /***************************************/
        private void Frm_GallanexAuditoria_Grid_Shown(object sender, EventArgs e)
        {
            //mostramos el waiting form
            Utilidades.MostrarWaitingForm();
            //Lanzamos la carga de datos
            CargarDatos();
        }

        /// <summary>
        /// Runs from the Load event wired in InitializeComponent, which fires before Shown, so the
        /// filter form below exists before the first CargarDatos.
        /// </summary>
        private void Frm_GallanexAuditoria_Grid_Load(object sender, EventArgs e)
        {
            /*********************/
            //Seccion botonera
            this.panel.BtCrear.Visible = false;
            // Info and reload are not used here; BtCrear is hidden at first and made visible again
            // further down with a different role.
            this.panel.BtInfo.Visible = false;
            this.panel.BtRecargar.Visible = false;

            this.panel.BtAnterior.Visible = true;
            this.panel.BtSiguiente.Visible = true;
            this.panel.BtFiltro.Visible = true;
            this.panel.BtLimpiarFiltro.Visible = true;
            // Clear-filter gets its own handler, which also resets the server choice, not just the
            // filter values.
            this.panel.BtLimpiarFiltro.Click += new EventHandler(BtLimpiarFiltro_Click);

            // The label shows the record count, while previous and next page through the grid in
            // blocks.
            this.panel.LblNumRegistros.Visible = true;
            /*********************/
            //Creamos el filtro
            FrmFiltro = new Frm_GallanexAuditoria_Filtro();
            // The default filter starts one month before today, so the first load does not query
            // the whole audit history.
            FrmFiltro.TxtFechaIni.DateTime = DateTime.Today.AddMonths(-1);
            FrmFiltro.ContarRegistros();

            /**********************/
            //Usamos el boton crear para cambiar de servidor
            this.panel.BtCrear.Size = new Size(this.panel.BtCrear.Size.Width + 100, this.panel.BtCrear.Size.Height);
            this.panel.BtCrear.Visible = true;
            this.panel.BtCrear.Click += new EventHandler(BtCrear_Click);
            this.panel.BtCrear.Appearance.BackColor = Color.DarkOrange;
            this.panel.BtCrear.Appearance.ForeColor = Color.White;
            this.panel.BtCrear.Image = null;
            // If Globals.Servidor is neither of these two values, the button keeps its default
            // text until the first click or filter reset.
            if (Globals.Servidor == ConsultaGALLANEXAuditoria.Servidor.Produccion)
            {
                this.panel.BtCrear.Text = "Ver recientes";
            }
            else if (Globals.Servidor == ConsultaGALLANEXAuditoria.Servidor.AuditoriaAlimentacion)
            {
                this.panel.BtCrear.Text = "Ver histórico";
            }
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            //La limpieza de filtro vuelve al servidor de producción
            Globals.Servidor = ConsultaGALLANEXAuditoria.Servidor.Produccion;
            this.panel.BtCrear.Text = "Ver recientes";
            // Paging restarts at the first block, and the filters are reset and recounted before
            // CargarDatos, so the reload uses the cleared filters.
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            // Called after the reload, in the same order as in MostrarFiltro.
            Base_RecuperarFiltros();
        }
        private void BtCrear_Click(object sender, EventArgs e)
        {
            //Se usa el boton crear para cambiar el servidor
            if (Globals.Servidor == ConsultaGALLANEXAuditoria.Servidor.Produccion)
            {
                Globals.Servidor = ConsultaGALLANEXAuditoria.Servidor.AuditoriaAlimentacion;
                this.panel.BtCrear.Text = "Ver histórico";
            }
            else if (Globals.Servidor == ConsultaGALLANEXAuditoria.Servidor.AuditoriaAlimentacion)
            {
                Globals.Servidor = ConsultaGALLANEXAuditoria.Servidor.Produccion;
                this.panel.BtCrear.Text = "Ver recientes";
            }
            // The offset is reset so the other server is read from its first block.
            iOffset = 0;
            CargarDatos();
        }

        /// <summary>
        /// Función para preparar el gridControl en base a lo incluido en el dataTable devuelto por la consulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            //Este modulo no tiene sentido ver agrupado por ningún lado, ya que en todos los campos se repiten mucho.

            //Definimos el índice que indica el orden de la columna
            int iOrder = 0;

            //Añadimos las que no tienen sentido visualizarlas que no tengan tamaño ninguno
            Utilidades.AnadirColumna(gvConsulta, "ID_REGISTRO", string.Empty, iOrder++, 0, false);
            // ID_REGISTRO, ACCION and TABLA are added as hidden zero-width columns; their values
            // are still read per row by GetHTML, Base_AbrirFicha and the icon handler.
            Utilidades.AnadirColumna(gvConsulta, "ACCION", string.Empty, iOrder++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "TABLA", string.Empty, iOrder++, 0, false);

            Utilidades.AnadirColumnaFechaYHoraCompleta(gvConsulta, "FECHA_HORA", Utilidades.Traducir("tFecha"), iOrder++, 50);
            Utilidades.AnadirColumna(gvConsulta, "USUARIO", Utilidades.Traducir("tUsuario"), iOrder++, 50);
            // IMG_TABLA and IMG_ACCION are not in the DataTable;
            // GvConsulta_CustomUnboundColumnData supplies their values from TABLA and ACCION.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_TABLA", Utilidades.Traducir("tTipo"), iOrder++, 20);
            Utilidades.AnadirColumna(gvConsulta, "TABLA_DESCRIPCION", Utilidades.Traducir("tTipo"), iOrder++, 50);
            Utilidades.AnadirColumna(gvConsulta, "CODIGO", Utilidades.Traducir("tCodigo"), iOrder++, 50);

            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ACCION", Utilidades.Traducir("tAccion"), iOrder++, 20);
            // DATA_DISPLAY gets the widest column because it carries the readable text built from
            // the XML in DATA.
            Utilidades.AnadirColumna(gvConsulta, "DATA_DISPLAY", Utilidades.Traducir("tDatos"), iOrder++, 400);

            //Si queremos que no se pueda ordenar en base a ninguna columna
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

            //Le quitamos el AutoFilterRow
            this.gvConsulta.OptionsView.ShowAutoFilterRow = false;
        }


        //Función para cargar los datos
        protected override void CargarDatos()
        {
            //Hay que poner el waiting form, ya que se llama desde el botón ir de la botonera 
            Utilidades.MostrarWaitingForm();

            //Contamos los registros
            iNumTotalRegistros = new ConsultaGALLANEXAuditoria().ContarRegistros(Globals.Servidor, FrmFiltro.Filtros);

            //Se asigna el dataSource del gridControl
            gridControl.DataSource = GetDatosTratados(false, iOffset, iBloqueRegistros);

            //Cerramos el waiting form
            Utilidades.CerrarWaitingForm();

            //Ocultamos las columnas que no necesitamos
            for (int i = 0; i < gvConsulta.Columns.Count; i++)
            {
                // Runs after each binding, so any column named BTN_ABRIR or BTN_ELIMINAR stays
                // hidden; this grid offers no open or delete button in its rows. The total counted
                // just before, for the same server and filters, is what ComprobacionRegistros
                // checks.
                if (gvConsulta.Columns[i].FieldName == "BTN_ABRIR"
                    || gvConsulta.Columns[i].FieldName == "BTN_ELIMINAR")
                    gvConsulta.Columns[i].Visible = false;
            }
        }

        /// <summary>
        /// Returns at most bloque rows starting at offset, sorted by campoOrden and dirOrden. The
        /// grid asks for one block of iBloqueRegistros rows without ACCION_DISPLAY, while export
        /// and print ask for offset 0 and int.MaxValue rows with it.
        /// </summary>
        private DataTable GetDatosTratados(bool anadirColumnaAccion = true, int offset = 0, int bloque = int.MaxValue)
        {
            // Reads from the current server with the current filters, so the grid, the count and
            // any export all follow Globals.Servidor.
            DataTable dt = new ConsultaGALLANEXAuditoria().ConsultaGrid(Globals.Servidor, FrmFiltro.Filtros, offset, bloque, campoOrden, dirOrden);

            //Saneamos los datos 
            dt.Columns.Add("TABLA_DESCRIPCION", typeof(string));
            // Both columns are added to every result, so the grid columns TABLA_DESCRIPCION and
            // DATA_DISPLAY always find a field to bind to.
            dt.Columns.Add("DATA_DISPLAY", typeof(string));
            if (anadirColumnaAccion)
                dt.Columns.Add("ACCION_DISPLAY", typeof(string));

            // A TABLA value outside the five known ones leaves TABLA_DESCRIPCION as DBNull for
            // that row, while DATA_DISPLAY is still filled.
            foreach (DataRow dr in dt.Rows)
            {
                if (Convert.ToString(dr["TABLA"]) == "PRESUPUESTO") dr["TABLA_DESCRIPCION"] = Utilidades.Traducir("tPresupuesto");
                else if (Convert.ToString(dr["TABLA"]) == "SERV_DISCRE") dr["TABLA_DESCRIPCION"] = Utilidades.Traducir("tDiscrecional");
                else if (Convert.ToString(dr["TABLA"]) == "FACTURA") dr["TABLA_DESCRIPCION"] = Utilidades.Traducir("tFactura");
                else if (Convert.ToString(dr["TABLA"]) == "SERV_REITERACION") dr["TABLA_DESCRIPCION"] = Utilidades.Traducir("tReiteracion");
                else if (Convert.ToString(dr["TABLA"]) == "SERV_RUTA") dr["TABLA_DESCRIPCION"] = Utilidades.Traducir("tRuta");

                //Cargamos el XML del DATA
                dr["DATA_DISPLAY"] = Utilidades.DisplayXMLAuditoria(Convert.ToString(dr["TABLA"]), Convert.ToString(dr["ACCION"]), Convert.ToString(dr["DATA"]));

                //Mostramos la acción 
                if (anadirColumnaAccion)
                {
                    // Any ACCION other than "U" is shown as deleted; for example "D", an empty
                    // string or DBNull all give tBorrado.
                    string code = Convert.ToString(dr["ACCION"]) == "U" ? "tModificado" : "tBorrado";
                    dr["ACCION_DISPLAY"] = Utilidades.Traducir(code);
                }
            }

            //Aceptamos los cambios del dataTable
            dt.AcceptChanges();
            // AcceptChanges marks the added column values as unchanged, so the bound table has no
            // pending edits.
            return dt;
        }

        /// <summary>
        /// Fires for each unbound cell. Values are read by ListSourceRowIndex from the data source,
        /// so the icon matches its record whatever the view's row order.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // ACCION "U" gets the pencil icon, and any other value gets the close icon, as with
            // ACCION_DISPLAY.
            if (e.Column.FieldName == "IMG_ACCION")
            {
                string sAccion = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACCION"));
                if (sAccion == "U") e.Value = ImgAuditoria.Images["pencil_drawing_16px.png"];
                else e.Value = ImgAuditoria.Images["close_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_TABLA")
            {
                // For a TABLA outside the five known values, e.Value is not set and the cell stays
                // empty.
                string sTabla = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA"));
                if (sTabla == "PRESUPUESTO") e.Value = ImgAuditoria.Images["page_16px.png"];
                else if (sTabla == "FACTURA") e.Value = ImgAuditoria.Images["estimate_16px.png"];
                else if (sTabla == "SERV_DISCRE") e.Value = ImgAuditoria.Images["opened_folder_yellow_16px.png"];
                else if (sTabla == "SERV_REITERACION") e.Value = ImgAuditoria.Images["opened_folder_green_32px.png"];
                else if (sTabla == "SERV_RUTA") e.Value = ImgAuditoria.Images["opened_folder_turquoise_16px.png"];
            }
        }

        /// <summary>
        /// Builds the report for the first selected row by dispatching on TABLA to the matching
        /// Impresion method, using ID_REGISTRO. It returns an empty string for any other TABLA,
        /// which Base_AbrirFicha turns into an error alert.
        /// </summary>
        public string GetHTML()
        {
            int[] rows = this.gvConsulta.GetSelectedRows();
            int iIdRegistro = Convert.ToInt32(this.gvConsulta.GetRowCellValue(rows[0], "ID_REGISTRO"));
            string sTabla = Convert.ToString(this.gvConsulta.GetRowCellValue(rows[0], "TABLA"));
            string htmlConsulta = string.Empty;
            Impresion imp = new Impresion();

            if (sTabla == "PRESUPUESTO")
                htmlConsulta = imp.Auditoria_Presupuesto(iIdRegistro);
            else if (sTabla == "SERV_DISCRE")
                htmlConsulta = imp.Auditoria_ServDiscre(iIdRegistro);
            else if (sTabla == "FACTURA")
                htmlConsulta = imp.Auditoria_Factura(iIdRegistro);
            else if (sTabla == "SERV_REITERACION")
                htmlConsulta = imp.Auditoria_ServReiteracion(iIdRegistro);
            else if (sTabla == "SERV_RUTA")
                htmlConsulta = imp.Auditoria_ServRuta(iIdRegistro);

            return htmlConsulta;
        }
        /// <summary>
        /// Opens the report only when exactly one valid row is selected, and shows it modally; the
        /// navigation handlers then work on the grid behind it.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            //Existe doble clik
            //Recuperamos la fila seleccionada
            int[] rows = this.gvConsulta.GetSelectedRows();

            if (rows.Length != 1)
                return;

            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int iIdRegistro = Convert.ToInt32(this.gvConsulta.GetRowCellValue(rows[0], "ID_REGISTRO"));
            string sTabla = Convert.ToString(this.gvConsulta.GetRowCellValue(rows[0], "TABLA"));
            string sAccion = Convert.ToString(this.gvConsulta.GetRowCellValue(rows[0], "ACCION"));

            Utilidades.MostrarWaitingForm();
            string htmlConsulta = GetHTML();
            Utilidades.CerrarWaitingForm();

            // An empty result means no report was built, either because of an unknown TABLA or
            // because the Impresion method returned nothing.
            if (htmlConsulta != string.Empty)
            {
                //Cargamos el formulario de visualizar el report 
                formReport = new Frm_Report(htmlConsulta);

                //Mostramos los botones de navegación
                this.formReport.BtAnterior.Visible = true;
                this.formReport.BtSiguiente.Visible = true;
                // A new Frm_Report is created on each opening and kept in formReport, so the
                // previous and next handlers can reload the same viewer.
                this.formReport.BtAnterior.Click += new EventHandler(BtAnterior_Click);
                this.formReport.BtSiguiente.Click += new EventHandler(BtSiguiente_Click);
                // The raw-XML copy button is offered only when Utilidades.SoyMaquinaDesarrollo
                // returns true.
                if (Utilidades.SoyMaquinaDesarrollo())
                {
                    this.formReport.BtCopiarXmlClipboard.Visible = true;
                    this.formReport.BtCopiarXmlClipboard.Click += BtCopiarXmlClipboard_Click;
                }

                //Mostramos el formulario de visualizar en modo dialog
                formReport.ShowDialog();
            }
            else
            {
                //Mostramos un mensaje de error.
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }
        private void BtCopiarXmlClipboard_Click(object sender, EventArgs e)
        {
            // Copies the XML of the currently selected row, which follows the navigation inside
            // the report.
            CopiarXMLClipboard();
        }
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            // Repeats the one-valid-row check from Base_AbrirFicha before moving.
            int[] rows = this.gvConsulta.GetSelectedRows();

            //Seleccionamos la siguiente fila
            if (rows.Length != 1)
                return;

            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            //Cogemos el siguiente registro
            int iSiguiente = rows[0] + 1;
            // The grid holds only the block loaded by CargarDatos, so navigation stops at its last
            // row; with RowCount 50 and row 49 selected, 50 >= 50 shows the alert and focus stays
            // on 49.
            if (iSiguiente >= this.gvConsulta.RowCount)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElUltimoRegistro", Uc_MessageBox.Tipo.Info);
                iSiguiente = rows[0];
            }
            // Focus moves before GetHTML runs, so the report reloads for the row that was just
            // focused.
            gvConsulta.FocusedRowHandle = iSiguiente;

            this.gvConsulta.Focus();

            //Recargamos el report
            string htmlConsulta = GetHTML();

            // The report viewer's webBrowser is given the newly built HTML for the moved-to row.
            this.formReport.webBrowser.Navigate(htmlConsulta);
        }
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            // Mirrors BtSiguiente_Click, moving one row up.
            int[] rows = this.gvConsulta.GetSelectedRows();

            //Seleccionamos la anterior fila
            if (rows.Length != 1)
                return;

            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            //Cogemos el anterior registro
            int iAnterior = rows[0] - 1;
            // From row 0, iAnterior is -1, so the alert is shown and focus stays on row 0.
            if (iAnterior < 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElPrimerRegistro", Uc_MessageBox.Tipo.Info);
                iAnterior = rows[0];
            }
            gvConsulta.FocusedRowHandle = iAnterior;

            this.gvConsulta.Focus();

            //Recargamos el report
            string htmlConsulta = GetHTML();
            this.formReport.webBrowser.Navigate(htmlConsulta);
        }
        /// <summary>
        /// Fetches the full record by ID_REGISTRO from the current server instead of using the grid
        /// row, so the DATA text comes unmodified from ConsultaGALLANEXAuditoria.
        /// </summary>
        private void CopiarXMLClipboard()
        {
            //Recuperamos la fila seleccionada
            int[] rows = this.gvConsulta.GetSelectedRows();

            if (rows.Length != 1)
                return;

            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            int iIdRegistro = Convert.ToInt32(this.gvConsulta.GetRowCellValue(rows[0], "ID_REGISTRO"));
            GALLANEXAuditoria gallanex = new ConsultaGALLANEXAuditoria().CargarFicha(Globals.Servidor, iIdRegistro);

            //Le añadimos retornos de carro alrededor de las etiquetas
            string sXML = gallanex.DATA;
            // Each tag is put on its own line; for example "<a><b/>" becomes a newline, "<a>", two
            // newlines, "<b/>" and a final newline.
            sXML = sXML.Replace("<", Environment.NewLine + "<");
            sXML = sXML.Replace(">", ">" + Environment.NewLine);

            System.Windows.Forms.Clipboard.SetText(sXML);
            // A plain MessageBox with fixed text is shown here, not the translated Uc_MessageBox.
            MessageBox.Show("Copiado", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The count is refreshed before the dialog opens; only estadoCierre 1 makes the grid
        /// reload from the first block and refresh the base filter display.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ContarRegistros();
            FrmFiltro.ShowDialog();

            //Si hay cambios en el filtro recargamos los datos
            if (FrmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// Export is refused above 15,000 counted records; otherwise every matching row, with
        /// ACCION_DISPLAY, is bound to the export grid.
        /// </summary>
        protected override void Base_Exportar()
        {
            //Comprobacion de registros
            if (!ComprobacionRegistros(15000, "exportar"))
                return;

            //Establecemos el origen de los datos en el grid de exportación.
            gridControlExport.DataSource = GetDatosTratados(true, 0, int.MaxValue);
        }

        public void Imprimir()
        {
            // Printing has a lower limit, 10,000 records, than exporting.
            if (!ComprobacionRegistros(10000, "imprimir"))
                return;

            //Pedimos las anotaciones de la impresión
            Frm_AnotacionesImpDatatables anotaciones = new Frm_AnotacionesImpDatatables();
            anotaciones.ShowDialog();
            // Cancelling the annotations dialog stops printing before any data is read.
            if (anotaciones.cancelado)
                return;

            //Configuramos los parámetros de impresión 
            Impresion imp = new Impresion();

            // All matching rows are read again with ACCION_DISPLAY added, and the report is laid
            // out in landscape; the local formReport here is separate from the field used by the
            // navigation handlers.
            DataTable dtConsulta = GetDatosTratados(true, 0, int.MaxValue);
            string htmlConsulta = imp.ImpresionDataTable(dtConsulta, Utilidades.Traducir("tAuditoria"), camposExportacion, 
                                                         string.Empty, string.Empty, string.Empty, anotaciones.texto,
                                                         "Landscape", "FECHA_HORA");

            //Cargamos el formulario de visualizar el report 
            Frm_Report formReport = new Frm_Report(htmlConsulta);

            //Mostramos el formulario de visualizar en modo dialog
            formReport.ShowDialog();
        }

        /// <summary>
        /// Compares iNumTotalRegistros, set by the last CargarDatos for the current server and
        /// filters, with the limit. For example, 15,001 against 15,000 is refused, while exactly
        /// 15,000 passes.
        /// </summary>
        private bool ComprobacionRegistros(int maxRegistros, string tipo)
        {
            bool bOk = true;

            //Comprobamos el numero de registros no supere el limite
            if (iNumTotalRegistros > maxRegistros)
            {
                //Mostramos un mensaje de error
                string mensajeError = Utilidades.Traducir("MComprobacionRegistrosAuditoriaGrid");
                // The message placeholders take the limit with thousands separators and the action
                // word passed in, such as "exportar" or "imprimir".
                mensajeError = mensajeError.Replace("%NUM_REGISTROS%", Utilidades.NumeroSeparadorDeMillares(maxRegistros));
                mensajeError = mensajeError.Replace("%TIPO%", tipo);
                Uc_MessageBox.Alert("tError",
                                    mensajeError,
                                    Uc_MessageBox.Tipo.Error);
                return false;
            }

            return bOk;
        }

        #endregion

        #region Diseñador

        /// <summary>
        /// Limpia los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, and the base form
            // always gets its own Dispose call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Called first in the constructor, before the language step; Tag and Text are both set to
        /// the key tAuditoria, and the Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 261);
            this.Name = "Frm_GallanexAuditoria_Grid";
            this.Tag = "tAuditoria";
            this.Text = "tAuditoria";
            this.Load += new EventHandler(Frm_GallanexAuditoria_Grid_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
