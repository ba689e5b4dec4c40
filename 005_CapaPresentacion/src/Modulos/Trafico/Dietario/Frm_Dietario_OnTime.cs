/*
 * Shows services that fall in a time window around the current moment, in a grid that reloads
 * itself every minute and colours each row's planned and real times. The constructor builds the
 * grid columns, some only when the company has the driver module and mobile publishing, and wires
 * the unbound image and cell style handlers. Load fills the grid, Shown starts a one second timer
 * that counts down and reloads at zero, and FormClosing stops it. CargarDatos is the single
 * loading path: every spin edit, type checkbox, refresh click, timer expiry and return from an
 * opened service calls it, and it rebuilds the whole DataTable. The image and style handlers then
 * read hidden fields of that table to pick icons and colours.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_OnTime : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// System.Windows.Forms.Timer, so Tick runs on the UI thread and CargarDatos can touch
        /// controls directly; it ticks once a second, with the interval set in the constructor, and
        /// drives the countdown.
        /// </summary>
        Timer timer = new Timer();
        /// <summary>
        /// Seconds left until the next automatic reload, shown in LblSegundosActualizacion;
        /// timer_Tick counts it down and BtRefresh_Click resets it.
        /// </summary>
        private int SegundosRestantes;
        /// <summary>
        /// Length of one refresh cycle in seconds; it is set to 60 here and again in
        /// BtRefresh_Click.
        /// </summary>
        private int SegundosActualizacion = 60;
        /// <summary>
        /// Read once in the constructor; when false, neither driver icon column is added.
        /// </summary>
        bool AccesoModuloDriver = false;
        /// <summary>
        /// Company setting read once in the constructor; it gates the published column and, when
        /// false, makes IMG_RECIBIDO_CONDUCTOR stay empty on every row.
        /// </summary>
        bool PublicarServiciosMobile = false;

        public Frm_Dietario_OnTime()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Both flags must be known before the columns below are added, because they decide
            // which icon columns exist.
            AccesoModuloDriver = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.APP_DRIVER, Globals.ID_COMPANY);
            PublicarServiciosMobile = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY).PUBLICAR_SERVICIOS_MOBILE;

            // The countdown starts at a full cycle and the label shows 60 until the first tick.
            SegundosRestantes = SegundosActualizacion;
            LblSegundosActualizacion.Text = SegundosActualizacion.ToString();
            // One tick per second; the timer is only started in Shown, after Load has filled the
            // grid.
            timer.Interval = 1000;
            timer.Tick += timer_Tick;

            // numCol gives each column its index in order of addition. This first group is added
            // with empty captions and zero width; these are the raw fields that the image handler,
            // the row styling and AbrirServicio read by name.
            int numCol = 0;
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TABLA", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "RECIBIDO_CONDUCTOR", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "RECIBIDO_CONDUCTOR_2", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR_2 ", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO_VEHICULO", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "VISIBLE_PARA_CONDUCTOR", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA_LINEA_REGULAR", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "CIERRE_FECHA_INI", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "CIERRE_FECHA_FIN", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_VEHICULO_TIPO", string.Empty, numCol++, 0, false);

            Utilidades.AnadirColumna(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), numCol++, 80, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), numCol++, 80, false);
            // IMG_ columns are filled per row by gvServicios_CustomUnboundColumnData rather than
            // taken from the DataTable.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_DISCRE_RUTA", string.Empty, numCol++, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_DISPLAY", Utilidades.Traducir("tCodigo"), numCol++, 80);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), numCol++, 250);

            // The received column appears with the driver module; the published column also needs
            // mobile publishing. numCol only advances for columns actually added, so the indexes
            // of later columns shift by up to two.
            if (AccesoModuloDriver)
            {
                if (PublicarServiciosMobile) Utilidades.AnadirColumnaImagen(gvServicios, "IMG_VISIBLE_PARA_CONDUCTOR", Utilidades.Traducir("tPublicado"), numCol++, 20);
                Utilidades.AnadirColumnaImagen(gvServicios, "IMG_RECIBIDO_CONDUCTOR", Utilidades.Traducir("tRecibido"), numCol++, 30);
            }

            // Raw value read by the IMG_NO_SHOW branch of the unbound handler.
            Utilidades.AnadirColumna(gvServicios, "NO_SHOW", string.Empty, numCol++, 0, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_NO_SHOW", Utilidades.Traducir("tClienteNoPresentado"), numCol++, 20);

            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), numCol++, 150);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), numCol++, 100);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_NUM_PLAZAS", string.Empty, numCol++, 20);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPAX"), numCol++, 50, true, true);
            gvServicios.Columns["NUM_PLAZAS"].AppearanceCell.BackColor = Color.LemonChiffon;

            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), numCol++, 50);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tNombre"), numCol++, 130);
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), numCol++, 50);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), numCol++, 100);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), numCol++, 150);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), numCol++, 150);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), numCol++, 60);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), numCol++, 60);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), numCol++, 60);

            // COLOR_ESTADO carries no text of its own; gvServicios_RowCellStyle paints its
            // background from how far the service has progressed.
            Utilidades.AnadirColumna(gvServicios, "COLOR_ESTADO", Utilidades.Traducir("tLiteralVacio"), numCol++, 20, true, true);

            Utilidades.AnadirColumnaHora(gvServicios, "HORA_DECAMINO", Utilidades.Traducir("tHDeCamino"), numCol++, 60);
            // TXT_ columns are created in CargarDatos and hold either the real time as text or the
            // translated late marker; the raw CIERRE_ columns after them remain for the colour
            // comparisons.
            Utilidades.AnadirColumna(gvServicios, "TXT_CIERRE_HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacionReal"), numCol++, 60);
            Utilidades.AnadirColumna(gvServicios, "TXT_CIERRE_HORA_SALIDA", Utilidades.Traducir("tHoraSalidaReal"), numCol++, 60);
            Utilidades.AnadirColumna(gvServicios, "TXT_CIERRE_HORA_LLEGADA", Utilidades.Traducir("tHoraLlegadaReal"), numCol++, 60);
            Utilidades.AnadirColumna(gvServicios, "CIERRE_HORA_PRESENTA", Utilidades.Traducir("tHoraPresentacionReal"), numCol++, 60, false);
            Utilidades.AnadirColumna(gvServicios, "CIERRE_HORA_SALIDA", Utilidades.Traducir("tHoraSalidaReal"), numCol++, 60, false);
            Utilidades.AnadirColumna(gvServicios, "CIERRE_HORA_LLEGADA", Utilidades.Traducir("tHoraLlegadaReal"), numCol++, 60, false);

            // Both button columns use index 99 and are pinned right further down; their repository
            // items are looked up below by the same field names.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_EDITAR", Utilidades.Traducir("tAbrir"), 99, 20, ImgListTotal.Images[4]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR_LOCALIZACION", Utilidades.Traducir("tAbrir"), 99, 20, ImgListTotal.Images[6]);

            // Only the two buttons are editable so their clicks reach the handlers; the view is
            // set read-only in the designer.
            var lColsEditables = new System.Collections.Generic.List<string> {
                                                                                 "BTN_EDITAR",
                                                                                 "BTN_ABRIR_LOCALIZACION"
            };
            Utilidades.ColumnasEditables(gvServicios, lColsEditables);

            // Edit opens the selected service through AbrirServicio; location opens the vehicle
            // location dialog.
            GridServicios.RepositoryItems["BTN_EDITAR"].Click += Frm_Dietario_OnTime_Click;
            GridServicios.RepositoryItems["BTN_ABRIR_LOCALIZACION"].Click += Frm_Dietario_OnTime_Click1;

            Utilidades.SetContainsFilter(gvServicios);
            // The auto filter row on COD_DISPLAY matches by Contains, so typing part of a code
            // finds the row.
            gvServicios.Columns["COD_DISPLAY"].OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            gvServicios.OptionsCustomization.AllowColumnMoving = true;
            gvServicios.OptionsView.ColumnAutoWidth = true;

            // Pinning these keeps the action buttons and the planned, state and real time columns
            // in view while the other columns scroll horizontally.
            gvServicios.Columns["BTN_EDITAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["BTN_ABRIR_LOCALIZACION"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["TXT_CIERRE_HORA_LLEGADA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["TXT_CIERRE_HORA_SALIDA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["TXT_CIERRE_HORA_PRESENTA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["HORA_DECAMINO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["COLOR_ESTADO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["HORA_LLEGADA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["HORA_SALIDA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvServicios.Columns["HORA_PRESENTACION"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // These two handlers do all the per-row icon and colour work and rely on the hidden
            // columns added above.
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvServicios.RowCellStyle += gvServicios_RowCellStyle;
        }

        /// <summary>
        /// Opens the location dialog for the vehicle of the single selected row. It does nothing
        /// when zero or several rows are selected or the handle is invalid, and unlike
        /// AbrirServicio it does not reload the grid afterwards.
        /// </summary>
        private void Frm_Dietario_OnTime_Click1(object sender, EventArgs e)
        {
            var rows = gvServicios.GetSelectedRows();

            if (rows.Length != 1) return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            var codVehiculo = Convert.ToInt32(gvServicios.GetRowCellValue(rows[0], "COD_VEHICULO"));

            var f = new Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_Vehiculo_Localizacion(codVehiculo);
            f.ShowDialog();
        }

        /// <summary>
        /// The edit button and a double click on the grid both go through AbrirServicio.
        /// </summary>
        void Frm_Dietario_OnTime_Click(object sender, EventArgs e)
        {
            AbrirServicio();
        }

        void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            AbrirServicio();
        }

        /// <summary>
        /// Opens the selected service in the form that matches its TABLA value. DISCRE rows go to
        /// Frm_Discrecional with code and series, REITERACION rows go to
        /// Frm_RutasServiciosReiteracion with the code only, and any other value opens nothing. The
        /// grid is reloaded in every case once the dialog closes, since the service may have
        /// changed.
        /// </summary>
        void AbrirServicio()
        {
            var rows = gvServicios.GetSelectedRows();

            if (rows.Length != 1) return;
            if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            var tabla = Convert.ToString(gvServicios.GetRowCellValue(rows[0], "TABLA"));
            var codServ = Convert.ToInt32(gvServicios.GetRowCellValue(rows[0], "COD_SERV"));
            var serie = Convert.ToString(gvServicios.GetRowCellValue(rows[0], "SERIE_FACT"));

            if (tabla == "DISCRE")
            {
                var f = new Frm_Discrecional(codServ, serie);
                f.ShowDialog();
            }
            else if (tabla == "REITERACION")
            {
                var f = new Frm_RutasServiciosReiteracion(codServ);
                f.ShowDialog();
            }

            CargarDatos();
            // Focus is restored by row handle, that is by position in the reloaded rows, so if
            // rows before it appear or disappear, the focus lands on a different service.
            gvServicios.FocusedRowHandle = rows[0];
        }

        /// <summary>
        /// Counts down once a second and reloads at zero. After reloading it sets the counter to
        /// SegundosActualizacion + 1 so that the next tick shows the full value: 0 becomes 61, the
        /// next tick shows 60, then 59 and so on down to 0 again.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            SegundosRestantes--;
            LblSegundosActualizacion.Text = SegundosRestantes.ToString();

            if (SegundosRestantes == 0)
            {
                CargarDatos();
                SegundosRestantes = SegundosActualizacion + 1;
            }
        }

        /// <summary>
        /// Colours cells by column: fixed tints for the planned times, driver name and plate, the
        /// vehicle type colour, red or green for the real time columns and a progress colour for
        /// COLOR_ESTADO.
        /// </summary>
        private void gvServicios_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            if (e.Column.FieldName == "DESCRIPCION_VEHICULO_TIPO")
            {
                // COLOR_VEHICULO_TIPO holds a packed ARGB integer; rows where it is DBNull keep
                // the default look, and the fore colour is chosen to contrast with the background.
                if (gvServicios.GetRowCellValue(e.RowHandle, "COLOR_VEHICULO_TIPO") != DBNull.Value)
                {
                    var color = Convert.ToInt32(gvServicios.GetRowCellValue(e.RowHandle, "COLOR_VEHICULO_TIPO"));
                    var c = System.Drawing.Color.FromArgb(color);
                    e.Appearance.BackColor = c;
                    e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(c);
                }
            }
            else if (e.Column.FieldName == "FECHA_HORA_SALIDA_HACIA_SERVICIO")
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.LemonChiffon);
            }
            else if (e.Column.FieldName == "HORA_PRESENTACION")
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.LemonChiffon);
            }
            else if (e.Column.FieldName == "HORA_SALIDA")
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.LemonChiffon);
            }
            else if (e.Column.FieldName == "HORA_LLEGADA")
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(Color.LemonChiffon);
            }
            else if (e.Column.FieldName == "NOMBRE_CONDUCTOR")
            {
                e.Appearance.BackColor = Color.FromArgb(236, 236, 236);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
            }
            else if (e.Column.FieldName == "MATRICULA")
            {
                e.Appearance.BackColor = Color.FromArgb(236, 236, 236);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
            }
            else if (e.Column.FieldName == "TXT_CIERRE_HORA_PRESENTA")
            {
                // Only hours and minutes are compared, both moved onto today's date. A real time
                // later than planned turns red and an equal or earlier one green: planned 08:30
                // with real 08:31 is red, and real 08:30 is green. A real 00:05 against a planned
                // 23:50 compares as earlier and shows green. Without a real time the cell turns
                // red only when CargarDatos wrote the late marker.
                if (gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_PRESENTA") != DBNull.Value)
                {
                    var hpart = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "HORA_PRESENTACION"));
                    var hpr = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_PRESENTA"));
                    hpart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hpart.Hour, hpart.Minute, 0);
                    hpr = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hpr.Hour, hpr.Minute, 0);

                    if (hpr > hpart) e.Appearance.ForeColor = Color.Red;
                    else e.Appearance.ForeColor = Color.Green;
                }
                else if (Convert.ToString(e.CellValue) == Utilidades.Traducir("tTarde")) e.Appearance.ForeColor = Color.Red;
            }
            else if (e.Column.FieldName == "TXT_CIERRE_HORA_SALIDA")
            {
                // Same rule for departure, CIERRE_HORA_SALIDA against HORA_SALIDA.
                if (gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_SALIDA") != DBNull.Value)
                {
                    var hsa = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "HORA_SALIDA"));
                    var hsr = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_SALIDA"));
                    hsa = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hsa.Hour, hsa.Minute, 0);
                    hsr = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hsr.Hour, hsr.Minute, 0);

                    if (hsr > hsa) e.Appearance.ForeColor = Color.Red;
                    else e.Appearance.ForeColor = Color.Green;
                }
                else if (Convert.ToString(e.CellValue) == Utilidades.Traducir("tTarde")) e.Appearance.ForeColor = Color.Red;
            }
            else if (e.Column.FieldName == "TXT_CIERRE_HORA_LLEGADA")
            {
                // Same rule for arrival, CIERRE_HORA_LLEGADA against HORA_LLEGADA.
                if (gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_LLEGADA") != DBNull.Value)
                {
                    var hla = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "HORA_LLEGADA"));
                    var hlr = Convert.ToDateTime(gvServicios.GetRowCellValue(e.RowHandle, "CIERRE_HORA_LLEGADA"));
                    hla = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hla.Hour, hla.Minute, 0);
                    hlr = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, hlr.Hour, hlr.Minute, 0);

                    if (hlr > hla) e.Appearance.ForeColor = Color.Red;
                    else e.Appearance.ForeColor = Color.Green;
                }
                else if (Convert.ToString(e.CellValue) == Utilidades.Traducir("tTarde")) e.Appearance.ForeColor = Color.Red;
            }
            else if (e.Column.FieldName == "COLOR_ESTADO")
            {
                // These four colours match the legend labels in the bottom panel built in
                // InitializeComponent.
                var colorVoyDeCamino = Color.FromArgb(254, 165, 0);
                var colorPresentado = Color.FromArgb(23, 154, 210);
                var colorServicioIniciado = Color.FromArgb(23, 133, 70);
                var colorServicioFinalizado = Color.FromArgb(199, 43, 44);

                var horaDeCamino = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "HORA_DECAMINO"));
                var cierreHoraPresenta = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "TXT_CIERRE_HORA_PRESENTA"));
                var cierreHoraSalida = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "TXT_CIERRE_HORA_SALIDA"));
                var cierreHoraLlegada = Convert.ToString(gvServicios.GetRowCellValue(e.RowHandle, "TXT_CIERRE_HORA_LLEGADA"));
                var textoTarde = Utilidades.Traducir("tTarde");

                // The checks run in order of progress and each later one overwrites the
                // background, so the furthest stage reached wins. A row with HORA_DECAMINO, a real
                // presentation and a real departure ends with the started colour. The late marker
                // text does not count as reached, and a row with none of the four keeps its
                // default colour.
                if (!string.IsNullOrEmpty(horaDeCamino)) e.Appearance.BackColor = colorVoyDeCamino;
                if (!string.IsNullOrEmpty(cierreHoraPresenta) && cierreHoraPresenta != textoTarde) e.Appearance.BackColor = colorPresentado;
                if (!string.IsNullOrEmpty(cierreHoraSalida) && cierreHoraSalida != textoTarde) e.Appearance.BackColor = colorServicioIniciado;
                if (!string.IsNullOrEmpty(cierreHoraLlegada) && cierreHoraLlegada != textoTarde) e.Appearance.BackColor = colorServicioFinalizado;
            }
        }

        /// <summary>
        /// Supplies the IMG_ unbound columns per row, reading source fields by list source index so
        /// the lookup follows the data row rather than its displayed position; a cell left unset
        /// shows no image.
        /// </summary>
        void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_DISCRE_RUTA")
            {
                var tabla = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");

                // DISCRE rows get opened_folder_16px.png. REITERACION rows get lineas32.png
                // without a regular line code and rutas32.png with one, the same split CargarDatos
                // uses for the Fijo and Regular checkboxes.
                if (tabla.ToString() == "DISCRE")
                    e.Value = ImgListTotal.Images[1];
                else if (tabla.ToString() == "REITERACION")
                {
                    var codRutaLinReg = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_RUTA_LINEA_REGULAR");

                    if (codRutaLinReg == DBNull.Value)
                        e.Value = ImgListTotal.Images[2];
                    else
                        e.Value = ImgListTotal.Images[0];
                }
            }
            else if (e.Column.FieldName == "IMG_VISIBLE_PARA_CONDUCTOR")
            {
                // The phone icon appears only when the flag is true; null, DBNull and false leave
                // the cell empty.
                var visibleParaConductor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_PARA_CONDUCTOR");

                if (visibleParaConductor != null && visibleParaConductor != DBNull.Value && Convert.ToBoolean(visibleParaConductor))
                {
                    e.Value = ImgListTotal.Images[5];
                }
            }
            else if (e.Column.FieldName == "IMG_NUM_PLAZAS")
            {
                // The same group icon is set on every row, beside NUM_PLAZAS.
                e.Value = ImgListTotal.Images[7];
            }
            else if (e.Column.FieldName == "IMG_RECIBIDO_CONDUCTOR")
            {
                // Picks the received icon in steps. Nothing is shown when the vehicle type is
                // missing or C, when neither driver code is set, or when mobile publishing is off,
                // and nothing when the service is not visible to drivers. With a second driver
                // code above zero, the icon is ic_viewed when both received, ic_viewed_1 when only
                // the first did, ic_viewed_2 when only the second did and ic_not_viewed when
                // neither did. Otherwise it is ic_viewed or ic_not_viewed from the first driver
                // alone.
                var recibido1 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR");
                var recibido2 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "RECIBIDO_CONDUCTOR_2");
                var codCond1 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR");
                var codCond2 = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR_2");

                var tipoVehiculo = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_VEHICULO");

                var visibleParaConductor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_PARA_CONDUCTOR");

                if
                (
                    (tipoVehiculo == null || tipoVehiculo == DBNull.Value || Convert.ToString(tipoVehiculo) == "C") ||
                    (
                        (codCond1 == null || codCond1 == DBNull.Value) &&
                        (codCond2 == null || codCond2 == DBNull.Value || Convert.ToString(codCond2) == string.Empty)
                    ) ||
                    (!PublicarServiciosMobile)
                )
                {
                    e.Value = null;
                }
                else if
                (
                    visibleParaConductor == null || visibleParaConductor == DBNull.Value || !Convert.ToBoolean(visibleParaConductor)
                )
                {
                    e.Value = null;
                }
                else if
                (
                    codCond2 != null && codCond2 != DBNull.Value && Convert.ToString(codCond2) != string.Empty && Convert.ToInt32(codCond2) > 0
                )
                {
                    // Example: the first driver has received and the second has not, so recibido1
                    // true and recibido2 false fall through to ic_viewed_1.
                    if
                    (
                        recibido1 != null && recibido1 != DBNull.Value && Convert.ToBoolean(recibido1) &&
                        recibido2 != null && recibido2 != DBNull.Value && Convert.ToBoolean(recibido2)
                    )
                    {
                        e.Value = ImgRecibidoConductor.Images[3];
                    }
                    else if
                    (
                        recibido1 != null && recibido1 != DBNull.Value && Convert.ToBoolean(recibido1)
                    )
                    {
                        e.Value = ImgRecibidoConductor.Images[4];
                    }
                    else if
                    (
                        recibido2 != null && recibido2 != DBNull.Value && Convert.ToString(codCond2) != string.Empty && Convert.ToBoolean(recibido2)
                    )
                    {
                        e.Value = ImgRecibidoConductor.Images[5];
                    }
                    else
                    {
                        e.Value = ImgRecibidoConductor.Images[6];
                    }
                }
                else
                {
                    if
                    (
                        recibido1 != null && recibido1 != DBNull.Value && Convert.ToBoolean(recibido1)
                    )
                    {
                        e.Value = ImgRecibidoConductor.Images[3];
                    }
                    else
                    {
                        e.Value = ImgRecibidoConductor.Images[6];
                    }
                }

            }
            else if (e.Column.FieldName == "IMG_NO_SHOW")
            {
                // NO_SHOW is read as text and parsed, so only True shows the image, looked up by
                // key rather than by index; DBNull turns into an empty string and leaves the cell
                // blank.
                var noShow = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NO_SHOW"));

                if (!string.IsNullOrEmpty(noShow) && Convert.ToBoolean(noShow))
                {
                    e.Value = ImgListTotal.Images["do_not_touch_your_face_16px.png"];
                }
            }
        }

        /// <summary>
        /// This first load runs before Shown starts the timer.
        /// </summary>
        private void Frm_Dietario_OnTime_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the grid data from scratch: it computes the time window, fetches the services,
        /// drops the unchecked service types, derives the display code and real time text columns,
        /// and binds the table. Every trigger on the form calls this, and it does not reset the
        /// countdown.
        /// </summary>
        void CargarDatos()
        {
            // minuto_restarle comes from SpinMinutosAdelante and is added; minuto_sumarle comes
            // from SpinMinutosAtras and is subtracted. Both spins range from 30 to 2160 in steps
            // of 30, so with Atras at 60 and Adelante at 30 at 10:00, the window runs from 09:00
            // to 10:30.
            var minuto_restarle = Convert.ToInt32(SpinMinutosAdelante.EditValue);
            var minuto_sumarle = Convert.ToInt32(SpinMinutosAtras.EditValue);

            var fechaHoraIni = DateTime.Now.AddMinutes(-minuto_sumarle);
            var fechaHoraFin = DateTime.Now.AddMinutes(minuto_restarle);

            LblFechaHoraIni.Text = Utilidades.FechaHoraToStringUI(fechaHoraIni);
            LblFechaHoraFin.Text = Utilidades.FechaHoraToStringUI(fechaHoraFin);

            var dt = new Capa_Negocio.Dietario().CargarDatosDietarioOnTime(fechaHoraIni, fechaHoraFin);

            // Unchecked types are removed before anything else. Deleted rows stay in dt.Rows until
            // AcceptChanges, and reading a deleted row throws, so each block commits before the
            // indexed loop below runs.
            if (!ChkDiscrecional.Checked)
            {
                var rowsDelete = dt.Select("TABLA = 'DISCRE'");

                foreach (var r in rowsDelete)
                {
                    r.Delete();
                }
                dt.AcceptChanges();
            }

            if (!ChkFijo.Checked)
            {
                // Fijo means REITERACION without a regular line code and Regular means REITERACION
                // with one; the route icon uses the same split.
                var rowsDelete = dt.Select("TABLA = 'REITERACION' AND COD_SERV_RUTA_LINEA_REGULAR IS NULL");

                foreach (var r in rowsDelete)
                {
                    r.Delete();
                }
                dt.AcceptChanges();
            }

            if (!ChkRegular.Checked)
            {
                var rowsDelete = dt.Select("TABLA = 'REITERACION' AND COD_SERV_RUTA_LINEA_REGULAR IS NOT NULL");

                foreach (var r in rowsDelete)
                {
                    r.Delete();
                }
                dt.AcceptChanges();
            }

            // These columns are added to each freshly loaded table, and the grid columns of the
            // same names created in the constructor bind to them.
            dt.Columns.Add("COD_DISPLAY", typeof(int));
            dt.Columns.Add("TXT_CIERRE_HORA_PRESENTA", typeof(string));
            dt.Columns.Add("TXT_CIERRE_HORA_SALIDA", typeof(string));
            dt.Columns.Add("TXT_CIERRE_HORA_LLEGADA", typeof(string));

            for (var i = 0; i < dt.Rows.Count; i++)
            {
                // Route services show their route code, and all others show their own service
                // code.
                if (dt.Rows[i]["COD_SERV_RUTA"] == DBNull.Value) dt.Rows[i]["COD_DISPLAY"] = dt.Rows[i]["COD_SERV"]; 
                else dt.Rows[i]["COD_DISPLAY"] = dt.Rows[i]["COD_SERV_RUTA"];

                // Missing real times stay at DateTime.MinValue, so two missing times format as
                // equal below and the clearing step just leaves them null.
                var ahpl = DateTime.MinValue;
                var ahsl = DateTime.MinValue;
                var ahll = DateTime.MinValue;

                if (dt.Rows[i]["CIERRE_HORA_PRESENTA"] != DBNull.Value)
                {
                    ahpl = Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_PRESENTA"]);
                }

                if (dt.Rows[i]["CIERRE_HORA_SALIDA"] != DBNull.Value)
                {
                    ahsl = Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_SALIDA"]);
                }

                if (dt.Rows[i]["CIERRE_HORA_LLEGADA"] != DBNull.Value)
                {
                    ahll = Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_LLEGADA"]);
                }

                //Ajustamos segundos
                if (Utilidades.HoraSegundoToString(ahsl) == Utilidades.HoraSegundoToString(ahpl))
                {
                    // A departure equal to the presentation time to the second, as formatted by
                    // Utilidades.HoraSegundoToString, is treated as not recorded. Arrival is then
                    // compared with the original departure value, so 08:30:15 in all three fields
                    // leaves only the presentation time.
                    dt.Rows[i]["CIERRE_HORA_SALIDA"] = DBNull.Value;
                }

                if (Utilidades.HoraSegundoToString(ahll) == Utilidades.HoraSegundoToString(ahsl))
                {
                    dt.Rows[i]["CIERRE_HORA_LLEGADA"] = DBNull.Value;
                }

                // Text is written only for real times still present after the clearing above.
                if (dt.Rows[i]["CIERRE_HORA_LLEGADA"] != DBNull.Value) dt.Rows[i]["TXT_CIERRE_HORA_LLEGADA"] = Utilidades.HoraToString(Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_LLEGADA"]));
                if (dt.Rows[i]["CIERRE_HORA_SALIDA"] != DBNull.Value) dt.Rows[i]["TXT_CIERRE_HORA_SALIDA"] = Utilidades.HoraToString(Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_SALIDA"]));
                if (dt.Rows[i]["CIERRE_HORA_PRESENTA"] != DBNull.Value) dt.Rows[i]["TXT_CIERRE_HORA_PRESENTA"] = Utilidades.HoraToString(Convert.ToDateTime(dt.Rows[i]["CIERRE_HORA_PRESENTA"]));

                // Planned times keep only hour and minute; presentation and departure are placed
                // on the departure date and arrival on the arrival date, so an arrival at 01:10 on
                // the next day is not yet past. Example: a departure at 09:00 today with no real
                // departure, checked at 09:05, gets the late marker.
                var fs = Convert.ToDateTime(dt.Rows[i]["FECHA_SALIDA"]);
                var fl = Convert.ToDateTime(dt.Rows[i]["FECHA_LLEGADA"]);

                var hp = Convert.ToDateTime(dt.Rows[i]["HORA_PRESENTACION"]);
                hp = new DateTime(fs.Year, fs.Month, fs.Day, hp.Hour, hp.Minute, 0);

                var hs = Convert.ToDateTime(dt.Rows[i]["HORA_SALIDA"]);
                hs = new DateTime(fs.Year, fs.Month, fs.Day, hs.Hour, hs.Minute, 0);

                var hl = Convert.ToDateTime(dt.Rows[i]["HORA_LLEGADA"]);
                hl = new DateTime(fl.Year, fl.Month, fl.Day, hl.Hour, hl.Minute, 0);

                // The late marker is written only when the real time is absent and the planned
                // moment has passed; a real time that is present keeps its formatted text.
                if (dt.Rows[i]["CIERRE_HORA_PRESENTA"] == DBNull.Value && hp < DateTime.Now)
                {
                    dt.Rows[i]["TXT_CIERRE_HORA_PRESENTA"] = Utilidades.Traducir("tTarde");
                }

                if (dt.Rows[i]["CIERRE_HORA_SALIDA"] == DBNull.Value && hs < DateTime.Now)
                {
                    dt.Rows[i]["TXT_CIERRE_HORA_SALIDA"] = Utilidades.Traducir("tTarde");
                }

                if (dt.Rows[i]["CIERRE_HORA_LLEGADA"] == DBNull.Value && hl < DateTime.Now)
                {
                    dt.Rows[i]["TXT_CIERRE_HORA_LLEGADA"] = Utilidades.Traducir("tTarde");
                }
            }

            // Binding replaces the previous table entirely, and CerrarWaitingForm runs after every
            // load.
            GridServicios.DataSource = dt;
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_Dietario_OnTime_Shown(object sender, EventArgs e)
        {
            // Starting here, after Load has filled the grid, means the countdown begins only once
            // the form is visible.
            timer.Start();
        }

        private void Frm_Dietario_OnTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping here keeps Tick from reloading data into a form that is closing.
            timer.Stop();
        }

        private void SpinMinutosAdelante_EditValueChanged(object sender, EventArgs e)
        {
            // Each spin change reloads at once with the new window.
            CargarDatos();
        }

        private void SpinMinutosAtras_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Reloads now and restarts the countdown at 60; the label keeps its old number until the
        /// next tick rewrites it.
        /// </summary>
        private void BtRefresh_Click(object sender, EventArgs e)
        {
            SegundosActualizacion = 60;
            SegundosRestantes = SegundosActualizacion;

            CargarDatos();
        }

        /// <summary>
        /// Shared by all three type checkboxes; CargarDatos reads every checkbox itself, so the
        /// sender is not used.
        /// </summary>
        private void ChkTipoServicio_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
    }
}
