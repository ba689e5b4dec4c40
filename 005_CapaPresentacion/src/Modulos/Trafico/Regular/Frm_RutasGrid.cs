/*
 * Shows the regular route list in a paged, filterable grid and wires a menu of utility actions
 * that open related forms. Rows come from ConsultaServicioRuta using the criteria held by the
 * filter form, the sort fields and the current page offset. Values typed in the grid's auto filter
 * row are copied into that filter form, and the form's values are copied back into the row after
 * each reload. Unbound image columns and the service-type cell colour are worked out per row from
 * hidden data columns and from a status-image dictionary that is rebuilt on every load. The filter
 * form is created in Load, so CargarDatos can only run after that handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Trafico.Bloques;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public class Frm_RutasGrid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Code of the route last created or opened from this grid; it is copied from the detail
        /// form when that form closes.
        /// </summary>
        private int CodServRuta;
        /// <summary>
        /// Holds every filter criterion used by loading, counting and exporting. It stays null
        /// until the Load handler creates it, so no method that reads Filtros can run from the
        /// constructor.
        /// </summary>
        public Frm_RutasFiltro FrmFiltro;

        #region IMÁGENES
        /// <summary>
        /// Status-tag image for each route, keyed by the route code converted to a string.
        /// CargarDatosImgEstados replaces it on each load, and the IMG_ESTADOS unbound column reads
        /// it.
        /// </summary>
        private Dictionary<string, Image> ImagenesEstados = new Dictionary<string, Image>();
        #endregion

        /// <summary>
        /// Designer container that Dispose releases; it stays null unless designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up the grid's configuration, sort fields, export mapping and utility buttons. No
        /// data is loaded here, because the filter form does not exist yet.
        /// </summary>
        public Frm_RutasGrid()
        {
            InitializeComponent();

            // Translates the form's captions from their text keys, such as the "tRutas" title set
            // in InitializeComponent.
            Utilidades.AplicarIdiomaFormulario (this);

            // CONFIGURACIÓN BÁSICA
            sOrigenError = this.GetType().ToString();

            // The key column used to find and reselect a row after reloading; it must match the
            // field read as COD_SERV_RUTA in the row handlers.
            _columnaID = "COD_SERV_RUTA";
            campoOrden = "COD_SERV_RUTA";
            sCodAyuda = "rutas";
            // Newest codes are listed first by default, since the route code is sorted in
            // descending order.
            dirOrden = "DESC";
            // Only these fields are offered as sort orders; sorting is sent to the query through
            // campoOrden and dirOrden.
            camposOrden.Add("COD_SERV_RUTA");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("REFERENCIA");
            camposOrden.Add("DESCRIPCION");
            camposOrden.Add("FECHA_INICIO");
            camposOrden.Add("FECHA_FIN");
            camposOrden.Add("NUM_PLAZAS");
            camposOrden.Add("HORA_SALIDA");
            camposOrden.Add("HORA_LLEGADA");
            camposOrden.Add("PERIODICIDAD");
            // Comma-separated "field:text key" pairs for the export. The *_EXP and day fields must
            // exist in the table that Base_Exportar builds, or those columns come out empty.
            camposExportacion = "COD_SERV_RUTA:tCodigo,DESCRIPCION:tDescripcion,COD_CLIENTE:tCodCliente,NOMBRE:tCliente,REFERENCIA:tReferencia,FECHA_INICIO:tInicio,FECHA_FIN:tFin,HORA_PRESENTACION_EXP:tHoraPresentacion,HORA_SALIDA_EXP:tHoraSalida,HORA_LLEGADA_EXP:tHoraLlegada,NUM_PLAZAS:tPlazas,LUNES:tL,MARTES:tM,MIERCOLES:tX,JUEVES:tJ,VIERNES:tV,SABADO:tS,DOMINGO:tD,COD_SERV_RUTA_LINEA_REGULAR:tCodigoLineaRegular,DESC_LINEA_REGULAR:tLineaRegular,COD_SERV_AGREGACION:tCodigoAgregacion,DESC_AGREGACION:tAgregacion,MATRICULA:tVehiculo,NOMBRE_CONDUCTOR:tConductor,NOMBRE_ASISTENTE:tAsistente,COD_SERVICIO_TIPO:tCodServicioTipo,SERVICIO_TIPO:tTipoServicio,KMS:tKms";
            // Only these columns accept typed values in the auto filter row; Base_AsignarFiltros
            // maps each of them to a field of the filter form.
            ColumnasFiltrables = new List<string>() { "COD_SERV_RUTA", "DESCRIPCION", "NOMBRE", "NOMBRE_CONDUCTOR", "MATRICULA", "REFERENCIA"};

            // GRUPO DE UTILIDADES
            AnadirGrupo("Utilidades", "tUtilidades", 0);

            // Each utility names its group, button id, text key, a numeric option, and the public
            // method of this form that it calls, such as "Duplicar" → Duplicar().
            AnadirUtilidad("Utilidades", "Duplicar", "tDuplicar", 2, "Duplicar");
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            AnadirUtilidad("Utilidades", "ExportarDetallado", "tExportarDetallado", 0, "ExportarDetallado");
            AnadirUtilidad("Utilidades", "ListadoAsistenciaMobile", "tListadoAsistencia", 2, "ListadoAsistenciaMobile");
            AnadirUtilidad("Utilidades", "CambioHorasMasivo", "tCambioHorasMasivo", 0, "CambioHorasMasivo");
            AnadirUtilidad("Utilidades", "Reiteracion", "tReiteracion", 0, "Reiteracion");
            AnadirUtilidad("Utilidades", "CambioCodigo", "tCambioCodigo", 0, "CambiarCodigo");

            // The per-company services utility appears only when the logged-in user can see more
            // than one company, meaning the query returns two or more rows.
            if (new ConsultaEmpresa().ConsultaGrid(Capa_Negocio.Globals.LoggedUserID).Rows.Count > 1)
                AnadirUtilidad("Utilidades", "ServiciosPorEmpresa", "tServiciosPorEmpresa", 0, "ServiciosPorEmpresa");
            AnadirUtilidad("Utilidades", "RutasDiasAnulados", "tRutasDiasAnulados", 0, "RutasDiasAnulados");
            AnadirUtilidad("Utilidades", "ReiteracionEliminacionMasiva", "tBorrarServicios", 0, "ReiteracionEliminacionMasiva");
            AnadirUtilidad("Utilidades", "Bloques", "tBloques", 0, "Bloques");
            AnadirUtilidad("Utilidades", "Agregaciones", "tAgregaciones", 0, "Agregaciones");
            // Route analysis is offered only to users who may see traffic prices.
            if (Utilidades.PuedoVerPreciosTrafico())
            {
                AnadirUtilidad("Utilidades", "AnalisisRutas", "tAnalisisRutas", 0, "AnalisisRutas");
            }
            // The next two utilities depend on modules enabled for the current company, and their
            // buttons are simply absent otherwise.
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ModuloExportacionRutasXunta, Capa_Negocio.Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "ExportacionRutasXunta", "tExportacionRutasXunta", 0, "ExportacionRutasXunta");
            }
            if (new Capa_Negocio.ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.ImportacionesPorExcel, Capa_Negocio.Globals.ID_COMPANY))
            {
                AnadirUtilidad("Utilidades", "Importar", "tImportarAsistencia", 0, "Importar");
            }
            AnadirUtilidad("Utilidades", "ExportarAsistencias", "tExportarAsistencias", 0, "ExportarAsistencias");
            // Bulk modification is added only when running on a development machine.
            if (Utilidades.SoyMaquinaDesarrollo()) AnadirUtilidad("Utilidades", "ModificacionMasiva", "tAsignacionMasivaCalendarioGlobal", 0, "ModificacionMasiva");

            // The columns must exist before the handlers are attached, because both handlers look
            // columns up by field name.
            Inicializar_gvConsulta();
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
        }

        /// <summary>
        /// Supplies images for the unbound columns, one cell at a time. It reads source values by
        /// list-source index, so the result stays correct after the view is filtered or sorted.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // This column and IMG_RECORRIDO exist only when the company has a location module, so
            // their branches run only in that case.
            if (e.Column.FieldName == "IMG_VISIBLE_VOLCANO_ENRUTA")
            {
                object o = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_VOLCANO_ENRUTA");
                // DBNull is tested first because Convert.ToBoolean throws on it; a null or false
                // value leaves the cell without an image.
                if (o != DBNull.Value && Convert.ToBoolean(o))
                {
                    e.Value = ImgColumnas.Images[30];
                }
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                // The route code is converted to a string to match the keys of ImagenesEstados; a
                // route with no entry shows an empty cell.
                string cod = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA"));

                if (ImagenesEstados.ContainsKey(cod))
                    e.Value = ImagenesEstados[cod];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                string cod = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SENTIDO_RUTA"));
                // Each direction code maps to one arrow or cycle icon, and any other code,
                // including an empty one, shows no image.
                if (cod == "E" || cod == "I")
                    e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if (cod == "S" || cod == "V")
                    e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (cod == "C")
                    e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_RECORRIDO")
            {
                object o = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECORRIDO_GUARDADO");
                if (o != DBNull.Value && Convert.ToBoolean(o))
                {
                    e.Value = ImgRutas.Images["map_marker_16px.png"];
                }
            }
        }

        /// <summary>
        /// Paints the service-type cell with the service colour from the hidden COLOR_SERVICIO
        /// column and chooses black or white text so it stays readable.
        /// </summary>
        private void GvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SERVICIO_TIPO")
            {
                object oColor = gvConsulta.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO");
                if (oColor == DBNull.Value || oColor == null) return;

                string sColor = Convert.ToString(oColor);
                // Both empty and "-1" mean that no colour is set, so the default look is kept.
                if (String.IsNullOrEmpty(sColor) || sColor == "-1") return; // SIN COLOR

                // The stored integer is read as packed ARGB; for example, -65536 (0xFFFF0000)
                // gives opaque red, A=255, R=255, G=0, B=0.
                Color backColor = Color.FromArgb(Convert.ToInt32(oColor));
                e.Appearance.BackColor = backColor;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(backColor);
            }
        }


        #region EVENTOS
        /// <summary>
        /// Shows the paging and filter buttons, then creates the filter form before the first load,
        /// because CargarDatos reads FrmFiltro.Filtros.
        /// </summary>
        private void Frm_RutasGrid_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            // The handler is attached here, not in the constructor, and Load runs once per form,
            // so it is not added twice.
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;
            panel.LblNumRegistros.Visible = true;
            FrmFiltro = new Frm_RutasFiltro();
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Clears all criteria and returns to the first page. The count is recalculated before
        /// loading, and the cleared values are then written back into the auto filter row.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        #endregion

        #region INICIALIZACIÓN
        /// <summary>
        /// Adds the visible and hidden columns in display order; i++ gives each one the next
        /// position. Hidden columns (false) carry values that the unbound image columns and the
        /// cell style read.
        /// </summary>
        protected void Inicializar_gvConsulta()
        {
            int i = 0;

            Utilidades.AnadirColumna(gvConsulta, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), i++, 80, true, true);
            // A hidden source column for IMG_SENTIDO_RUTA, which must stay in the grid so the
            // unbound handler can read it.
            Utilidades.AnadirColumna(gvConsulta, "COD_SENTIDO_RUTA", String.Empty, i++, 20, false); 
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_SENTIDO_RUTA", Utilidades.Traducir("tSentido"), i++, 20); 
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 150);
            // Width 0 and hidden: it only provides the ARGB value for GvConsulta_RowCellStyle.
            Utilidades.AnadirColumna(gvConsulta, "COLOR_SERVICIO", String.Empty, i++, 0, false);

            Utilidades.AnadirColumna(gvConsulta, "SERVICIO_TIPO", Utilidades.Traducir("tTipoServicio"), i++, 150, true, true);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), i++, 40);

            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), i++, 80);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), i++, 80);
            Utilidades.AnadirColumna(gvConsulta, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), i++, 80, true, true);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacion"), i++, 80);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 80);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), i++, 80);
            // The location columns are added only for companies with a location module, so the
            // columns after them shift position depending on the company.
            if (Utilidades.CompanyConAlgunModuloDeLocalizacion ())
            {
                Utilidades.AnadirColumna(gvConsulta, "VISIBLE_VOLCANO_ENRUTA", String.Empty, i++, 20, false);
                Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VISIBLE_VOLCANO_ENRUTA", Utilidades.Traducir("tVisibleVolcanoEnRuta"), i++, 20);

                Utilidades.AnadirColumna(gvConsulta, "RECORRIDO_GUARDADO", String.Empty, i++, 20, false);
                Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_RECORRIDO", Utilidades.Traducir("tRecorrido"), i++, 20);
            }
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tCliente"), i++, 150);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tVehiculo"), i++, 50, true, true);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 80, true, true);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_ASISTENTE", Utilidades.Traducir("tAsistente"), i++, 80, true, true);
            Utilidades.AnadirColumna(gvConsulta, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 50, true, true);
            Utilidades.AnadirColumna(gvConsulta, "DESC_CALENDARIO", Utilidades.Traducir("tCalendario"), i++, 100, true, true);

            // Header-click sorting is turned off; row order comes from campoOrden and dirOrden in
            // the query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);

        }
        #endregion

        #region MÉTODOS
        /// <summary>
        /// Opens an empty detail form as a modal dialog. The code it returns becomes
        /// _RegistroActual, so PosicionarRegistro selects the new route after the reload.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Utilidades.MostrarWaitingForm();
            
            Frm_Rutas frmDetalles = new Frm_Rutas();
            frmDetalles.ShowDialog();
            this.CodServRuta = frmDetalles.CodServRuta;

            _RegistroActual = frmDetalles.CodServRuta;
            CargarDatos();
        }
        /// <summary>
        /// Gets the total count for paging, then only the current page (iOffset, iBloqueRegistros)
        /// with the same filters and order. Status images are rebuilt and the remembered row is
        /// reselected. A failure is stored in sErrorAlCargar instead of being thrown.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaServicioRuta oConsulta = new ConsultaServicioRuta();
                iNumTotalRegistros = oConsulta.ContarRutas(FrmFiltro.Filtros);
                gridControlConsulta.DataSource = oConsulta.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
                // This must run after the data source is set, because it sizes the images to the
                // current IMG_ESTADOS column width.
                CargarDatosImgEstados();
                PosicionarRegistro();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        /// <summary>
        /// Gets the status images for the filtered routes, drawn to fit a rectangle as wide as the
        /// tag column and 20 pixels high.
        /// </summary>
        private void CargarDatosImgEstados()
        {
            ImagenesEstados.Clear();
            Rectangle measureRect = new Rectangle(0, 0, gvConsulta.Columns["IMG_ESTADOS"].Width, 20);
            // The returned dictionary replaces the field, so entries for routes that are no longer
            // listed do not remain.
            ImagenesEstados = new ConsultaServicioEstadoServRuta().ConsultaGridEstados_RutaGrid(FrmFiltro.Filtros, measureRect);
        }
        /// <summary>
        /// Works only when exactly one row is selected. The auto filter row is ignored because it
        /// has no route code.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                // Obtenemos la fila seleccionada
                int[] selRows = gridConsulta.GetSelectedRows();
                if (selRows[0] == GridControl.AutoFilterRowHandle)
                    return;

                Utilidades.MostrarWaitingForm();
                
                // A direct cast: COD_SERV_RUTA must come back as a boxed int.
                int iCod = (int)gridConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA");
                this.CodServRuta = iCod;

                var detalles = new Frm_Rutas(iCod);
                detalles.ShowDialog();

                // The code is read back from the detail form once it closes, so the row is
                // reselected after the reload.
                _RegistroActual = detalles.CodServRuta;
                CargarDatos();
            }
        }
        /// <summary>
        /// Deletes the single selected route. Result -1 means a constraint blocked the delete, and
        /// 1 means it succeeded. Any other result shows no message and does not reload.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int result;

                // Obtenemos la fila seleccionada
                int[] selRows = gridConsulta.GetSelectedRows();
                if (selRows[0] == GridControl.AutoFilterRowHandle)
                    return;

                // Obtenemos la clave de la fila seleccionada
                int iCod = (int)gridConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA");
                // Stored before the delete, so PosicionarRegistro has a target during the reload.
                _RegistroActual = iCod;

                // Eliminamos el registro seleccionado en la consulta
                ServicioRuta ObjetoServRuta = new ServicioRuta();
                ObjetoServRuta.COD_SERV_RUTA = iCod;
                result = ObjetoServRuta.Delete();

                // Comprobamos si la ruta se ha eliminado correctamente.
                if (result == -1)//Alguna restricción no permite eliminar el registro
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (result == 1)//Se ha podido elimninar
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
        }
        /// <summary>
        /// EstadoCierre 1 means the filter dialog was accepted. Only then does the grid go back to
        /// the first page, reload, and show the criteria in the auto filter row.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            if (FrmFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        /// <summary>
        /// Receives a value typed in the auto filter row and copies it to the matching field of the
        /// filter form, then recounts. Columns without a mapping change nothing.
        /// </summary>
        protected override void Base_AsignarFiltros(String Columna, object Valor)
        {
            if (Columna == "NOMBRE")
                FrmFiltro.TxtNombreCliente.Text = Convert.ToString(Valor);
            if (Columna == "DESCRIPCION")
                FrmFiltro.TxtDescripcion.Text = Convert.ToString(Valor);
            if (Columna == "NOMBRE_CONDUCTOR")
                FrmFiltro.TxtNombreConductor.Text = Convert.ToString(Valor);
            if (Columna == "MATRICULA")
                FrmFiltro.TxtMatricula.Text = Convert.ToString(Valor);
            if (Columna == "REFERENCIA")
                FrmFiltro.TxtReferencia.Text = Convert.ToString(Valor);

            int rowHandle = GridControl.AutoFilterRowHandle;
            string nuevoValor = Convert.ToString(Valor);
            if (Columna == "COD_SERV_RUTA")
            {
                int i;
                // An empty or numeric value sets both the "from" and "to" code to the same text,
                // giving an exact match; for example, "125" gives the range 125–125 and "" clears
                // both.
                if (nuevoValor.Length == 0 || Int32.TryParse(nuevoValor, out i))
                {
                    FrmFiltro.TxtCodigo.Text = nuevoValor;
                    FrmFiltro.TxtCodigoHasta.Text = nuevoValor;
                }
                else if (nuevoValor.Length > 0) //Formato incorrecto
                {
                    // A value that is not numeric, such as "12a", shows an error and clears the
                    // cell, so the filter form is left unchanged.
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(rowHandle, "COD_SERV_RUTA", String.Empty);// limpiamos valor                    
                }
            }
            if (Columna == "COD_SERVICIO_TIPO")
            {
                
                // An empty service-type value clears both the code and the description in the
                // filter form.
                if (nuevoValor.Length == 0 )
                {
                    FrmFiltro.TxtCodServicioTipo.Text = nuevoValor;
                    FrmFiltro.TxtServicioTipoDesc.Text = nuevoValor;
                }
                else if (nuevoValor.Length > 0) //Formato incorrecto
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(rowHandle, "COD_SERV_RUTA", String.Empty);// limpiamos valor                    
                }
            }
            // The record count is refreshed after every change to the filter form.
            FrmFiltro.ContarRegistros();
        }
        /// <summary>
        /// Copies the filter form's values back into the auto filter row, so the row shows the
        /// criteria actually in use.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int rowHandle = GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(rowHandle, "NOMBRE", FrmFiltro.TxtNombreCliente.Text);
            gvConsulta.SetRowCellValue(rowHandle, "DESCRIPCION", FrmFiltro.TxtDescripcion.Text);
            gvConsulta.SetRowCellValue(rowHandle, "NOMBRE_CONDUCTOR", FrmFiltro.TxtNombreConductor.Text);
            gvConsulta.SetRowCellValue(rowHandle, "MATRICULA", FrmFiltro.TxtMatricula.Text);
            gvConsulta.SetRowCellValue(rowHandle, "REFERENCIA", FrmFiltro.TxtReferencia.Text);
            // The code cell can show only a single value: a range of 100–200 leaves the cell
            // blank, while 125–125 shows 125.
            if (FrmFiltro.TxtCodigo.Text == FrmFiltro.TxtCodigoHasta.Text)
            {
                gvConsulta.SetRowCellValue(rowHandle, "COD_SERV_RUTA", FrmFiltro.TxtCodigo.Text);
            }
            else
                gvConsulta.SetRowCellValue(rowHandle, "COD_SERV_RUTA", String.Empty);
            
            gvConsulta.SetRowCellValue(rowHandle, "COD_SERVICIO_TIPO", FrmFiltro.TxtCodServicioTipo.Text);

        }
        /// <summary>
        /// Loads every filtered row, with no paging, into the export grid. The day flags are turned
        /// into 0/1 integers and the times into text.
        /// </summary>
        protected override void Base_Exportar()
        {
            // An offset of 0 and Int32.MaxValue as the block size ask for all matching rows rather
            // than one page.
            DataTable dt = new ConsultaServicioRuta().ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, 0, Int32.MaxValue, true);
            // The copy keeps the row order of dt, so index i refers to the same route in both
            // tables while the loop reads flags from dt and writes to nuevoDt.
            DataTable nuevoDt = dt.Copy();
            // The columns are removed and added again to change their type from boolean to int.
            // The added columns go to the end of the table, and the export order comes from
            // camposExportacion.
            nuevoDt.Columns.Remove("LUNES");
            nuevoDt.Columns.Remove("MARTES");
            nuevoDt.Columns.Remove("MIERCOLES");
            nuevoDt.Columns.Remove("JUEVES");
            nuevoDt.Columns.Remove("VIERNES");
            nuevoDt.Columns.Remove("SABADO");
            nuevoDt.Columns.Remove("DOMINGO");
            nuevoDt.Columns.Add("LUNES", typeof(int));
            nuevoDt.Columns.Add("MARTES", typeof(int));
            nuevoDt.Columns.Add("MIERCOLES", typeof(int));
            nuevoDt.Columns.Add("JUEVES", typeof(int));
            nuevoDt.Columns.Add("VIERNES", typeof(int));
            nuevoDt.Columns.Add("SABADO", typeof(int));
            nuevoDt.Columns.Add("DOMINGO", typeof(int));
            nuevoDt.Columns.Add("HORA_SALIDA_EXP", typeof(String));
            nuevoDt.Columns.Add("HORA_LLEGADA_EXP", typeof(String));
            nuevoDt.Columns.Add("HORA_PRESENTACION_EXP", typeof(String));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Boolean true gives "True" and becomes 1; false and DBNull (which gives "") both
                // become 0.
                if (dt.Rows[i]["LUNES"].ToString() == "True")
                    nuevoDt.Rows[i]["LUNES"] = 1;
                else
                    nuevoDt.Rows[i]["LUNES"] = 0;
                if (dt.Rows[i]["MARTES"].ToString() == "True")
                    nuevoDt.Rows[i]["MARTES"] = 1;
                else
                    nuevoDt.Rows[i]["MARTES"] = 0;
                if (dt.Rows[i]["MIERCOLES"].ToString() == "True")
                    nuevoDt.Rows[i]["MIERCOLES"] = 1;
                else
                    nuevoDt.Rows[i]["MIERCOLES"] = 0;
                if (dt.Rows[i]["JUEVES"].ToString() == "True")
                    nuevoDt.Rows[i]["JUEVES"] = 1;
                else
                    nuevoDt.Rows[i]["JUEVES"] = 0;
                if (dt.Rows[i]["VIERNES"].ToString() == "True")
                    nuevoDt.Rows[i]["VIERNES"] = 1;
                else
                    nuevoDt.Rows[i]["VIERNES"] = 0;
                if (dt.Rows[i]["SABADO"].ToString() == "True")
                    nuevoDt.Rows[i]["SABADO"] = 1;
                else
                    nuevoDt.Rows[i]["SABADO"] = 0;
                if (dt.Rows[i]["DOMINGO"].ToString() == "True")
                    nuevoDt.Rows[i]["DOMINGO"] = 1;
                else
                    nuevoDt.Rows[i]["DOMINGO"] = 0;

                // A DBNull time converts to an empty string and is skipped, leaving the *_EXP text
                // null.
                if (Convert.ToString(nuevoDt.Rows[i]["HORA_SALIDA"]) != String.Empty)
                    nuevoDt.Rows[i]["HORA_SALIDA_EXP"] = Utilidades.HoraToString(Convert.ToDateTime(nuevoDt.Rows[i]["HORA_SALIDA"]));
                if (Convert.ToString(nuevoDt.Rows[i]["HORA_LLEGADA"]) != String.Empty)
                    nuevoDt.Rows[i]["HORA_LLEGADA_EXP"] = Utilidades.HoraToString(Convert.ToDateTime(nuevoDt.Rows[i]["HORA_LLEGADA"]));
                if (Convert.ToString(nuevoDt.Rows[i]["HORA_PRESENTA"]) != String.Empty)
                    nuevoDt.Rows[i]["HORA_PRESENTACION_EXP"] = Utilidades.HoraToString(Convert.ToDateTime(nuevoDt.Rows[i]["HORA_PRESENTA"]));
            }

            gridControlExport.DataSource = nuevoDt;
        }
        /// <summary>
        /// Exports route, stop and coordinate rows using a temporary field mapping. The previous
        /// camposExportacion is restored on both exit paths, so the normal export is not affected.
        /// </summary>
        public void ExportarDetallado()
        {
            string sCamposExportacionAnterior = camposExportacion;
            camposExportacion = "COD_SERV_RUTA:tCodigo,DESCRIPCION:tRuta,CLIENTE:tCliente,FECHA_INICIO:tInicio,FECHA_FIN:tFin,HORA_SALIDA:tHoraSalida,HORA_LLEGADA:tHoraLlegada,HORA_PARADA:tHoraParada,LUGAR_PARADA:tParada,POBLACION:tPoblacion,COOR_X:tCoordenadaX,COOR_Y:tCoordenadaY";

            // Detail rows are ordered by route description, ascending.
            gridControlExport.DataSource = new ConsultaServReiteracion().ConsultaExportDetallado(FrmFiltro.Filtros, "DESCRIPCION_RUTA", "ASC", false);
            Utilidades.MostrarWaitingForm();

            //Indicamos las  columnas a mostrar
            gridViewExport.Columns.Clear();
            String[] aCampos = camposExportacion.Split(',');
            int numColumnas = aCampos.Length;
            // Export columns are added only when translated headers are enabled; otherwise the
            // view keeps the columns that were cleared above.
            if (ExportacionTraducirColumnas)
            {
                for (int i = 0; i < numColumnas; i++)
                {
                    // Each pair splits into the field name and its header text key; for example,
                    // "COOR_X:tCoordenadaX" gives field COOR_X with the translated tCoordenadaX as
                    // its header.
                    String[] aValores = aCampos[i].Split(':');
                    String campo = aValores[0];
                    String campoTraducido = aValores[1];
                    Utilidades.AnadirColumna(gridViewExport, campo, Utilidades.Traducir(campoTraducido), i, 0);
                }
            }

            Frm_Exportar frm = new Frm_Exportar(gridControlExport, this.Text);
            Utilidades.CerrarWaitingForm();
            // With no rows, the dialog is not shown and the mapping is restored before returning.
            if (gridViewExport.RowCount == 0)
            {
                camposExportacion = sCamposExportacionAnterior;
                return;
            }

            frm.ShowDialog();

            camposExportacion = sCamposExportacionAnterior;
        }

        /// <summary>
        /// F3 opens the filter dialog and Escape closes the form.
        /// </summary>
        private void Frm_RutasGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
        #endregion

        #region UTILIDADES
        /// <summary>
        /// Copies the selected route under a new code typed by the user. The code is checked to be
        /// present and not already used before the copy runs. On success, the filter is narrowed to
        /// that code and the copy is selected.
        /// </summary>
        public void Duplicar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                // Obtenemos la fila seleccionada
                int[] selRows = gridConsulta.GetSelectedRows();

                // Only real data rows are accepted; negative handles, such as the auto filter row,
                // are skipped.
                if (selRows[0] > -1)
                {
                    // Mostramos mensaje de confirmación
                    if (Uc_MessageBox.Confirm("tAtencion", "tQuieresDuplicarLaRuta"))
                    {
                        Utilidades.MostrarWaitingForm("MDuplicandoRuta");

                        // Obtenemos la clave de la fila seleccionada
                        int iCod = (int)gridConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA"); 

                        ServicioRuta ObjetoServRuta = new ServicioRuta();
                        ObjetoServRuta.COD_SERV_RUTA = iCod;

                        Frm_Rutas_Duplicar Frm = new Frm_Rutas_Duplicar();
                        Frm.ShowDialog();
                        // Every early exit closes the waiting form shown before the dialog, so it
                        // is not left open.
                        if (Frm.Cancelado)
                        {
                            Utilidades.CerrarWaitingForm();
                            return;
                        }
                        
                        // -1 means the dialog returned no new code.
                        if (Frm.CodServRuta == -1)
                        {
                            Uc_MessageBox.Alert("tError", "tNoSeHaIndicadoElNuevoCodigo", Uc_MessageBox.Tipo.Error);
                            Utilidades.CerrarWaitingForm();
                            return;
                        }
                        // The copy runs only if no route already has that code.
                        if (new ConsultaServicioRuta().Existe(Frm.CodServRuta))
                        {
                            Uc_MessageBox.Alert("tError", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                            Utilidades.CerrarWaitingForm();
                            return;
                        }

                        int nuevoCod = ObjetoServRuta.Duplicar(Frm.CodServRuta);

                        // A positive result is the new route's code; any other value is reported
                        // as an error.
                        if (nuevoCod > 0)
                        {
                            Uc_MessageBox.Alert("tAtencion", "tRutaDuplicadaCorrectamente", Uc_MessageBox.Tipo.Info);
                            FrmFiltro.LimpiarFiltros();
                            // From and to are both set to the new code, so the next load lists
                            // exactly that route.
                            FrmFiltro.TxtCodigo.Text = nuevoCod.ToString();
                            FrmFiltro.TxtCodigoHasta.Text = nuevoCod.ToString();                           
                            FrmFiltro.ContarRegistros();
                            // This marks the filter as accepted, the same state MostrarFiltro
                            // checks after the dialog closes.
                            FrmFiltro.EstadoCierre = 1;
                            iOffset = 0;
                            CargarDatos();
                            // Set after CargarDatos, so the explicit PosicionarRegistro call
                            // selects the new route.
                            _RegistroActual = nuevoCod;
                            PosicionarRegistro();
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tError", "tErrorDuplicarRuta", Uc_MessageBox.Tipo.Error);
                        }
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }
        /* Función para poner la misma Puntualidad a todas las Paradas
         * menos la última
        */
        public void PuntualidadParadas()
        {
            Frm_PuntualidadParadas_Masivo frm = new Frm_PuntualidadParadas_Masivo();
            frm.ShowDialog();
        }
        /// <summary>
        /// The attendance list opens only when the company has the mobile service module; otherwise
        /// a warning is shown.
        /// </summary>
        public void ListadoAsistenciaMobile()
        {
            if (!new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VolcanoServMobile, Capa_Negocio.Globals.ID_COMPANY))
            {
                Uc_MessageBox.Alert("tAtencion", "MConsulteConVolcanoParaAccederAEstaFuncionalidad", Uc_MessageBox.Tipo.Warning);
            }
            else
            {
                Frm_ListadoAsistencia_Mobile frm = new Frm_ListadoAsistencia_Mobile();
                frm.ShowDialog();
            }
        }
        /* Función utilizada para cambiar las horas de Reiteración masivo */
        public void CambioHorasMasivo()
        {
            Frm_Reiteracion_CambioHorasMasivo frm = new Frm_Reiteracion_CambioHorasMasivo();
            frm.ShowDialog();
            // Reloads the grid because the dialog may have changed route times.
            this.Refrescar();
        }
        public void ServiciosPorEmpresa()
        {
            Frm_ServiciosPorEmpresa frm = new Frm_ServiciosPorEmpresa();
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the reiteration grid as a single MDI child; if it is already open, it is brought
        /// to the front instead of opened again.
        /// </summary>
        public void Reiteracion()
        {
            if (!Utilidades.FormAbierto("Frm_ServReiteracion_Grid", this.MdiParent))
            {
                Utilidades.MostrarWaitingForm();
                Frm_ServReiteracion_Grid frm = new Frm_ServReiteracion_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_ServReiteracion_Grid", this.MdiParent);
            }
        }
        public void RutasDiasAnulados()
        {
            Utilidades.MostrarWaitingForm();
            Frm_Rutas_DiasAnulados frm = new Frm_Rutas_DiasAnulados();
            frm.ShowDialog();
        }
        /// <summary>
        /// Changes the selected route's code through a dialog. Afterwards the typed new code
        /// becomes the row to reselect, and the grid is reloaded.
        /// </summary>
        public void CambiarCodigo()
        {
            //Obtenemos la fila seleccionada
            int[] selRows = gvConsulta.GetSelectedRows();
            if (selRows.Length != 1)
                return;

            if (selRows[0] == GridControl.AutoFilterRowHandle)
                return;

            int iCod = Convert.ToInt32(gvConsulta.GetRowCellValue(selRows[0], "COD_SERV_RUTA"));

            Frm_Ruta_CambioCodigo frm = new Frm_Ruta_CambioCodigo(iCod);
            frm.ShowDialog();
            if (frm.CambioRealizado)
            {
                // Reads the new code from the dialog's text box, which must hold an integer when
                // CambioRealizado is true, or Convert.ToInt32 throws.
                _RegistroActual = Convert.ToInt32(frm.TxtNuevoCodigo.Text);
                Refrescar();
            }                        
        }
        /// <summary>
        /// Opens the bulk reiteration delete in route mode, then reloads, since services may have
        /// been removed.
        /// </summary>
        public void ReiteracionEliminacionMasiva()
        {
            Frm_Ruta_EliminarReiteracionMasivo frm = new Frm_Ruta_EliminarReiteracionMasivo(Frm_Ruta_EliminarReiteracionMasivo.Tipo.RUTAS);
            frm.ShowDialog();
            this.Refrescar();
        }
        
        /// <summary>
        /// Like Reiteracion, this reuses an open instance. The same pattern is used by Agregaciones
        /// and AnalisisRutas.
        /// </summary>
        public void Bloques()
        {
            if (!Utilidades.FormAbierto("Frm_Bloque_Grid", this.MdiParent))
            {
                Frm_Bloque_Grid frm = new Frm_Bloque_Grid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Bloque_Grid", this.MdiParent);
        }
        public void Agregaciones()
        {
            if (!Utilidades.FormAbierto("Frm_AgregacionRutasGrid", this.MdiParent))
            {
                Frm_AgregacionRutasGrid frm = new Frm_AgregacionRutasGrid();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_AgregacionRutasGrid", this.MdiParent);
        }
        public void AnalisisRutas()
        {
            if (!Utilidades.FormAbierto("Frm_Analisis_Rutas", this.MdiParent))
            {
                Frm_Analisis_Rutas frm = new Frm_Analisis_Rutas();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_Analisis_Rutas", this.MdiParent);
        }

        public void ExportacionRutasXunta()
        {
            Frm_ExportacionXunta frm = new Frm_ExportacionXunta();
            frm.ShowDialog();
        }

        public void Importar()
        {
            Frm_GestionarAsistencia_Importacion frm = new Frm_GestionarAsistencia_Importacion();
            frm.ShowDialog();
        }

        public void ExportarAsistencias()
        {
            Frm_Ruta_ExportarAsistencias frm = new Frm_Ruta_ExportarAsistencias();
            frm.ShowDialog();
        }

        /// <summary>
        /// Any open instance is closed and a new one is created, so the form always starts fresh in
        /// "RUTA" mode.
        /// </summary>
        public void ModificacionMasiva()
        {
            if (Utilidades.FormAbierto("Frm_RutaRegular_ModificacionMasiva", this.MdiParent))
                Utilidades.CerrarFormAbierto("Frm_RutaRegular_ModificacionMasiva");
            Frm_RutaRegular_ModificacionMasiva frm = new Frm_RutaRegular_ModificacionMasiva("RUTA");
            frm.MdiParent = this.MdiParent;
            frm.Show();

        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Releases the designer components, then lets the base form release its own resources.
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
        /// Loads the inherited image collections from resources and sets the form size and text
        /// key. It also registers the Load and KeyDown handlers. Each BeginInit is matched by an
        /// EndInit, and layout is suspended while the properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_RutasGrid));
            ((ISupportInitialize)this.ImgListTotal).BeginInit();
            ((ISupportInitialize)this.ImgCollectionLateral).BeginInit();
            ((ISupportInitialize)this.splitContainerControl1).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)this.ImgColumnas).BeginInit();
            ((ISupportInitialize)this.ImgFiltros).BeginInit();
            this.SuspendLayout();
            this.ImgListTotal.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)manager.GetObject("ImgListTotal.ImageStream");
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            this.ImgCollectionLateral.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)manager.GetObject("ImgCollectionLateral.ImageStream");
            this.ImgCollectionLateral.Images.SetKeyName(0, "page_add.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "page_edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "page_delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "page_find.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "page_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(5, "printer.png");
            this.ImgCollectionLateral.Images.SetKeyName(6, "export_excel.png");
            this.ImgCollectionLateral.Images.SetKeyName(7, "door_in.png");
            this.ImgCollectionLateral.Images.SetKeyName(8, "caution_board.png");
            this.ImgCollectionLateral.Images.SetKeyName(9, "folder_star.png");
            this.splitContainerControl1.Size = new Size(0x41a, 0x1c1);
            this.ImgFiltros.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)manager.GetObject("ImgFiltros.ImageStream");
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x41a, 0x1c1);
            base.Location = new Point(0, 0);
            base.Name = "Frm_RutasGrid";
            base.Tag = "tRutas";
            this.Text = "tRutas";
            base.Load += new EventHandler(Frm_RutasGrid_Load);
            base.KeyDown += new KeyEventHandler(Frm_RutasGrid_KeyDown);
            ((ISupportInitialize)this.ImgListTotal).EndInit();
            ((ISupportInitialize)this.ImgCollectionLateral).EndInit();
            ((ISupportInitialize)this.splitContainerControl1).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)this.ImgColumnas).EndInit();
            ((ISupportInitialize)this.ImgFiltros).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
