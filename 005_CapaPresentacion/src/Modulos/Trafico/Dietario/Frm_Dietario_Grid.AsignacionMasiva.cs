using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraScheduler.Internal;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {

        #region LIMPIAR DIETARIO
        /// <summary>
        /// Clears vehicle and drivers from every row in the grid, one service at a time. A service
        /// is only changed when its departure date is exactly the day on screen, so a service shown
        /// here that left on another day keeps its assignment.
        /// </summary>
        private void bwLimpiar_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundworker = sender as BackgroundWorker;
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Progress carries the 1-based row number in UserState, not a percentage, so the
                // bar's maximum has to be the row count. Example: with 40 rows the bar steps 1, 2,
                // ... 40, and each step is sent before that row is written.
                backgroundworker.ReportProgress(0, i + 1);

                string sTabla = Convert.ToString(gvServicios.GetRowCellValue(i, "TABLA"));
                int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV"));
                string Serie = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));

                // DISCRE services are keyed by code plus invoice series and have two driver slots;
                // every other table is loaded by code alone and has one driver.
                if (sTabla == "DISCRE")
                {
                    ServicioDiscrecional S = new ConsultaServicioDiscrecional().CargarFicha(CodServicio, Serie);
                    if (S.FECHA_SALIDA == DiaDietario)
                    {
                        S.COD_CONDUCTOR_1 = 0;
                        S.COD_CONDUCTOR_2 = 0;
                        S.COD_VEHICULO = 0;
                        // Zero means unassigned; the service is also hidden from the driver so a
                        // cleared service is not left showing for the old driver.
                        S.VISIBLE_PARA_CONDUCTOR = false;
                        S.Update();
                    }
                }
                else
                {
                    ServReiteracion S = new ConsultaServReiteracion().CargarFicha(CodServicio);
                    if (S.FECHA_SALIDA == DiaDietario)
                    {
                        S.COD_CONDUCTOR = 0;
                        S.COD_VEHICULO = 0;
                        S.VISIBLE_PARA_CONDUCTOR = false;
                        S.Update();
                    }
                }
            }

        }

        private void bwLimpiar_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtLimpiarDietario.Enabled = true;
            pbLimpiar.Visible = false;
            // Reloads only after the whole loop ends, so the grid shows the cleared day in one
            // pass.
            LoadDatos();
        }
        private void bwLimpiar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbLimpiar.Value = Convert.ToInt32(e.UserState);
        }

        #endregion

        #region GRID_SERVICIOS

        private void GridServicios_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ConsultarServicio();
            }
        }

        #endregion

        #region COPIAR ASIGNACION (SemanaSiguiente)

        private void BtCopiarAsignacion_Click(object sender, EventArgs e)
        {
            Frm_Dietario_CopiarAsignacion f = new Frm_Dietario_CopiarAsignacion(DiaDietario);
            f.ShowDialog();
            // Reloads only when the copy dialog says something changed.
            if (f.RecargarDietario)
                LoadDatos();
        }
        #endregion

        #region BINOMIOS
        private void MostrarServiciosConCaracteristicasEspeciales()
        {
            if (Globals.MostrarPopupServiciosConCaracteristicas)
            {
                bool MostrarAnotacionesInternas;
                CompanyConfig Config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
                // Internal annotations are included only when the company config enables them.
                if (Config.CHECK_ANOTACIONES_INTERNAS && Globals.MostrarPopupServiciosConCaracteristicas)
                    MostrarAnotacionesInternas = true;
                else
                    MostrarAnotacionesInternas = false;

                DataTable dtServiciosCaracteristicasEspeciales = new Capa_Negocio.Dietario().ObtenerServiciosConAnotacionesInternasOCaracteristicas(DiaDietario, MostrarAnotacionesInternas);
                DataTable dtServiciosConAlteracion = new Capa_Negocio.Dietario().ObtenerServiciosConAlteraciones(DiaDietario);
                // The report pops up when either table has rows.
                if (dtServiciosCaracteristicasEspeciales.Rows.Count > 0 || dtServiciosConAlteracion.Rows.Count > 0)
                {
                    string RutaReporteTemporal = new Impresion().ListadoServiciosConAnotacionesOCaracteristicas(dtServiciosCaracteristicasEspeciales, DiaDietario);
                    Capa_Presentacion.Reports.Frm_Report F = new Reports.Frm_Report(RutaReporteTemporal);
                    // Shows the report's "don't ask again" panel.
                    F.PnlNoVolverAPreguntar.Visible = true;
                    F.ShowDialog();
                }
            }
        }

        #endregion

        #region ACTUALIZAR
        private void BtActualizar_Click(object sender, EventArgs e)
        {
            LoadDatos();
        }


        #endregion

        #region GESTION DE USUARIOS

        private void timerDietarioMultiple_Tick(object sender, EventArgs e)
        {
            ObtenerUsuariosConectados();
        }

        private void ObtenerUsuariosConectados()
        {
            try
            {
                // Polls only while this window is the active form, so background or minimised
                // copies make no query.
                Form form = Form.ActiveForm;
                if (form != this)
                    return;

                if (!PuedoConsultarUsuarios)
                    return;

                DataTable dtUsuariosConectados = new Capa_Negocio.Dietario().DietarioMultiple_ObtenerUsuariosConectados(DiaDietario);
                // The list is rebuilt from scratch on every tick. Example: names Ana and Luis give
                // " Ana, Luis"; with no rows the label is empty.
                usuarios = string.Empty;
                foreach (DataRow dr in dtUsuariosConectados.Rows)
                {
                    usuarios += " " + Convert.ToString(dr["NOMBRE_USUARIO"]) + ",";
                }
                usuarios = usuarios.TrimEnd(',');
                LblUsuariosConectados.Text = usuarios;
            }
            catch (Exception ex)
            {
            }

        }

        List<string> ObtenerRelacionServicioVehiculoConductor()
        {
            List<string> listaVehiculosYConductores = new List<string>();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                string sTabla = Convert.ToString(gvServicios.GetRowCellValue(i, "TABLA"));
                int CodServicio = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV"));
                string Serie = Convert.ToString(gvServicios.GetRowCellValue(i, "SERIE_FACT"));

                object CodVehiculo = gvServicios.GetRowCellValue(i, "COD_VEHICULO");
                object CodConductor = gvServicios.GetRowCellValue(i, "COD_CONDUCTOR");
                string sCodVehiculo = CodVehiculo == DBNull.Value || CodVehiculo.ToString().Length == 0 ? "X" : Convert.ToString(CodVehiculo);
                string sCodConductor = CodConductor == DBNull.Value || CodConductor.ToString().Length == 0 ? "X" : Convert.ToString(CodConductor);

                // One entry per grid row as TABLA-COD_SERV-SERIE-vehicle-driver. X marks a missing
                // vehicle or driver, so every entry keeps five parts. Example: "DISCRE-125-A-7-X".
                string AsignacionVC = sTabla + "-" + CodServicio.ToString() + "-" + Serie + "-" + sCodVehiculo + "-" + sCodConductor;
                listaVehiculosYConductores.Add(AsignacionVC);
            }
            return listaVehiculosYConductores;
        }

        #endregion

        #region REGISTRAR CAMBIOS DE VERSION (ALERT)

        private void RegistrarCambiosDeVersion()
        {
        }
        #endregion

        #region AYUDA
        private void BtAyuda_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region ORDENES DE TRABAJO
        private void BtOrdenTaller_Click(object sender, EventArgs e)
        {
            Frm_Dietario_OrdenesTrabajo frm = new Frm_Dietario_OrdenesTrabajo(DiaDietario);
            int ContarOT = new ConsultaTallerOrdenTrabajo().Contar(frm.Filtros);
            // The dialog opens only when there are open work orders; otherwise an info message is
            // shown.
            if (ContarOT > 0)
            {
                frm.ShowDialog();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MNoHayOrdenesDeTrabajoAbiertas", UserControls.Uc_MessageBox.Tipo.Info);
            }
        }

        private void ComprobarTallerOrdenTrabajo()
        {
            Frm_Dietario_OrdenesTrabajo frm = new Frm_Dietario_OrdenesTrabajo(DiaDietario);
            // The dialog is built only for its Filtros, so the badge count uses the same filter
            // the dialog shows.
            int ContarOT = new ConsultaTallerOrdenTrabajo().Contar(frm.Filtros);
            if (ContarOT > 0)
            {
                Utiles.NotificacionBadge.AddNotificacionBadge(BtOrdenTaller, ContarOT.ToString());
            }
            else
            {
                // At zero the badge is removed rather than showing "0".
                Utiles.NotificacionBadge.RemoveNotificacionBadge(BtOrdenTaller);
            }
        }

        #endregion

        #region GRÁFICO NÚMERO DE SERVICIOS/COCHES-HORA
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            GraficoNumServicios.Visible = false;
            simpleButton2.Visible = false;
        }

        private void CargarGrafico()
        {
            if (GridServicios.DataSource == null)
                return;

            DataTable dtServicios = GridServicios.DataSource as DataTable;
            Series serie = new Series(Utilidades.Traducir("tServicios"), ViewType.Area);

            for (int hora = 0; hora < 24; hora++)
            {
                DateTime Ini = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, hora, 0, 0);
                DateTime Fin = new DateTime(DiaDietario.Year, DiaDietario.Month, DiaDietario.Day, hora, 59, 59);


                // A service counts in every hour its presentation-to-arrival span overlaps, with
                // each hour running hh:00:00 to hh:59:59. Example: presentation 08:30 and arrival
                // 10:15 add one to 08-09, 09-10 and 10-11 h.
                var query = from row in dtServicios.AsEnumerable()
                            where row.Field<DateTime>("HORA_PRESENTACION_DATETIME") <= Fin &&
                            row.Field<DateTime>("HORA_LLEGADA_DATETIME") >= Ini
                            select row;

                try
                {
                    // CopyToDataTable throws when the query yields no rows, and Field<DateTime>
                    // throws on a null time; either way the catch plots 0 for that hour, so all 24
                    // points always exist.
                    DataTable TableByHora = query.CopyToDataTable();
                    // Labels run from "00-01 h" to "23-24 h".
                    serie.Points.Add(new SeriesPoint(hora.ToString("00") + "-" + (hora + 1).ToString("00") + " h", new double[] { TableByHora.Rows.Count }));
                }
                catch (Exception ex)
                {
                    serie.Points.Add(new SeriesPoint(hora.ToString("00") + "-" + (hora + 1).ToString("00") + " h", new double[] { 0 }));
                }
            }
            GraficoNumServicios.Series.Clear();
            GraficoNumServicios.Series.Add(serie);

            //ReducirFuenteGrafico
            XYDiagram diagram = GraficoNumServicios.Diagram as XYDiagram;
            Font fuente = diagram.AxisX.Label.Font;
            int FuentePequeña = 7;
            diagram.AxisX.Label.Font = new Font(fuente.FontFamily, FuentePequeña, FontStyle.Regular);
            diagram.AxisY.Label.Font = new Font(fuente.FontFamily, FuentePequeña, FontStyle.Regular);

        }

        #endregion

        #region RECURSOS DISPONIBLES
        private void BtRecursosDisponibles_Click(object sender, EventArgs e)
        {
            Frm_RecursosDisponibles frm = new Frm_RecursosDisponibles(DiaDietario);
            frm.ShowDialog();
        }
        #endregion

        #region AUMENTAR TAMAÑO DE FUENTE
        private void SpinFontSize_ValueChanged(object sender, EventArgs e)
        {
            // Rows may grow to fit the new font.
            gvServicios.OptionsView.RowAutoHeight = true;
            Font font = new Font(GridServicios.Font.FontFamily, (float)SpinFontSize.Value, FontStyle.Regular);
            foreach (GridColumn col in gvServicios.Columns)
            {
                col.AppearanceCell.Font = font;
            }
            int Size = Convert.ToInt32(SpinFontSize.Value);
            if (Size >= 10)
            {
                // The size 14 block runs after this one, so 14 and over ends with row height 55.
                // In both cases auto width is turned off and columns are fitted to the larger
                // text.
                gvServicios.RowHeight = 35;
                for (int i = 0; i < gvServicios.Columns.Count; i++)
                {
                    gvServicios.Columns[i].MaxWidth = 1000;
                    gvServicios.Columns[i].OptionsColumn.FixedWidth = false;
                }

                gvServicios.OptionsView.ColumnAutoWidth = false;
                gvServicios.BestFitColumns();
            }
            if (Size >= 14)
            {
                gvServicios.RowHeight = 55;
                for (int i = 0; i < gvServicios.Columns.Count; i++)
                {
                    gvServicios.Columns[i].MaxWidth = 1000;
                    gvServicios.Columns[i].OptionsColumn.FixedWidth = false;
                }

                gvServicios.OptionsView.ColumnAutoWidth = false;
                gvServicios.BestFitColumns();
            }
        }
        #endregion

        #region CONTADOR SERVICIOS
        private void UpdateTituloForm()
        {
            Servicios.AcceptChanges();
            // Only services with both a driver and a vehicle are counted. The empty-string tests
            // mean both columns are compared as text.
            DataRow[] Asignados = Servicios.Select("(COD_CONDUCTOR IS NOT NULL AND COD_CONDUCTOR <> '') AND (COD_VEHICULO IS NOT NULL AND COD_VEHICULO <> '')");

            List<int> Colaboradores = new List<int>();
            List<int> Vehiculos = new List<int>();
            List<int> Conductores = new List<int>();

            foreach (DataRow dr in Asignados)
            {
                int COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
                int COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                string TipoVehiculo = Convert.ToString(dr["TIPO_VEHICULO"]);
                string TipoConductor = Convert.ToString(dr["TIPO_CONDUCTOR"]);
                // A row with no vehicle type is left out of all three counts.
                if (TipoVehiculo.Length > 0)
                {
                    // When neither vehicle nor driver is of type P, the vehicle code is counted as
                    // a collaborator. Otherwise each side counts on its own, and only if it is
                    // type P.
                    if (TipoVehiculo != "P" && TipoConductor != "P")
                    {
                        // Codes are counted once however many services share them. Example: three
                        // services on vehicle 7 (P) and driver 3 (P) give Vehiculos 1 and
                        // Conductores 1.
                        if (!Colaboradores.Contains(COD_VEHICULO))
                            Colaboradores.Add(COD_VEHICULO);
                    }
                    else
                    {
                        if (!Vehiculos.Contains(COD_VEHICULO) && TipoVehiculo == "P")
                            Vehiculos.Add(COD_VEHICULO);

                        if (!Conductores.Contains(COD_CONDUCTOR) && TipoConductor == "P")
                            Conductores.Add(COD_CONDUCTOR);
                    }
                }
            }
            // The service count is the grid's visible row count, so it follows any active filter,
            // while the other counts come from the whole table.
            this.Text = "  " + Utilidades.Traducir(this.Tag.ToString()) + " - " + LblFecha.Text + " | "
                + Utilidades.Traducir("tNumeroServicios") + " " + gvServicios.RowCount.ToString()
                + " | " + Utilidades.Traducir("tVehiculos") + ": " + Vehiculos.Count.ToString()
                + " | " + Utilidades.Traducir("tConductores") + ": " + Conductores.Count.ToString()
                + " | " + Utilidades.Traducir("tColaboradores") + ": " + Colaboradores.Count.ToString();
        }
        #endregion

        #region ASIGNACION MASIVA

        private void TogglePanelMasivo()
        {
            PnlAsigMasiva.Visible = !PnlAsigMasiva.Visible;
            // The selection checkbox column is shown only while the bulk panel is open.
            gvServicios.Columns["SELECCIONADO"].Visible = PnlAsigMasiva.Visible;
            if (!PnlAsigMasiva.Visible)
            {
                // Unchecking fires ChkOcultarAsignados_CheckedChanged and reloads the day, but
                // only if the box was checked.
                ChkOcultarAsignados.Checked = false;
            }
        }

        private void BtMasivo_Click(object sender, EventArgs e)
        {
            TogglePanelMasivo();
        }

        private void BtCerrarAsigMasiva_Click(object sender, EventArgs e)
        {
            TogglePanelMasivo();
        }

        private void FormBuscarVehiculo(DevExpress.XtraEditors.TextEdit TxtCodV, DevExpress.XtraEditors.TextEdit TxtDesV, DevExpress.XtraEditors.TextEdit TxtCodC, DevExpress.XtraEditors.TextEdit TxtDesC)
        {
            Frm_Vehiculo_Lupa frm = new Frm_Vehiculo_Lupa();
            frm.ShowDialog();
            if (frm.sCodigo != string.Empty)
            {
                TxtCodV.Text = frm.sCodigo.ToString();
                TxtDesV.Text = frm.sDescripcion.ToString();
                Vehiculo V = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(frm.sCodigo));
                if (V.COD_CONDUCTOR > 0 && TxtCodC.Text.Length > 0)
                {
                    Conductor C = new ConsultaConductor().CargarFicha(V.COD_CONDUCTOR);
                    Utilidades.MostrarMensajeConductorInactivo(C);

                    TxtCodC.Text = C.COD_CONDUCTOR.ToString();
                    TxtDesC.Text = C.NOMBRE;
                }
            }
        }
        private void FormBuscarConductor(DevExpress.XtraEditors.TextEdit TxtCodC, DevExpress.XtraEditors.TextEdit TxtDesC)
        {
            Frm_Conductor_Lupa frm = new Frm_Conductor_Lupa();
            frm.ShowDialog();
            if (frm.sCodigo != string.Empty)
            {
                TxtCodC.Text = frm.sCodigo.ToString();
                TxtDesC.Text = frm.sDescripcion.ToString();
                Conductor C = new ConsultaConductor().CargarFicha(Convert.ToInt32(frm.sCodigo));
            }
        }

        private void BtBuscarVehiculoAsigMasivo_Click(object sender, EventArgs e)
        {
            FormBuscarVehiculo(TxtCodVehiculoAsigMasivo, TxtDescVehiculoAsigMasivo, TxtCodConductorAsigMasivo, TxtDescConductorAsigMasivo);
            if (TxtCodVehiculoAsigMasivo.Text.Length > 0)
            {
                Vehiculo V = new ConsultaVehiculo().CargarFicha(Convert.ToInt32(TxtCodVehiculoAsigMasivo.Text));
                Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(V);
                Utilidades.MostrarMensajeVehiculoInactivo(V);
            }
        }

        private void BtBuscarConductorAgisMasivo_Click(object sender, EventArgs e)
        {
            FormBuscarConductor(TxtCodConductorAsigMasivo, TxtDescConductorAsigMasivo);
            if (TxtCodConductorAsigMasivo.Text.Length > 0)
            {
                Conductor C = new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductorAsigMasivo.Text));
                Utilidades.MostrarMensajeConductorInactivo(C);
            }
        }

        private void TxtCodVehiculoAsigMasivo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodVehiculoAsigMasivo;
            if (txt.Text != string.Empty)
            {
                int i = Convert.ToInt32(txt.Text);
                ConsultaVehiculo CN = new ConsultaVehiculo();
                if (CN.Existe(i))
                {
                    Vehiculo V = CN.CargarFicha(i);
                    // The vehicle's description field shows its registration plate.
                    TxtDescVehiculoAsigMasivo.Text = V.MATRICULA;
                    if (V.COD_CONDUCTOR > 0)
                    {
                        Conductor C = new ConsultaConductor().CargarFicha(V.COD_CONDUCTOR);
                        Utilidades.MostrarMensajeConductorInactivo(C);

                        TxtCodConductorAsigMasivo.Text = C.COD_CONDUCTOR.ToString();
                        TxtDescConductorAsigMasivo.Text = C.NOMBRE;
                    }
                    else
                    {
                        // A vehicle with no default driver clears the driver fields instead of
                        // keeping the previous driver.
                        TxtCodConductorAsigMasivo.Text = string.Empty;
                        TxtDescConductorAsigMasivo.Text = string.Empty;
                    }
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(V);
                    Utilidades.MostrarMensajeVehiculoInactivo(V);
                }
                else
                {
                    // An unknown code is cleared and focus goes back, so the field never keeps a
                    // code that does not exist.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescVehiculoAsigMasivo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescVehiculoAsigMasivo.Text = string.Empty;
        }

        private void TxtCodVehiculoAsigMasivo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                FormBuscarVehiculo(TxtCodVehiculoAsigMasivo, TxtDescVehiculoAsigMasivo, TxtCodConductorAsigMasivo, TxtDescConductorAsigMasivo);
            }
        }

        private void TxtCodConductorAsigMasivo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                FormBuscarConductor(TxtCodConductorAsigMasivo, TxtDescConductorAsigMasivo);
            }
        }

        private void TxtCodConductorAsigMasivo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodConductorAsigMasivo;
            if (txt.Text != string.Empty)
            {
                int i = Convert.ToInt32(txt.Text);
                ConsultaConductor CN = new ConsultaConductor();
                if (CN.Existe(i))
                {
                    Conductor C = CN.CargarFicha(i);
                    TxtDescConductorAsigMasivo.Text = C.NOMBRE;
                    Utilidades.MostrarMensajeConductorInactivo(C);
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescConductorAsigMasivo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescConductorAsigMasivo.Text = string.Empty;
        }

        private bool hayAlgunServicioSeleccionadoConCheck()
        {
            DataTable dt = GridServicios.DataSource as DataTable;
            dt.AcceptChanges();
            // Reads the DataTable rather than the view, so checked rows hidden by a grid filter
            // still count as selected.
            return dt.Select("SELECCIONADO = 1").Length > 0;
        }

        private void BtCambiarAsigMasivo_Click(object sender, EventArgs e)
        {
            List<string> clientes = new List<string>();
            clientes.Add(TxtCodConductorAsigMasivo.Name.ToString());
            clientes.Add(TxtCodVehiculoAsigMasivo.Name.ToString());
            // The driver and vehicle code boxes are named here as the fields ValidarForm requires,
            // so both must be filled.
            if (!ValidarFormularios.ValidarForm(this, clientes.ToArray()))
                return;

            if (!hayAlgunServicioSeleccionadoConCheck())
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarServicios", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaAsignarElVehiculoYConductorALosServiciosSeleccionados"))
            {
                Capa_Negocio.Dietario D = new Capa_Negocio.Dietario();
                int CodVeh = Convert.ToInt32(TxtCodVehiculoAsigMasivo.Text);
                int CodCond = Convert.ToInt32(TxtCodConductorAsigMasivo.Text);

                DataTable dt = GridServicios.DataSource as DataTable;
                dt.AcceptChanges();
                DataRow[] seleccionados = dt.Select("SELECCIONADO = 1");
                // Walks the table's checked rows, so the vehicle and driver also go to checked
                // rows that the grid filter hides.
                foreach (DataRow row in seleccionados)
                {
                    // Rows with no departure date are skipped.
                    if (row["FECHA_SALIDA"] == DBNull.Value || row["FECHA_SALIDA"].ToString().Length == 0)
                    {
                        continue;
                    }
                    DateTime fechaSalida = Convert.ToDateTime(row["FECHA_SALIDA"]);
                    // Services that departed before the day on screen are skipped without notice,
                    // so only this day's and later departures change.
                    if (fechaSalida < DiaDietario)
                    {
                        continue;
                    }
                    string Tabla = Convert.ToString(row["TABLA"]);
                    int COD_SERV = Convert.ToInt32(row["COD_SERV"]);
                    string SERIE_FACT = Convert.ToString(row["SERIE_FACT"]);
                    D.AsignarVehiculoYConductor(Tabla, COD_SERV, CodVeh, CodCond, SERIE_FACT);
                }
                // Stops the reload from popping up the special-characteristics report after a bulk
                // change.
                NoMostarServiciosConCaracteristicasEspeciales = true;
                LoadDatos();

                // Incidences are checked after the reload, so they reflect the new assignments.
                if (D.DietarioConIncidencias(DiaDietario))
                {
                    Frm_Dietario_Incidencia_New frm = new Frm_Dietario_Incidencia_New(DiaDietario);
                    frm.ShowDialog();
                }
            }
        }

        private void BtDesasignarMasivo_Click(object sender, EventArgs e)
        {
            if (!hayAlgunServicioSeleccionadoConCheck())
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarServicios", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseaQuitarElVehiculoYConductorDeLosServiciosSeleccionados"))
            {
                Capa_Negocio.Dietario D = new Capa_Negocio.Dietario();
                for (int i = 0; i < gvServicios.DataController.ListSourceRowCount; i++)
                {
                    object check = gvServicios.GetListSourceRowCellValue(i, "SELECCIONADO");
                    if (check != DBNull.Value && Convert.ToBoolean(check))
                    {
                        object objFecha = gvServicios.GetListSourceRowCellValue(i, "FECHA_SALIDA");
                        // Rows with no departure date are skipped.
                        if (objFecha.ToString().Length > 0)
                        {
                            DateTime fechaSalida = Convert.ToDateTime(objFecha);
                            // As with bulk assignment, services that left before this day keep
                            // their vehicle and driver.
                            if (fechaSalida < DiaDietario)
                            {
                                continue;
                            }
                            string Tabla = gvServicios.GetListSourceRowCellValue(i, "TABLA").ToString();
                            int COD_SERV = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(i, "COD_SERV"));
                            string SERIE_FACT = gvServicios.GetListSourceRowCellValue(i, "SERIE_FACT").ToString();
                            D.DesasignarVehiculoYConductor(Tabla, COD_SERV, SERIE_FACT);
                        }
                    }
                }
                NoMostarServiciosConCaracteristicasEspeciales = true;
                LoadDatos();
                if (D.DietarioConIncidencias(DiaDietario))
                {
                    Frm_Dietario_Incidencia_New frm = new Frm_Dietario_Incidencia_New(DiaDietario);
                    frm.ShowDialog();
                }

            }
        }

        private void ChkOcultarAsignados_CheckedChanged(object sender, EventArgs e)
        {
            FrmFiltro.MarcarOcultarAsignados(ChkOcultarAsignados.Checked);
            // Tells the filter form how it was closed before the reload reads its settings.
            FrmFiltro.EstadoCierre = 1;
            NoMostarServiciosConCaracteristicasEspeciales = true;
            LoadDatos();
        }
        #endregion
        #region CONTROL DE ACCESO AL DIETARIO
        bool ControlAccesoDietario()
        {
            // Only the result "CONTROL" gives the full-control look and true; any other result
            // gives the read-only look and false.
            if (Utilidades.ControlAccesoDietario(DiaDietario, false) == "CONTROL")
            {
                UIControl();
                return true;
            }
            else
            {
                UILectura();
                return false;
            }
        }

        public void UIControl()
        {
            Color ColorControl = Color.Silver;
            this.panelControl1.BackColor = ColorControl;
            LblFecha.ForeColor = Color.White;
        }

        public void UILectura()
        {
            Color ColorLastro = Color.FromArgb(13, 38, 62);
            this.panelControl1.BackColor = ColorLastro;
            // The helper picks white or black text for contrast against the dark read-only
            // background.
            LblFecha.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(ColorLastro);
        }

        #endregion
    }
}
