/*
 * Builds the column layout of the services grid and handles its cell, layout, chart and row-button
 * events. AnadirColumnas creates every column and attaches the editors and button handlers; the
 * other handlers look columns and cells up by field name, so they depend on the columns it
 * creates. Each row is identified by the trio COD_SERV, SERIE_FACT and TABLA, which the incidents
 * editor swap, the annul button and the incidents button all read. ServiciosConIncidencias decides
 * which rows show an incidents button. Each button action that opens a dialog calls LoadDatos
 * afterwards, so the grid shows changes made in that dialog.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using System.Drawing;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Adds the grid's columns in display order and sets their captions, widths, pinning,
        /// colours and editors. Some columns and editors appear only when the driver, second-driver
        /// or assistant module flags are on. Text editors and their Leave/KeyDown handlers are
        /// attached only when Estado is not "LECTURA".
        /// </summary>
        private void AnadirColumnas()
        {
            // Post-incremented on every add, so columns appear in call order: SELECCIONADO takes
            // 0, TABLA 1, SERIE_FACT 2, and so on. A conditional block uses up indices only when
            // it adds columns, so every later column shifts to fill the gap when a module flag is
            // off.
            int IndiceVisible = 0;
            // Emptied first, so a repeated call starts from an empty list; each fixed-width time
            // or icon column below adds its field name to it.
            ColumnasNoResizables.Clear();

            // The selection checkbox comes first and is pinned to the left edge further down.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, IndiceVisible++, 20);

            var Mobile = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            bool PublicarMobile = Mobile.PUBLICAR_SERVICIOS_MOBILE;
            // These columns have an empty caption and zero width. They carry row values that the
            // handlers in this file read by field name: TABLA, COD_SERV and SERIE_FACT identify a
            // service, and COLOR_SERVICIO gives the background colour of the service-type cell.
            Utilidades.AnadirColumna(gvServicios, "TABLA", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "FECHA_SALIDA", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_CLIENTE", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COLOR_SERVICIO", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_EXPEDIENTE", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "VISIBLE_PARA_CONDUCTOR", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "RECIBIDO_CONDUCTOR", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "RECIBIDO_CONDUCTOR_2", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR_2 ", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO_VEHICULO", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "LARGO_RECORRIDO", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_RUTA_LINEA_REGULAR", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO_VEHICULO", string.Empty, IndiceVisible++, 0, false);
            Utilidades.AnadirColumna(gvServicios, "TIPO_CONDUCTOR", string.Empty, IndiceVisible++, 0, false);

            Utilidades.AnadirColumna(gvServicios, "ES_REFUERZO", string.Empty, IndiceVisible++, 0, false);

            // Time and icon columns get small fixed widths, and each one is recorded in
            // ColumnasNoResizables right after it is added.
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_PRESENTACION_DATETIME", Utilidades.Traducir("tHPresentacion"), IndiceVisible++, 50);
            ColumnasNoResizables.Add("HORA_PRESENTACION_DATETIME");
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA_DATETIME", Utilidades.Traducir("tHSalida"), IndiceVisible++, 50);
            ColumnasNoResizables.Add("HORA_SALIDA_DATETIME");
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_TIPO", Utilidades.Traducir("tTipo"), IndiceVisible++, 20);
            ColumnasNoResizables.Add("IMG_TIPO");
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA_DATETIME", Utilidades.Traducir("tHLlegada"), IndiceVisible++, 55);
            ColumnasNoResizables.Add("HORA_LLEGADA_DATETIME");

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CIRCUITO", Utilidades.Traducir("tCircuito"), IndiceVisible++, 5);
            ColumnasNoResizables.Add("IMG_CIRCUITO");
            // SENTIDO_RUTA and SORT_SENTIDO_RUTA are raw value columns placed beside the
            // route-direction image column.
            Utilidades.AnadirColumna(gvServicios, "SENTIDO_RUTA", string.Empty, IndiceVisible++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "SORT_SENTIDO_RUTA", string.Empty, IndiceVisible++, 20, false);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_SENTIDO_RUTA", Utilidades.Traducir("tSentido") + " " + Utilidades.Traducir("tRuta"), IndiceVisible++, 20);
            ColumnasNoResizables.Add("IMG_SENTIDO_RUTA");


            // The "published" column needs both AccesoModuloDriver and PublicarServiciosMobile,
            // while the "received" column needs only AccesoModuloDriver. With both flags on, the
            // two columns take consecutive indices. With driver access off, IMG_CONDUCTOR_2 moves
            // two positions to the left.
            if (AccesoModuloDriver)
            {
                if (PublicarServiciosMobile)
                {
                    Utilidades.AnadirColumnaImagen(gvServicios, "IMG_VISIBLE_PARA_CONDUCTOR", Utilidades.Traducir("tPublicado"), IndiceVisible++, 20);
                    ColumnasNoResizables.Add("IMG_VISIBLE_PARA_CONDUCTOR");
                }

                Utilidades.AnadirColumnaImagen(gvServicios, "IMG_RECIBIDO_CONDUCTOR", Utilidades.Traducir("tRecibido"), IndiceVisible++, 30);
                ColumnasNoResizables.Add("IMG_RECIBIDO_CONDUCTOR");
            }
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CONDUCTOR_2", Utilidades.Traducir("tConductor2"), IndiceVisible++, 20);
            ColumnasNoResizables.Add("IMG_CONDUCTOR_2");
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ES_REFUERZO", Utilidades.Traducir("tEsRefuerzo"), IndiceVisible++, 5);
            ColumnasNoResizables.Add("IMG_ES_REFUERZO");

            // Text columns for code, description, reference, flight and notes; DESCRIPCION gets
            // the widest default width among them (360).
            Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), IndiceVisible++, 40, true, true);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), IndiceVisible++, 360, true, true);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_AMPLIACION", Utilidades.Traducir("tDescripcionAmpliacion"), IndiceVisible++, 0, false);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ESTADOS", Utilidades.Traducir("tEtiquetas"), IndiceVisible++, 40);
            ColumnasNoResizables.Add("IMG_ESTADOS");
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), IndiceVisible++, 80, true, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Utilidades.Traducir("tVuelo"), IndiceVisible++, 80, true, true);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_ANOTACIONES_INTERNAS", Utilidades.Traducir("tAnotacionesInternas"), IndiceVisible++, 20);
            ColumnasNoResizables.Add("IMG_ANOTACIONES_INTERNAS");
            Utilidades.AnadirColumna(gvServicios, "ANOTACIONES", Utilidades.Traducir("tNotas"), IndiceVisible++, 100, true, true);

            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CARACTERISTICAS", Utilidades.Traducir("tCaracteristicas"), IndiceVisible++, 20);
            ColumnasNoResizables.Add("IMG_CARACTERISTICAS");
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_PLAZAS", Utilidades.Traducir("tPlazas"), IndiceVisible++, 5);
            ColumnasNoResizables.Add("IMG_PLAZAS");
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), IndiceVisible++, 20, true, true);
            Utilidades.AnadirColumna(gvServicios, "VEHICULO_TIPO", Utilidades.Traducir("tTipoVehiculo"), IndiceVisible++, 90, true, true);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_VEHICULO", Utilidades.Traducir("tCambiar"), IndiceVisible++, 5);
            ColumnasNoResizables.Add("IMG_VEHICULO");

            // Vehicle and driver columns: each edit image sits right before its code column, and
            // both are coloured further down to mark them as cells where a code can be typed.
            Utilidades.AnadirColumna(gvServicios, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), IndiceVisible++, 50, true, true);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tMatricula"), IndiceVisible++, 100, true, true);
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CONDUCTOR", Utilidades.Traducir("tCambiar"), IndiceVisible++, 5);
            ColumnasNoResizables.Add("IMG_CONDUCTOR");
            Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), IndiceVisible++, 50, true, true);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tNombre"), IndiceVisible++, 200, true, true);

            // The second-driver block adds an edit image, a code column and a name column. Its
            // code column gets the TxtCodConductor2 editor later, and only when the form is not
            // read-only.
            if (AccesoModuloSegundoConductor)
            {
                Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CONDUCTOR_2_EDIT", Utilidades.Traducir("tCambiar"), IndiceVisible++, 20);
                ColumnasNoResizables.Add("IMG_CONDUCTOR_2_EDIT");
                Utilidades.AnadirColumna(gvServicios, "COD_CONDUCTOR_2_EDIT", Utilidades.Traducir("tConductor2"), IndiceVisible++, 50, true, true);
                Utilidades.AnadirColumna(gvServicios, "CONDUCTOR_2", Utilidades.Traducir("tNombre"), IndiceVisible++, 200, true, true);

                // LemonChiffon marks the same editable cells as it does for the vehicle, driver
                // and assistant codes.
                gvServicios.Columns["IMG_CONDUCTOR_2_EDIT"].AppearanceCell.BackColor = Color.LemonChiffon;
                gvServicios.Columns["COD_CONDUCTOR_2_EDIT"].AppearanceCell.BackColor = Color.LemonChiffon;
            }

            // Client, place and itinerary columns; both place columns start at 600 px wide.
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), IndiceVisible++, 250, true, true);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), IndiceVisible++, 600, true, true);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), IndiceVisible++, 600, true, true);
            Utilidades.AnadirColumna(gvServicios, "ITINERARIO", Utilidades.Traducir("tItinerario"), IndiceVisible++, 150, true, true);

            Utilidades.AnadirColumna(gvServicios, "NOMBRE_ASISTENTE", Utilidades.Traducir("tAsistente"), IndiceVisible++, 100, true, true);
            Utilidades.AnadirColumna(gvServicios, "TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), IndiceVisible++, 100, true, true);
            Utilidades.AnadirColumna(gvServicios, "GRUPO_RESPONSABLE", Utilidades.Traducir("tResponsable"), IndiceVisible++, 100, true, true);
            // The arrival date column has a fixed width and is recorded alongside the time
            // columns.
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), IndiceVisible++, 90, true);
            ColumnasNoResizables.Add("FECHA_LLEGADA");

            // A blank spacer column placed just before the three button columns.
            Utilidades.AnadirColumna(gvServicios, "BLANK", " ", IndiceVisible++, 100);
            // The popup image is scaled to 16×16 to fit the 20 px incidents button column.
            Image fotoPopUp = Utilidades.ResizeImage(ImgPopUpIncidencias.Images[0], 16, 16);

            // Button columns open, annul and raise incidents on the selected row. The open and
            // annul buttons take their icons from ImgListTotal by position.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), IndiceVisible++, 20, ImgListTotal.Images[5]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ANULAR_REITERA", Utilidades.Traducir("tAnular"), IndiceVisible++, 20, ImgListTotal.Images[9]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_INCIDENCIAS", Utilidades.Traducir("tIncidencias"), IndiceVisible++, 20, fotoPopUp);

            // Pinned columns stay in view during horizontal scrolling: the checkbox stays at the
            // left, the three buttons at the right.
            gvServicios.Columns["SELECCIONADO"].Fixed = FixedStyle.Left;

            gvServicios.Columns["BTN_ABRIR"].Fixed = FixedStyle.Right;
            // The button's click goes to the repository item, not to the column, so the handler is
            // attached through GridServicios.RepositoryItems by the same name.
            GridServicios.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(Frm_Dietario_Grid_Click);

            gvServicios.Columns["BTN_ANULAR_REITERA"].Fixed = FixedStyle.Right;
            gvServicios.Columns["BTN_INCIDENCIAS"].Fixed = FixedStyle.Right;
            // This flag shows or hides the whole incidents column. Within a visible column,
            // GvServicios_CustomRowCellEdit removes the button from rows that have no incidents.
            gvServicios.Columns["BTN_INCIDENCIAS"].Visible = ResaltarServiciosConIncidencias;


            GridServicios.RepositoryItems["BTN_ANULAR_REITERA"].Click += new EventHandler(BtnAnularReitera_Click);
            GridServicios.RepositoryItems["BTN_INCIDENCIAS"].Click += new EventHandler(BtIncidencias_Click);

            // Background colour marking the vehicle and driver cells where a code can be typed.
            gvServicios.Columns["IMG_VEHICULO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["COD_VEHICULO"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["IMG_CONDUCTOR"].AppearanceCell.BackColor = Color.LemonChiffon;
            gvServicios.Columns["COD_CONDUCTOR"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Lets each cell of the incidents column switch to an empty editor per row.
            gvServicios.CustomRowCellEdit += GvServicios_CustomRowCellEdit;
            gvServicios.OptionsView.ShowAutoFilterRow = true;

            // In "LECTURA" state the code columns keep their default editor, and no Leave or
            // KeyDown handlers are attached.
            if (Estado != "LECTURA")
            {

                if (!GridExport.RepositoryItems.Contains(TxtCodVehiculo))
                    GridServicios.RepositoryItems.Add(TxtCodVehiculo);
                if (!GridExport.RepositoryItems.Contains(TxtCodConductor))
                    GridServicios.RepositoryItems.Add(TxtCodConductor);

                // Each code column gets its own text editor; the editor's Leave and KeyDown
                // handlers then process the code the user types.
                gvServicios.Columns["COD_VEHICULO"].ColumnEdit = TxtCodVehiculo;
                gvServicios.Columns["COD_CONDUCTOR"].ColumnEdit = TxtCodConductor;


                TxtCodVehiculo.Leave += new EventHandler(TxtCodVehiculo_Leave);
                TxtCodConductor.Leave += new EventHandler(TxtCodConductor_Leave);
                TxtCodVehiculo.KeyDown += TxtCodVehiculo_KeyDown;
                TxtCodConductor.KeyDown += TxtCodConductor_KeyDown;

                if (AccesoModuloSegundoConductor)
                {
                    gvServicios.Columns["COD_CONDUCTOR_2_EDIT"].ColumnEdit = TxtCodConductor2;
                    TxtCodConductor2.Leave += new EventHandler(TxtCodConductor2_Leave);
                    TxtCodConductor2.KeyDown += TxtCodConductor2_KeyDown;
                }
            }
            // Assistant columns are not placed at the running index but right after the driver
            // name, or after the second driver's name when that module is on. Example: if
            // CONDUCTOR sits at visible index 40, IMG_ASISTENTE goes to 41, COD_ASISTENTE to 42,
            // and NOMBRE_ASISTENTE moves from its earlier place to 43.
            if (AccesoModuloIndicarAsistente)
            {
                int IndiceVisibleColumna = gvServicios.Columns["CONDUCTOR"].VisibleIndex + 1;
                if (AccesoModuloSegundoConductor)
                    IndiceVisibleColumna = gvServicios.Columns["CONDUCTOR_2"].VisibleIndex + 1;

                Utilidades.AnadirColumnaImagen(
                    gvServicios,
                    "IMG_ASISTENTE",
                    Utilidades.Traducir("tCambiar"),
                    IndiceVisibleColumna,
                    5);
                Utilidades.AnadirColumna(gvServicios, "COD_ASISTENTE", Utilidades.Traducir("tAsistente"), IndiceVisibleColumna + 1, 50, true, true);
                // Adding a column at a visible index shifts its neighbours, so all three indices
                // are set again after both adds to keep the assistant columns side by side.
                gvServicios.Columns["IMG_ASISTENTE"].VisibleIndex = IndiceVisibleColumna;
                gvServicios.Columns["COD_ASISTENTE"].VisibleIndex = IndiceVisibleColumna + 1;
                gvServicios.Columns["NOMBRE_ASISTENTE"].VisibleIndex = IndiceVisibleColumna + 2;
                gvServicios.Columns["NOMBRE_ASISTENTE"].MinWidth = 250;

                gvServicios.Columns["IMG_ASISTENTE"].AppearanceCell.BackColor = Color.LemonChiffon;
                gvServicios.Columns["COD_ASISTENTE"].AppearanceCell.BackColor = Color.LemonChiffon;

                // The assistant code editor follows the same read-only rule as the vehicle and
                // driver editors.
                if (Estado != "LECTURA")
                {
                    GridServicios.RepositoryItems.Add(TxtCodAsistente);
                    gvServicios.Columns["COD_ASISTENTE"].ColumnEdit = TxtCodAsistente;
                    TxtCodAsistente.Leave += new EventHandler(TxtCodAsistente_Leave);
                    TxtCodAsistente.KeyDown += TxtCodAsistente_KeyDown;
                }
            }

            // Passes the field names that accept edits; BTN_INCIDENCIAS is not in the list.
            Utilidades.ColumnasEditables(gvServicios, new List<string> { "COD_CONDUCTOR", "COD_VEHICULO", "COD_ASISTENTE", "BTN_ABRIR", "BTN_ANULAR_REITERA", "SELECCIONADO", "COD_CONDUCTOR_2_EDIT" });
            Utilidades.PermitirCambiarElAnchoDeLasColumnas(gvServicios, new List<string>());
        }

        /// <summary>
        /// Runs for each cell as it is shown; only the incidents button column is handled. The
        /// row's key is built as "COD_SERV-SERIE_FACT-TABLA". When ServiciosConIncidencias does not
        /// contain the key, the cell gets EmptyRepository, so no button appears in that row.
        /// Example: 125, "A", "REITERACION" gives the key "125-A-REITERA".
        /// </summary>
        private void GvServicios_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "BTN_INCIDENCIAS")
            {
                GridView View = sender as GridView;

                string Tabla = Convert.ToString(View.GetRowCellValue(e.RowHandle, "TABLA"));
                // Shortens REITERACION to REITERA so reiteration rows build the REITERA form of
                // the key; other table names such as "DISCRE" pass through unchanged.
                Tabla = Tabla.Replace("REITERACION", "REITERA");
                int CodServ = Convert.ToInt32(View.GetRowCellValue(e.RowHandle, "COD_SERV"));
                string SerieFact = Convert.ToString(View.GetRowCellValue(e.RowHandle, "SERIE_FACT"));
                var Identificador = string.Format("{0}-{1}-{2}", CodServ, SerieFact, Tabla);
                if (!ServiciosConIncidencias.Contains(Identificador))
                {
                    e.RepositoryItem = EmptyRepository;
                }
            }
        }

        /// <summary>
        /// Saves the layout under NombreLayoutGrid after each width change, then reloads the
        /// status-image data through LoadDatosImgEstados.
        /// </summary>
        private void gvServicios_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            Utilidades.ExportarGridLayout(gvServicios, NombreLayoutGrid);
            LoadDatosImgEstados();
        }

        /// <summary>
        /// Colours only TIPO_SERVICIO cells, and only when COLOR_SERVICIO is not DBNull. The stored
        /// integer is read as ARGB, so the alpha comes from the top byte: -65536 (0xFFFF0000) gives
        /// opaque red. The text colour is then chosen as black or white to stay readable on that
        /// background.
        /// </summary>
        private void gvServicios_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            if (e.Column.FieldName == "TIPO_SERVICIO" && gvServicios.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO") != DBNull.Value)
            {
                int ColorInt = Convert.ToInt32(gvServicios.GetRowCellValue(e.RowHandle, "COLOR_SERVICIO"));
                Color color = Color.FromArgb(ColorInt);
                e.Appearance.BackColor = color;
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(color);
            }

            else if (e.Column.FieldName == "TESTCOLORES")
            {
                e.CombineAppearance(e.Appearance);
            }

        }

        /// <summary>
        /// Column moves are saved to the same layout name, so the saved column order survives a
        /// reload.
        /// </summary>
        private void gvServicios_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvServicios, NombreLayoutGrid);
        }

        /// <summary>
        /// This handler and the per-point handler below set the same solid fill and the same fixed
        /// RGB colour, so the area series and its points draw alike.
        /// </summary>
        private void GraficoNumServicios_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {
            AreaDrawOptions areaOptions = e.SeriesDrawOptions as AreaDrawOptions;

            areaOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            Color mycolor = Color.FromArgb(47, 166, 243);

            areaOptions.Color = mycolor;
        }
        private void GraficoNumServicios_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            AreaDrawOptions areaOptions = e.SeriesDrawOptions as AreaDrawOptions;

            areaOptions.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            Color mycolor = Color.FromArgb(47, 166, 243);

            areaOptions.Color = mycolor;
        }

        /// <summary>
        /// Works on the first selected row only, and ignores the auto-filter row because its handle
        /// is not a data row. For REITERACION rows it opens the route annul form by service code.
        /// For DISCRE rows it first loads the service and refuses with an error if COD_FACTURA is
        /// non-empty. Rows with any other TABLA value do nothing.
        /// </summary>
        private void BtnAnularReitera_Click(object sender, EventArgs e)
        {
            if (gvServicios.RowCount == 0)
                return;

            int[] selRows = gvServicios.GetSelectedRows();

            if (selRows.Length == 0)
                return;

            if (selRows[0] == GridControl.AutoFilterRowHandle)
                return;
            else
            {
                int SelRowHandle = selRows[0];

                var tabla = gvServicios.GetRowCellValue(SelRowHandle, "TABLA").ToString();
                var cod_serv = Convert.ToInt32(gvServicios.GetRowCellValue(SelRowHandle, "COD_SERV"));
                var serie_fact = gvServicios.GetRowCellValue(SelRowHandle, "SERIE_FACT").ToString();
                if (tabla == "REITERACION")
                {
                    Frm_RutaAnularServicio abrirServicio = new Frm_RutaAnularServicio(cod_serv);
                    abrirServicio.ShowDialog();

                    // Reloads after the modal dialog closes, so any annulment made there appears
                    // in the grid.
                    LoadDatos();
                }
                else if (tabla == "DISCRE")
                {
                    ConsultaServicioDiscrecional consulta = new ConsultaServicioDiscrecional();
                    ServicioDiscrecional servicioDiscrecional = consulta.CargarFicha(cod_serv, serie_fact);

                    // A non-empty invoice code blocks annulment, and the annul dialog is not
                    // opened.
                    if (servicioDiscrecional.COD_FACTURA.Length > 0)
                    {
                        Uc_MessageBox.Alert("tError", "MNoPosibleEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        Frm_DiscrecionalAnular anularDiscre = new Frm_DiscrecionalAnular(cod_serv, serie_fact);
                        // The annul dialog is given the current date and time before it is shown.
                        anularDiscre.SetFecha(DateTime.Now);
                        anularDiscre.ShowDialog();
                        LoadDatos();
                    }
                }
            }
        }

        /// <summary>
        /// Needs exactly one selected data row. It passes DiaDietario and the row's TABLA, COD_SERV
        /// and SERIE_FACT to the incident popup. Unlike the code in GvServicios_CustomRowCellEdit,
        /// TABLA is passed here as it is, without shortening.
        /// </summary>
        private void BtIncidencias_Click(object sender, EventArgs e)
        {
            int[] selRows = gvServicios.GetSelectedRows();

            if (selRows.Length != 1 || selRows[0] == GridControl.AutoFilterRowHandle)
                return;

            string tabla = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "TABLA"));
            int cod_serv = Convert.ToInt32(gvServicios.GetRowCellValue(selRows[0], "COD_SERV"));
            string serie_fact = Convert.ToString(gvServicios.GetRowCellValue(selRows[0], "SERIE_FACT"));

            Frm_Dietario_Incidencia_New popup = new Frm_Dietario_Incidencia_New(DiaDietario, tabla, cod_serv, serie_fact);
            popup.ShowDialog();

            // Reloads after the popup closes, so any incident recorded there shows in the grid.
            LoadDatos();
        }

        /// <summary>
        /// Handler for the open button; it passes the work to ConsultarServicio.
        /// </summary>
        private void Frm_Dietario_Grid_Click(object sender, EventArgs e)
        {
            ConsultarServicio();
        }
    }
}
