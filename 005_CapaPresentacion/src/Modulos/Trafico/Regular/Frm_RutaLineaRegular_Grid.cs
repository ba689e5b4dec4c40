/*
 * Lists regular-line routes in a paged grid backed by ConsultaServicioRuta, and every count, grid
 * query, state-image query and export takes its filter from FrmFiltro.Filtros. The constructor
 * registers the sortable, filterable and exported fields and the Utilidades actions, some of them
 * only for users with several companies, a module grant or a development machine, and then builds
 * the grid columns. Load creates the filter dialog and runs the first CargarDatos, so FrmFiltro
 * must exist before any load or filter override runs. CargarDatos fetches one block of rows
 * starting at iOffset and then rebuilds the ImagenesEstados cache, which the unbound IMG_ESTADOS
 * column reads by route code. The detail, duplicate and code-change actions open modal forms, set
 * _RegistroActual to the affected route and reload, so the grid lands back on that route.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;


namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// Grid form for routes flagged as lines; paging state (iOffset, iBloqueRegistros,
    /// iNumTotalRegistros), the panel and the hook methods overridden below come from
    /// Frm_Grid_MantGenerales.
    /// </summary>
    public class Frm_RutaLineaRegular_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Code of the route last opened or created from this grid.
        /// </summary>
        private int CodServRuta;
        /// <summary>
        /// Filter dialog, created in Load rather than in the constructor; its Filtros is passed to
        /// every query, so nothing that calls CargarDatos may run before Load.
        /// </summary>
        public Frm_RutasFiltro FrmFiltro;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ABRIR;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colBTN_ELIMINAR;
        /// <summary>
        /// State images keyed by the route code as text. The cache is replaced on each CargarDatos
        /// and read by the unbound IMG_ESTADOS column, so a route without an entry shows an empty
        /// cell.
        /// </summary>
        private Dictionary<string, Image> ImagenesEstados = new Dictionary<string, Image>();

        private System.ComponentModel.IContainer components = null;

        public Frm_RutaLineaRegular_Grid()
        {
            this.InitializeComponent();

            this.Tag = "tRegulares";
            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            this.sOrigenError = this.GetType().ToString();
            // Rows are identified by COD_SERV_RUTA and are first sorted by it in ascending order.
            _columnaID = "COD_SERV_RUTA";
            this.campoOrden = "COD_SERV_RUTA";
            this.sCodAyuda = "rutas";
            this.dirOrden = "ASC";

            //Inicializamos los campos por los que podrá ordenar.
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

            // Base_AsignarFiltros handles exactly these three columns, copying what is typed in
            // the auto-filter row into the filter dialog.
            this.ColumnasFiltrables = new List<string>() { "COD_SERV_RUTA", "DESCRIPCION", "NOMBRE" };

            // Comma-separated column:translationKey pairs for the standard export; the weekday
            // flags and the *_EXP hour columns listed here are the ones Base_Exportar builds, and
            // ExportarDetallado swaps this string out only for the length of its own export.
            this.camposExportacion = "COD_SERV_RUTA:tCodigo,DESCRIPCION:tDescripcion,COD_CLIENTE:tCodCliente,NOMBRE:tCliente,REFERENCIA:tReferencia,FECHA_INICIO:tInicio,FECHA_FIN:tFin,HORA_PRESENTACION_EXP:tHoraPresentacion,HORA_SALIDA_EXP:tHoraSalida,HORA_LLEGADA_EXP:tHoraLlegada,NUM_PLAZAS:tPlazas,LUNES:tL,MARTES:tM,MIERCOLES:tX,JUEVES:tJ,VIERNES:tV,SABADO:tS,DOMINGO:tD,COD_SERV_RUTA_LINEA_REGULAR:tCodigoLineaRegular,DESC_LINEA_REGULAR:tLineaRegular,COD_SERV_AGREGACION:tCodigoAgregacion,DESC_AGREGACION:tAgregacion,MATRICULA:tVehiculo,NOMBRE_CONDUCTOR:tConductor,NOMBRE_ASISTENTE:tAsistente,COD_SERVICIO_TIPO:tCodServicioTipo,SERVICIO_TIPO:tTipoServicio,KMS:tKms";

            //Grupo de utilidades traducibles
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            
            // Every entry except ExportarDatos names, as its last argument, a public method of
            // this form.
            AnadirUtilidad("Utilidades", "Duplicar", "tDuplicar", 2, "Duplicar");
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 2, "ExportarDatos");
            AnadirUtilidad("Utilidades", "ExportarDetallado", "tExportarDetallado", 0, "ExportarDetallado");

            AnadirUtilidad("Utilidades", "ReiteracionEliminacionMasiva", "tBorrarServicios", 0, "ReiteracionEliminacionMasiva");
            AnadirUtilidad("Utilidades", "ListadoAsistenciaMobile", "tListadoAsistencia", 2, "ListadoAsistenciaMobile");
            AnadirUtilidad("Utilidades", "AnalisisRutas", "tAnalisisRutas", 0, "AnalisisRutas");
            AnadirUtilidad("Utilidades", "CambioCodigo", "tCambioCodigo", 0, "CambiarCodigo");

            // Counts the companies returned for the logged user; the per-company action below is
            // added only when there is more than one.
            int NumEmpresas = (new ConsultaEmpresa()).ConsultaGrid(Capa_Negocio.Globals.LoggedUserID).Rows.Count;

            if (NumEmpresas > 1)
            {
                AnadirUtilidad("Utilidades", "ServiciosPorEmpresa", "tServiciosPorEmpresa", 0, "ServiciosPorEmpresa");
            }
            AnadirUtilidad("Utilidades", "Agregaciones", "tAgregaciones", 0, "Agregaciones");

            // The regional route export is offered only when the current company has access to
            // that module.
            if ((new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.EXPORTACION_RUTAS_XUNTA, Capa_Negocio.Globals.ID_COMPANY))
                AnadirUtilidad("Utilidades", "ExportacionRutasXunta", "tExportacionRutasXunta", 0, "ExportacionRutasXunta");

            AnadirUtilidad("Utilidades", "ImportacionServicios", "tImportacionServicios", 0, "ImportacionServicios");

            // Mass modification is offered only when SoyMaquinaDesarrollo reports a development
            // machine.
            if (Utiles.Utilidades.SoyMaquinaDesarrollo())
                AnadirUtilidad("Utilidades", "ModificacionMasiva", "tAsignacionMasivaCalendarioGlobal", 0, "ModificacionMasiva");

            // Columns are built in the constructor, before Load, so that CargarDatosImgEstados can
            // already read the width of the IMG_ESTADOS column.
            this.Inicializar_gvConsulta();

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_RutaLineaRegular_Grid_KeyDown);
           
            // Both handlers read the plain data columns, such as COLOR_SERVICIO and
            // COD_SENTIDO_RUTA, that Inicializar_gvConsulta adds next to the image columns.
            this.gvConsulta.CustomUnboundColumnData += this.GvConsulta_CustomUnboundColumnData;
            this.gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
        }

        /// <summary>
        /// Only the SERVICIO_TIPO cell is restyled: its background comes from the row's
        /// COLOR_SERVICIO, and the text is set to black or white for contrast.
        /// </summary>
        private void GvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "SERVICIO_TIPO")
            {
                var colorObj = gvConsulta.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO");

                if (colorObj == DBNull.Value || colorObj == null)
                    return;

                string colorStr = Convert.ToString(colorObj);

                // A null, empty or -1 colour keeps the default appearance.
                if (string.IsNullOrEmpty(colorStr) || colorStr == "-1")
                    return;

                // The integer is read as packed ARGB; for example, -16776961 (0xFF0000FF) gives
                // opaque blue.
                Color color = Color.FromArgb(Convert.ToInt32(colorObj));

                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(color);
            }
        }

        /// <summary>
        /// Fills the image-only unbound columns from the hidden data columns of the same
        /// list-source row; any other unbound column is left without a value.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VISIBLE_VOLCANO_ENRUTA")
            {
                // The DBNull test must come first, because Convert.ToBoolean throws
                // InvalidCastException on DBNull.
                object _Campo = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_VOLCANO_ENRUTA");

                if (_Campo != System.DBNull.Value && Convert.ToBoolean(_Campo))
                {
                    e.Value = ImgColumnas.Images[30];
                }
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                // The route code is turned into text so that it matches the dictionary keys;
                // routes missing from the cache get null.
                string _Valor = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA"));
                
                if (ImagenesEstados.ContainsKey(_Valor))
                    e.Value = ImagenesEstados[_Valor];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_SENTIDO_RUTA")
            {
                // Only the codes E, I, S, V and C get an icon; any other value leaves the cell
                // empty.
                string _Valor = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SENTIDO_RUTA"));
                //E E-S I V V-E S S-V SV S-VE SVE S-VER E-M M M-S SE SEV C C-E C-S

                if(_Valor == "E" || _Valor == "I")
                    e.Value = ImgSentidoRuta.Images["chevron_left_16px.png"];
                else if(_Valor == "S" || _Valor == "V")
                    e.Value = ImgSentidoRuta.Images["chevron_right_16px.png"];
                else if (_Valor == "C")
                    e.Value = ImgSentidoRuta.Images["available_updates_16px.png"];

            }
            else if(e.Column.FieldName == "IMG_RECORRIDO")
            {
                // Same DBNull guard as above: the map marker appears only when RECORRIDO_GUARDADO
                // is true.
                object _Campo = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECORRIDO_GUARDADO");

                if (_Campo != System.DBNull.Value && Convert.ToBoolean(_Campo))
                {
                    e.Value = ImgRutas.Images["map_marker_16px.png"];
                }
            }
        }

        /// <summary>
        /// F3 opens the filter dialog, and Escape closes the form.
        /// </summary>
        private void Frm_RutaLineaRegular_Grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
                this.MostrarFiltro();
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Shows the paging and filter buttons, wires the clear-filter click, prepares the filter
        /// dialog for lines and then loads the first block.
        /// </summary>
        private void Frm_RutaLineaRegular_Grid_Load(object sender, System.EventArgs e)
        {
            this.panel.BtAnterior.Visible = true;
            this.panel.BtSiguiente.Visible = true;
            this.panel.BtFiltro.Visible = true;
            this.panel.BtLimpiarFiltro.Visible = true;
            this.panel.BtLimpiarFiltro.Click += new EventHandler(this.BtLimpiarFiltro_Click);
            this.panel.LblNumRegistros.Visible = true;

            // The filter dialog is created here, so the first CargarDatos must stay after this
            // block.
            this.FrmFiltro = new Frm_RutasFiltro();
            this.FrmFiltro.LblLineaRegular.Visible = true;
            this.FrmFiltro.TxtCodLineaRegular.Visible = true;
            this.FrmFiltro.TxtDesLineaRegular.Visible = true;
            this.FrmFiltro.BtLineaRegular.Visible = true;
            // The line filter controls and SetFiltroLinea(true) are set before any count or query
            // uses Filtros.
            this.FrmFiltro.SetFiltroLinea(true);

            this.CargarDatos();

            // The waiting form closes only after the first block of rows has loaded.
            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Paging is reset to the first block before reloading, so the cleared filter does not ask
        /// for an offset beyond its results. The cleared dialog values are then copied back into
        /// the auto-filter row.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #region Métodos internos

        /// <summary>
        /// Adds columns in display order, using iIndice as a running position. Columns with an
        /// empty caption hold the raw values that the image column next to them, or the cell style,
        /// reads.
        /// </summary>
        protected void Inicializar_gvConsulta()
        {
            int iIndice = 0;

            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "VISIBLE_VOLCANO_ENRUTA", string.Empty, iIndice++, 20, false);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tRuta"), iIndice++, 80, true, true);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COD_SENTIDO_RUTA", string.Empty, iIndice++, 20, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_SENTIDO_RUTA", Utiles.Utilidades.Traducir("tSentido"), iIndice++, 20);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), iIndice++, 150);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COLOR_SERVICIO", string.Empty, iIndice++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "SERVICIO_TIPO", Utiles.Utilidades.Traducir("tTipoServicio"), iIndice++, 150, readOnly: true, visible: true);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_ESTADOS", Utiles.Utilidades.Traducir("tEtiquetas"),iIndice++, 40);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_INICIO", Utiles.Utilidades.Traducir("tFechaInicio"), iIndice++, 80);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_FIN", Utiles.Utilidades.Traducir("tFechaFin"), iIndice++, 80);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tNumPlazas"), iIndice++, 80, readOnly: true, visible: true);
            Utiles.Utilidades.AnadirColumnaHora(this.gvConsulta, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), iIndice++, 80);
            Utiles.Utilidades.AnadirColumnaHora(this.gvConsulta, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada"), iIndice++, 80);


            //Las columnas de VisibleVolcanoEnRuta y RecorridoGuardado solo se mostrarán cuando la empresa tenga
            // algún módulo relacionado con la localización de vehículos (Volcano+Maps o Volcano+Sender)
            if (Utiles.Utilidades.CompanyConAlgunModuloDeLocalizacion())
            {
                Utiles.Utilidades.AnadirColumna(this.gvConsulta, "VISIBLE_VOLCANO_ENRUTA", string.Empty, iIndice++, 20, false);
                Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_VISIBLE_VOLCANO_ENRUTA", Utiles.Utilidades.Traducir("tVisibleVolcanoEnRuta"), iIndice++, 20);

                Utiles.Utilidades.AnadirColumna(this.gvConsulta, "RECORRIDO_GUARDADO", string.Empty, iIndice++, 20, false);
                Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_RECORRIDO", Utiles.Utilidades.Traducir("tRecorrido"), iIndice++, 20);
            }

            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "NOMBRE", Utiles.Utilidades.Traducir("tCliente"), iIndice++, 100);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_RUTA_LINEA_REGULAR", Utiles.Utilidades.Traducir("tCodLineaRegular"), iIndice++, 50);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "DESC_LINEA_REGULAR", Utiles.Utilidades.Traducir("tDescripcion"), iIndice++, 100);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "DESC_CALENDARIO", Utiles.Utilidades.Traducir("tCalendario"), iIndice++, 100, readOnly: true, visible: true);

                

            // Runs last so that it covers every column added above; ordering instead goes to the
            // server through campoOrden and dirOrden, because the grid holds only one block of
            // rows.
            Utiles.Utilidades.DeshabilitarOrdenacion(this.gvConsulta);
        }

        #endregion

        #region Métodos de herencia

        /// <summary>
        /// Opens the detail form in insert mode as a line. Its CodServRuta becomes the current
        /// record, so the reload lands on the new route.
        /// </summary>
        protected override void Base_Nuevo()
        {
            Utiles.Utilidades.MostrarWaitingForm();

            Frm_Rutas oFormulario = new Frm_Rutas();

            oFormulario.ES_LINEA = true;

            //SE MUESTRA EL FORMULARIO DE DETALLE EN MODO INSERCIÓN
            oFormulario.ShowDialog();

            this.CodServRuta = oFormulario.CodServRuta;
            this._RegistroActual = oFormulario.CodServRuta;

            CargarDatos();
        }

        /// <summary>
        /// Counts every matching route for the pager, then loads only iBloqueRegistros rows from
        /// iOffset, sorted by campoOrden and dirOrden. On failure nothing is shown here; the
        /// message is stored in sErrorAlCargar, prefixed with the type name.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaServicioRuta oConsulta = new ConsultaServicioRuta();
                this.iNumTotalRegistros = oConsulta.ContarRutas(this.FrmFiltro.Filtros);
                this.gridControlConsulta.DataSource = oConsulta.ConsultaGrid(this.FrmFiltro.Filtros, this.campoOrden, this.dirOrden, this.iOffset, this.iBloqueRegistros);

                // The state images are rebuilt with the same Filtros after the data source is
                // replaced, then PosicionarRegistro runs on the new rows.
                CargarDatosImgEstados();

                PosicionarRegistro();
            }
            catch (Exception e)
            {
                this.sErrorAlCargar = this.sOrigenError + e.Message;
            }
        }

        /// <summary>
        /// Asks for state images for every route that matches the filter, each drawn
        /// IMG_ESTADOS-column wide and 20 pixels high; a 40-wide column gives a 40x20 image. The
        /// result replaces the dictionary, so the Clear matters only if the query throws.
        /// </summary>
        private void CargarDatosImgEstados()
        {
            ImagenesEstados.Clear();

            Rectangle rImgRectangle;

            rImgRectangle = new Rectangle(0, 0, gvConsulta.Columns["IMG_ESTADOS"].Width, 20);

            ImagenesEstados = (new ConsultaServicioEstadoServRuta()).ConsultaGridEstados_RutaGrid(this.FrmFiltro.Filtros, rImgRectangle);
        }

        /// <summary>
        /// Acts only when exactly one row is selected. The auto-filter row is skipped because it
        /// holds filter text, not a route.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;

                Utiles.Utilidades.MostrarWaitingForm();

                // The direct cast requires COD_SERV_RUTA to be a boxed int; any other numeric type
                // would throw InvalidCastException.
                int _CodServRuta = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_SERV_RUTA");

                this.CodServRuta = _CodServRuta;

                Frm_Rutas oFormulario = new Frm_Rutas(_CodServRuta);
               
                oFormulario.ShowDialog();

                // The code the form reports becomes the record to land on after the reload.
                this._RegistroActual = oFormulario.CodServRuta;

                CargarDatos();
            }
        }

        /// <summary>
        /// Deletes the single selected route. A result of -1 shows the cannot-delete message, 1
        /// confirms and reloads, and any other result leaves the grid unchanged.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int _Resultado;

                int[] selectedRows = gridConsulta.GetSelectedRows();

                int iCodSevRuta = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_SERV_RUTA");
                _RegistroActual = iCodSevRuta;

                ServicioRuta oMantenimiento = new ServicioRuta();
                oMantenimiento.COD_SERV_RUTA = iCodSevRuta;
                _Resultado = oMantenimiento.Delete();

                if (_Resultado == -1)
                {
                    this.Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (_Resultado == 1)
                {
                    this.Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();

                }
            }


        }

        /// <summary>
        /// Reloads from the first block only when the dialog closes with EstadoCierre 1. In that
        /// case the dialog values are also mirrored into the auto-filter row.
        /// </summary>
        protected override void MostrarFiltro()
        {
            this.FrmFiltro.ShowDialog();
            if (this.FrmFiltro.EstadoCierre == 1)
            {
                this.iOffset = 0;
                this.CargarDatos();
                this.Base_RecuperarFiltros();
            }
        }

        /// <summary>
        /// A value typed into the auto-filter row goes into the matching dialog field. A route code
        /// sets both ends of the range, so 120 filters from 120 to 120. The recount runs for any
        /// column.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            if (Columna == "NOMBRE")
                this.FrmFiltro.TxtNombreCliente.Text = System.Convert.ToString(Valor);
            if (Columna == "DESCRIPCION")
                this.FrmFiltro.TxtDescripcion.Text = System.Convert.ToString(Valor);
            if (Columna == "COD_SERV_RUTA")
            {
                this.FrmFiltro.TxtCodigo.Text = System.Convert.ToString(Valor);
                this.FrmFiltro.TxtCodigoHasta.Text = System.Convert.ToString(Valor);
            }
            this.FrmFiltro.ContarRegistros();

        }

        /// <summary>
        /// Writes the dialog field texts into the auto-filter row, so the grid shows the active
        /// filter.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int RowHandle = GridControl.AutoFilterRowHandle;
            this.gvConsulta.SetRowCellValue(RowHandle, "NOMBRE", this.FrmFiltro.TxtNombreCliente.Text);
            this.gvConsulta.SetRowCellValue(RowHandle, "DESCRIPCION", this.FrmFiltro.TxtDescripcion.Text);
            this.gvConsulta.SetRowCellValue(RowHandle, "COD_SERV_RUTA", this.FrmFiltro.TxtCodigo.Text);
            this.gvConsulta.SetRowCellValue(RowHandle, "DESC_LINEA_REGULAR", this.FrmFiltro.TxtNombreConductor.Text);
        }

        /// <summary>
        /// Fetches every matching row (offset 0 with an int.MaxValue block) and binds it to
        /// gridControlExport, with the weekday flags turned into 0/1 integers and the hours into
        /// *_EXP text columns.
        /// </summary>
        protected override void Base_Exportar()
        {
            DataTable dt = (new ConsultaServicioRuta()).ConsultaGrid(this.FrmFiltro.Filtros, this.campoOrden, this.dirOrden, 0, int.MaxValue, true);

            DataTable Datos;

            // Working on a copy keeps dt intact, so its original weekday values stay readable
            // while Datos swaps those columns out; both tables share row indexes.
            Datos = dt.Copy();
            Datos.Columns.Remove("LUNES");
            Datos.Columns.Remove("MARTES");
            Datos.Columns.Remove("MIERCOLES");
            Datos.Columns.Remove("JUEVES");
            Datos.Columns.Remove("VIERNES");
            Datos.Columns.Remove("SABADO");
            Datos.Columns.Remove("DOMINGO");

            // The weekday columns are re-added as int so the export writes 1 or 0. New columns go
            // at the end and start as DBNull.
            Datos.Columns.Add("LUNES", typeof(int));
            Datos.Columns.Add("MARTES", typeof(int));
            Datos.Columns.Add("MIERCOLES", typeof(int));
            Datos.Columns.Add("JUEVES", typeof(int));
            Datos.Columns.Add("VIERNES", typeof(int));
            Datos.Columns.Add("SABADO", typeof(int));
            Datos.Columns.Add("DOMINGO", typeof(int));

            Datos.Columns.Add("HORA_SALIDA_EXP", typeof(string));
            Datos.Columns.Add("HORA_LLEGADA_EXP", typeof(string));
            Datos.Columns.Add("HORA_PRESENTACION_EXP", typeof(string));

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Compares text: a true bool gives "True", while false, DBNull (which gives an
                // empty string) or any other value becomes 0.
                if (dt.Rows[i]["LUNES"].ToString() == "True")
                    Datos.Rows[i]["LUNES"] = 1;
                else
                    Datos.Rows[i]["LUNES"] = 0;

                if (dt.Rows[i]["MARTES"].ToString() == "True")
                    Datos.Rows[i]["MARTES"] = 1;
                else
                    Datos.Rows[i]["MARTES"] = 0;

                if (dt.Rows[i]["MIERCOLES"].ToString() == "True")
                    Datos.Rows[i]["MIERCOLES"] = 1;
                else
                    Datos.Rows[i]["MIERCOLES"] = 0;

                if (dt.Rows[i]["JUEVES"].ToString() == "True")
                    Datos.Rows[i]["JUEVES"] = 1;
                else
                    Datos.Rows[i]["JUEVES"] = 0;

                if (dt.Rows[i]["VIERNES"].ToString() == "True")
                    Datos.Rows[i]["VIERNES"] = 1;
                else
                    Datos.Rows[i]["VIERNES"] = 0;

                if (dt.Rows[i]["SABADO"].ToString() == "True")
                    Datos.Rows[i]["SABADO"] = 1;
                else
                    Datos.Rows[i]["SABADO"] = 0;

                if (dt.Rows[i]["DOMINGO"].ToString() == "True")
                    Datos.Rows[i]["DOMINGO"] = 1;
                else
                    Datos.Rows[i]["DOMINGO"] = 0;

                // An empty value, which is what DBNull converts to, leaves the *_EXP column null;
                // otherwise the time is formatted by HoraToString.
                if (Convert.ToString(Datos.Rows[i]["HORA_SALIDA"]) != string.Empty)
                    Datos.Rows[i]["HORA_SALIDA_EXP"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(Datos.Rows[i]["HORA_SALIDA"]));

                if (Convert.ToString(Datos.Rows[i]["HORA_LLEGADA"]) != string.Empty)
                    Datos.Rows[i]["HORA_LLEGADA_EXP"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(Datos.Rows[i]["HORA_LLEGADA"]));

                // The presentation hour is read from HORA_PRESENTA and stored as
                // HORA_PRESENTACION_EXP.
                if (Convert.ToString(Datos.Rows[i]["HORA_PRESENTA"]) != string.Empty)
                    Datos.Rows[i]["HORA_PRESENTACION_EXP"] = Utiles.Utilidades.HoraToString(Convert.ToDateTime(Datos.Rows[i]["HORA_PRESENTA"]));
            }
            gridControlExport.DataSource = Datos;
        }

        /// <summary>
        /// Swaps camposExportacion for the detailed per-stop layout, loads rows from
        /// ConsultaServReiteracion sorted by DESCRIPCION_RUTA, rebuilds the export columns and
        /// shows Frm_Exportar. The original field string is restored on both exit paths.
        /// </summary>
        public void ExportarDetallado()
        {
            string camposExportacionOrg = this.camposExportacion;

            this.camposExportacion = "COD_LINEA_REGULAR:tCodigo,LINEA_REGULAR:tLineaRegular,COD_SERV_RUTA:tCodigo,DESCRIPCION:tRuta,CLIENTE:tCliente,FECHA_INICIO:tInicio,FECHA_FIN:tFin,HORA_SALIDA:tHoraSalida,HORA_LLEGADA:tHoraLlegada,HORA_PARADA:tHoraParada,LUGAR_PARADA:tParada,POBLACION:tPoblacion,COOR_X:tCoordenadaX,COOR_Y:tCoordenadaY";

            gridControlExport.DataSource = (new ConsultaServReiteracion()).ConsultaExportDetallado(this.FrmFiltro.Filtros
                  , "DESCRIPCION_RUTA"
                  , "ASC"
                  , true);

            Utiles.Utilidades.MostrarWaitingForm();

            gridViewExport.Columns.Clear();

            // Each entry is column:key; for example, "HORA_PARADA:tHoraParada" adds HORA_PARADA
            // with the caption Traducir("tHoraParada") at position i.
            string[] arrCampos = this.camposExportacion.Split(',');
            int dim = arrCampos.Length;

            if (this.ExportacionTraducirColumnas)
            {
                for (int i = 0; i < dim; i++)
                {
                    string[] vCampo = arrCampos[i].Split(':');
                    string Columna = vCampo[0];
                    string Titulo = vCampo[1];

                    Utiles.Utilidades.AnadirColumna(this.gridViewExport, Columna, Utiles.Utilidades.Traducir(Titulo), i, 0);
                }
            }

            // The export dialog is created before the row check; when there are no rows it is
            // never shown.
            Frm_Exportar FrmExport = new Frm_Exportar(gridControlExport, this.Text);
            Utiles.Utilidades.CerrarWaitingForm();

            if (gridViewExport.RowCount == 0)
            {
                this.camposExportacion = camposExportacionOrg;
                return;
            }

            FrmExport.ShowDialog();

            this.camposExportacion = camposExportacionOrg;
        }

        /// <summary>
        /// Duplicates the single selected route under a new code entered in Frm_Rutas_Duplicar. The
        /// &gt;= 0 check skips negative handles such as the auto-filter row and group rows.
        /// </summary>
        public void Duplicar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();

                if (selectedRows[0] >= 0)
                {
                    if (UserControls.Uc_MessageBox.Confirm("tAtencion", "tQuieresDuplicarLaRuta"))
                    {
                        Utiles.Utilidades.MostrarWaitingForm("MDuplicandoRuta");

                        int CodServRuta = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_SERV_RUTA");

                        ServicioRuta servicio = new ServicioRuta();
                        servicio.COD_SERV_RUTA = CodServRuta;

                        Frm_Rutas_Duplicar frmNuevaRuta = new Frm_Rutas_Duplicar();

                        //Confirmamos que se ha introducido un valor valido
                        frmNuevaRuta.ShowDialog();

                        //Se ha cancelado el formulario.
                        if (frmNuevaRuta.CodServRuta == -1)
                        {
                            Uc_MessageBox.Alert("tError", "tNoSeHaIndicadoElNuevoCodigo", Uc_MessageBox.Tipo.Error);
                            Utiles.Utilidades.CerrarWaitingForm();
                            return;
                        }

                        // Duplicar returns the new route code; any value of 0 or below counts as
                        // failure.
                        int _CodServRuta = servicio.Duplicar(frmNuevaRuta.CodServRuta);

                        //Si la función de duplicar la ruta ha finalizado correctamente mostramos mensaje informativo.
                        if (_CodServRuta > 0)
                        {
                            Uc_MessageBox.Alert("tAtencion", "tRutaDuplicadaCorrectamente", Uc_MessageBox.Tipo.Info);

                            // Narrows the filter to the new code and sets EstadoCierre to 1, as if
                            // the dialog had been accepted, so the reload from offset 0 shows the
                            // copy.
                            FrmFiltro.LimpiarFiltros();
                            FrmFiltro.TxtCodigo.Text = _CodServRuta.ToString();
                            FrmFiltro.ContarRegistros();

                            FrmFiltro.EstadoCierre = 1;
                            iOffset = 0;
                            CargarDatos();

                            // _RegistroActual is set after CargarDatos, so it is this explicit
                            // PosicionarRegistro call that selects the copy.
                            this._RegistroActual = _CodServRuta;

                            PosicionarRegistro();
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tError", "tErrorDuplicarRuta", Uc_MessageBox.Tipo.Error);
                        }

                        Utiles.Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }

        /// <summary>
        /// Works on gvConsulta's selection, which must be a single row that is not the auto-filter
        /// row. Convert.ToInt32 accepts any numeric column type.
        /// </summary>
        public void CambiarCodigo()
        {
            int[] _SelectedRows = gvConsulta.GetSelectedRows();

            if (_SelectedRows.Length != 1)
                return;

            if (_SelectedRows[0] == GridControl.AutoFilterRowHandle)
                return;

            int _Codigo = System.Convert.ToInt32(gvConsulta.GetRowCellValue(_SelectedRows[0], "COD_SERV_RUTA"));

            Frm_Ruta_CambioCodigo CambioCodigo = new Frm_Ruta_CambioCodigo(_Codigo);

            CambioCodigo.ShowDialog();

            if (CambioCodigo.CambioRealizado)
            {
                // The new code is read from the dialog's text box, and Refrescar then lands on it.
                this._RegistroActual = System.Convert.ToInt32(CambioCodigo.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }

        public void ServiciosPorEmpresa()
        {
            Frm_ServiciosPorEmpresa oFormulario = new Frm_ServiciosPorEmpresa();

            oFormulario.ShowDialog();
        }

        /// <summary>
        /// Refrescar runs once the modal dialog closes, whatever happened in it, since the
        /// deletions may have changed the list.
        /// </summary>
        public void ReiteracionEliminacionMasiva()
        {
            Frm_Ruta_EliminarReiteracionMasivo frmEliminar = new Frm_Ruta_EliminarReiteracionMasivo(Frm_Ruta_EliminarReiteracionMasivo.Tipo.REGULARES);
            frmEliminar.ShowDialog();
            this.Refrescar();
        }

        /// <summary>
        /// Keeps one instance per MDI parent: an open one is brought forward instead of creating
        /// another.
        /// </summary>
        public void AnalisisRutas()
        {
            if (!Utiles.Utilidades.FormAbierto("Frm_Analisis_Rutas", this.MdiParent))
            {
                Frm_Analisis_Rutas frm_Analisis = new Frm_Analisis_Rutas();

                frm_Analisis.MdiParent = this.MdiParent;
                frm_Analisis.Show();
            }
            else
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_Analisis_Rutas", this.MdiParent);
        }

        /// <summary>
        /// Same single-instance rule as AnalisisRutas.
        /// </summary>
        public void Agregaciones()
        {
            if (!Utiles.Utilidades.FormAbierto("Frm_AgregacionRutasGrid", this.MdiParent))
            {

                try
                {
                    Frm_AgregacionRutasGrid frm_agregacion = new Frm_AgregacionRutasGrid();

                    frm_agregacion.MdiParent = this.MdiParent;
                    frm_agregacion.Show();
                }
                catch (Exception)
                {

                }
            }
            else
                Utiles.Utilidades.ActivaFormularioAbierto("Frm_AgregacionRutasGrid", this.MdiParent);
        }

        public void ExportacionRutasXunta()
        {
            Frm_ExportacionXunta frmExportacion = new Frm_ExportacionXunta();
            frmExportacion.ShowDialog();
        }

        public void ImportacionServicios()
        {
            Frm_RutasServicios_Importacion frmImportacion = new Frm_RutasServicios_Importacion();
            frmImportacion.ShowDialog();
        }

        /// <summary>
        /// Stops with a warning unless the current company has the mobile module.
        /// </summary>
        public void ListadoAsistenciaMobile()
        {
            if (!(new ConsultaModulosAcceso()).TieneAcceso(Capa_Negocio.Modulos.MODULO.VOLCANO_MOBILE, Capa_Negocio.Globals.ID_COMPANY))
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MConsulteConVolcanoParaAccederAEstaFuncionalidad", Uc_MessageBox.Tipo.Warning);
                return;
            }

            Frm_ListadoAsistencia_Mobile frmListadoAsistencia = new Frm_ListadoAsistencia_Mobile();
            frmListadoAsistencia.ShowDialog();
        }

        /// <summary>
        /// Unlike the other MDI tools, an open instance is closed and a new one is created, so the
        /// tool always starts fresh.
        /// </summary>
        public void ModificacionMasiva()
        {
            if(Utiles.Utilidades.FormAbierto("Frm_RutaRegular_ModificacionMasiva", this.MdiParent))
                Utiles.Utilidades.CerrarFormAbierto("Frm_RutaRegular_ModificacionMasiva");

            Frm_RutaRegular_ModificacionMasiva mMantenimiento = new Frm_RutaRegular_ModificacionMasiva("REGULAR");
            mMantenimiento.MdiParent = this.MdiParent;
            mMantenimiento.Show();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the image collections from resources, builds two fixed 30-pixel glyph-button
        /// columns (BTN_ABRIR and BTN_ELIMINAR) and wires Load, so the first data load depends on
        /// this call.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_RutaLineaRegular_Grid));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ABRIR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBTN_ELIMINAR = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            this.SuspendLayout();
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
            this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
            this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
            this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
            this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
            this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
            this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
            this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
            this.splitContainerControl1.Size = new System.Drawing.Size(1023, 306);
            this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
            this.ImgFiltros.Images.SetKeyName(0, "tick.png");
            this.ImgFiltros.Images.SetKeyName(1, "cross.png");
            this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.NullText = " ";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBTN_ABRIR
            // 
            this.colBTN_ABRIR.Caption = "tLiteralVacio";
            this.colBTN_ABRIR.ColumnEdit = this.repositoryItemButtonEdit1;
            this.colBTN_ABRIR.FieldName = "BTN_ABRIR";
            this.colBTN_ABRIR.MaxWidth = 30;
            this.colBTN_ABRIR.MinWidth = 30;
            this.colBTN_ABRIR.Name = "colBTN_ABRIR";
            this.colBTN_ABRIR.OptionsColumn.AllowEdit = false;
            this.colBTN_ABRIR.OptionsColumn.FixedWidth = true;
            this.colBTN_ABRIR.Visible = true;
            this.colBTN_ABRIR.VisibleIndex = 0;
            this.colBTN_ABRIR.Width = 30;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.BackColor = System.Drawing.Color.White;
            this.repositoryItemButtonEdit2.Appearance.Options.UseBackColor = true;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.NullText = " ";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colBTN_ELIMINAR
            // 
            this.colBTN_ELIMINAR.Caption = "tLiteralVacio";
            this.colBTN_ELIMINAR.ColumnEdit = this.repositoryItemButtonEdit2;
            this.colBTN_ELIMINAR.FieldName = "BTN_ELIMINAR";
            this.colBTN_ELIMINAR.MaxWidth = 30;
            this.colBTN_ELIMINAR.MinWidth = 30;
            this.colBTN_ELIMINAR.Name = "colBTN_ELIMINAR";
            this.colBTN_ELIMINAR.OptionsColumn.AllowEdit = false;
            this.colBTN_ELIMINAR.OptionsColumn.FixedWidth = true;
            this.colBTN_ELIMINAR.Visible = true;
            this.colBTN_ELIMINAR.VisibleIndex = 1;
            this.colBTN_ELIMINAR.Width = 30;
            // 
            // Frm_RutaLineaRegular_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 306);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_RutaLineaRegular_Grid";
            this.Text = "Frm_RutaLineaRegular_Grid";
            this.Load += new System.EventHandler(this.Frm_RutaLineaRegular_Grid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
