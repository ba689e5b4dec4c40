/*
 * Lists the diet entries that are pending validation and lets the user tick some of them to
 * confirm or delete, open the related service or diet for editing, print the list, or see a
 * driver's other services. CargarDatos is the single loader. It runs on Load and again after every
 * dialog or bulk action, and it closes the form whenever the query returns no rows. Each row's
 * TIPO_DIETA selects which business entity and which edit form to use. Rows are found again after
 * a reload by their ID column.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Dietas {
    public partial class Frm_Dieta_ConfirmarTOUCH : DevExpress.XtraEditors.XtraForm {
        #region VARIABLES
        /// <summary>
        /// Set by the caller before the form is shown. The Shown handler applies a date filter only
        /// when this is later than DateTime.MinValue, so leaving the default shows every date.
        /// </summary>
        public DateTime FechaFiltroDietas = DateTime.MinValue;
        #endregion

        public Frm_Dieta_ConfirmarTOUCH() {
            InitializeComponent();

            AplicarIdiomaFormulario(this);
            EstiloFocus(this);

            // The hidden columns (TIPO_DIETA, COD_SERVICIO, SERIE, ID, COD_EMPRESA) hold the keys
            // that the click and action handlers read back from each row. IMG_SERVICIO and
            // BTN_ABRIR_SERVICIO get their images from GvDietas_CustomUnboundColumnData.
            AnadirColumnaImagen(gvDietas, "IMG_SERVICIO", Traducir("tServicio"), 0, 20);
            AnadirColumna(gvDietas, "TIPO_DIETA", "", 0, 0, false);
            AnadirColumna(gvDietas, "COD_SERVICIO", "", 0, 0, false);
            AnadirColumna(gvDietas, "SERIE", "", 0, 0, false);
            AnadirColumna(gvDietas, "ID", "", 0, 0, false);
            AnadirColumna(gvDietas, "COD_EMPRESA", "", 0, 0, false);
            AnadirColumnaCheckBox(GridDietas, gvDietas, "SELECCIONADO", Traducir("tSeleccionado"), 1, 0, 5, 20);
            AnadirColumna(gvDietas, "DESC_SERVICIO", Traducir("tDescripcionServicio"), 10, 90);
            AnadirColumnaFecha(gvDietas, "FECHA_DIETA", Traducir("tFecha"), 20, 80);
            AnadirColumna(gvDietas, "DESCRIPCION", Traducir("tConcepto"), 30, 200);
            AnadirColumnaEntero(gvDietas, "CANTIDAD", Traducir("tCantidad"), 40, 50);
            AnadirColumnaImporte(gvDietas, "PRECIO_UNITARIO", Traducir("tPrecio"), 50, 80);
            AnadirColumnaImporte(gvDietas, "IMPORTE", Traducir("tTotal"), 60, 80);
            AnadirColumna(gvDietas, "CONDUCTOR", Traducir("tConductor"), 70, 100);
            AnadirColumnaImagen(gvDietas, "BTN_ABRIR_SERVICIO", Traducir("tAbrirServicio"), 999, 20);
            // Pinning the open-service column to the right keeps it visible when the grid is
            // scrolled horizontally.
            gvDietas.Columns["BTN_ABRIR_SERVICIO"].Fixed = FixedStyle.Right;

            // SELECCIONADO is the only column name passed to ColumnasEditables. It is the check
            // box column that the confirm and discard handlers filter on.
            List<string> ColumnasEditables = new List<string>();
            ColumnasEditables.Add("SELECCIONADO");
            Capa_Presentacion.Utiles.Utilidades.ColumnasEditables(gvDietas, ColumnasEditables);
        }

        private void Frm_Dieta_ConfirmarTOUCH_Click(object sender, EventArgs e) {
            AbrirServicio();
        }

        /// <summary>
        /// Acts only when exactly one valid row is selected. It opens the discretionary or
        /// repeated-service form with its diets tab shown, then reloads and focuses the same row
        /// handle again. Rows of type DIETA open nothing here.
        /// </summary>
        private void AbrirServicio() {
            int[] rows = gvDietas.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string TipoDieta = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "TIPO_DIETA"));
            int CodServicio = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "COD_SERVICIO"));
            string Serie = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "SERIE"));
            if (TipoDieta == "SERV_DISCRE_DIETA") {
                Frm_Discrecional f = new Frm_Discrecional(CodServicio, Serie);
                f.TabDietas.Show();
                f.ShowDialog();
                // The modal dialog may have changed or removed diets, so the grid is reloaded
                // before the row is refocused.
                CargarDatos();
                gvDietas.FocusedRowHandle = rows[0];
                gvDietas.Focus();
            }
            else if (TipoDieta == "SERV_REITERACION_DIETA") {
                Frm_RutasServiciosReiteracion f = new Frm_RutasServiciosReiteracion(CodServicio);
                f.tabDietas.Show();
                f.ShowDialog();
                CargarDatos();
                gvDietas.FocusedRowHandle = rows[0];
                gvDietas.Focus();
            }

            PosicionarRow(gvDietas.FocusedRowHandle);
        }

        #region EVENTOS FORM
        private void Frm_Dieta_ConfirmarTOUCH_Load(object sender, System.EventArgs e) {
            CargarDatos();
        }

        /// <summary>
        /// Calls ConsultaDietasPendientesValidar and binds the result to the grid. An empty result
        /// shows an info message and closes the form. That also happens when the last pending diet
        /// is confirmed or discarded during a reload.
        /// </summary>
        private void CargarDatos() {
            ConsultaVDietaUnificada Consulta = new ConsultaVDietaUnificada();
            DataTable dtDietas = Consulta.ConsultaDietasPendientesValidar();

            if(dtDietas.Rows.Count == 0) {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDietasPendientesDeRevision", Uc_MessageBox.Tipo.Info);
                this.Close();
                return;
            }

            // The check box column is not part of the query. It is added to every freshly loaded
            // table and set to 0, so every reload clears the previous ticks.
            dtDietas.Columns.Add("SELECCIONADO", typeof(int));
            foreach(DataRow row in dtDietas.Rows) {
                row["SELECCIONADO"] = 0;
            }

            GridDietas.DataSource = dtDietas;
        }

        private void BtAceptar_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Confirms every ticked row by loading its entity, clearing PENDIENTE_VALIDAR and saving
        /// it. Nothing is saved if no row is ticked, if any ticked row has no driver, or if the
        /// user declines the prompt.
        /// </summary>
        private void BtConfirmarDieta_Click(object sender, EventArgs e) {
            DataTable DtGrid = GridDietas.DataSource as DataTable;

            DataRow[] Seleccionadas = DtGrid.Select("SELECCIONADO = '1'");
            if(Seleccionadas.Length == 0) {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDietasSeleccionadas", Uc_MessageBox.Tipo.Warning);
                return;
            }

            // A missing driver means COD_CONDUCTOR is null or 0. One such row blocks the whole
            // batch, so either all ticked rows are confirmed or none are.
            DataRow[] SeleccionadasSinConductor = DtGrid.Select("SELECCIONADO = '1' AND (COD_CONDUCTOR IS NULL OR COD_CONDUCTOR = 0)");
            if(SeleccionadasSinConductor.Length != 0) {
                Uc_MessageBox.Alert("tAtencion", "MHayDietasSeleccionadasQueNoEstanAsignadasANingunConductor", Uc_MessageBox.Tipo.Warning);
                return;
            }

            if(!Uc_MessageBox.Confirm("tAtencion", "MEstasSeguroQueDeseaConfirmarEstasDietas")) return;

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            // Each type needs different keys. Discretionary diets are loaded by service, series
            // and ID, repeated-service diets by service, ID and company, and plain diets by ID
            // alone. A row with any other TIPO_DIETA value is passed over without a message.
            foreach(DataRow r in Seleccionadas) {
                string TipoDieta = Convert.ToString(r["TIPO_DIETA"]);
                int CodServicio = Convert.ToInt32(r["COD_SERVICIO"]);
                string Serie = Convert.ToString(r["SERIE"]);
                int ID = Convert.ToInt32(r["ID"]);
                int CodEmpresa = Convert.ToInt32(r["COD_EMPRESA"]);

                if(TipoDieta == "SERV_DISCRE_DIETA") {
                    ConsultaServicioDiscrecionalDietas CSD = new ConsultaServicioDiscrecionalDietas();
                    ServicioDiscrecionalDietas E = CSD.CargarFicha(CodServicio, Serie, ID);
                    E.PENDIENTE_VALIDAR = false;
                    E.Update();
                }
                else if(TipoDieta == "SERV_REITERACION_DIETA") {
                    ConsultaServReiteracionDieta CSRD = new ConsultaServReiteracionDieta();
                    ServReiteracionDieta E = CSRD.CargarFicha(CodServicio, ID, CodEmpresa);
                    E.PENDIENTE_VALIDAR = false;
                    E.Update();
                }
                else if(TipoDieta == "DIETA") {
                    ConsultaDieta Consulta = new ConsultaDieta();
                    Dieta E = Consulta.CargarFicha(ID);
                    E.PENDIENTE_VALIDAR = false;
                    E.Update();
                }
            }

            // The reload drops the confirmed rows, because they no longer match the pending query.
            // The waiting form is closed only afterwards.
            CargarDatos();
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Deletes the entity behind every ticked row, using the same per-type loading as the
        /// confirm handler. Unlike confirming, it does not check for a driver.
        /// </summary>
        private void BtDescartarDieta_Click(object sender, EventArgs e) {
            DataTable DtGrid = GridDietas.DataSource as DataTable;

            DataRow[] Seleccionadas = DtGrid.Select("SELECCIONADO = '1'");
            if(Seleccionadas.Length == 0) {
                Uc_MessageBox.Alert("tAtencion", "MNoHayDietasSeleccionadas", Uc_MessageBox.Tipo.Warning);
                return;
            }

            if(!Uc_MessageBox.Confirm("tAtencion", "MEstasSeguroQueDeseaBorrarEstasDietas")) return;

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            foreach(DataRow r in Seleccionadas) {
                string TipoDieta = Convert.ToString(r["TIPO_DIETA"]);
                int CodServicio = Convert.ToInt32(r["COD_SERVICIO"]);
                string Serie = Convert.ToString(r["SERIE"]);
                int ID = Convert.ToInt32(r["ID"]);
                int CodEmpresa = Convert.ToInt32(r["COD_EMPRESA"]);

                if(TipoDieta == "SERV_DISCRE_DIETA") {
                    ConsultaServicioDiscrecionalDietas CSD = new ConsultaServicioDiscrecionalDietas();
                    ServicioDiscrecionalDietas E = CSD.CargarFicha(CodServicio, Serie, ID);
                    E.Delete();
                }
                else if(TipoDieta == "SERV_REITERACION_DIETA") {
                    ConsultaServReiteracionDieta CSRD = new ConsultaServReiteracionDieta();
                    ServReiteracionDieta E = CSRD.CargarFicha(CodServicio, ID, CodEmpresa);
                    E.Delete();
                }
                else if(TipoDieta == "DIETA") {
                    ConsultaDieta Consulta = new ConsultaDieta();
                    Dieta E = Consulta.CargarFicha(ID);
                    E.Delete();
                }
            }

            CargarDatos();
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Opens the diet's own edit form in modify mode. Discretionary and repeated-service diets
        /// use their specific forms, and any other type falls through to the plain diet form.
        /// Afterwards the grid is reloaded and the row with the same ID is focused again.
        /// </summary>
        private void gvDietas_DoubleClick(object sender, EventArgs e) {
            int[] rows = gvDietas.GetSelectedRows();
            if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string TipoDieta = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "TIPO_DIETA"));
            int CodServicio = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "COD_SERVICIO"));
            string Serie = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "SERIE"));
            int IdDieta = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "ID"));
            int CodEmpresa = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "COD_EMPRESA"));

            if (TipoDieta == "SERV_DISCRE_DIETA") {
                Frm_DiscrecionalDietas f = new Frm_DiscrecionalDietas(CodServicio, Serie, IdDieta);
                f.modificar = true;
                f.ShowDialog();
            }
            else if (TipoDieta == "SERV_REITERACION_DIETA") {
                Frm_ReiteracionDieta f = new Frm_ReiteracionDieta(CodServicio, CodEmpresa, IdDieta);
                f.modificar = true;
                f.ShowDialog();
            }
            else {
                // Es una Dieta Normal
                Frm_Dieta f = new Frm_Dieta(IdDieta);
                f.modificar = true;
                f.ShowDialog();
            }

            CargarDatos();
            PosicionarRow(IdDieta);
        }

        /// <summary>
        /// The argument is looked up as a value of the ID column. LocateByValue returns the first
        /// matching row, and the code treats int.MinValue as not found, in which case focus is left
        /// unchanged.
        /// </summary>
        private void PosicionarRow(int IdDieta) {
            int rowhandle = gvDietas.LocateByValue("ID", IdDieta);
            if (rowhandle != int.MinValue) {
                gvDietas.FocusedRowHandle = rowhandle;
                gvDietas.Focus();
            }
        }

        /// <summary>
        /// The filter is applied in Shown rather than Load. It replaces any active filter with an
        /// equality filter on FECHA_DIETA, using the date written as yyyy-MM-dd between # signs.
        /// </summary>
        private void Frm_Dieta_ConfirmarTOUCH_Shown(object sender, EventArgs e) {
            if(FechaFiltroDietas > DateTime.MinValue) {
                gvDietas.ActiveFilter.Clear();
                string Filtro = "[FECHA_DIETA] = #" + FechaFiltroDietas.ToString("yyyy-MM-dd") + "#";
                gvDietas.Columns["FECHA_DIETA"].FilterInfo = new ColumnFilterInfo(Filtro);
            }
        }
        #endregion

        #region IMPRESIÓN DE DIETAS
        /// <summary>
        /// Asks for an annotation text first and stops if that dialog is cancelled. It then prints
        /// a copy of the loaded table, so the report does not share the grid's bound DataTable, and
        /// shows the file path that ImpresionDataTable returns in Frm_Report.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e) {
            Frm_AnotacionesImpDatatables f = new Frm_AnotacionesImpDatatables();
            f.ShowDialog();
            if(f.cancelado) { return; }

            string Texto = f.texto;

            DataTable Dt = (GridDietas.DataSource as DataTable).Copy();
            // Each entry pairs a DataTable column with the translation key for its heading,
            // separated by a colon. The entries themselves are separated by commas.
            string Cols = "DESC_SERVICIO:tDescripcionServicio,FECHA_DIETA:tFecha,DESCRIPCION:tConcepto,CANTIDAD:tCantidad,PRECIO_UNITARIO:tPrecio,IMPORTE:tTotal:";
            string dir = new Impresion().ImpresionDataTable(Dt, Traducir("tDietas"), Cols, "CONDUCTOR,FECHA_DIETA", "CONDUCTOR", "PRECIO_UNITARIO,IMPORTE", Texto);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            Frm_Report fr = new Frm_Report(dir);
            fr.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Reacts only to clicks in the open-service column when exactly one row is selected. The
        /// column name, with "col" removed, is checked for BTN_ABRIR_SERVICIO. It opens the row's
        /// service form, then reloads and refocuses the row by its ID.
        /// </summary>
        private void GvDietas_RowCellClick(object sender, RowCellClickEventArgs e) {
            if (gvDietas.SelectedRowsCount == 1) {
                string Col = e.Column.Name;
                char Last = Col.Last();
                Col = Col.Replace("col", string.Empty);

                int[] rows = gvDietas.GetSelectedRows();
                if (rows.Length != 1 || rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

                string TipoDieta = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "TIPO_DIETA"));
                int IdDieta = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "ID"));
                int CodServicio = Convert.ToInt32(gvDietas.GetRowCellValue(rows[0], "COD_SERVICIO"));
                string Serie = Convert.ToString(gvDietas.GetRowCellValue(rows[0], "SERIE"));

                if (Col.Contains("BTN_ABRIR_SERVICIO")) {
                    if (TipoDieta == "SERV_DISCRE_DIETA") {
                        Frm_Discrecional f = new Frm_Discrecional(CodServicio, Serie);
                        f.ShowDialog();
                    }
                    else if (TipoDieta == "SERV_REITERACION_DIETA") {
                        Frm_RutasServiciosReiteracion f = new Frm_RutasServiciosReiteracion(CodServicio);
                        f.ShowDialog();
                    }

                    // The reload and refocus also run for plain DIETA rows, even though no form
                    // was opened for them.
                    CargarDatos();
                    PosicionarRow(IdDieta);
                }
            }
        }

        /// <summary>
        /// Supplies the images for the two unbound columns from the TIPO_DIETA of
        /// e.ListSourceRowIndex. The button image (index 0) appears only on service diets. The
        /// service icon is index 1 for discretionary diets and index 2 for repeated-service diets.
        /// The loop sets the same value on each pass, so the result depends only on e.
        /// </summary>
        private void GvDietas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) {
            DataTable DtGrid = GridDietas.DataSource as DataTable;

            for (int i = 0; i < DtGrid.Rows.Count; i++) {
                int FilaActual = i + 1;

                if (e.Column.FieldName == "BTN_ABRIR_SERVICIO") {
                    var TipoDieta = gvDietas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_DIETA");
                    if (Convert.ToString(TipoDieta) == "SERV_REITERACION_DIETA" || Convert.ToString(TipoDieta) == "SERV_DISCRE_DIETA")
                        e.Value = Imagenes.Images[0];
                }

                if (e.Column.FieldName == "IMG_SERVICIO") {
                    var TipoDieta = gvDietas.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_DIETA");

                    if (TipoDieta.ToString() == "SERV_DISCRE_DIETA")
                        e.Value = Imagenes.Images[1];
                    else if (TipoDieta.ToString() == "SERV_REITERACION_DIETA")
                        e.Value = Imagenes.Images[2];
                }
            }
        }

        /// <summary>
        /// Uses the first selected row. It does nothing when the grid is empty, nothing is
        /// selected, or the row has no driver.
        /// </summary>
        private void BtVerOtrosServiciosDelDia_Click(object sender, EventArgs e) {
            if(gvDietas.RowCount == 0) return;
            if(gvDietas.SelectedRowsCount == 0) return;

            int[] SelectedRows = gvDietas.GetSelectedRows();

            DateTime? FechaDieta = gvDietas.GetRowCellValue(SelectedRows[0], "FECHA_DIETA") as DateTime?;
            int CodServicio = (int)gvDietas.GetRowCellValue(SelectedRows[0], "COD_SERVICIO");
            int IdDieta = (int)gvDietas.GetRowCellValue(SelectedRows[0], "ID");
            // COD_CONDUCTOR is read from the bound data even though no grid column was added for
            // it. DBNull is mapped to 0, which the next check then rejects.
            int CodConductor = (gvDietas.GetRowCellValue(SelectedRows[0], "COD_CONDUCTOR") == DBNull.Value) ? 0 : (int)gvDietas.GetRowCellValue(SelectedRows[0], "COD_CONDUCTOR");

            if(CodConductor == 0) return;

            // A null diet date is passed as default(DateTime). The current service code is handed
            // over as well, and the grid is reloaded after the dialog closes.
            Frm_Discrecional_OtrosServiciosDia FrmOtros = new Frm_Discrecional_OtrosServiciosDia(FechaDieta ?? default(DateTime), CodConductor);
            FrmOtros.CodServicio = CodServicio;
            FrmOtros.ShowDialog();
            CargarDatos();
            PosicionarRow(IdDieta);
        }
    }
}
