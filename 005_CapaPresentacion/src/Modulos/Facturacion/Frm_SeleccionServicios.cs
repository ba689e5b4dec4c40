/*
 * Lets the user pick which services to bill for one client between two dates, in one of three
 * grids chosen by Tipo: "DISCRE" for discretionary services, "RUTA" for routes and "OTROS" for
 * other concepts. On Load the matching Load* method builds the grid's columns, fills it from a
 * Capa_Negocio.Facturacion query and makes that grid the only visible one. On Shown the filter
 * combos are filled from the loaded table. The FACTURAR column of the visible grid's DataTable is
 * the shared selection state: the check-all box, the combo filters, column filter changes and the
 * grouping handlers write it, and BtAceptar reads it to build Codigos. Every handler finds the
 * current grid by testing Visible in the order Servicios, Rutas, Otros, so that visibility must be
 * settled before any of them runs.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{

    public partial class Frm_SeleccionServicios : XtraForm
    {
        //Lista donde se guardan los códigos de expediente que hay en la tabla ---> necesario para sumar y fusionar los discrecionales de un mismo expediente
        List<int> CodigosExpedientes = new List<int>();

        /// <summary>
        /// Used for input and output: a comma-separated list of CODIGO values placed here before
        /// Load pre-ticks those rows, and after Aceptar it holds the chosen codes, or "*" when
        /// nothing was ticked.
        /// </summary>
        public string Codigos;
        /// <summary>
        /// Compared against "DISCRE", "RUTA" and "OTROS" in LoadDatos and in the Shown handler; any
        /// other value loads no grid.
        /// </summary>
        private string Tipo;
        /// <summary>
        /// Set by BtAceptar to the number of distinct codes written to Codigos.
        /// </summary>
        public int Seleccionados;
        /// <summary>
        /// The date range and client below are only passed on to the three Capa_Negocio queries.
        /// </summary>
        private DateTime FechaIni, FechaFin;
        private int CodCliente;


        /// <summary>
        /// Only stores the arguments; no data is read until the Load event calls LoadDatos.
        /// </summary>
        public Frm_SeleccionServicios(string Tipo, DateTime FechaIni, DateTime FechaFin, int CodCliente)
        {
            InitializeComponent();

            this.Tipo = Tipo;
            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;
            this.CodCliente = CodCliente;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            StartPosition = FormStartPosition.CenterScreen;
        }

        #region Eventos Form

        /// <summary>
        /// LoadDatos runs first, so CerrarWaitingForm is reached only after the query and grid
        /// setup have finished.
        /// </summary>
        private void Frm_SeleccionServicios_Load(object sender, EventArgs e)
        {
            LoadDatos();

            Utilidades.CerrarWaitingForm();
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Runs on Load and again from AbrirDiscrecional_Click after a service has been edited.
        /// Each run rebuilds the grid for Tipo, hides the filter combos that grid cannot use, and
        /// pre-ticks the caller's codes.
        /// </summary>
        private void LoadDatos()
        {
            // The discretionary grid has no COD_SERV_AGREGACION column, so the aggregation filter
            // is hidden.
            if (Tipo == "DISCRE")
            {
                this.LbAgregacion.Visible = false;
                this.CboAgregacion.Visible = false;

                LoadDiscre();
                Utilidades.SetContainsFilter(gvServicios);
            }
            else if (Tipo == "RUTA")
            {
                this.LbExpediente.Visible = false;
                this.CboExpediente.Visible = false;
                this.LbPresupuesto.Visible = false;
                this.CboPresupuesto.Visible = false;

                LoadRutas();
                Utilidades.SetContainsFilter(gvRutas);
            }
            else if (Tipo == "OTROS")
            {
                this.LbReferencia.Visible = false;
                this.CboReferencia.Visible = false;
                this.LbExpediente.Visible = false;
                this.CboExpediente.Visible = false;
                this.LbPresupuesto.Visible = false;
                this.CboPresupuesto.Visible = false;
                this.LbAgregacion.Visible = false;
                this.CboAgregacion.Visible = false;
                LoadOtros();
                Utilidades.SetContainsFilter(gvOtros);
            }
            
            // Runs after the Load* call so that the visible grid already has its DataTable for
            // MarcarSeleccion to tick.
            if (Codigos != "")
                MarcarSeleccion();

            // Para las columnas unbound (imagen de servicio cerrado)
            gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvServicios.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            // One handler serves all three views; it only fills a column named colIMG_CERRADO,
            // which only LoadDiscre adds.
            gvRutas.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvRutas.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            gvOtros.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
            gvOtros.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

            // colores
            if (gvServicios.Columns.ColumnByFieldName("REFERENCIA") != null)
                gvServicios.Columns["REFERENCIA"].AppearanceCell.BackColor = Color.LemonChiffon;
            // Each lookup is checked for null because each view only has its own columns; gvRutas,
            // for example, has no TOTAL_IMPORTE.
            if (gvServicios.Columns.ColumnByFieldName("TOTAL_IMPORTE") != null)
                gvServicios.Columns["TOTAL_IMPORTE"].AppearanceCell.BackColor = Color.LemonChiffon;
            if (gvRutas.Columns.ColumnByFieldName("REFERENCIA") != null)
                gvRutas.Columns["REFERENCIA"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// Supplies the unbound closed-service image: when the source row's CERRADO cell holds any
        /// non-null value the icon is shown, otherwise e.Value is left unset and the cell stays
        /// empty.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.Name == "colIMG_CERRADO")
            {
                object row = view.GetListSourceRowCellValue(e.ListSourceRowIndex, "CERRADO");
                if (row != null && row != DBNull.Value)
                {
                    e.Value = ImgColumnas.Images["servicio_cerrado"];
                }
            }
        }

        #region DISCRECIONALES
        /// <summary>
        /// Builds the discretionary grid from scratch and folds services of the same expediente
        /// into one visible row carrying the expediente's total. Columns and repository items are
        /// cleared first so a reload does not add them twice.
        /// </summary>
        private void LoadDiscre()
        {
            gvServicios.Columns.Clear();
            GridServicios.RepositoryItems.Clear();
            gvServicios.OptionsView.ColumnAutoWidth = true;

            // Cleared so that a reload starts the first-seen tracking of expedientes again.
            CodigosExpedientes.Clear();
            var i = 0;
            // These three fields have no caption and a false flag; they are read by the filter,
            // draw and grouping handlers and by BtAceptar, and they are not among the ticked or
            // edited columns.
            Utilidades.AnadirColumna(gvServicios, "COD_EXPEDIENTE", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "CERRADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_EXPEDIENTE", string.Empty, 0, 0, false);

            // From here on i gives each column its position: FACTURAR takes 0, CODIGO 1 and so on
            // up to BTN_ABRIR.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "FACTURAR", Utilidades.Traducir("tFacturar"), 1, 0, i++, 20);
            Utilidades.AnadirColumna(gvServicios, "CODIGO", Utilidades.Traducir("tCodigo"), i++, 80);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 75);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 280);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 80, true, true);
                        
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), i++, 35, true, true);
            // Unbound column filled by gvServicios_CustomUnboundColumnData, which matches it by
            // the name colIMG_CERRADO.
            Utilidades.AnadirColumnaImagen(gvServicios, "IMG_CERRADO", Utilidades.Traducir("tCerrado"), i++, 17);

            Utilidades.AnadirColumna(gvServicios, "COD_PRESUPUESTO", Utilidades.Traducir("tPresupuesto"), i++, 75);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_TIPO", Utilidades.Traducir("tTipo"), i++, 80, true, false);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL_IMPORTE", Utilidades.Traducir("tImporte"), i++, 100);

            Utilidades.AnadirColumna(gvServicios, "NUM_EXPEDIENTE", Utilidades.Traducir("tExpediente"), i++, 80, true, false);
            // Its repository item is fetched by the key "BTN_ABRIR" further down to attach the
            // open handler.
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), i++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            DataTable dtDiscre = new Capa_Negocio.Facturacion().ConsultaDiscrecionales(FechaIni, FechaFin, CodCliente);

            //---> gestión de los discre de mismo expediente, sumamos su importe y ocultamos todos los duplicados menos 1 manteniendo este con el total
            dtDiscre.Columns.Add("ROW_VISIBLE_EXPEDIENTE", typeof(int));
            // Worked case: rows A (expediente 7, 100), B (expediente 7, 50) and C (no expediente,
            // 30). A is first for 7, so it gets ROW_VISIBLE_EXPEDIENTE 1, TOTAL_IMPORTE 150 and
            // the expediente's service type. B gets 0 and keeps its own 50. C is skipped and keeps
            // a null flag. A and B both take DESCRIPCION_EXPEDIENTE.
            for (int r = 0; r < dtDiscre.Rows.Count; r++)
            {
                var cod = dtDiscre.Rows[r]["COD_EXPEDIENTE"];
                // Null, empty or zero COD_EXPEDIENTE marks a service that does not belong to an
                // expediente; such rows are left untouched.
                if (cod != DBNull.Value && cod.ToString().Length > 0 && Convert.ToInt32(cod) != 0)
                {
                    if (!CodigosExpedientes.Contains(Convert.ToInt32(cod)))
                    {
                        CodigosExpedientes.Add(Convert.ToInt32(cod));
                        dtDiscre.Rows[r]["ROW_VISIBLE_EXPEDIENTE"] = 1; // Esta es la row visible en caso de haber varios discre del mismo expediente
                        // Only the first row of each expediente is overwritten, and this runs
                        // before that overwrite, so the SUM still adds the original amounts.
                        var total = Convert.ToDecimal(dtDiscre.Compute("SUM(TOTAL_IMPORTE)", string.Format("COD_EXPEDIENTE = {0}", cod)));
                        dtDiscre.Rows[r]["TOTAL_IMPORTE"] = total;

                        // El tipo de servicio será el del expediente
                        dtDiscre.Rows[r]["SERVICIO_TIPO"] = dtDiscre.Rows[r]["SERVICIO_TIPO_EXPEDIENTE"];
                    }
                    else
                        dtDiscre.Rows[r]["ROW_VISIBLE_EXPEDIENTE"] = 0; // el resto se oculta con un customrowfilter

                    // La descripción será la del expediente
                    dtDiscre.Rows[r]["DESCRIPCION"] = dtDiscre.Rows[r]["DESCRIPCION_EXPEDIENTE"];
                }
            }

            // The table is bound before the filter handler is attached. The -=/+= pairs keep a
            // single subscription when LoadDatos runs again.
            GridServicios.DataSource = dtDiscre;
            gvServicios.CustomRowFilter -= gvServicios_CustomRowFilter;
            gvServicios.CustomRowFilter += gvServicios_CustomRowFilter;

            List<string> EditableColumns = new List<string>();
            EditableColumns.Add("BTN_ABRIR");
            EditableColumns.Add("FACTURAR");
            // Only the open button and the FACTURAR check can be edited; all other cells are
            // read-only.
            Utilidades.ColumnasEditables(gvServicios, EditableColumns);
            
            gvServicios.CustomDrawCell -= gvServicios_EXPEDIENTE_CustomDrawCell;
            gvServicios.CustomDrawCell += gvServicios_EXPEDIENTE_CustomDrawCell;
            
            // Repository items are looked up by field name. The FACTURAR handler copies a tick to
            // every service of the same expediente.
            GridServicios.RepositoryItems["BTN_ABRIR"].Click += AbrirDiscrecional_Click;
            GridServicios.RepositoryItems["FACTURAR"].EditValueChanged -= Frm_SeleccionServicios_EXPEDIENTE_EditValueChanged;
            GridServicios.RepositoryItems["FACTURAR"].EditValueChanged += Frm_SeleccionServicios_EXPEDIENTE_EditValueChanged;

            GridServicios.Visible = true;
            GridRutas.Visible = false;
            GridOtros.Visible = false;

            // The designer places three narrow grids side by side; the active one is moved and
            // widened to fill the form.
            GridServicios.Location = new System.Drawing.Point(12, 84);
            GridServicios.Size = new System.Drawing.Size(1160, 565);

            gvServicios.OptionsCustomization.AllowColumnMoving = true;
            // The same translated key is used here to import and, in
            // gvServicios_ColumnPositionChanged, to export, so a moved column layout is restored
            // on the next open.
            Utilidades.ImportarGridLayout(gvServicios, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tDiscrecionales"));
            gvServicios.ColumnPositionChanged -= gvServicios_ColumnPositionChanged;
            gvServicios.ColumnPositionChanged += gvServicios_ColumnPositionChanged;

        }

        // Eventos BOTONES
        private void AbrirDiscrecional_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected and that row is not the auto-filter row.
            int[] ArrayY = gvServicios.GetSelectedRows();
            if (ArrayY.Length != 1) return;
            if (ArrayY[0] == GridControl.AutoFilterRowHandle) return;

            var codExpediente = gvServicios.GetRowCellValue(ArrayY[0], "COD_EXPEDIENTE");
            // A row that belongs to an expediente opens the expediente form; any other row opens
            // the single discretionary service by its CODIGO and the active invoice series.
            if (codExpediente != DBNull.Value && Convert.ToInt32(codExpediente) > 0)
            {
                Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente(Convert.ToInt32(codExpediente));
                frm.ShowDialog();
            }
            else
            {
                int codDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(ArrayY[0], "CODIGO"));
                Frm_Discrecional frm = new Frm_Discrecional(codDiscre, Globals.SerieFact_Activa);
                frm.ShowDialog();
            }

            var str = gvServicios.ActiveFilterString; // hay que cojer el filtro antes xq sino cuando llamemos a LoadDatos() no lo tendra
            // The user's ticks are kept by code, as the reload ticks the caller's codes again.
            var marcados = (GridServicios.DataSource as DataTable).Select("FACTURAR = 1").Select(r => r["CODIGO"]).ToList();
            // Rebuilds the whole grid so changes made in the dialog show up. The rebuild replaces
            // the DataTable and re-runs MarcarSeleccion with Codigos, which is why the filter and
            // ticks are saved first and put back afterwards.
            LoadDatos();
            gvServicios.ActiveFilterString = str;
            // Ticks are restored by matching CODIGO values from the old table against the new one.
            foreach (DataRow drow in (GridServicios.DataSource as DataTable).Rows)
                drow["FACTURAR"] = marcados.Contains(drow["CODIGO"]) ? 1 : 0;

            // Row handles are positions in the view, so this focuses whichever row now sits where
            // the clicked row was.
            PosicionarRegistroDiscre(ArrayY[0]);
        }
        private void PosicionarRegistroDiscre(int id)
        {
            gvServicios.FocusedRowHandle = id;
            gvServicios.Focus();
        }
        /// <summary>
        /// Saves the layout each time a column is moved, under the same key LoadDiscre imports
        /// from.
        /// </summary>
        private void gvServicios_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvServicios, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tDiscrecionales"));
        }
        /// <summary>
        /// Decides visibility only for rows that belong to an expediente. Other rows fall through
        /// with Handled still false and are filtered normally.
        /// </summary>
        private void gvServicios_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            try
            {
                // Esto se hace porque puede haber mas de un discrecional con el mismo COD_EXPEDIENTE
                // Solo se muestra uno de ellos ---> el q el codigo ROW_VISIBLE_EXPEDIENTE = 1
                // El rest de discrecionales con mismo COD_EXPEDIENTE ROW_VISIBLE_EXPEDIENTE = 0 para q no se muestren por pantalla
                // En LoadDiscre se actualiza el campo TOTAL_IMPORTE con la suma de la colección de discrecionales con mismo COD_EXPEDIENTE y el campo ROW_VISIBLE_EXPEDIENTE

                GridView view = sender as GridView;
                var cod = view.GetListSourceRowCellValue(e.ListSourceRow, "COD_EXPEDIENTE");
                if (cod != DBNull.Value && cod.ToString().Length > 0 && Convert.ToInt32(cod) != 0)
                {
                    int visible = Convert.ToInt32(view.GetListSourceRowCellValue(e.ListSourceRow, "ROW_VISIBLE_EXPEDIENTE"));
                    if (visible != 1)
                        e.Visible = false;

                    // With Handled set, e.Visible alone decides, so a grouped row is shown or
                    // hidden by ROW_VISIBLE_EXPEDIENTE.
                    e.Handled = true;
                    return;
                }
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Copies a changed FACTURAR tick to every service of the same expediente. Example: ticking
        /// the visible row of expediente 7 sets FACTURAR to 1 on every row with COD_EXPEDIENTE 7,
        /// including the hidden ones. A row with an empty or zero code changes only itself.
        /// </summary>
        private void Frm_SeleccionServicios_EXPEDIENTE_EditValueChanged(object sender, EventArgs e)
        {
            int[] rowsSelected = gvServicios.GetSelectedRows();
            // The row being edited is taken to be the first selected row.
            int rowHandleSelected = rowsSelected[0];

            var cod = gvServicios.GetRowCellValue(rowHandleSelected, "COD_EXPEDIENTE");
            // A DBNull code converts to an empty string, so rows without an expediente return
            // here.
            if (cod != null && (cod.ToString().Length == 0 || Convert.ToInt32(cod) == 0))
                return;

            CheckEdit ch = sender as CheckEdit;
            int CodExpedienteSelected = Convert.ToInt32(cod);

            // Writes go to the DataTable, not the view, so rows hidden by CustomRowFilter are
            // reached too.
            DataTable DT = (GridServicios.DataSource) as DataTable;
            // marcamos todos los discrecionales del mismo cod_expediente
            for (int r = 0; r < DT.Rows.Count; r++)
            {
                var colZoneCode = DT.Rows[r]["COD_EXPEDIENTE"];
                // Rows with a DBNull code give an empty string here and are skipped.
                if (colZoneCode.ToString().Length > 0)
                {
                    int codExpedienteTabla = Convert.ToInt32(colZoneCode);
                    if (CodExpedienteSelected == codExpedienteTabla)
                    {
                        int ck = (ch.Checked) ? 1 : 0;
                        DT.Rows[r]["FACTURAR"] = ck;
                    }
                }
            }
        }
        /// <summary>
        /// For NUM_EXPEDIENTE cells that have text, draws imageCollection1's first image at the
        /// left and the text 20 pixels to its right. Handled stops the default drawing; empty cells
        /// are drawn normally.
        /// </summary>
        private void gvServicios_EXPEDIENTE_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.Name == "colNUM_EXPEDIENTE")
                {
                    GridView view = sender as GridView;
                    var cod = view.GetRowCellValue(e.RowHandle, "NUM_EXPEDIENTE");
                    if (cod == null || Convert.ToString(cod) == string.Empty)
                        return;

                    if (Convert.ToString(cod).Length > 0)
                    {
                        Image img = imageCollection1.Images[0];
                        e.Graphics.DrawImage(img, new Rectangle(e.Bounds.X, e.Bounds.Y, img.Width + 1, img.Height + 1));
                        e.Appearance.DrawString(e.Cache, e.DisplayText, new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height));

                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex) { }
        }

        #endregion

        #region RUTAS
        /// <summary>
        /// Builds the route grid. There is no folding of rows here; routes of the same aggregation
        /// stay as separate rows and are ticked together.
        /// </summary>
        private void LoadRutas()
        {
            gvRutas.Columns.Clear();
            gvRutas.OptionsView.ColumnAutoWidth = true;

            var i = 0;
            Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "FACTURAR", Utilidades.Traducir("tFacturar"), 1, 0, i++, 75);
            Utilidades.AnadirColumna(gvRutas, "CODIGO", Utilidades.Traducir("tRuta"), i++, 80, true, false);
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_AGREGACION", Utilidades.Traducir("tAgregacion"), i++, 100);
            Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 100);
            // Skips two positions, so REFERENCIA is placed at 6 instead of 4, then DESCRIPCION at
            // 7 and SERVICIO_TIPO at 8.
            i += 2;
            Utilidades.AnadirColumna(gvRutas, "REFERENCIA", Utilidades.Traducir("tReferencia"), i++, 100, true, true);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 300);
            Utilidades.AnadirColumna(gvRutas, "SERVICIO_TIPO", Utilidades.Traducir("tTipo"), i++, 130, true, false);

            DataTable DT = new Capa_Negocio.Facturacion().ConsultaRutas(FechaIni, FechaFin, CodCliente);

            GridRutas.DataSource = DT;
            List<string> EditableColumns = new List<string>();
            EditableColumns.Add("FACTURAR");
            Utilidades.ColumnasEditables(gvRutas, EditableColumns);
            // The draw handler marks aggregated routes with an icon, and the FACTURAR handler
            // copies a tick to routes of the same aggregation.
            gvRutas.CustomDrawCell += gvServicios_AGREGACION_CustomDrawCell;
            GridRutas.RepositoryItems["FACTURAR"].EditValueChanged += Frm_SeleccionServicios_AGREGACION_EditValueChanged;

            GridServicios.Visible = false;
            GridRutas.Visible = true;
            GridOtros.Visible = false;

            GridRutas.Location = new System.Drawing.Point(12, 84);
            GridRutas.Size = new System.Drawing.Size(1160, 565);

            gvRutas.OptionsCustomization.AllowColumnMoving = true;
            // Layout key for routes; gvRutas_ColumnPositionChanged exports under the same key.
            Utilidades.ImportarGridLayout(gvRutas, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tRutas"));
            gvRutas.ColumnPositionChanged += gvRutas_ColumnPositionChanged;
        }
        private void gvRutas_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvRutas, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tRutas"));
        }
        /// <summary>
        /// Copies a changed tick to every route with the same COD_SERV_AGREGACION. It walks the
        /// view's rows (RowCount), so only routes that pass the current filter are changed;
        /// filtered-out routes keep their value. Example: ticking a route of aggregation 4 ticks
        /// every shown route with code 4.
        /// </summary>
        private void Frm_SeleccionServicios_AGREGACION_EditValueChanged(object sender, EventArgs e)
        {
            int[] rowsSelected = gvRutas.GetSelectedRows();
            int rowHandleSelected = rowsSelected[0];

            var cod = gvRutas.GetRowCellValue(rowHandleSelected, "COD_SERV_AGREGACION");
            // DBNull converts to an empty string, so routes without an aggregation return here and
            // change only themselves.
            if (cod.ToString().Length == 0 || Convert.ToInt32(cod) == 0)
                return;

            CheckEdit ch = sender as CheckEdit;
            int CodAgregacionSelected = Convert.ToInt32(cod);

            // marcamos todas las rutas de la misma agregación
            for (int r = 0; r < gvRutas.RowCount; r++)
            {
                var colAgregacion = gvRutas.GetRowCellValue(r, "COD_SERV_AGREGACION");
                if (colAgregacion.ToString().Length > 0)
                {
                    int CodAgregacionTabla = Convert.ToInt32(colAgregacion);
                    if (CodAgregacionSelected == CodAgregacionTabla)
                    {
                        int ck = (ch.Checked) ? 1 : 0;
                        gvRutas.SetRowCellValue(r, "FACTURAR", ck);
                    }
                }
            }
        }
        /// <summary>
        /// Same icon drawing as the expediente column, applied to COD_SERV_AGREGACION cells whose
        /// value is non-zero.
        /// </summary>
        private void gvServicios_AGREGACION_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colCOD_SERV_AGREGACION")
            {
                GridView view = sender as GridView;
                var cod = view.GetRowCellValue(e.RowHandle, "COD_SERV_AGREGACION");
                if (cod == null || cod.ToString() == "")
                    return;

                if (Convert.ToInt32(cod) != 0)
                {
                    Image img = imageCollection1.Images[0];
                    e.Graphics.DrawImage(img, new Rectangle(e.Bounds.X, e.Bounds.Y, img.Width + 1, img.Height + 1));
                    e.Appearance.DrawString(e.Cache, e.DisplayText, new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height));

                    e.Handled = true;
                }
            }
        }
        #endregion

        #region OTROS CONCEPTOS
        /// <summary>
        /// Builds the other-concepts grid: check, code, date and description only, with no grouping
        /// or custom drawing.
        /// </summary>
        private void LoadOtros()
        {
            gvOtros.Columns.Clear();

            var i = 0;
            Utilidades.AnadirColumnaCheckBox(GridOtros, gvOtros, "FACTURAR", Utilidades.Traducir("tFacturar"), 1, 0, i++, 75);
            Utilidades.AnadirColumna(gvOtros, "CODIGO", Utilidades.Traducir("tCodigo"), i++, 80, true, false);
            Utilidades.AnadirColumnaFecha(gvOtros, "FECHA", Utilidades.Traducir("tFecha"), i++, 100);
            Utilidades.AnadirColumna(gvOtros, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 580);
            
            DataTable DT = new Capa_Negocio.Facturacion().ConsultaOtrosConceptos(FechaIni, FechaFin, CodCliente);

            GridOtros.DataSource = DT;
            List<string> EditableColumns = new List<string>();
            EditableColumns.Add("FACTURAR");
            Utilidades.ColumnasEditables(gvServicios, EditableColumns);

            GridServicios.Visible = false;
            GridRutas.Visible = false;
            GridOtros.Visible = true;

            GridOtros.Location = new System.Drawing.Point(12, 84);
            GridOtros.Size = new System.Drawing.Size(1160, 565);

            gvOtros.OptionsCustomization.AllowColumnMoving = true;
            // Layout key for other concepts; gvOtros_ColumnPositionChanged exports under the same
            // key.
            Utilidades.ImportarGridLayout(gvOtros, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tOtrosConceptos"));
            gvOtros.ColumnPositionChanged += gvOtros_ColumnPositionChanged;
        }
        private void gvOtros_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvOtros, Utilidades.Traducir("tFacturacion") + " - " + Utilidades.Traducir("tOtrosConceptos"));
        }
        #endregion
        /// <summary>
        /// Clears all ticks and filters first, then sets FACTURAR on every row the current view
        /// shows to the box's state. Setting the combos to -1 fires their SelectedIndexChanged, and
        /// those handlers return early on -1.
        /// </summary>
        private void ChkMarcarDescmarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            LimpiarSeleccion();

            // Hacemos un reset de los combos antes de toda la marcada / desmarcada
            CboReferencia.SelectedIndex = -1;
            CboAgregacion.SelectedIndex = -1;
            CboExpediente.SelectedIndex = -1;
            CboPresupuesto.SelectedIndex = -1;

            int ck = (ChkMarcarDescmarcarTodos.Checked) ? 1 : 0;
            GridView gv;
            if (GridServicios.Visible)
                gv = gvServicios;
            else if (GridRutas.Visible)
                gv = gvRutas;
            else
                gv = gvOtros;
            // RowCount only counts rows shown after filtering, so hidden expediente duplicates
            // keep the 0 from LimpiarSeleccion.
            for (int r = 0; r < gv.RowCount; r++)
            {
                gv.SetRowCellValue(r, "FACTURAR", ck);
            }
        }

        /// <summary>
        /// Collects the ticked codes of the current grid and closes the form. Example: row 10
        /// (expediente 7, ticked), row 11 (expediente 7, hidden, 0) and row 12 (no expediente,
        /// ticked) give the list [10, 10, 11, 12], then [10, 11, 12] after Distinct. Codigos
        /// becomes "10,11,12" and Seleccionados 3.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Codigos = "";
            Seleccionados = 0;
            List<int> LC = new List<int>();
            
            GridControl gr;
            if (GridServicios.Visible)
                gr = GridServicios;
            else if (GridRutas.Visible)
                gr = GridRutas;
            else
                gr = GridOtros;

            // Commits a check edit that is still open in the cell, so the last click is seen in
            // the DataTable.
            gr.Views[0].CloseEditor();
            gr.Views[0].UpdateCurrentRow();

            DataTable DT = gr.DataSource as DataTable;
            // Reads the DataTable rather than the view, so rows hidden by filters are counted when
            // ticked.
            for (int r = 0; r < DT.Rows.Count; r++)
            {
                int check = Convert.ToInt32(DT.Rows[r]["FACTURAR"]);
                if (check == 1)
                {
                    int cod = Convert.ToInt32(DT.Rows[r]["CODIGO"]);
                    LC.Add(cod);

                    if (gr.Name != "GridOtros") // Para los Otros x ahora, no manejamos los del mismo codigo
                    {
                        var column = string.Empty;
                        if (gr.Name == "GridServicios")
                            column = "COD_EXPEDIENTE";
                        else if (gr.Name == "GridRutas")
                            column = "COD_SERV_AGREGACION";

                        // Convert.ToString of DBNull is empty, so rows without a group code add
                        // only their own CODIGO.
                        if (Convert.ToString(DT.Rows[r][column]).Length > 0 && Convert.ToInt32(DT.Rows[r][column]) != 0)
                        {
                            // Buscamos si hay mas registros con el mismo Cod_Expediente de ruta / agregación
                            var row = Convert.ToInt32(DT.Rows[r][column]);
                            DataRow[] foundRows;
                            // Builds a filter such as "COD_EXPEDIENTE=7", which adds every row of
                            // that group whether or not it is ticked.
                            foundRows = DT.Select(string.Format("{0}={1}", column, row));
                            foreach (var item in foundRows)
                            {
                                LC.Add(Convert.ToInt32(item["CODIGO"]));
                            }
                        }
                    }                    
                }
            }

            // por seguridad eliminamos todos los registros duplicados, aunq no debería haber ningun caso.
            LC = LC.Distinct().ToList();

            Codigos = string.Join(",", LC);
            Seleccionados = LC.Count;
            // With nothing ticked the form stays open and Codigos is set to "*", a value
            // MarcarSeleccion skips.
            if (Codigos.Length == 0)
            {
                Uc_MessageBox.Alert("tError", "MSeleccioneAlMenosUnRegistro", Uc_MessageBox.Tipo.Warning);
                Codigos = "*";
            }
            else
            {
                Codigos = Codigos.TrimEnd(',');
                // Only a non-empty selection commits the table's changes and closes the form.
                DT.AcceptChanges();
                Close();
            }
        }
        /// <summary>
        /// Ticks exactly the rows whose CODIGO appears in Codigos and unticks all others. Example:
        /// "10,12" ticks rows 10 and 12 and sets the rest to 0. Each comma-separated part must
        /// parse as an integer.
        /// </summary>
        private void MarcarSeleccion()
        {
            if (Codigos == "*") return;
            List<int> LC = new List<int>();
            string[] Codes = Codigos.Split(',');
            for (int r = 0; r < Codes.Length; r++)
            {
                LC.Add(Convert.ToInt32(Codes[r]));
            }
            GridControl gr;
            if (GridServicios.Visible)
                gr = GridServicios;
            else if (GridRutas.Visible)
                gr = GridRutas;
            else
                gr = GridOtros;
            foreach (DataRow drow in (gr.DataSource as DataTable).Rows)
            {
                int cod = Convert.ToInt32(drow["CODIGO"]);
                int ck = (LC.Contains(cod)) ? 1 : 0;
                drow["FACTURAR"] = ck;
            }
            // Asks the grid to redraw from the table after its cells were written directly.
            gr.RefreshDataSource();
        }
        /// <summary>
        /// Fills the expediente combo with distinct NUM_EXPEDIENTE and COD_EXPEDIENTE pairs sorted
        /// by number. Rows without a code become a single tSinIndicar item with value -1. Items[r]
        /// works because exactly one item is added per row.
        /// </summary>
        private void CargarComboExpediente()
        {
            DataTable DTx = (DataTable)GridServicios.DataSource;
            DataView dv = new DataView(DTx, "", "NUM_EXPEDIENTE", DataViewRowState.CurrentRows);
            DataTable dtSortedAndFilteredInEditor = dv.ToTable(true, new string[] { "NUM_EXPEDIENTE", "COD_EXPEDIENTE" });

            CboExpediente.Properties.Items.Clear();
            for (int r = 0; r < dtSortedAndFilteredInEditor.Rows.Count; r++)
            {
                if (dtSortedAndFilteredInEditor.Rows[r]["COD_EXPEDIENTE"] == DBNull.Value 
                    || Convert.ToInt32(dtSortedAndFilteredInEditor.Rows[r]["COD_EXPEDIENTE"]) == 0)
                {
                    CboExpediente.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSinIndicar"), 1));
                    CboExpediente.Properties.Items[r].Value = -1;
                }                
                else
                {
                    CboExpediente.Properties.Items.Add(new ImageComboBoxItem(dtSortedAndFilteredInEditor.Rows[r]["NUM_EXPEDIENTE"], 1));
                    CboExpediente.Properties.Items[r].Value = dtSortedAndFilteredInEditor.Rows[r]["COD_EXPEDIENTE"];
                }
            }
            CboExpediente.Properties.SmallImages = imageCollection1;
        }
        /// <summary>
        /// Fills the reference combo with the distinct REFERENCIA values of the current grid,
        /// sorted. A null or empty reference becomes a tSinIndicar item with value -1.
        /// </summary>
        private void CargarComboReferencia()
        {
            GridControl gr;
            if (GridServicios.Visible)
                gr = GridServicios;
            else if (GridRutas.Visible)
                gr = GridRutas;
            else
                gr = GridOtros;
            DataTable DTx = (DataTable)gr.DataSource;
            
            DataView dv = new DataView(DTx, "", "REFERENCIA", DataViewRowState.CurrentRows);
            DataTable dtSortedAndFilteredInEditor = dv.ToTable(true, new string[] { "REFERENCIA" });

            CboReferencia.Properties.Items.Clear();
            for (int r = 0; r < dtSortedAndFilteredInEditor.Rows.Count; r++)
            {
                if (dtSortedAndFilteredInEditor.Rows[r]["REFERENCIA"] == DBNull.Value || Convert.ToString(dtSortedAndFilteredInEditor.Rows[r]["REFERENCIA"]) == string.Empty)
                {
                    CboReferencia.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSinIndicar"), 1));
                    CboReferencia.Properties.Items[r].Value = -1;
                }                    
                else
                {
                    CboReferencia.Properties.Items.Add(new ImageComboBoxItem(dtSortedAndFilteredInEditor.Rows[r]["REFERENCIA"], 1));
                    CboReferencia.Properties.Items[r].Value = dtSortedAndFilteredInEditor.Rows[r]["REFERENCIA"];
                }
            }
            CboReferencia.Properties.SmallImages = imageCollection1;
        }
        /// <summary>
        /// Same pattern for COD_PRESUPUESTO: distinct sorted values, with null or zero shown as
        /// tSinIndicar and value -1.
        /// </summary>
        private void CargarComboPresupuesto()
        {
            GridControl gr;
            if (GridServicios.Visible)
                gr = GridServicios;
            else if (GridRutas.Visible)
                gr = GridRutas;
            else
                gr = GridOtros;

            DataTable DTx = (DataTable)gr.DataSource;

            DataView dv = new DataView(DTx, "", "COD_PRESUPUESTO", DataViewRowState.CurrentRows);
            DataTable dtSortedAndFilteredInEditor = dv.ToTable(true, new string[] { "COD_PRESUPUESTO" });

            CboPresupuesto.Properties.Items.Clear();
            for (int r = 0; r < dtSortedAndFilteredInEditor.Rows.Count; r++)
            {
                if (dtSortedAndFilteredInEditor.Rows[r]["COD_PRESUPUESTO"] == DBNull.Value || Convert.ToInt32(dtSortedAndFilteredInEditor.Rows[r]["COD_PRESUPUESTO"]) == 0)
                {
                    CboPresupuesto.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSinIndicar"), 1));
                    CboPresupuesto.Properties.Items[r].Value = -1;
                }
                else
                {
                    CboPresupuesto.Properties.Items.Add(new ImageComboBoxItem(dtSortedAndFilteredInEditor.Rows[r]["COD_PRESUPUESTO"], 1));
                    CboPresupuesto.Properties.Items[r].Value = dtSortedAndFilteredInEditor.Rows[r]["COD_PRESUPUESTO"];
                }
            }
            CboPresupuesto.Properties.SmallImages = imageCollection1;
        }
        /// <summary>
        /// Fills the aggregation combo with distinct COD_SERV_AGREGACION values. Each non-zero code
        /// is loaded through ConsultaServAgregacion.CargarFicha to show its DESCRIPCION, which
        /// means one lookup per distinct code.
        /// </summary>
        private void CargarComboAgregacion()
        {
            DataTable DTx = (DataTable)GridRutas.DataSource;
            DataView dv = new DataView(DTx, "", "COD_SERV_AGREGACION", DataViewRowState.CurrentRows);
            DataTable dtSortedAndFilteredInEditor = dv.ToTable(true, new string[] { "COD_SERV_AGREGACION" });

            CboAgregacion.Properties.Items.Clear();
            for (int r = 0; r < dtSortedAndFilteredInEditor.Rows.Count; r++)
            {
                if (dtSortedAndFilteredInEditor.Rows[r]["COD_SERV_AGREGACION"] == DBNull.Value || Convert.ToInt32(dtSortedAndFilteredInEditor.Rows[r]["COD_SERV_AGREGACION"]) == 0)
                {
                    CboAgregacion.Properties.Items.Add(new ImageComboBoxItem(Utilidades.Traducir("tSinIndicar"), 1));
                    CboAgregacion.Properties.Items[r].Value = -1;
                }
                else
                {
                    int cod = Convert.ToInt32(dtSortedAndFilteredInEditor.Rows[r]["COD_SERV_AGREGACION"]);
                    ServAgregacion o = new ConsultaServAgregacion().CargarFicha(cod);
                    CboAgregacion.Properties.Items.Add(new ImageComboBoxItem(cod, 1));
                    CboAgregacion.Properties.Items[r].Description = o.DESCRIPCION;
                }
            }
            CboAgregacion.Properties.SmallImages = imageCollection1;
        }

        /// <summary>
        /// Filters the grid by the chosen reference. The check-all handler is unhooked while the
        /// box is unchecked so its mark-all does not run. Writing the combo text into the
        /// auto-filter row changes the column filter, and the ColumnFilterChanged handler then
        /// ticks only the shown rows.
        /// </summary>
        private void SeleccionarServiciosPorReferencia()
        {
            // Hacemos un reset de los combos antes y desmarcamos todos los registros
            ChkMarcarDescmarcarTodos.CheckedChanged -= ChkMarcarDescmarcarTodos_CheckedChanged;
            ChkMarcarDescmarcarTodos.Checked = false;
            ChkMarcarDescmarcarTodos.CheckedChanged += ChkMarcarDescmarcarTodos_CheckedChanged;

            CboAgregacion.SelectedIndex = -1;
            CboPresupuesto.SelectedIndex = -1;
            CboExpediente.SelectedIndex = -1;
            LimpiarSeleccion();

            GridView view;
            if (GridServicios.Visible)
                view = gvServicios;
            else if (GridRutas.Visible)
                view = gvRutas;
            else
                view = gvOtros;
            string str = Convert.ToString(CboReferencia.EditValue);
            if (view.Columns.ColumnByFieldName("REFERENCIA") != null)
            {
                // Pasamos el texto de la referencia a la fila de autofiltro
                view.SetRowCellValue(GridControl.AutoFilterRowHandle, "REFERENCIA", CboReferencia.Text);
            }

            // The -1 item stands for rows without a reference, so a filter for null or empty
            // REFERENCIA is added.
            if (Convert.ToString(CboReferencia.EditValue) == "-1")
            {
               view.ActiveFilter.Add(view.Columns["REFERENCIA"], new ColumnFilterInfo($"[REFERENCIA] IS NULL OR [REFERENCIA] = ''", ""));
            }
        }
        /// <summary>
        /// Same flow as the reference filter, but here the combo's value (the aggregation code) is
        /// written into the auto-filter row.
        /// </summary>
        private void SeleccionarServiciosPorAgregacion()
        {
            // Hacemos un reset de los combos antes y desmarcamos todos los registros
            LimpiarSeleccion();

            ChkMarcarDescmarcarTodos.CheckedChanged -= ChkMarcarDescmarcarTodos_CheckedChanged;
            ChkMarcarDescmarcarTodos.Checked = false;
            ChkMarcarDescmarcarTodos.CheckedChanged += ChkMarcarDescmarcarTodos_CheckedChanged;

            CboReferencia.SelectedIndex = -1;
            CboPresupuesto.SelectedIndex = -1;
            CboExpediente.SelectedIndex = -1;

            // Obtenemos valor editado en el Combo
            int colCom = Convert.ToInt32(CboAgregacion.EditValue);
            GridView view;
            if (GridServicios.Visible)
                view = gvServicios;
            else if (GridRutas.Visible)
                view = gvRutas;
            else
                view = gvOtros;
            if (view.Columns.ColumnByFieldName("COD_SERV_AGREGACION") != null)
            {
                // Pasamos el valor del codigo de agregacion a la fila de autofiltro
                view.SetRowCellValue(GridControl.AutoFilterRowHandle, "COD_SERV_AGREGACION", CboAgregacion.EditValue);
            }

            // The -1 item adds a filter for routes with no aggregation.
            if (Convert.ToString(CboAgregacion.EditValue) == "-1")
            {
                view.ActiveFilter.Add(view.Columns["COD_SERV_AGREGACION"], new ColumnFilterInfo($"[COD_SERV_AGREGACION] IS NULL OR [COD_SERV_AGREGACION] = ''", ""));
            }
        }
        /// <summary>
        /// Clears existing filters, then shows only the chosen expediente by matching
        /// NUM_EXPEDIENTE against the combo text. The -1 item, or a grid without COD_EXPEDIENTE,
        /// instead filters for rows with a null or empty COD_EXPEDIENTE.
        /// </summary>
        private void SeleccionarServiciosPorExpediente()
        {
            LimpiarSeleccion();

            // Hacemos un reset de los combos antes y desmarcamos todos los registros
            ChkMarcarDescmarcarTodos.CheckedChanged -= ChkMarcarDescmarcarTodos_CheckedChanged;
            ChkMarcarDescmarcarTodos.Checked = false;
            ChkMarcarDescmarcarTodos.CheckedChanged += ChkMarcarDescmarcarTodos_CheckedChanged;

            CboReferencia.SelectedIndex = -1;
            CboAgregacion.SelectedIndex = -1;
            CboPresupuesto.SelectedIndex = -1;

            // Obtenemos valor editado en el Combo
            int colCom = Convert.ToInt32(CboExpediente.EditValue);
            GridView view;
            if (GridServicios.Visible)
                view = gvServicios;
            else if (GridRutas.Visible)
                view = gvRutas;
            else
                view = gvOtros;
            view.ClearColumnsFilter();
            if (view.Columns.ColumnByFieldName("COD_EXPEDIENTE") != null && Convert.ToString(CboExpediente.EditValue) != "-1")
            {
                // Filtramos por el numero de expediente seleccionado
                view.ActiveFilter.Add(view.Columns["NUM_EXPEDIENTE"], new ColumnFilterInfo($"[NUM_EXPEDIENTE] = '{CboExpediente.Text}'", ""));
            }
            else
            {
                view.ActiveFilter.Add(view.Columns["COD_EXPEDIENTE"], new ColumnFilterInfo($"[COD_EXPEDIENTE] IS NULL OR [COD_EXPEDIENTE] = ''", ""));
            }
         }
        /// <summary>
        /// Clears filters, then filters COD_PRESUPUESTO by the combo value written directly into
        /// the criteria. The -1 item also adds the null or empty case.
        /// </summary>
        private void SeleccionarServiciosPorPresupuesto()
        {
            LimpiarSeleccion();

            // Hacemos un reset de los combos antes y desmarcamos todos los registros
            ChkMarcarDescmarcarTodos.CheckedChanged -= ChkMarcarDescmarcarTodos_CheckedChanged;
            ChkMarcarDescmarcarTodos.Checked = false;
            ChkMarcarDescmarcarTodos.CheckedChanged += ChkMarcarDescmarcarTodos_CheckedChanged;

            CboReferencia.SelectedIndex = -1;
            CboAgregacion.SelectedIndex = -1;
            CboExpediente.SelectedIndex = -1;

            // Obtenemos valor editado en el Combo
            int colCom = Convert.ToInt32(CboPresupuesto.EditValue);
            GridView view;
            if (GridServicios.Visible)
                view = gvServicios;
            else if (GridRutas.Visible)
                view = gvRutas;
            else
                view = gvOtros;
            view.ClearColumnsFilter();
            if (view.Columns.ColumnByFieldName("COD_PRESUPUESTO") != null)
            {
                // Filtramos por el presupuesto seleccionado
                view.ActiveFilter.Add(view.Columns["COD_PRESUPUESTO"], new ColumnFilterInfo($"[COD_PRESUPUESTO] = {CboPresupuesto.EditValue}", ""));
            }

            if (Convert.ToString(CboPresupuesto.EditValue) == "-1")
            {
                view.ActiveFilter.Add(view.Columns["COD_PRESUPUESTO"], new ColumnFilterInfo($"[COD_PRESUPUESTO] IS NULL OR [COD_PRESUPUESTO] = ''", ""));
            }
        }

        /// <summary>
        /// Sets FACTURAR to 0 on every row of the current DataTable, including filtered or hidden
        /// ones. It then clears the view's filters and commits any open cell edit.
        /// </summary>
        private void LimpiarSeleccion()
        {
            GridControl gr;
            if (GridServicios.Visible)
                gr = GridServicios;
            else if (GridRutas.Visible)
                gr = GridRutas;
            else
                gr = GridOtros;

            DataTable DT = gr.DataSource as DataTable;
            for (int r = 0; r < DT.Rows.Count; r++)
            {
                DT.Rows[r]["FACTURAR"] = 0; // desmarcamos todos los registros
            }
            
            ((gr.MainView as GridView)).ClearColumnsFilter();
            (gr.MainView as GridView).CloseEditor();
            (gr.MainView as GridView).UpdateCurrentRow();
        }

        #endregion

        #region BOTONES

        /// <summary>
        /// Returns on -1 because each Seleccionar* method resets the other combos to -1; without
        /// this, each reset would start another filter run.
        /// </summary>
        private void CboReferencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboReferencia.SelectedIndex == -1)
                return;

            SeleccionarServiciosPorReferencia();            
        }
        private void CboAgregacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboAgregacion.SelectedIndex == -1)
                return;

            SeleccionarServiciosPorAgregacion();
        }
        private void CboPresupuesto_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboPresupuesto.SelectedIndex == -1)
                return;

            SeleccionarServiciosPorPresupuesto();
        }
        private void CboExpediente_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CboExpediente.SelectedIndex == -1)
                return;

            SeleccionarServiciosPorExpediente();
        }
        /// <summary>
        /// Resets every combo and filter, then checks the box. If the box was unchecked, its
        /// CheckedChanged handler ticks every row of the current grid; if it was already checked,
        /// no change event fires.
        /// </summary>
        private void BtLimpiar_Click(object sender, EventArgs e)
        {
            ChkMarcarDescmarcarTodos.Visible = true;
            CboReferencia.SelectedIndex = -1;
            CboAgregacion.SelectedIndex = -1;
            CboExpediente.SelectedIndex = -1;
            CboPresupuesto.SelectedIndex = -1;
            gvServicios.ClearColumnsFilter();
            gvRutas.ClearColumnsFilter();
            gvOtros.ClearColumnsFilter();
            ChkMarcarDescmarcarTodos.Checked = true;
        }
        #endregion
        /// <summary>
        /// Any filter change re-ticks the selection so that it matches the rows the grid now shows.
        /// </summary>
        private void gvServicios_ColumnFilterChanged(object sender, EventArgs e)
        {
            MarcarSoloRowsVisibles();
        }

        private void gvRutas_ColumnFilterChanged(object sender, EventArgs e)
        {
            MarcarSoloRowsVisibles();
        }

        private void gvOtros_ColumnFilterChanged(object sender, EventArgs e)
        {
            MarcarSoloRowsVisibles();
        }

        /// <summary>
        /// Makes the selection equal to the rows shown. Every row of the DataTable is set to 0 and
        /// committed, then row handles 0 to RowCount-1 are set to 1. Example: 5 rows with a filter
        /// leaving 2 gives exactly those 2 ticked. Hidden expediente duplicates stay at 0 here;
        /// BtAceptar still adds them through COD_EXPEDIENTE.
        /// </summary>
        private void MarcarSoloRowsVisibles()
        {
            GridView view;
            if (GridServicios.Visible)
                view = gvServicios;
            else if (GridRutas.Visible)
                view = gvRutas;
            else
                view = gvOtros;

            DataTable DT = view.GridControl.DataSource as DataTable;
            foreach (DataRow drow in DT.Rows)
                drow["FACTURAR"] = 0; // Poner todo a 0 para que en caso de q se quite todos los filtros y se muestre toda la datatable, la value por default sea FACTURAR =0 y no FACTURAR  = 1
            DT.AcceptChanges();

            for (int r = 0; r < view.RowCount; r++) // solo marcar los rows q t salen, con el resto no hacemos nada a no ser q posicionemos cursor y mostrar el row explicitamente, entonces de momento no hacemos nada
            {                
                view.SetRowCellValue(r, "FACTURAR", 1);
                view.CloseEditor();
                view.UpdateCurrentRow();
            }

        }
        /// <summary>
        /// Fills the combos after Load has bound the grid's DataTable, which they read. DISCRE gets
        /// the expediente, reference and presupuesto combos, RUTA gets reference and aggregation,
        /// and OTROS gets none.
        /// </summary>
        private void Frm_SeleccionServicios_Shown(object sender, EventArgs e)
        {
            if (Tipo == "DISCRE")
            {
                CargarComboExpediente();
                CargarComboReferencia();
                CargarComboPresupuesto();
            }
            else if (Tipo == "RUTA")
            {
                CargarComboReferencia();
                CargarComboAgregacion();
            }
        }
    }
}
