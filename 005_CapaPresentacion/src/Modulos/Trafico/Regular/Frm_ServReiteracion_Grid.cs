/*
 * Lists service reiteration records in a paged grid, built on the shared grid-maintenance base
 * form. The constructor sets the key column, the default sort, the export column list, the
 * utilities menu and the grid columns. The Load handler creates the filter dialog, may preset a
 * date window, wires the day navigation links and loads the first page. Day navigation, the grid's
 * filter row and the filter dialog all write into FrmFiltro before reloading, because every query,
 * print and export reads its Filtros. Printing and export fetch every matching row in ascending
 * date order instead of one page.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System.Globalization;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public class Frm_ServReiteracion_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Set to the code of the last record opened in Base_AbrirFicha.
        /// </summary>
        int CodServReiteracion;
        /// <summary>
        /// Filter dialog whose date and route fields build the Filtros passed to every query; it is
        /// created in the Load handler.
        /// </summary>
        public Frm_ServReiteracion_Filtro FrmFiltro;
        /// <summary>
        /// Day shown by the day navigation; MostrarHoy sets it to today and the next and previous
        /// buttons step one day from it.
        /// </summary>
        public DateTime diaActualVisible;
        private System.ComponentModel.IContainer components = null;

        public Frm_ServReiteracion_Grid()
        {
            InitializeComponent();

            Tag = "tReiteracion";
            Utilidades.AplicarIdiomaFormulario(this);
            // Used as the prefix of the error text that CargarDatos stores when a load fails.
            sOrigenError = GetType().ToString();

            // Default order is newest departure date first.
            _columnaID = "COD_SERV_REITERACION";
            campoOrden = "FECHA_SALIDA";
            dirOrden = "DESC";

            sCodAyuda = "rutas";

            // Fields the base form accepts as sort fields.
            camposOrden.Add("FECHA_SALIDA");
            camposOrden.Add("HORA_SALIDA");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("DESCRIPCION_RUTA");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("COD_SERV_REITERACION");

            // Comma-separated entries, each a data field and a translation key for its header,
            // separated by a colon.
            camposExportacion = "COD_SERV_RUTA:tRuta,COD_SERV_REITERACION:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_SALIDA:tHoraSalida,HORA_LLEGADA:tHoraLlegada,DESCRIPCION_RUTA:tRuta,MATRICULA:tVehiculo,NOMBRE:tConductor,COD_INE:INE,DESCRIPCION_INE:INE,COD_FACTURA:tNumFactura";

            //Utilidades del grid
            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument names the method tied to the entry; Imprimir, ImprimirPorAsistente
            // and Excel_SAE are the public methods below.
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("Utilidades", "ImprimirPorAsistente", "tImprimirAgrupadoPorAsistente", 0, "ImprimirPorAsistente");
            AnadirUtilidad("Utilidades", "ExcelSAE", "Excel SAE", 2, "Excel_SAE");
            AnadirUtilidad("Utilidades", "Excel", "tExportar", 0, "ExportarDatos");

            Inicializar_gvConsulta();

            // The panel is hidden and only these two columns are filterable, matching the two
            // columns handled in Base_AsignarFiltros.
            gvConsulta.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            ColumnasFiltrables = new System.Collections.Generic.List<string> { "FECHA_SALIDA", "DESCRIPCION_RUTA" };
        }

        /// <summary>
        /// Opens the SAE Excel dialog modally without passing it any data from this grid.
        /// </summary>
        public void Excel_SAE()
        {
            Frm_ExcelSAE Frm = new Frm_ExcelSAE();
            Frm.ShowDialog();
        }

        private void Frm_ServReiteracion_Load(object sender, EventArgs e)
        {
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.LblNumRegistros.Visible = true;

            FrmFiltro = new Frm_ServReiteracion_Filtro();

            // With a LOCAL database the filter starts as a window around today, for example
            // NUM_DIAS_SERVICIOS_CERCANOS = 3 gives today minus 3 days through today plus 3 days;
            // otherwise the filter keeps its own initial dates.
            if (Globals.UbicacionBD == "LOCAL")
            {
                ConsultaCompanyConfig consCompanyConfig = new ConsultaCompanyConfig();
                CompanyConfig companyConfig = consCompanyConfig.CargarFicha(Globals.ID_COMPANY);
                FrmFiltro.TxtFechaIni.DateTime = DateTime.Today.AddDays(-companyConfig.NUM_DIAS_SERVICIOS_CERCANOS);
                FrmFiltro.TxtFechaFin.DateTime = DateTime.Today.AddDays(companyConfig.NUM_DIAS_SERVICIOS_CERCANOS);
                // Recounts the filter's matching records after its dates change.
                FrmFiltro.ContarRegistros();
            }

            panel.LbHoy.Visible = true;

            panel.LbHoy.Click += MostrarHoy;
            panel.BtManyana.Click += MostrarManyana;
            panel.BtAyer.Click += MostrarAyer;

            // Loads the first page, then closes the waiting form.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Reveals the date label and the next and previous buttons, then jumps to today.
        /// </summary>
        public void MostrarHoy(object sender, EventArgs e)
        {
            panel.LbFecha.Visible = true;
            panel.BtManyana.Visible = true;
            panel.BtAyer.Visible = true;
            diaActualVisible = DateTime.Today;
            // MostrarDiaVigente overwrites this text straight away with the weekday appended.
            panel.LbFecha.Text = Utilidades.FechaToString(diaActualVisible);

            MostrarDiaVigente();
        }

        public void MostrarManyana(object sender, EventArgs e)
        {
            diaActualVisible = diaActualVisible.AddDays(1);
            MostrarDiaVigente();
        }

        public void MostrarAyer(object sender, EventArgs e)
        {
            diaActualVisible = diaActualVisible.AddDays(-1);
            MostrarDiaVigente();
        }

        public void MostrarDiaVigente()
        {
            // The result set changes with the day, so paging restarts at the first block.
            iOffset = 0;
            // Weekday name in the application language; AppCodIdioma must be a culture name
            // CultureInfo accepts, or the constructor throws.
            string nombreDiaSemana = new CultureInfo(Globals.AppCodIdioma).DateTimeFormat.GetDayName(diaActualVisible.DayOfWeek);
            panel.LbFecha.Text = Utilidades.FechaToString(diaActualVisible) + "  " + nombreDiaSemana;

            // Equal start and end dates make a single-day filter, which Base_RecuperarFiltros also
            // recognises as one day.
            FrmFiltro.TxtFechaIni.DateTime = diaActualVisible;
            FrmFiltro.TxtFechaFin.DateTime = diaActualVisible;
            FrmFiltro.ContarRegistros();
            CargarDatos();
        }

        #region Insertar columnas en la tabla
        protected void Inicializar_gvConsulta()
        {
            // Visible columns take positions 0 to 9 in the order added. ES_LINEA_REGULAR and
            // CERRADO are added hidden so their values are still available to the row; CERRADO
            // drives the image column.
            int Columna = 0;
            Utilidades.AnadirColumna(gvConsulta, "ES_LINEA_REGULAR", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "CERRADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERV_REITERACION", Utilidades.Traducir("tCodigo"), Columna++, 50);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), Columna++, 80);
            // This column has no data field of its own; GvConsulta_CustomUnboundColumnData
            // supplies its value.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_CERRADO", Utilidades.Traducir("tCerrado"), Columna++, 20);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), Columna++, 65);
            Utilidades.AnadirColumnaHora(gvConsulta, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), Columna++, 65);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION_RUTA", Utilidades.Traducir("tRuta"), Columna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tMatricula"), Columna++, 150);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tConductor"), Columna++, 200);
            Utilidades.AnadirColumna(gvConsulta, "COD_FACTURA", Utilidades.Traducir("tFactura"), Columna++, 100);

            // With header sorting off, row order comes only from campoOrden and dirOrden passed to
            // the query.
            Utilidades.DeshabilitarOrdenacion(gvConsulta);
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
        }
        #endregion

        /// <summary>
        /// Fills only IMG_CERRADO: reads CERRADO from the underlying row and, when it is 1, shows
        /// image 5 of ImgColumnas; for any other value the cell is left empty.
        /// </summary>
        private void GvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_CERRADO")
            {
                int serie = Convert.ToInt32(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "CERRADO"));
                if (serie == 1)
                {
                    e.Value = ImgColumnas.Images[5];
                }
            }
        }

        #region Carga consulta grid
        /// <summary>
        /// Counts all matching rows into iNumTotalRegistros, then fetches one block of
        /// iBloqueRegistros rows starting at iOffset, sorted by campoOrden and dirOrden. For
        /// example, offset 0 with a block of 50 returns rows 1 to 50. Any exception is caught and
        /// its message stored in sErrorAlCargar, leaving the previous DataSource in place.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaServReiteracion cons = new ConsultaServReiteracion();
                iNumTotalRegistros = cons.Contar(FrmFiltro.Filtros);
                gridControlConsulta.DataSource = cons.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);

                PosicionarRegistro();
            }
            catch (Exception e)
            {
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }
        #endregion

        protected override void Base_Nuevo()
        {
            // Records are not created from this grid; the user only gets an informational alert.
            Uc_MessageBox.Alert("tAtencion", "MCrearServReiteracionDesdeDietario", Uc_MessageBox.Tipo.Info);
        }

        // EDITAR
        protected override void Base_AbrirFicha()
        {
            // Goes on only with exactly one selected row that is not the auto-filter row;
            // otherwise it returns without a message.
            int[] selectedRowsIndices = gridConsulta.GetSelectedRows();

            if (selectedRowsIndices.Length != 1 || selectedRowsIndices[0] == GridControl.AutoFilterRowHandle)
            {
                return;
            }
            Utilidades.MostrarWaitingForm();
            // The unboxing cast needs the cell to hold an int.
            int CodServ = (int)gridConsulta.GetRowCellValue(selectedRowsIndices[0], "COD_SERV_REITERACION");

            CodServReiteracion = CodServ;

            //Reiteraciones
            Frm_RutasServiciosReiteracion Frm = new Frm_RutasServiciosReiteracion(CodServ);
            Frm.ShowDialog();

            // The record is stored before the reload, which ends by calling PosicionarRegistro.
            _RegistroActual = CodServ;
            CargarDatos();
        }

        /// <summary>
        /// Deletes only when exactly one row is selected. Delete returning -1 shows the
        /// cannot-delete message, and 1 shows the deleted message and reloads; any other return
        /// value does nothing.
        /// </summary>
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                ServReiteracion ficha = new ServReiteracion();
                int retorno;

                int[] selectedRowsIndices = gridConsulta.GetSelectedRows();

                int COD_SERV_REITERACION = (int)gridConsulta.GetRowCellValue(selectedRowsIndices[0], "COD_SERV_REITERACION");

                _RegistroActual = COD_SERV_REITERACION;

                ficha.COD_SERV_REITERACION = COD_SERV_REITERACION;

                retorno = ficha.Delete();

                if (retorno == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (retorno == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
        }

        #region EXPORTAR
        protected override void Base_Exportar()
        {
            // Fills the separate export grid with every matching row (offset 0, int.MaxValue rows)
            // in ascending date order, not just the visible page.
            gridControlExport.DataSource = new ConsultaServReiteracion().ConsultaGrid(FrmFiltro.Filtros, "FECHA_SALIDA", "ASC", 0, int.MaxValue, true);
        }
        #endregion

        #region FÓRMULARIO DE FILTROS
        /// <summary>
        /// Copies a filter-row edit into FrmFiltro. For FECHA_SALIDA, an empty value clears both
        /// dates and a value DateTime.TryParse accepts under the current culture sets both to that
        /// single day. Any other text shows a format error and clears the filter cell. Other
        /// columns only trigger the recount.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int newRowHandle = GridControl.AutoFilterRowHandle;
            DateTime Fecha;
            string valorString = Convert.ToString(Valor);

            if (Columna == "FECHA_SALIDA")
            {
                if (valorString.Length == 0 || DateTime.TryParse(valorString, out Fecha))
                {
                    FrmFiltro.TxtFechaIni.Text = valorString;
                    FrmFiltro.TxtFechaFin.Text = valorString;
                }
                else if (valorString.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(newRowHandle, "FECHA_SALIDA", string.Empty);
                }
            }
            else if (Columna == "DESCRIPCION_RUTA") FrmFiltro.TxtDescServRuta.Text = valorString;

            FrmFiltro.ContarRegistros();
        }

        /// <summary>
        /// Writes FrmFiltro back into the filter row. The date cell is filled only when start
        /// equals end, since one cell can show a single day but not a range; the route text is
        /// always copied.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int newRowHandle = GridControl.AutoFilterRowHandle;
            if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime)
            {
                gvConsulta.SetRowCellValue(newRowHandle, "FECHA_SALIDA", FrmFiltro.TxtFechaIni.Text);
            }
            gvConsulta.SetRowCellValue(newRowHandle, "DESCRIPCION_RUTA", FrmFiltro.TxtDescServRuta.Text);
        }

        /// <summary>
        /// Runs the filter dialog modally; only estadoCierre 1 restarts paging, reloads and
        /// refreshes the filter row, and any other close keeps the current data.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            if (FrmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();

                Base_RecuperarFiltros();
            }
        }
        #endregion

        /// <summary>
        /// F3 opens the filter dialog and Escape closes the form.
        /// </summary>
        private void Frm_ServReiteracion_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        #region Imprimir
        /// <summary>
        /// Asks for annotation text first; cancelling returns before the waiting form appears. It
        /// then prints every matching row sorted by date and departure time, with no grouping.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables FrmAnotaciones = new Frm_AnotacionesImpDatatables();
            FrmAnotaciones.ShowDialog();
            if (FrmAnotaciones.cancelado) return;
            string texto = FrmAnotaciones.texto;

            Utilidades.MostrarWaitingForm();
            Impresion Impresion = new Impresion();

            //Cargar los datos en un datatable
            DataTable listado = new ConsultaServReiteracion().ConsultaGrid(FrmFiltro.Filtros, "FECHA_SALIDA", "ASC", 0, Int32.MaxValue);

            //DataColumns de las que no dispongo columnas físicas y necesito para los pivotes por fecha
            listado.Columns.Add("SALIDA_SOLO_HORA", typeof(string));
            // The two added string columns hold only the time part of each departure and arrival
            // value for the report.
            listado.Columns.Add("LLEGADA_SOLO_HORA", typeof(string));

            // Casting each time value to DateTime needs a non-null value in every row.
            for (int i = 0; i < listado.Rows.Count; i++)
            {
                //Añadir los campos que necesito en los datatables que sólo me aportan la fecha
                //HORA_SALIDA SALIDA_SOLO_HORA
                listado.Rows[i]["SALIDA_SOLO_HORA"] = Utilidades.HoraToString((DateTime)listado.Rows[i]["HORA_SALIDA"]);
                listado.Rows[i]["LLEGADA_SOLO_HORA"] = Utilidades.HoraToString((DateTime)listado.Rows[i]["HORA_LLEGADA"]);
            }

            string dataGV = "COD_SERV_REITERACION:tCodigo,FECHA_SALIDA:tFechaSalida,SALIDA_SOLO_HORA:tHoraSalida,LLEGADA_SOLO_HORA:tHoraLlegada,DESCRIPCION_RUTA:tRuta,MATRICULA:tVehiculo,NOMBRE:tConductor,ASISTENTE:tAsistente";

            // The two empty strings leave the report without a group field and without the extra
            // argument used by ImprimirPorAsistente.
            string resultado = Impresion.ImpresionDataTable(listado, Utilidades.Traducir("tReiteracion"), dataGV, "FECHA_SALIDA, HORA_SALIDA", string.Empty, string.Empty, texto);
            Utilidades.CerrarWaitingForm();

            Frm_Report FrmReport = new Frm_Report(resultado);
            FrmReport.ShowDialog();
        }

        /// <summary>
        /// Same report flow as Imprimir, but sorted and grouped by assistant.
        /// </summary>
        public void ImprimirPorAsistente()
        {
            Frm_AnotacionesImpDatatables FrmAnotaciones = new Frm_AnotacionesImpDatatables();
            FrmAnotaciones.ShowDialog();
            if (FrmAnotaciones.cancelado) return;
            string texto = FrmAnotaciones.texto;
            Utilidades.MostrarWaitingForm();
            Impresion Impresion = new Impresion();

            //Cargar los datos en un datatable
            DataTable listado = new ConsultaServReiteracion().ConsultaGrid(FrmFiltro.Filtros, "FECHA_SALIDA", "ASC", 0, Int32.MaxValue);

            //DataColumns de las que no dispongo columnas físicas y necesito para los pivotes por fecha
            listado.Columns.Add("SALIDA_SOLO_HORA", typeof(string));
            listado.Columns.Add("LLEGADA_SOLO_HORA", typeof(string));

            for (int i = 0; i < listado.Rows.Count; i++)
            {
                // Rows with a blank assistant get a translated unassigned label, so they print
                // under a named group instead of an empty heading.
                if (Convert.ToString(listado.Rows[i]["ASISTENTE"]) == "") listado.Rows[i]["ASISTENTE"] = "- " + Utilidades.Traducir("tSinAsignar");

                //Añadir los campos que necesito en los datatables que sólo me aportan la fecha
                //HORA_SALIDA SALIDA_SOLO_HORA
                listado.Rows[i]["SALIDA_SOLO_HORA"] = Utilidades.HoraToString((DateTime)listado.Rows[i]["HORA_SALIDA"]);
                listado.Rows[i]["LLEGADA_SOLO_HORA"] = Utilidades.HoraToString((DateTime)listado.Rows[i]["HORA_LLEGADA"]);
            }

            string dataGV = "COD_SERV_REITERACION:tCodigo,FECHA_SALIDA:tFechaSalida,SALIDA_SOLO_HORA:tHoraSalida,LLEGADA_SOLO_HORA:tHoraLlegada,DESCRIPCION_RUTA:tRuta,MATRICULA:tVehiculo,NOMBRE:tConductor,ASISTENTE:tAsistente";

            // Sorts by assistant, then date and departure time, and groups on ASISTENTE.
            string resultado = Impresion.ImpresionDataTable(listado, Utilidades.Traducir("tReiteracion"), dataGV, "ASISTENTE, FECHA_SALIDA, HORA_SALIDA", "ASISTENTE", "NOMBRE(C)", texto);
            Utilidades.CerrarWaitingForm();

            Frm_Report FrmReport = new Frm_Report(resultado);
            FrmReport.ShowDialog();
        }
        #endregion


        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components exists only if InitializeComponent ran; the base form is disposed in
            // every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_ServReiteracion_Grid";
            this.Load += new System.EventHandler(this.Frm_ServReiteracion_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_ServReiteracion_Grid_KeyDown);
        }
        #endregion
    }
}
