/*
 * Part of the driver form that handles the payroll buttons, the advances list, the working-day
 * list, the alarms and the payroll grid. Most handlers follow one pattern: open a modal child
 * form, reload the grid from its query, then focus the row by its key. The working-day loader
 * copies each day's ten start and end times into a new table. From those it computes worked hours,
 * split time and overtime against the hours typed in TxtHorasJornada. It fills the totals in
 * decimal or HH:MM form depending on ChkVerFormatoHHmm. Every query reads the shared iCodConductor
 * field.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.Nominas;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Data;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : DevExpress.XtraEditors.XtraForm
    {
        private void BtCostesDeNominas_Click(object sender, EventArgs e)
        {
            // With no company selected, -1 marks the missing code and the dialog is not opened.
            int codigoEmpresa = CmbEmpresa.SelectedIndex >= 0 ? Convert.ToInt32(CmbEmpresa.EditValue) : -1;
            if (codigoEmpresa == -1) return;

            Frm_Nomina_CostesDeNominas miFormulario = new Frm_Nomina_CostesDeNominas(codigoEmpresa, iCodConductor);
            // The dialog is modal, so this form stays blocked until it closes.
            miFormulario.ShowDialog();
        }

        private void BtInformeLectura_Click(object sender, EventArgs e)
        {
            // Same company check as the payroll costs button: with no company selected, nothing
            // opens.
            int codigoEmpresa = CmbEmpresa.SelectedIndex >= 0 ? Convert.ToInt32(CmbEmpresa.EditValue) : -1;
            if (codigoEmpresa == -1) return;

            Frm_Nomina_InformeLectura miFormulario = new Frm_Nomina_InformeLectura(codigoEmpresa, iCodConductor);
            miFormulario.ShowDialog();
        }

        private void AnadirColumnas()
        {
            AnadirColumnas_RelacionEmpresa();
            AnadirColumnas_Formacion();
            AnadirColumnas_Documentacion();
            AnadirColumnas_Material();
            AnadirColumnas_Incidencias();
            AnadirColumnas_Tacografos();
            AnadirColumnas_JornadasLaborales();
        }

        /// <summary>
        /// Reloads the whole advance list for the current driver; the positioning helper relies on
        /// it being called first.
        /// </summary>
        private void GridAnticipos_CargarDatos()
        {
            GridAnticipos.DataSource = new ConsultaConductorAnticipo().ConsultaGrid(iCodConductor);
        }

        private void GridAnticipos_PosicionaRegistro(int codAnticipo)
        {
            // When the code is not in the reloaded data, LocateByValue returns InvalidRowHandle
            // and the focus stays where it was.
            int iRowHandle = gvAnticipos.LocateByValue("COD_ANTICIPO", codAnticipo);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvAnticipos.FocusedRowHandle = iRowHandle;
                gvAnticipos.Focus();
            }
        }

        private void GridAnticipos_Nuevo()
        {
            Frm_ConductorAnticipo oFrmAnticipo = new Frm_ConductorAnticipo(iCodConductor);
            oFrmAnticipo.ShowDialog();
            GridAnticipos_CargarDatos();
            // Read after the modal dialog closes and after the reload, so a newly inserted advance
            // is already in the grid when it is searched for.
            GridAnticipos_PosicionaRegistro(oFrmAnticipo.iUltimoIdInsertado);
        }

        private void GridJornadasLaborales_CargarDatos()
        {
            // The query is skipped unless the working-days tab is selected.
            if (TabControl.SelectedTabPage.Name != "TabJornadasLaborales") return;

            // An empty DevExpress date editor reports DateTime.MinValue, so both ends of the
            // period must be filled before anything is loaded.
            if (TxtJornadaPeriodoIni.DateTime == DateTime.MinValue || TxtJornadaPeriodoFin.DateTime == DateTime.MinValue) return;
            // More than 90 days is refused. In a non-leap year, 1 January to 1 April is exactly 90
            // days and passes, while 1 January to 2 April is 91 and is rejected.
            if ((TxtJornadaPeriodoFin.DateTime - TxtJornadaPeriodoIni.DateTime).TotalDays > 90)
            {
                Uc_MessageBox.Alert("tAtencion", "MElPeriodoQueHaIndicadoEsDemasiadoLargo", Uc_MessageBox.Tipo.Error);
                return;
            }

            ConsultaConductorJornada consulta = new ConsultaConductorJornada();
            DataTable dtJornadas = consulta.ConsultaGrid_LiquidacionDeHoras(iCodConductor, TxtJornadaPeriodoIni.DateTime, TxtJornadaPeriodoFin.DateTime);
            // Clone copies the columns only, not the rows, giving an empty table with the same
            // layout.
            DataTable dt = dtJornadas.Clone();
            // The two time columns are dropped and added again as double, because the values
            // written below are computed hours. The extra columns that follow are all calculated
            // per row.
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

                // Ends as the index of the last shift with both start and end, not a count. For
                // example, if shifts 1 and 3 are complete and shift 2 has no end, it ends as 3.
                int turnosCompletos = 0;
                double tiempoJornada = 0;
                // Shifts 1 to 10 are read from the columns TURNO_n_INI and TURNO_n_FIN.
                for (int j = 1; j < 11; j++)
                {
                    c_ini = "TURNO_" + j.ToString() + "_INI";
                    // Null cells are not copied, so the new row keeps DBNull there, and the checks
                    // below test the new row.
                    if (drJornada[c_ini] != DBNull.Value) nueva[c_ini] = drJornada[c_ini];
                    c_fin = "TURNO_" + j.ToString() + "_FIN";
                    if (drJornada[c_fin] != DBNull.Value) nueva[c_fin] = drJornada[c_fin];

                    DateTime d1 = new DateTime();
                    if (nueva[c_ini] != DBNull.Value)
                    {
                        d1 = Convert.ToDateTime(nueva[c_ini]);
                        DateTime d2 = new DateTime();
                        // A shift with a start but no end counts as 0 hours, because d2 is set
                        // equal to d1.
                        if (nueva[c_fin] == DBNull.Value) d2 = d1;
                        else
                        {
                            d2 = Convert.ToDateTime(nueva[c_fin]);
                            turnosCompletos = j;
                        }
                        // Example: 08:00–13:00 and 15:00–18:30 add 5 + 3.5 = 8.5 hours.
                        tiempoJornada += (d2 - d1).TotalHours;
                    }
                }
                // The running total takes the unrounded value; only the cell is rounded to two
                // decimals.
                sumaTiempoJornada += tiempoJornada;
                nueva["TIEMPO_JORNADA"] = Math.Round(tiempoJornada, 2);
                nueva["TIEMPO_JORNADA_HHMM"] = Utilidades.HoraDecimalToHHMM(tiempoJornada);

                double tiempoParticion = 0; // si la particion no esta completa, no indicamos nada
                double tiempoDiferencia = 0;
                // Split time is the span from the first start to the end of the last complete
                // shift, minus the hours worked, so it is the time between shifts. With the
                // example above, 08:00 to 18:30 is 10.5 hours, minus 8.5 gives 2. With no complete
                // shift it stays 0.
                if (turnosCompletos > 0 && nueva["TURNO_1_INI"] != DBNull.Value)
                {
                    c_fin = "TURNO_" + turnosCompletos.ToString() + "_FIN";
                    DateTime d2 = Convert.ToDateTime(nueva[c_fin]);
                    DateTime d1 = Convert.ToDateTime(nueva["TURNO_1_INI"]);
                    tiempoParticion = Math.Round((d2 - d1).TotalHours, 2);
                    tiempoDiferencia = tiempoParticion - tiempoJornada;
                }
                // The total adds the break time, not the full span.
                sumaTiempoParticion += tiempoDiferencia;
                nueva["TIEMPO_PARTICION"] = Math.Round(tiempoDiferencia, 2);
                nueva["TIEMPO_PARTICION_HHMM"] = Utilidades.HoraDecimalToHHMM(tiempoDiferencia);

                // Each weekday gets its own translation key; Sunday is the final else.
                DateTime fecha = Convert.ToDateTime(nueva["FECHA_JORNADA"]);
                if (fecha.DayOfWeek == DayOfWeek.Monday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tLunes");
                else if (fecha.DayOfWeek == DayOfWeek.Tuesday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tMartes");
                else if (fecha.DayOfWeek == DayOfWeek.Wednesday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tMiercoles");
                else if (fecha.DayOfWeek == DayOfWeek.Thursday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tJueves");
                else if (fecha.DayOfWeek == DayOfWeek.Friday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tViernes");
                else if (fecha.DayOfWeek == DayOfWeek.Saturday) nueva["DIA_SEMANA"] = Utilidades.Traducir("tSabado");
                else nueva["DIA_SEMANA"] = Utilidades.Traducir("tDomingo");

                // Day type, expected hours and overtime are filled only when the first shift has a
                // start. Other days keep nulls in those cells and add nothing to the overtime
                // total.
                if (nueva["TURNO_1_INI"] != DBNull.Value)
                {
                    // A single shift is a full day; any start in the second shift makes it a split
                    // day.
                    if (nueva["TURNO_2_INI"] == DBNull.Value) nueva["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaCompleta");
                    else nueva["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaPartida");

                    double hJornada = 0;
                    if (TxtHorasJornada.Text.Length > 0)
                    {
                        hJornada = Convert.ToDouble(TxtHorasJornada.Text);
                        nueva["HORA_JORNADA_HHMM"] = Utilidades.HoraDecimalToHHMM(hJornada);
                        nueva["HORA_JORNADA"] = hJornada;
                        // The HH:MM copy of the expected hours is rewritten for every qualifying
                        // row, always with the same value.
                        TxtHorasJornada_HHMM.Text = Utilidades.HoraDecimalToHHMM(hJornada);
                    }
                    else
                    {
                        nueva["HORA_JORNADA_HHMM"] = DBNull.Value;
                        nueva["HORA_JORNADA"] = DBNull.Value;
                    }

                    if (TxtMaxHorasMensuales.Text.Length > 0)
                    {
                        // The monthly maximum is only reformatted for display and takes no part in
                        // any calculation here.
                        TxtMaxHorasMensuales_HHMM.Text = Utilidades.HoraDecimalToHHMM(Convert.ToDouble(TxtMaxHorasMensuales.Text));
                    }

                    DateTime fechaJornada = Convert.ToDateTime(nueva["FECHA_JORNADA"]);

                    // Example: 8.5 hours worked against 8 expected gives 0.5. Fewer hours than
                    // expected give a negative value, which is also added to the total.
                    double horaExtra = Math.Round(tiempoJornada - hJornada, 2);
                    nueva["HORA_EXTRA"] = horaExtra;
                    nueva["HORA_EXTRA_HHMM"] = Utilidades.HoraDecimalToHHMM(horaExtra);
                    sumaHorasExtra += horaExtra;
                }

                nueva["NOTAS"] = drJornada["NOTAS"];
                // Places the eight computed columns right after TIPO_JORNADA in this order, then
                // NOTAS after them. This runs inside the row loop, so it happens only when there
                // is at least one row.
                int w = gvJornadasLaborales.Columns["TIPO_JORNADA"].VisibleIndex + 1;
                gvJornadasLaborales.Columns["TIEMPO_JORNADA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_JORNADA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_EXTRA"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_JORNADA_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["TIEMPO_PARTICION_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_JORNADA_HHMM"].VisibleIndex = w++;
                gvJornadasLaborales.Columns["HORA_EXTRA_HHMM"].VisibleIndex = w++;

                // The check box selects one set: the decimal columns when clear, the HH:MM text
                // columns when ticked.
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
            // The table is bound only after every row has been built.
            GridJornadasLaborales.DataSource = dt;

            // The totals follow the same switch: one panel is shown and the other hidden.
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
                // Unrounded sums are printed with ToString, so they can show many decimals.
                TxtTotalHoras.Text = sumaTiempoJornada.ToString();
                TxtTotalHorasExtra.Text = sumaHorasExtra.ToString();
                TxtTotalParticion.Text = sumaTiempoParticion.ToString();
                PnlHorasFormatoHHMM.Visible = false;
                PnlHorasFormatoDecimal.Visible = true;
            }
        }

        private void GridJornadasLaborales_Eliminar()
        {
            // Acts only when exactly one row is selected. A negative handle, such as a group row,
            // or a row with no ID_JORNADA does nothing.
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
                            entidad.COD_CONDUCTOR = iCodConductor;
                            entidad.ID_JORNADA = id;
                            // Delete returns -1 on error and 1 when one row was removed; any other
                            // count shows no message and does not reload.
                            int n_row = entidad.Delete();
                            if (n_row == -1)
                            {
                                Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            }
                            else if (n_row == 1)
                            {
                                Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                                GridJornadasLaborales_CargarDatos();
                            }

                            // Called for every outcome. After a successful delete, the id is
                            // normally no longer in the grid, so the focus is left as it is.
                            GridJornadasLaborales_PosicionarRegistro(id);
                        }
                    }
                }
            }
        }

        private void GridJornadasLaborales_PosicionarRegistro(int id)
        {
            int i = gvJornadasLaborales.LocateByValue("ID_JORNADA", id);
            // Int32.MinValue is the same value as GridControl.InvalidRowHandle, which the other
            // locate helpers compare against.
            if (i != Int32.MinValue)
            {
                gvJornadasLaborales.FocusedRowHandle = i;
                gvJornadasLaborales.Focus();
            }
        }

        /// <summary>
        /// Fills the unbound IMGVERIFICADO column. It reads VERIFICADO by list-source index, so the
        /// underlying row is read whatever the sort. A verified row gets the first image of
        /// ImgColumnas; any other row gets no image.
        /// </summary>
        void gvJornadasLaborales_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMGVERIFICADO")
            {
                object vImagen = gvJornadasLaborales.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");
                if (vImagen != DBNull.Value && Convert.ToBoolean(vImagen)) e.Value = ImgColumnas.Images[0];
            }
        }

        private void CargarAlarmas()
        {
            // Columns are cleared first, so reloading after each edit does not add them twice.
            gvAlarmas.Columns.Clear();
            // ID_ALARMA is added as a hidden zero-width column so that PosicionarAlarma can locate
            // rows by it.
            Utilidades.AnadirColumna(this.gvAlarmas, "ID_ALARMA", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(this.gvAlarmas, "ESTADO_COL", Utilidades.Traducir("tEstado"), 1, 10);
            Utilidades.AnadirColumna(this.gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 600);
            Utilidades.AnadirColumnaImagen(this.gvAlarmas, "FECHA_COL", Utilidades.Traducir("tLiteralVacio"), 3, 10);
            Utilidades.AnadirColumnaFecha(this.gvAlarmas, "FECHA", Utilidades.Traducir("tFecha"), 3, 70);
            try
            {
                this.GridAlarmas.DataSource = new ConsultaConductorAlarma().ConsultaGrid(this.iCodConductor);
            }
            catch (Exception)
            { }
        }

        private void PosicionarAlarma(int IdAlarma)
        {
            int row = gvAlarmas.LocateByValue("ID_ALARMA", IdAlarma);
            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvAlarmas.FocusedRowHandle = row;
                gvAlarmas.Focus();
            }
        }

        private void ModificarAlarma()
        {
            int[] selectedRows = gvAlarmas.GetSelectedRows();
            // Nothing happens with no selection or on the filter row; with several rows selected,
            // the first one is edited.
            if (selectedRows.Length == 0 || selectedRows[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int idAlarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA"));
            Frm_ConductorAlarma alarma = new Frm_ConductorAlarma(iCodConductor, idAlarma);
            alarma.ShowDialog();
            // Reloads before positioning, so any change made in the dialog is visible when the row
            // is focused.
            CargarAlarmas();
            PosicionarAlarma(idAlarma);
        }

        private void CargarDatosNominas()
        {
            Dictionary<ConsultaNomina.Filtros, object> FiltrosNomina = new Dictionary<ConsultaNomina.Filtros, object>();
            // Filters by the active company from Globals, not by the company selected in
            // CmbEmpresa.
            FiltrosNomina.Add(ConsultaNomina.Filtros.CodEmpresa, Globals.Empresa_Activa);
            FiltrosNomina.Add(ConsultaNomina.Filtros.CodConductor, this.iCodConductor);
            GridNominas.DataSource = new ConsultaNomina().ConsultaGrid(FiltrosNomina);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // This runs whether or not disposing is true. The components are released only when
            // disposing.
            base.Dispose(disposing);
        }
    }
}
