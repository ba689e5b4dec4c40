/*
 * Shows services in three grids: the company's entry service type, its exit service type, and a
 * bottom grid for every other type. CargarDatos is the only loading path. It queries the business
 * layer using the flight, client and driver text boxes plus a time window from SpinHoras, then
 * splits the result by COD_SERVICIO_TIPO against the two codes that Load resolves. A one-minute
 * timer, the refresh buttons, the hour spinner and each closed edit form all call it again.
 * Double-click or Return on one selected row opens that service in a modal form chosen by its
 * TIPO, then reloads and restores each grid's focused row position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_EntradaSalida : DevExpress.XtraEditors.XtraForm
    {

        #region Atributos varios

        /// <summary>
        /// Set once in Load from the company configuration and compared in CargarDatos to route
        /// each row. Until Load runs they are null, so no row could match them.
        /// </summary>
        string CodServicioTipoEntrada;
        string CodServicioTipoSalida;
        /// <summary>
        /// Periodic reload, started in Load and stopped in FormClosing.
        /// </summary>
        private System.Windows.Forms.Timer timer;

        #endregion

        /// <summary>
        /// Gives the three grids an identical, read-only column layout, so all three can share the
        /// same row handlers and unbound-image logic.
        /// </summary>
        public Frm_Dietario_EntradaSalida()
        {
            InitializeComponent();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);
            timer = new System.Windows.Forms.Timer();
            // 60000 ms, so the grids reload once a minute while the form is open. The first tick
            // comes a minute after Load, which does its own load.
            timer.Interval = 60000;
            timer.Tick += timer_Tick;

            gvServiciosEntradas.OptionsBehavior.Editable = false;
            gvServiciosEntradas.OptionsView.ColumnAutoWidth = true;

            // These hidden fields are not shown, but the handlers below read them back by name:
            // TIPO, COD_SERV and SERIE_FACT to open a service, and TIPO, ESTADO and
            // RECIBIDO_CONDUCTOR to choose icons.
            AnadirColumna(gvServiciosEntradas, "TIPO", "", 0, 0, false);
            AnadirColumna(gvServiciosEntradas, "COD_SERV", "", 0, 0, false);
            AnadirColumna(gvServiciosEntradas, "SERIE_FACT", "", 0, 0, false);
            AnadirColumna(gvServiciosEntradas, "ESTADO", "", 0, 0, false);
            AnadirColumna(gvServiciosEntradas, "RECIBIDO_CONDUCTOR", "", 0, 0, false);
            // Image columns get no data from the source table; their values come from
            // gvServiciosEntradas_CustomUnboundColumnData.
            AnadirColumnaImagen(gvServiciosEntradas, "IMG_TIPO_SERVICIO", Traducir("tLiteralVacio"), 10, 20);
            AnadirColumnaFechaYHora(gvServiciosEntradas, "FECHA_HORA", Traducir("tFecha"), 20, 50);
            AnadirColumna(gvServiciosEntradas, "NUM_VUELO", Traducir("tVuelo"), 30, 60);
            AnadirColumna(gvServiciosEntradas, "NUM_PLAZAS", Traducir("tPAX"), 31, 30, true, true);
            AnadirColumna(gvServiciosEntradas, "LUGAR_SALIDA", Traducir("tLugarSalida"), 40, 100);
            AnadirColumna(gvServiciosEntradas, "LUGAR_LLEGADA", Traducir("tLugarLlegada"), 41, 100);
            AnadirColumnaImagen(gvServiciosEntradas, "IMG_CERRADO", Traducir("tCerrado"), 45, 20);
            AnadirColumna(gvServiciosEntradas, "NOMBRE_CONDUCTOR", Traducir("tConductor"), 50, 200);
            AnadirColumna(gvServiciosEntradas, "TIPO_VEHICULO_DESCRIPCION", Traducir("tTipo"), 51, 50);
            AnadirColumnaImagen(gvServiciosEntradas, "IMG_RECIBIDO_CONDUCTOR", Traducir("tRecibido"), 60, 20);

            // The Entradas and Salidas grids take DoubleClick and KeyDown on the GridControl,
            // while the bottom grid takes them on its view. The handlers act the same either way.
            gvServiciosEntradas.CustomUnboundColumnData += gvServiciosEntradas_CustomUnboundColumnData;
            GridServiciosEntrada.DoubleClick += GridServiciosEntrada_DoubleClick;
            GridServiciosEntrada.KeyDown += GridServiciosEntrada_KeyDown;

            gvServiciosSalidas.OptionsBehavior.Editable = false;
            gvServiciosSalidas.OptionsView.ColumnAutoWidth = true;

            AnadirColumna(gvServiciosSalidas, "TIPO", "", 0, 0, false);
            AnadirColumna(gvServiciosSalidas, "COD_SERV", "", 0, 0, false);
            AnadirColumna(gvServiciosSalidas, "SERIE_FACT", "", 0, 0, false);
            AnadirColumna(gvServiciosSalidas, "ESTADO", "", 0, 0, false);
            AnadirColumna(gvServiciosSalidas, "RECIBIDO_CONDUCTOR", "", 0, 0, false);
            AnadirColumnaImagen(gvServiciosSalidas, "IMG_TIPO_SERVICIO", Traducir("tLiteralVacio"), 10, 20);
            AnadirColumnaFechaYHora(gvServiciosSalidas, "FECHA_HORA", Traducir("tFecha"), 20, 50);
            AnadirColumna(gvServiciosSalidas, "NUM_VUELO", Traducir("tVuelo"), 30, 60);
            AnadirColumna(gvServiciosSalidas, "NUM_PLAZAS", Traducir("tPAX"), 31, 30, true, true);
            AnadirColumna(gvServiciosSalidas, "LUGAR_SALIDA", Traducir("tLugarSalida"), 40, 100);
            AnadirColumna(gvServiciosSalidas, "LUGAR_LLEGADA", Traducir("tLugarLlegada"), 41, 100);
            AnadirColumnaImagen(gvServiciosSalidas, "IMG_CERRADO", Traducir("tCerrado"), 45, 20);
            AnadirColumna(gvServiciosSalidas, "NOMBRE_CONDUCTOR", Traducir("tConductor"), 50, 200);
            AnadirColumna(gvServiciosSalidas, "TIPO_VEHICULO_DESCRIPCION", Traducir("tTipo"), 51, 50);
            AnadirColumnaImagen(gvServiciosSalidas, "IMG_RECIBIDO_CONDUCTOR", Traducir("tRecibido"), 60, 20);

            gvServiciosSalidas.CustomUnboundColumnData += gvServiciosSalidas_CustomUnboundColumnData;
            GridServiciosSalidas.DoubleClick += GridServiciosSalidas_DoubleClick;
            GridServiciosSalidas.KeyDown += GridServiciosSalidas_KeyDown;

            gvServicios.OptionsBehavior.Editable = false;
            gvServicios.OptionsView.ColumnAutoWidth = true;

            AnadirColumna(gvServicios, "TIPO", "", 0, 0, false);
            AnadirColumna(gvServicios, "COD_SERV", "", 0, 0, false);
            AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            AnadirColumna(gvServicios, "ESTADO", "", 0, 0, false);
            AnadirColumna(gvServicios, "RECIBIDO_CONDUCTOR", "", 0, 0, false);
            AnadirColumnaImagen(gvServicios, "IMG_TIPO_SERVICIO", Traducir("tLiteralVacio"), 10, 20);
            AnadirColumnaFechaYHora(gvServicios, "FECHA_HORA", Traducir("tFecha"), 20, 50);
            AnadirColumna(gvServicios, "NUM_VUELO", Traducir("tVuelo"), 30, 60);
            AnadirColumna(gvServicios, "NUM_PLAZAS", Traducir("tPAX"), 31, 30, true, true);
            AnadirColumna(gvServicios, "LUGAR_SALIDA", Traducir("tLugarSalida"), 40, 100);
            AnadirColumna(gvServicios, "LUGAR_LLEGADA", Traducir("tLugarLlegada"), 41, 100);
            AnadirColumnaImagen(gvServicios, "IMG_CERRADO", Traducir("tCerrado"), 45, 20);
            AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Traducir("tConductor"), 50, 200);
            AnadirColumna(gvServicios, "TIPO_VEHICULO_DESCRIPCION", Traducir("tTipo"), 51, 50);
            AnadirColumnaImagen(gvServicios, "IMG_RECIBIDO_CONDUCTOR", Traducir("tRecibido"), 60, 20);

            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvServicios.DoubleClick += gvServicios_DoubleClick;
            gvServicios.KeyDown += gvServicios_KeyDown;

            // Limits maximizing to the screen's working area, so the maximized form does not cover
            // the taskbar.
            this.MaximizedBounds = System.Windows.Forms.Screen.GetWorkingArea(this);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        /// <summary>
        /// Shows the wait form around the reload, because CargarDatos runs on the UI thread and the
        /// form would otherwise seem frozen during the query.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            MostrarWaitingForm();
            CargarDatos();
            CerrarWaitingForm();
        }

        /// <summary>
        /// Return works like a double-click, so the keyboard alone can open the selected service.
        /// </summary>
        private void gvServicios_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                int[] selRows = gvServicios.GetSelectedRows();
                // Acts only when exactly one row is selected. With none, or with several, nothing
                // opens.
                if (selRows.Length != 1)
                    return;
                // InvalidRowHandle is rejected so no cell values are read when there is no real
                // data row.
                if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                string Tipo = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "TIPO"));
                // Convert.ToInt32 fails if COD_SERV is empty or not numeric, so every row the
                // business layer returns must carry a code.
                int Codigo = Convert.ToInt32(gvServicios.GetRowCellValue(selRows[0], "COD_SERV"));
                string Serie = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "SERIE_FACT"));
                AbrirServicio(Tipo, Codigo, Serie);
            }
        }
        private void gvServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvServicios.GetSelectedRows();
            if (selRows.Length != 1)
                return;
            if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string Tipo = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "TIPO"));
            int Codigo = Convert.ToInt32(gvServicios.GetRowCellValue(selRows[0], "COD_SERV"));
            string Serie = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "SERIE_FACT"));
            AbrirServicio(Tipo, Codigo, Serie);
        }

        private void GridServiciosSalidas_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                int[] selRows = gvServiciosSalidas.GetSelectedRows();
                if (selRows.Length != 1)
                    return;
                if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                string Tipo = Convert.ToString(gvServiciosSalidas.GetRowCellValue(selRows[0], "TIPO"));
                int Codigo = Convert.ToInt32(gvServiciosSalidas.GetRowCellValue(selRows[0], "COD_SERV"));
                string Serie = Convert.ToString(gvServiciosSalidas.GetRowCellValue(selRows[0], "SERIE_FACT"));
                AbrirServicio(Tipo, Codigo, Serie);
            }
        }
        private void GridServiciosSalidas_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvServiciosSalidas.GetSelectedRows();
            if (selRows.Length != 1)
                return;
            if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string Tipo = Convert.ToString(gvServiciosSalidas.GetRowCellValue(selRows[0], "TIPO"));
            int Codigo = Convert.ToInt32(gvServiciosSalidas.GetRowCellValue(selRows[0], "COD_SERV"));
            string Serie = Convert.ToString(gvServiciosSalidas.GetRowCellValue(selRows[0], "SERIE_FACT"));
            AbrirServicio(Tipo, Codigo, Serie);
        }

        private void GridServiciosEntrada_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                int[] selRows = gvServiciosEntradas.GetSelectedRows();
                if (selRows.Length != 1)
                    return;
                if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                string Tipo = Convert.ToString(gvServiciosEntradas.GetRowCellValue(selRows[0], "TIPO"));
                int Codigo = Convert.ToInt32(gvServiciosEntradas.GetRowCellValue(selRows[0], "COD_SERV"));
                string Serie = Convert.ToString(gvServiciosEntradas.GetRowCellValue(selRows[0], "SERIE_FACT"));
                AbrirServicio(Tipo, Codigo, Serie);
            }
        }
        private void GridServiciosEntrada_DoubleClick(object sender, EventArgs e)
        {
            int[] selRows = gvServiciosEntradas.GetSelectedRows();
            if (selRows.Length != 1)
                return;
            if (selRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;

            string Tipo = Convert.ToString(gvServiciosEntradas.GetRowCellValue(selRows[0], "TIPO"));
            int Codigo = Convert.ToInt32(gvServiciosEntradas.GetRowCellValue(selRows[0], "COD_SERV"));
            string Serie = Convert.ToString(gvServiciosEntradas.GetRowCellValue(selRows[0], "SERIE_FACT"));
            AbrirServicio(Tipo, Codigo, Serie);
        }

        /// <summary>
        /// Fills the three image columns row by row. The names compared here are col plus the field
        /// name, so renaming a field in the constructor also means changing the string matched
        /// here.
        /// </summary>
        private void gvServiciosEntradas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO_SERVICIO")
            {
                Object value = gvServiciosEntradas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                // DISCRE rows get image 1 (inbox_into.png); every other type gets image 0
                // (graph.png). The indexes follow the order in ImgListTotal, so reordering that
                // collection changes the icons.
                if (value.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else
                    e.Value = ImgListTotal.Images[0];
            }
            else if (e.Column.Name == "colIMG_CERRADO")
            {
                Object value = gvServiciosEntradas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                // Only ESTADO "C" gets image 9 (notebook2.png). Any other state leaves e.Value
                // unset, so the cell stays blank.
                if (value.ToString() == "C")
                {
                    e.Value = ImgListTotal.Images[9];
                }
            }
            else if (e.Column.Name == "colIMG_RECIBIDO_CONDUCTOR")
            {
                Object value = gvServiciosEntradas.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR");
                // A null or DBNull value is checked before Convert.ToBoolean and gives a blank
                // cell. Only a true value shows image 10 (check.png).
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                {
                    e.Value = ImgListTotal.Images[10];
                }
            }
        }

        /// <summary>
        /// Same icon rules as the Entradas handler, applied to the Salidas view.
        /// </summary>
        private void gvServiciosSalidas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO_SERVICIO")
            {
                Object value = gvServiciosSalidas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (value.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else
                    e.Value = ImgListTotal.Images[0];
            }
            else if (e.Column.Name == "colIMG_CERRADO")
            {
                Object value = gvServiciosSalidas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (value.ToString() == "C")
                {
                    e.Value = ImgListTotal.Images[9];
                }
            }
            else if (e.Column.Name == "colIMG_RECIBIDO_CONDUCTOR")
            {
                Object value = gvServiciosSalidas.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR");
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                {
                    e.Value = ImgListTotal.Images[10];
                }
            }
        }

        /// <summary>
        /// Same icon rules again, for the bottom grid of services that are neither entries nor
        /// exits.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_TIPO_SERVICIO")
            {
                Object value = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (value.ToString() == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else
                    e.Value = ImgListTotal.Images[0];
            }
            else if (e.Column.Name == "colIMG_CERRADO")
            {
                Object value = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (value.ToString() == "C")
                {
                    e.Value = ImgListTotal.Images[9];
                }
            }
            else if (e.Column.Name == "colIMG_RECIBIDO_CONDUCTOR")
            {
                Object value = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR");
                if (value != null && value != DBNull.Value && Convert.ToBoolean(value))
                {
                    e.Value = ImgListTotal.Images[10];
                }
            }
        }

        /// <summary>
        /// Splits the width between the two side panels. Example: a 1273-pixel form gives
        /// PnlIzquierda 636, and PnlDerecha fills the rest.
        /// </summary>
        private void Frm_Dietario_EntradaSalida_SizeChanged(object sender, EventArgs e)
        {
            PnlIzquierda.Width = this.Width / 2;
            // 40 pixels less than the panel height leave room above the grid for the icon, title
            // and count labels, which sit between y 6 and about 38. Example: a 468-high panel
            // gives 428-high grids.
            GridServiciosEntrada.Height = PnlIzquierda.Height - 40;
            GridServiciosSalidas.Height = GridServiciosEntrada.Height;
        }

        private void Frm_Dietario_EntradaSalida_Load(object sender, EventArgs e)
        {
            // The entry and exit service types come from the current company's configuration; only
            // their codes and descriptions are used.
            CompanyConfig Config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            ServicioTipo Tipo = new ConsultaServicioTipo().CargarFicha(Config.COD_SERVICIO_TIPO_ENTRADA);
            ServicioTipo Tipo2 = new ConsultaServicioTipo().CargarFicha(Config.COD_SERVICIO_TIPO_SALIDA);

            // These codes must be set before CargarDatos below, which compares every row's type
            // with them.
            CodServicioTipoEntrada = Tipo.COD_SERVICIO_TIPO;
            CodServicioTipoSalida = Tipo2.COD_SERVICIO_TIPO;

            LblEntrada.Text = Tipo.DESCRIPCION;
            LblSalida.Text = Tipo2.DESCRIPCION;

            // The placeholder counts are cleared; RowCountChanged writes the real numbers once
            // data is bound.
            LblCountEntradas.Text = string.Empty;
            LblCountSalidas.Text = string.Empty;

            // The timer starts before the first load, so it counts its minute from here.
            timer.Start();
            CargarDatos();
        }

        /// <summary>
        /// Runs whenever the view's row count changes, for example when CargarDatos swaps the data
        /// source, so the label tracks the rows the view shows.
        /// </summary>
        private void gvServiciosEntradas_RowCountChanged(object sender, EventArgs e)
        {
            LblCountEntradas.Text = gvServiciosEntradas.RowCount.ToString();
        }
        private void gvServiciosSalidas_RowCountChanged(object sender, EventArgs e)
        {
            LblCountSalidas.Text = gvServiciosSalidas.RowCount.ToString();
        }

        /// <summary>
        /// Chooses the edit form from the type: DISCRE opens Frm_Discrecional with its billing tab
        /// hidden. Any other type opens Frm_RutasServiciosReiteracion with the code only, so Serie
        /// is not used there.
        /// </summary>
        void AbrirServicio(string Tipo, int Codigo, string Serie)
        {
            if (Tipo == "DISCRE")
            {
                Discrecional.Frm_Discrecional Frm = new Discrecional.Frm_Discrecional(Codigo, Serie);
                Frm.TabFacturacion.PageVisible = false;
                Frm.ShowDialog();
            }
            else
            {
                Regular.Frm_RutasServiciosReiteracion Frm = new Regular.Frm_RutasServiciosReiteracion(Codigo);
                Frm.ShowDialog();
            }

            // Row handles are saved before the reload and put back after it. They are positions,
            // not service keys, so if the data changed the restored row may be a different
            // service.
            int selRow_Entradas = 0;
            int selRow_Salidas = 0;
            int selRow = 0;
            // The RowCount check skips empty grids; the first selected handle is kept.
            if (gvServiciosEntradas.RowCount > 0)
                selRow_Entradas = gvServiciosEntradas.GetSelectedRows()[0];
            if (gvServiciosSalidas.RowCount > 0)
                selRow_Salidas = gvServiciosSalidas.GetSelectedRows()[0];
            if (gvServicios.RowCount > 0)
                selRow = gvServicios.GetSelectedRows()[0];

            // Reloads after the modal form closes, so changes made in it appear at once.
            CargarDatos();

            if (gvServiciosEntradas.RowCount > 0)
            {
                gvServiciosEntradas.FocusedRowHandle = selRow_Entradas;
                // Focus is given to each non-empty grid in turn, so the last non-empty one, the
                // bottom grid first of all, ends up holding keyboard focus.
                gvServiciosEntradas.Focus();
            }
            if (gvServiciosSalidas.RowCount > 0)
            {
                gvServiciosSalidas.FocusedRowHandle = selRow_Salidas;
                gvServiciosSalidas.Focus();
            }
            if (gvServicios.RowCount > 0)
            {
                gvServicios.FocusedRowHandle = selRow;
                gvServicios.Focus();
            }
        }

        /// <summary>
        /// The shared reload. It stamps the time, builds filters from the current control values,
        /// fetches every service at once and rebinds all three grids from the split result.
        /// </summary>
        void CargarDatos()
        {
            LblHoraActualizacion.Text = HoraToString(DateTime.Now);

            Dictionary<string, object> filtros = new Dictionary<string, object>();
            // The filters are read at call time, so a timer tick also applies whatever is typed in
            // the boxes, even before Filtrar is pressed.
            AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "VUELO", TxtVuelo.Text);
            AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLIENTE", TxtCliente.Text);
            AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONDUCTOR", TxtConductor.Text);
            // The spinner holds hours but the filter is sent in minutes. Example: the default 5
            // becomes 300.
            AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "MINUTOS", Convert.ToInt32(SpinHoras.EditValue) * 60);

            Capa_Negocio.Dietario BL = new Capa_Negocio.Dietario();
            DataTable dt = BL.ESObtenerServicios(filtros);
            // FECHA_HORA is added before cloning, so the three clones share this schema, column
            // included.
            dt.Columns.Add("FECHA_HORA", typeof(DateTime));

            // Clone copies only the structure; rows are added one by one below.
            DataTable dtEntradas = dt.Clone();
            DataTable dtSalidas = dt.Clone();
            DataTable dtServicios = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                string tipo = Convert.ToString(row["COD_SERVICIO_TIPO"]);
                DateTime fecha = Convert.ToDateTime(row["FECHA_SALIDA"]);
                DateTime hora = Convert.ToDateTime(row["HORA_SALIDA"]);
                // Builds the date from FECHA_SALIDA and the hour and minute from HORA_SALIDA, with
                // seconds set to zero. Example: a HORA_SALIDA of 14:35:50 gives that day at
                // 14:35:00.
                DateTime fechaYHora = new DateTime(fecha.Year, fecha.Month, fecha.Day, hora.Hour, hora.Minute, 0);
                // Set before the ItemArray copies below, so the copied rows already carry the
                // combined value.
                row["FECHA_HORA"] = fechaYHora;
                // The entry code is tested first, so if the entry and exit codes were equal, all
                // matching rows would go to the Entradas grid.
                if (tipo == CodServicioTipoEntrada)
                {
                    DataRow nfila = dtEntradas.NewRow();
                    nfila.ItemArray = row.ItemArray;
                    dtEntradas.Rows.Add(nfila);
                }
                else if (tipo == CodServicioTipoSalida)
                {
                    DataRow nfila = dtSalidas.NewRow();
                    nfila.ItemArray = row.ItemArray;
                    dtSalidas.Rows.Add(nfila);
                }
                else
                {
                    DataRow nfila = dtServicios.NewRow();
                    nfila.ItemArray = row.ItemArray;
                    dtServicios.Rows.Add(nfila);
                }
            }

            // Replacing each DataSource rebinds the grids and raises RowCountChanged, which
            // updates both count labels.
            GridServiciosEntrada.DataSource = dtEntradas;
            GridServiciosSalidas.DataSource = dtSalidas;
            GridServicios.DataSource = dtServicios;
        }

        private void BtActualizar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtNuevoServicio_Click(object sender, EventArgs e)
        {
            // A new discretionary service is created in its form; the grids reload after it closes
            // to show the result.
            Discrecional.Frm_Discrecional frm = new Discrecional.Frm_Discrecional();
            frm.ShowDialog();
            CargarDatos();
        }

        /// <summary>
        /// Like Actualizar, this reloads using the text filters as they stand.
        /// </summary>
        private void BtFiltrar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtBuscarServicios_Click(object sender, EventArgs e)
        {
            // The search form opens with the current hour window and today as both start and end
            // date. This form does not reload afterwards.
            Frm_Dietario_EntradaSalida_Filtro Frm = new Frm_Dietario_EntradaSalida_Filtro();
            Frm.Horas = Convert.ToInt32(SpinHoras.EditValue);
            Frm.TxtFechaIni.DateTime = DateTime.Today;
            Frm.TxtFechaFin.DateTime = DateTime.Today;
            Frm.ShowDialog();
        }

        private void Frm_Dietario_EntradaSalida_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Stopping the timer keeps ticks from reloading the grids after the form begins
            // closing.
            timer.Stop();
        }

        /// <summary>
        /// Every change to the spinner runs a new query, so each step of the spinner reloads all
        /// three grids.
        /// </summary>
        private void SpinHoras_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtExportarEntrada_Click(object sender, EventArgs e)
        {
            // Exports the Entradas grid, using the form title as the document name.
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridServiciosEntrada, this.Text);
            frm.ShowDialog();
        }

        private void BtExportarSalida_Click(object sender, EventArgs e)
        {
            // Exports the Salidas grid the same way.
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridServiciosSalidas, this.Text);
            frm.ShowDialog();
        }
    }
}
