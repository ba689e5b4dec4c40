/*
 * Builds and runs several tabs of a staff form that work on one driver, identified by
 * CodConductor. For the working-days tab it reads up to ten shifts per day from the query, then
 * works out worked hours, the gap between the first start and the last closed shift, and overtime
 * against TxtHorasJornada, filling a grid and period totals in decimal or HH:MM form. The
 * characteristics tab switches a characteristic on or off for the driver with a double click. The
 * infractions tab lists, creates, edits and deletes records through a dialog. Every change reloads
 * its grid and tries to put the focus back on the same record. TabControl_Click loads each tab's
 * data when its page is clicked.
 */
using System;
using System.Data;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the working-days grid for the chosen period. Callers outside the tab handler
        /// can call it freely, because it does nothing unless the working-days page is showing.
        /// </summary>
        private void GridJornadasLaborales_CargarDatos()
        {
            if (TabControl.SelectedTabPage.Name != "TabJornadasLaborales") return;

            // A date editor with no value reads as DateTime.MinValue, so the grid is left as it is
            // until both ends of the period are set.
            if (TxtJornadaPeriodoIni.DateTime == DateTime.MinValue || TxtJornadaPeriodoFin.DateTime == DateTime.MinValue) return;
            // Periods over 90 days are refused before querying, and the grid keeps whatever it
            // showed before.
            if ((TxtJornadaPeriodoFin.DateTime - TxtJornadaPeriodoIni.DateTime).TotalDays > 90)
            {
                Uc_MessageBox.Alert("tAtencion", "MElPeriodoQueHaIndicadoEsDemasiadoLargo", Uc_MessageBox.Tipo.Error);
                return;
            }

            ConsultaConductorJornada consulta = new ConsultaConductorJornada();
            DataTable dtJornadas = consulta.ConsultaGrid_LiquidacionDeHoras(CodConductor, TxtJornadaPeriodoIni.DateTime, TxtJornadaPeriodoFin.DateTime);
            // Clone copies only the schema. The two time columns are dropped and added again as
            // double, so the values computed below fit whatever type the query returned, and the
            // re-added columns move to the end of the column list.
            DataTable dt = dtJornadas.Clone();
            dt.Columns.Remove("TIEMPO_JORNADA");
            dt.Columns.Remove("TIEMPO_PARTICION");
            dt.Columns.Add("TIEMPO_JORNADA", typeof(double));
            dt.Columns.Add("TIEMPO_PARTICION", typeof(double));
            dt.Columns.Add("HORA_JORNADA", typeof(double));
            dt.Columns.Add("HORA_EXTRA", typeof(double));
            dt.Columns.Add("TIEMPO_JORNADA_HHMM", typeof(string));
            dt.Columns.Add("TIEMPO_PARTICION_HHMM", typeof(string));
            dt.Columns.Add("HORA_EXTRA_HHMM", typeof(string));
            dt.Columns.Add("HORA_JORNADA_HHMM", typeof(string));
            dt.Columns.Add("DIA_SEMANA", typeof(string));

            double sumaTiempoJornada = 0;
            double sumaTiempoParticion = 0;
            double sumaHorasExtra = 0;

            for (int i = 0; i < dtJornadas.Rows.Count; i++)
            {
                DataRow drJornada = dtJornadas.Rows[i];
                DataRow nueva = dt.NewRow();
                nueva["ID_JORNADA"] = drJornada["ID_JORNADA"];
                nueva["VERIFICADO"] = drJornada["VERIFICADO"];
                nueva["FECHA_JORNADA"] = drJornada["FECHA_JORNADA"];
                string c_ini = string.Empty;
                string c_fin = string.Empty;

                // turnosCompletos ends as the highest shift number that has both a start and an
                // end. tiempoJornada adds up the length of every shift that has a start.
                int turnosCompletos = 0;
                double tiempoJornada = 0;
                // Shift columns run from TURNO_1 to TURNO_10, and each must exist in the query
                // result.
                for (int j = 1; j < 11; j++)
                {
                    c_ini = "TURNO_" + j.ToString() + "_INI";
                    if (drJornada[c_ini] != DBNull.Value) nueva[c_ini] = drJornada[c_ini];
                    c_fin = "TURNO_" + j.ToString() + "_FIN";
                    if (drJornada[c_fin] != DBNull.Value) nueva[c_fin] = drJornada[c_fin];

                    DateTime d1 = new DateTime();
                    if (nueva[c_ini] != DBNull.Value)
                    {
                        d1 = Convert.ToDateTime(nueva[c_ini]);
                        DateTime d2 = new DateTime();
                        // A shift that is open (start but no end) counts as zero hours, and it
                        // does not move turnosCompletos. A shift with an end but no start is
                        // copied but ignored here.
                        if (nueva[c_fin] == DBNull.Value) d2 = d1;
                        else
                        {
                            d2 = Convert.ToDateTime(nueva[c_fin]);
                            turnosCompletos = j;
                        }
                        tiempoJornada += (d2 - d1).TotalHours;
                    }
                }
                // The running total uses the unrounded value, so the total can differ slightly
                // from the sum of the rounded cells.
                sumaTiempoJornada += tiempoJornada;
                nueva["TIEMPO_JORNADA"] = Math.Round(tiempoJornada, 2);
                nueva["TIEMPO_JORNADA_HHMM"] = Utilidades.HoraDecimalToHHMM(tiempoJornada);

                double tiempoParticion = 0; // si la particion no esta completa, no indicamos nada
                double tiempoDiferencia = 0;
                // Worked example: shifts 08:00–12:00 and 14:00–18:00 give tiempoJornada 8 and
                // turnosCompletos 2. TURNO_2_FIN minus TURNO_1_INI is 10 hours, so
                // tiempoDiferencia is 2, the break between the shifts.
                if (turnosCompletos > 0 && nueva["TURNO_1_INI"] != DBNull.Value)
                {
                    c_fin = "TURNO_" + turnosCompletos.ToString() + "_FIN";
                    DateTime d2 = Convert.ToDateTime(nueva[c_fin]);
                    DateTime d1 = Convert.ToDateTime(nueva["TURNO_1_INI"]);
                    // Only the span is rounded before subtracting the unrounded worked time, so
                    // the difference can carry a small rounding remainder.
                    tiempoParticion = Math.Round((d2 - d1).TotalHours, 2);
                    tiempoDiferencia = tiempoParticion - tiempoJornada;
                }
                sumaTiempoParticion += tiempoDiferencia;
                nueva["TIEMPO_PARTICION"] = Math.Round(tiempoDiferencia, 2);
                nueva["TIEMPO_PARTICION_HHMM"] = Utilidades.HoraDecimalToHHMM(tiempoDiferencia);

                // The weekday name comes from translation keys, so it follows the UI language.
                DateTime fecha = Convert.ToDateTime(nueva["FECHA_JORNADA"]);
                if (fecha.DayOfWeek == DayOfWeek.Monday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tLunes");
                else if (fecha.DayOfWeek == DayOfWeek.Tuesday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tMartes");
                else if (fecha.DayOfWeek == DayOfWeek.Wednesday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tMiercoles");
                else if (fecha.DayOfWeek == DayOfWeek.Thursday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tJueves");
                else if (fecha.DayOfWeek == DayOfWeek.Friday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tViernes");
                else if (fecha.DayOfWeek == DayOfWeek.Saturday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tSabado");
                else nueva["DIA_SEMANA"] = Utilidades.Traducir("tDomingo");

                // Days with no first shift start keep DBNull in the day type, hours and overtime
                // columns, and they add nothing to the overtime total.
                if (nueva["TURNO_1_INI"] != DBNull.Value)
                {
                    // A day is shown as continuous when it has no second shift start, and as split
                    // otherwise.
                    if (nueva["TURNO_2_INI"] == DBNull.Value) nueva["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaCompleta");
                    else nueva["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaPartida");

                    double hJornada = 0;
                    if (TxtHorasJornada.Text.Length > 0)
                    {
                        hJornada = Convert.ToDouble(TxtHorasJornada.Text);
                        nueva["HORA_JORNADA_HHMM"] = Utilidades.HoraDecimalToHHMM(hJornada);
                        nueva["HORA_JORNADA"] = hJornada;
                        // The header HH:MM boxes are refreshed from inside the loop, and only for
                        // days with a first shift. When no such day exists, these boxes keep their
                        // previous text.
                        TxtHorasJornada_HHMM.Text = Utilidades.HoraDecimalToHHMM(hJornada);
                    }
                    else
                    {
                        nueva["HORA_JORNADA_HHMM"] = DBNull.Value;
                        nueva["HORA_JORNADA"] = DBNull.Value;
                    }

                    if (TxtMaxHorasMensuales.Text.Length > 0)
                    {
                        TxtMaxHorasMensuales_HHMM.Text = Utilidades.HoraDecimalToHHMM(Convert.ToDouble(TxtMaxHorasMensuales.Text));
                    }

                    DateTime fechaJornada = Convert.ToDateTime(nueva["FECHA_JORNADA"]);

                    // Overtime is worked time minus contract hours and can be negative. For
                    // example, 7 worked against 8 contracted gives -1, which lowers
                    // sumaHorasExtra.
                    double horaExtra = Math.Round(tiempoJornada - hJornada, 2);
                    nueva["HORA_EXTRA"] = horaExtra;
                    nueva["HORA_EXTRA_HHMM"] = Utilidades.HoraDecimalToHHMM(horaExtra);
                    sumaHorasExtra += horaExtra;
                }

                nueva["NOTAS"] = drJornada["NOTAS"];
                // The computed columns are placed right after TIPO_JORNADA, with NOTAS last. This
                // runs once for each row, so an empty result leaves the column layout unchanged.
                int w = gvJornadasLaborales.Columns["TIPO_JORNADA"].VisibleIndex + 1;
                gvJornadasLaborales.Columns["TIEMPO_JORNADA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_JORNADA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_EXTRA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_JORNADA_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_JORNADA_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_EXTRA_HHMM"].VisibleIndex = w++;

                // ChkVerFormatoHHmm shows either the decimal columns or their HH:MM twins, never
                // both sets.
                gvJornadasLaborales.Columns["TIEMPO_JORNADA"].Visible = !ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION"].Visible = !ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["HORA_JORNADA"].Visible = !ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["HORA_EXTRA"].Visible = !ChkVerFormatoHHmm.Checked;

                gvJornadasLaborales.Columns["TIEMPO_JORNADA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["HORA_JORNADA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
                gvJornadasLaborales.Columns["HORA_EXTRA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;

                gvJornadasLaborales.Columns["NOTAS"].VisibleIndex = w++;
                dt.Rows.Add(nueva);
            }
            GridJornadasLaborales.DataSource = dt;

            // The totals go to the panel matching the chosen format, and the other panel is
            // hidden. Decimal totals are written unrounded with ToString().
            if (ChkVerFormatoHHmm.Checked)
            {
                TxtTotalHoras_HHMM.Text = Utilidades.HoraDecimalToHHMM(sumaTiempoJornada);
                TxtTotalHorasExtra_HHMM.Text = Utilidades.HoraDecimalToHHMM(sumaHorasExtra);
                TxtTotalParticion_HHMM.Text = Utilidades.HoraDecimalToHHMM(sumaTiempoParticion);
                PnlHorasFormatoDecimal.Visible = false;
                PnlHorasFormatoHHMM.Visible = true;
            }
            else
            {
                TxtTotalHoras.Text = sumaTiempoJornada.ToString();
                TxtTotalHorasExtra.Text = sumaHorasExtra.ToString();
                TxtTotalParticion.Text = sumaTiempoParticion.ToString();
                PnlHorasFormatoHHMM.Visible = false;
                PnlHorasFormatoDecimal.Visible = true;
            }
        }

        /// <summary>
        /// Opens the day editor for the single selected row, then reloads the grid. Rows without
        /// ID_JORNADA (days with no record) still open the editor for their date, so a day can be
        /// filled in from an empty row.
        /// </summary>
        private void AbrirCierreJornadas()
        {
            // Needs exactly one selected row. Negative handles, such as group or filter rows, are
            // skipped.
            if (gvJornadasLaborales.SelectedRowsCount == 1)
            {
                int[] arraySelectedRows = gvJornadasLaborales.GetSelectedRows();
                if (arraySelectedRows[0] > -1)
                {
                    int idJornada = 0;
                    if (gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA") != DBNull.Value)
                        idJornada = Convert.ToInt32(gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA"));

                    DateTime fecha = Convert.ToDateTime(gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "FECHA_JORNADA"));
                    Frm_Conductor_Jornadas frm = new Frm_Conductor_Jornadas(CodConductor, fecha);
                    // Modal, so the reload below sees whatever the editor saved.
                    frm.ShowDialog();
                    GridJornadasLaborales_CargarDatos();
                    if (gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA") != DBNull.Value)
                        GridJornadasLaborales_PosicionarRegistro(idJornada);
                }
            }
        }

        /// <summary>
        /// LocateByValue returns Int32.MinValue when no row has the id, and in that case the focus
        /// is left where it is.
        /// </summary>
        private void GridJornadasLaborales_PosicionarRegistro(int id)
        {
            int i = gvJornadasLaborales.LocateByValue("ID_JORNADA", id);
            if (i != Int32.MinValue)
            {
                gvJornadasLaborales.FocusedRowHandle = i;
                gvJornadasLaborales.Focus();
            }
        }

        /// <summary>
        /// Double click path. AbrirCierreJornadas already reloads, so the grid is loaded twice here
        /// before focus returns to the record that had an id.
        /// </summary>
        private void GvJornadasLaborales_DoubleClick(object sender, EventArgs e)
        {
            if (gvJornadasLaborales.SelectedRowsCount == 1)
            {
                int[] arraySelectedRows = gvJornadasLaborales.GetSelectedRows();
                if (arraySelectedRows[0] > -1)
                {
                    if (gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA") != DBNull.Value)
                    {
                        int id = Convert.ToInt32(gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA"));
                        AbrirCierreJornadas();
                        GridJornadasLaborales_CargarDatos();
                        GridJornadasLaborales_PosicionarRegistro(id);
                    }
                    else
                    {
                        AbrirCierreJornadas();
                        GridJornadasLaborales_CargarDatos();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected day after confirmation. Rows with no ID_JORNADA have no stored
        /// record and are ignored.
        /// </summary>
        private void GridJornadasLaborales_Eliminar()
        {
            if (gvJornadasLaborales.SelectedRowsCount == 1)
            {
                int[] arraySelectedRows = gvJornadasLaborales.GetSelectedRows();
                if (arraySelectedRows[0] > -1)
                {
                    if (gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA") != DBNull.Value)
                    {
                        if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                        {
                            int id = Convert.ToInt32(gvJornadasLaborales.GetRowCellValue(arraySelectedRows[0], "ID_JORNADA"));
                            ConductorJornada entidad = new ConductorJornada();
                            entidad.COD_CONDUCTOR = CodConductor;
                            entidad.ID_JORNADA = id;
                            int n_row = entidad.Delete();
                            // Delete returning -1 means failure, and 1 means one row was removed.
                            // Any other count shows no message and does not reload.
                            if (n_row == -1)
                            {
                                Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            }
                            else if (n_row == 1)
                            {
                                Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                                GridJornadasLaborales_CargarDatos();
                            }

                            // Runs even after a successful delete. Because the id is then gone,
                            // LocateByValue finds nothing and the focus is not moved.
                            GridJornadasLaborales_PosicionarRegistro(id);
                        }
                    }
                }
            }
        }

        private void BtEliminarJornada_Click(object sender, EventArgs e)
        {
            GridJornadasLaborales_Eliminar();
        }

        /// <summary>
        /// Defines the characteristics grid columns and hooks the image-cell and double-click
        /// handlers. Each call adds both handlers again.
        /// </summary>
        private void AnadirColumnas_Caracteristicas()
        {
            int w = 0;

            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", string.Empty, w++, 10, false);
            Utilidades.AnadirColumna(gvCaracteristicas, "NUM", string.Empty, w++, 50, false);
            // IMGVALOR is not read from the data source. GvCaracteristicas_CustomUnboundColumnData
            // fills it from NUM.
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMGVALOR", Utilidades.Traducir("tSeleccionado"), w++, 75);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), w++, 300);
            gvCaracteristicas.CustomUnboundColumnData += GvCaracteristicas_CustomUnboundColumnData;
            gvCaracteristicas.DoubleClick += GvCaracteristicas_DoubleClick;
        }

        private void GridCaracteristicas_CargarDatos()
        {
            var consulta = new ConsultaConductorCaracteristica();
            GridCaracteristicas.DataSource = consulta.ConsultaGrid(CodConductor);
        }

        private void GridCaracteristicas_PosicionaRegistro(int cod_caracteristica)
        {
            int i = gvCaracteristicas.LocateByValue("COD_CARACTERISTICA", cod_caracteristica);
            if (i != Int32.MinValue)
            {
                gvCaracteristicas.FocusedRowHandle = i;
                gvCaracteristicas.Focus();
            }
        }

        /// <summary>
        /// Switches the clicked characteristic for this driver. NUM "0" means it is not assigned,
        /// so a link is inserted; any other value removes it.
        /// </summary>
        private void GvCaracteristicas_DoubleClick(object sender, EventArgs e)
        {
            int[] sel = gvCaracteristicas.GetSelectedRows();
            if (sel.Length == 0) return;
            if (sel[0] < 0) return;
            int cod_caracteristica = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(sel[0], "COD_CARACTERISTICA"));
            string asignaciones = Convert.ToString(gvCaracteristicas.GetRowCellValue(sel[0], "NUM"));

            var ent = new ConductorCaracteristica();
            ent.COD_CARACTERISTICA = cod_caracteristica;
            ent.COD_CONDUCTOR = CodConductor;
            // The waiting form is closed only after the insert or delete returns, and an exception
            // in between would leave it open.
            Utilidades.MostrarWaitingForm();
            if (asignaciones == "0")
            {
                ent.Insert();
            }
            else
            {
                ent.Delete();
            }

            Utilidades.CerrarWaitingForm();

            // Reloads so NUM and the icon reflect the change, then moves the focus back to the
            // same characteristic.
            GridCaracteristicas_CargarDatos();
            GridCaracteristicas_PosicionaRegistro(cod_caracteristica);
        }

        /// <summary>
        /// Fills the unbound icon cell: image 0 when NUM is "0" (not assigned) and image 1
        /// otherwise.
        /// </summary>
        private void GvCaracteristicas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGVALOR")
            {
                object listValue = gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM");
                if (listValue.ToString() == "0")
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
            }
        }

        /// <summary>
        /// Rebuilds the infractions grid from scratch, clearing its columns each time, and then
        /// loads the data. It also adds the icon handler again on every call.
        /// </summary>
        private void PestanaFaltas()
        {
            int w = 0;
            gvFaltas.Columns.Clear();
            Utilidades.AnadirColumna(gvFaltas, "GRAVEDAD", "", w++, 200, false);
            Utilidades.AnadirColumna(gvFaltas, "COD_CONDUCTOR_FALTA", Utilidades.Traducir("tCodigo"), w++, 20, false);
            Utilidades.AnadirColumnaImagen(gvFaltas, "IMG_GRAVEDAD", Utilidades.Traducir("tGravedad"), w++, 20);
            Utilidades.AnadirColumnaFecha(gvFaltas, "FECHA", Utilidades.Traducir("tFecha"), w++, 50);
            Utilidades.AnadirColumna(gvFaltas, "FALTA_DESCRIPCION", Utilidades.Traducir("tFalta"), w++, 150);
            Utilidades.AnadirColumna(gvFaltas, "NOTAS", Utilidades.Traducir("tNotas"), w++, 150);
            Utilidades.AnadirColumna(gvFaltas, "MEDIDAS_CORRECTIVAS", Utilidades.Traducir("tMedidasCorrectivas"), w++, 150);

            gvFaltas.CustomUnboundColumnData += GvFaltas_CustomUnboundColumnData;
            CargarFaltas();
        }

        /// <summary>
        /// Maps the GRAVEDAD letter to an icon: B to image 2, M to image 1, A to image 0. Any other
        /// value leaves the cell empty.
        /// </summary>
        private void GvFaltas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_GRAVEDAD")
            {
                var listValue = Convert.ToString(gvFaltas.GetListSourceRowCellValue(e.ListSourceRowIndex, "GRAVEDAD"));
                switch (listValue)
                {
                    case "B":
                        e.Value = ImgGravedadFaltas.Images[2];
                        break;
                    case "M":
                        e.Value = ImgGravedadFaltas.Images[1];
                        break;
                    case "A":
                        e.Value = ImgGravedadFaltas.Images[0];
                        break;
                }
            }
        }

        /// <summary>
        /// Any exception from the query is discarded, and the grid keeps its previous data source.
        /// </summary>
        private void CargarFaltas()
        {
            try
            {
                var consulta = new ConsultaConductorFalta();
                GridFaltas.DataSource = consulta.ConsultaGrid(CodConductor);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Before opening the new-record dialog, the form is validated with TxtCodigo as a required
        /// field. After the dialog closes, the grid reloads and focuses the record whose id the
        /// dialog exposes in IdFalta.
        /// </summary>
        private void BtNuevaFalta_Click(object sender, EventArgs e)
        {
            List<string> obl = new List<string>();
            
            obl.Add(TxtCodigo.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, obl.ToArray()))
            {
                return;
            }
            var frm = new Frm_ConductorFalta(CodConductor);
            frm.ShowDialog();
            CargarFaltas();
            GridFaltas_PosicionarRegistro(frm.IdFalta);
        }

        private void BtModificarFalta_Click(object sender, EventArgs e)
        {
            ModificarFaltas();
        }

        private void GridFaltas_DoubleClick(object sender, EventArgs e)
        {
            ModificarFaltas();
        }

        /// <summary>
        /// Deletes the one selected infraction after a Yes/No prompt. The auto-filter row is
        /// excluded, since it holds no record.
        /// </summary>
        private void BtEliminarFalta_Click(object sender, EventArgs e)
        {
            var select = gvFaltas.GetSelectedRows();
            if (select.Length != 1) return;
            if (select[0] == GridControl.AutoFilterRowHandle) return;

            string t = Utilidades.Traducir("MAtencion");
            string q = Utilidades.Traducir("MQuiereEliminarRegistro");

            DialogResult r = XtraMessageBox.Show(q, t, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (r == DialogResult.Yes)
            {
                int cod_falta = Convert.ToInt32(gvFaltas.GetRowCellValue(select[0], "COD_CONDUCTOR_FALTA"));
                // The driver code is read from the row rather than from CodConductor.
                int cod_conductor = Convert.ToInt32(gvFaltas.GetRowCellValue(select[0], "COD_CONDUCTOR"));
                var ent = new ConductorFalta();
                ent.COD_CONDUCTOR_FALTA = cod_falta;
                ent.COD_CONDUCTOR = cod_conductor;
                ent.Delete();
                CargarFaltas();
                // Refocuses the same row handle, which after the reload points to whatever row now
                // sits in that position.
                gvFaltas.FocusedRowHandle = select[0];
            }
        }

        /// <summary>
        /// Opens the edit dialog for the selected infraction. It then calls PestanaFaltas, which
        /// rebuilds the columns as well as reloading, and restores focus by row position, not by
        /// id.
        /// </summary>
        private void ModificarFaltas()
        {
            var select = gvFaltas.GetSelectedRows();
            if (select.Length != 1) return;
            if (select[0] == GridControl.AutoFilterRowHandle) return;
            int id = Convert.ToInt32(gvFaltas.GetRowCellValue(select[0], "COD_CONDUCTOR_FALTA"));
            int cod_conductor = Convert.ToInt32(gvFaltas.GetRowCellValue(select[0], "COD_CONDUCTOR"));
            var frm = new Frm_ConductorFalta(cod_conductor, id);
            frm.ShowDialog();
            PestanaFaltas();
            gvFaltas.FocusedRowHandle = select[0];
            gvFaltas.Focus();
        }

        private void GridFaltas_PosicionarRegistro(int id)
        {
            int i = gvFaltas.LocateByValue("COD_CONDUCTOR_FALTA", id);
            if (i != Int32.MinValue)
            {
                gvFaltas.FocusedRowHandle = i;
                gvFaltas.Focus();
            }
        }

        /// <summary>
        /// Loads a tab's data each time its page is clicked, with no caching. Some pages are
        /// matched by name and others by reference.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl tab = (DevExpress.XtraTab.XtraTabControl)sender;
            if (tab.SelectedTabPage.Name == "TabDocumentacion")
            {
                GridDocumentacion_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabAnticipos")
            {
                GridAnticipos_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabIncidencias")
            {
                GridIncidencias_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabMaterial")
            {
                GridMaterial_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabCurriculum")
            {
                GridRelacionEmpresas_CargarDatos();
                GridFormacion_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabJornadasLaborales")
            {
                GridJornadasLaborales_CargarDatos();
            }
            else if (tab.SelectedTabPage.Name == "TabCaracteristicas")
            {
                GridCaracteristicas_CargarDatos();
            }
            else if (tab.SelectedTabPage == TabAlarmas)
            {
                CargarAlarmas();
            }
            else if (tab.SelectedTabPage == TabNominas)
            {
                PestanaNominas();
            }
            else if (tab.SelectedTabPage == TabFaltas)
            {
                PestanaFaltas();
            }
        }

        private void labelControl34_Click(object sender, EventArgs e)
        {

        }

        private void TxtPrecioHoraExtraFestivo_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void TxtPrecioHoraExtra_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl38_Click(object sender, EventArgs e)
        {

        }

        private void labelControl37_Click(object sender, EventArgs e)
        {

        }

        private void CmbAnyo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the working-days grid through the export dialog. The suggested file name is the
        /// start date, the end date and the TxtNombre text, formatted yyyy-MM-dd and joined by
        /// underscores.
        /// </summary>
        private void BtLiquidacionHoras_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridJornadasLaborales,this.Text);
            frm.IndicarNombreDelArchivo(TxtJornadaPeriodoIni.DateTime.ToString("yyyy-MM-dd") + "_" + TxtJornadaPeriodoFin.DateTime.ToString("yyyy-MM-dd") + "_" + TxtNombre.Text);
            frm.ShowDialog();
        }

        private void CmbMeses_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
