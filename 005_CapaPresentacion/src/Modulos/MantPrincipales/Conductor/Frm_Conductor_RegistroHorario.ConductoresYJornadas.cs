/*
 * Loads a month's drivers into the left grid and, when one is chosen, fills the workday grid and
 * the dependent shift and service grids. ObtenerRangoFechas sets FechaIni and FechaFin from the
 * year and month combos. CargarConductores and ObtenerJornadas both query with that range, so it
 * must be set first. The selected driver code is kept in CodConductor and the focused workday row
 * handle in numRowJornada; both decide which data is reloaded and where focus is put back.
 * JornadasSolapadas and the driver lists of missing data drive the red highlighting in both grids.
 */
using DevExpress.XtraCharts.Native;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer.Commands;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Metodo que Lee de las conexiones de los diferentes grids de la parte izquierda
        /// </summary>
        private void CargarConductores()
        {
            // Recuperamos los filtros independientemente del método Recargar
            // nos pueda llamar desde diferentes sitios
            ObtenerRangoFechas();
            // The date range is set before the filters are read and before the query, because
            // FechaIni and FechaFin are passed to it.
            RecuperarFiltros();

            DataTable result = new Capa_Negocio.ConsultaConductorJornada().ConsultaConductoresCierresJornada(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);

            // Columns added here exist only in memory and are filled row by row below;
            // SELECCIONADO starts at 1 for every driver.
            result.Columns.Add("SELECCIONADO", typeof(int));
            result.Columns.Add("JORNADAS_VERIFICADAS", typeof(string));
            result.Columns.Add("CONDUCTOR", typeof(int));

            // 27/08/2024 Se muestran los que están de alta o que no estén de alta pero tengan jornadas asignadas
            List<DataRow> itemsToRemove = new List<DataRow>();

            // Rows to drop are only collected inside the loop and removed afterwards, because
            // removing rows from a DataRowCollection while enumerating it throws.
            foreach (DataRow item in result.Rows)
            {
                item["SELECCIONADO"] = 1;

                string estado = Convert.ToString(item["ESTADO"]);
                int totalJornads = 0;
                item["CONDUCTOR"] = item["COD_CONDUCTOR"];

                string verificadas;
                // Builds the "verified/total" text, with null counts shown as 0; for example
                // TOTAL_VERIFICADO 3 and TOTAL_JORNADAS 5 give "3/5", and two nulls give "0/0".
                if (item["TOTAL_VERIFICADO"] == DBNull.Value) verificadas = "0";
                else verificadas = Convert.ToString(item["TOTAL_VERIFICADO"]);
                verificadas = verificadas + "/";
                if (item["TOTAL_JORNADAS"] == DBNull.Value) verificadas += "0";
                else
                {
                    verificadas += Convert.ToString(item["TOTAL_JORNADAS"]);
                    // totalJornads stays 0 when TOTAL_JORNADAS is null, so such a driver counts as
                    // having no workdays in the removal test below.
                    totalJornads = Convert.ToInt32(item["TOTAL_JORNADAS"]);
                }

                item["JORNADAS_VERIFICADAS"] = verificadas;
                // A driver is dropped only when ESTADO is not "A" and the driver has no workdays
                // in the range; a driver not in state "A" who has at least one workday stays in
                // the list.
                if (estado != "A" && totalJornads == 0) itemsToRemove.Add(item);
            }

            foreach (DataRow itemToRemove in itemsToRemove)
                result.Rows.Remove(itemToRemove);

            // Commits the added column values and the removals, so the table has no pending
            // changes when it is bound.
            result.AcceptChanges();
            // Siempre marcamos los conductores al cargar
            // Si no se cea un estados de confusión porque se realizan filtros
            // de verificados y no verificados, etc.
            ChkMarcarTodos.Checked = true;

            GridConductores.DataSource = result;

            // Both checks are called with false after every reload, once the new driver list is
            // bound.
            FaltanDatosObligatorios(false);
            HaySolapamientos(false);
        }

        /// <summary>
        /// Metodo que Posiciona el focus en el registro indicado del grid principal
        /// </summary>
        /// <param name="id"></param>
        private void GridConductores_PosicionarRegistro(int id)
        {
            // Looks the driver up by COD_CONDUCTOR in the grid view; when the code is not in the
            // current view, the focus is left unchanged.
            int RowHandle = gvConductores.LocateByValue("COD_CONDUCTOR", id);
            if (RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            gvConductores.FocusedRowHandle = RowHandle;
            gvConductores.Focus();
        }

        /// <summary>
        /// Obtiene el rango de fechas que representa el mes seleccionado
        /// </summary>
        /// <returns></returns>
        private void ObtenerRangoFechas()
        {
            int year = Convert.ToInt32(CmbAno.EditValue);
            int month = Convert.ToInt32(CmbMes.EditValue);
            // FechaFin is the last day of the chosen month; for month 2 of a leap year DaysInMonth
            // returns 29, so the range runs from the 1st to the 29th.
            FechaIni = new DateTime(year, month, 1);
            FechaFin = new DateTime(year, month, DateTime.DaysInMonth(year, month));
        }

        private void GvConductores_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SeleccionarConductor();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            // Clears the overlap map and sets CodConductor to 0 before reloading. For any non-zero
            // driver code, the next SeleccionarConductor then sees a change of driver and resets
            // the workday, shift and service positions.
            JornadasSolapadas.Clear();
            CodConductor = 0;
            CargarTodos();
            SeleccionarConductor();
        }

        private void LimpiarTodo()
        {
            // Clears the driver name label and unbinds all four grids; ObtenerJornadas calls it
            // when no driver row is selected.
            LblConductorNombre.Text = string.Empty;
            GridConductores.DataSource = null;
            GridJornadas.DataSource = null;
            GridTurnos.DataSource = null;
            GridServicios.DataSource = null;
        }

        private void GvConductores_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
	        // The driver code of the row being drawn is read once and is used for the overlap and
	        // missing-data checks in both branches.
	        int fila = Convert.ToInt32(gvConductores.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR"));
	        if (e.Column.FieldName == "JORNADAS_VERIFICADAS") {
		        
		        int valor1 = 0;
		        int valor2 = 0;
		        if (gvConductores.GetRowCellValue(e.RowHandle, "TOTAL_VERIFICADO") != DBNull.Value) valor1 = Convert.ToInt32(gvConductores.GetRowCellValue(e.RowHandle, "TOTAL_VERIFICADO"));
		        if (gvConductores.GetRowCellValue(e.RowHandle, "TOTAL_JORNADAS") != DBNull.Value)	valor2 = Convert.ToInt32(gvConductores.GetRowCellValue(e.RowHandle, "TOTAL_JORNADAS"));
		        // The verified counter is green only when every workday is verified and there is
		        // at least one; "5/5" is green, while "3/5" and "0/0" are red.
		        if ((valor1 == valor2) && (valor2 > 0))	{
			        e.Appearance.ForeColor = Color.FromArgb(105, 153, 53);
		        } 
		        else  {
			        e.Appearance.ForeColor = Color.FromArgb(255, 0, 0);
		        }

				// A driver with overlapping workdays, or found in any of the three missing-data
				// lists, gets a red background. The text colour is then chosen to contrast with
				// it, which replaces the green or red text set above.
				if (JornadasSolapadas.Keys.Contains(fila) || ConductoresSinEmpresa.Contains(fila) || ConductoresConEmpresaSinCCC.Contains(fila) || ConductoresSinNumSegSocial.Contains(fila))
				{
					e.Appearance.BackColor = Color.Red;
					e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
				}

			} else if (JornadasSolapadas.Keys.Contains(fila) || ConductoresSinEmpresa.Contains(fila)|| ConductoresConEmpresaSinCCC.Contains(fila) || ConductoresSinNumSegSocial.Contains(fila))
	        {
				e.Appearance.BackColor = Color.Red;
				e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
			}
		}

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver search as the search button, which fills both the code and
            // the name boxes.
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Control = (DevExpress.XtraEditors.TextEdit)sender;
            if (Control.Text != string.Empty)
            {
                // A non-empty code is converted and checked for existence; a found driver shows
                // its NOMBRE in the name box.
                int Codigo = Convert.ToInt32(Control.Text);
                Capa_Negocio.ConsultaConductor ConsultaConductor = new Capa_Negocio.ConsultaConductor();
                if (ConsultaConductor.Existe(Codigo))
                {
                    Capa_Negocio.Conductor Conductor = ConsultaConductor.CargarFicha(Codigo);
                    TxtDescConductor.Text = Conductor.NOMBRE;
                }
                else
                {
                    // An unknown code shows an error, clears both boxes and puts the focus back in
                    // the code box.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Control.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    Control.Focus();
                }
            }
            else TxtDescConductor.Text = string.Empty;
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
        }

        private void GridConductores_Click(object sender, EventArgs e)
        {
            DataTable table = GridConductores.DataSource as DataTable;
            // Selection is only processed when the grid is bound to a table that has rows.
            if (table == null) return;
            if (table.Rows.Count > 0) SeleccionarConductor();
        }

        private void GridConductores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab stores the driver code only when exactly one row is selected and its handle
                // is not negative, then moves focus to the workday grid without reloading
                // anything.
                if (gvConductores.SelectedRowsCount == 1)
                {
                    int[] index = gvConductores.GetSelectedRows();
                    if (index[0] > -1)
                    {
                        CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(index[0], "COD_CONDUCTOR"));
                    }
                }
                GridJornadas.Focus();
            }
        }

        /// <summary>
        /// Busca y mostrar la información del conductor en base al código seleccionado
        /// </summary>
        private void SeleccionarConductor()
        {
            // Si la tabla no tiene datos, no ejecutar el resto de funciones
            DataTable table = GridConductores.DataSource as DataTable;
            // Early returns happen before the waiting form is shown, so no close call is needed on
            // these paths.
            if (table == null) return;
            if (table.Rows.Count == 0) return;

            // Verificamos que tengan indices
            int[] index = gvConductores.GetSelectedRows();
            // Stops when nothing is selected or when the selection is the auto-filter row, which
            // holds no driver.
            if (index.Length == 0 || index[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            Utiles.Utilidades.MostrarWaitingForm();

            ChkTodos.Checked = false;
            // Desmarcamos todas las líneas en caso de que alguna estuviera seleccionada
            for (int i = 0; i < gvJornadas.RowCount; i++)
            {
                // Clears the selection mark on every workday row still shown from the previous
                // load, together with ChkTodos.
                gvJornadas.SetRowCellValue(i, "SELECCIONADO", 0);
            }

            // The saved workday row and the shift and service positions are reset only when the
            // selected driver differs from CodConductor; reselecting the same driver keeps them.
            if (CodConductor != Convert.ToInt32(gvConductores.GetRowCellValue(index[0], "COD_CONDUCTOR")))
            {
                numRowJornada = 0;
                _RegistroActualTurno = 0;
                _RegistroActualServicio = 0;
            }
            CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(index[0], "COD_CONDUCTOR"));


            // Workdays are loaded first, then shifts and services.
            ObtenerJornadas();



            ObtenerTurnos();


            ObtenerServicios();

            // Posicionar en la fila seleccionada del grid
            GridConductores_PosicionarRegistro(CodConductor);

            // Reads the verified and total workday counts of the selected driver row, with null
            // counts taken as 0.
            OcultarBotonImprimir();

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void OcultarBotonImprimir()
        {
            int[] index = gvConductores.GetSelectedRows();
            if (index.Length == 0 || index[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            if (index.Length == 0) return;

            int verificadas = 0;
            if (gvConductores.GetRowCellValue(index[0], "TOTAL_VERIFICADO") != DBNull.Value) verificadas = Convert.ToInt32(gvConductores.GetRowCellValue(index[0], "TOTAL_VERIFICADO"));

            int totalJornadas = 0;
            if (gvConductores.GetRowCellValue(index[0], "TOTAL_JORNADAS") != DBNull.Value) totalJornadas = Convert.ToInt32(gvConductores.GetRowCellValue(index[0], "TOTAL_JORNADAS"));
        }

        private void GvJornadas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMGVERIFICADO")
            {
                // Fills the unbound IMGVERIFICADO column from VERIFICADO in the underlying list
                // row; null counts as not verified.
                object valor = gvJornadas.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");
                bool verificado;
                if (valor == DBNull.Value) verificado = false;
                else verificado = Convert.ToBoolean(valor);

                // Only verified workdays get the first image of ImgColumnas; unverified ones leave
                // the cell value unset.
                if (verificado) { e.Value = ImgColumnas.Images[0]; }
            }
        }

        private void GridJornadas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Tab stores the focused workday row handle before moving focus to the shift grid.
                numRowJornada = gvJornadas.FocusedRowHandle;
                GridTurnos.Focus();
            }

            // Return opens the same workday-closing action as a double-click on the grid.
            if (e.KeyCode == Keys.Return)
            {
                AbrirCierreJornadas();
            }
        }
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvJornadas.RowCount; i++)
            {
                // Rows without ID_JORNADA are always set to 0, so "check all" marks only workdays
                // that exist.
                if (gvJornadas.GetRowCellValue(i, "ID_JORNADA") != DBNull.Value) gvJornadas.SetRowCellValue(i, "SELECCIONADO", (ChkTodos.Checked) ? 1 : 0);
                else gvJornadas.SetRowCellValue(i, "SELECCIONADO", 0);
            }
        }
        private void Frm_Conductor_RegistroHorario_Click2(object sender, EventArgs e)
        {
            AbrirCierreJornadas();
        }

        private void GvJornadas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Any change of focused workday reloads its shifts and services through CambioJornada.
            CambioJornada();
        }

        private void GvJornadas_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Destacar las jornadas que son en fin de semana
            if (e.RowHandle < 0) return;
            object value = gvJornadas.GetRowCellValue(e.RowHandle, "DIA_SEMANA");
            // The day name is compared with the same translated texts that ObtenerJornadas writes
            // into DIA_SEMANA, so weekend rows are matched in any language.
            if (value != null && (value.ToString() == Utiles.Utilidades.Traducir("tSabado")
                || value.ToString() == Utiles.Utilidades.Traducir("tDomingo")))
            {
                e.Appearance.BackColor = Color.LemonChiffon;
                e.HighPriority = true;
            }
            // Las filas con solapamientos las coloreamos en rojo
            if (JornadasSolapadas.Keys.Contains(CodConductor))
            {
                // A row without ID_JORNADA uses -1 as its id for the lookup.
                int idJornada = gvJornadas.GetRowCellValue(e.RowHandle, "ID_JORNADA") == DBNull.Value ? -1 : Convert.ToInt32(gvJornadas.GetRowCellValue(e.RowHandle, "ID_JORNADA"));
                // The overlap check runs after the weekend check, so a red overlapping row
                // replaces the weekend colour.
                if (JornadasSolapadas[CodConductor].Contains(idJornada))
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// METODO PARA OBTENER LAS JORNADAS DEL CONDUCTOR
        /// Actualiza los datos mostrados en el segundo grid de jornadas
        /// </summary>
        private void ObtenerJornadas()
        {
            // Verificamos que tengan indices
            int[] index = gvConductores.GetSelectedRows();
            if (index.Length == 0)
            {
                LimpiarTodo();
                return;
            }

            // Mostramos el nombre del conductor
            LblConductorNombre.Text = Convert.ToString(gvConductores.GetRowCellValue(gvConductores.GetSelectedRows()[0], "NOMBRE"));

            // Hacemos un clean de la tabla de turnos:
            GridTurnos.DataSource = null;

            int i = 0;
            // Keeps the focused workday row handle from entry; it is written back near the end, so
            // changes made to numRowJornada while the grid is rebound do not last.
            int Index = numRowJornada;
            double diaria;

            double totalTemporal = 0;
            double cleanedTotal = 0;
            double horasExtra = 0;

            List<int> turnos = new List<int>();

            // The driver's configured daily hours are the base for the overtime worked out on each
            // day.
            Capa_Negocio.Conductor C = new Capa_Negocio.ConsultaConductor().CargarFicha(CodConductor);
            diaria = Convert.ToDouble(C.HORAS_JORNADA);
            int registroDepartamental = 0;

            // Leemos las jornadas del mes seleccionado
            DataTable result = new Capa_Negocio.ConsultaConductorJornada().ConsultaGrid_LiquidacionDeHoras(CodConductor, FechaIni, FechaFin);
            // Clone copies only the schema. TIEMPO_JORNADA and TIEMPO_PARTICION are removed and
            // added again as double so they can hold the rounded decimal hours computed below. The
            // HHMM columns hold the same values as text.
            DataTable resultado = result.Clone();
            resultado.Columns.Remove("TIEMPO_JORNADA");
            resultado.Columns.Remove("TIEMPO_PARTICION");
            resultado.Columns.Add("TIEMPO_JORNADA", typeof(double));
            resultado.Columns.Add("TIEMPO_PARTICION", typeof(double));
            resultado.Columns.Add("HORA_JORNADA", typeof(double));
            resultado.Columns.Add("HORA_EXTRA", typeof(double));
            resultado.Columns.Add("TIEMPO_JORNADA_HHMM", typeof(string));
            resultado.Columns.Add("TIEMPO_PARTICION_HHMM", typeof(string));
            resultado.Columns.Add("HORA_EXTRA_HHMM", typeof(string));
            resultado.Columns.Add("HORAS_JORNADA_HHMM", typeof(string));
            resultado.Columns.Add("DIA_SEMANA", typeof(string));
            resultado.Columns.Add("SELECCIONADO", typeof(int));
            resultado.Columns.Add("TURNO_1", typeof(string));
            resultado.Columns.Add("TURNO_2", typeof(string));
            resultado.Columns.Add("TURNO_3", typeof(string));
            resultado.Columns.Add("TURNO_4", typeof(string));
            resultado.Columns.Add("TURNO_5", typeof(string));
            resultado.Columns.Add("TURNO_6", typeof(string));
            resultado.Columns.Add("TURNO_7", typeof(string));
            resultado.Columns.Add("TURNO_8", typeof(string));
            resultado.Columns.Add("TURNO_9", typeof(string));
            resultado.Columns.Add("TURNO_10", typeof(string));

            // Both "select all" controls start disabled and are enabled only if some loaded row
            // has an ID_JORNADA and a VERIFICADO value of false.
            ChkTodos.Enabled = false;
            BtVerificarMasivamente.Enabled = false;

            for (i = 0; i < result.Rows.Count; i++)
            {
                DataRow dr = result.Rows[i];
                DataRow row = resultado.NewRow();

                // New rows take their selection mark from ChkTodos; after SeleccionarConductor
                // clears it, every row starts unmarked.
                row["SELECCIONADO"] = ChkTodos.Checked ? 1 : 0;

                row["ID_JORNADA"] = dr["ID_JORNADA"];
                row["VERIFICADO"] = dr["VERIFICADO"];

                // Miramos si alguno de los registros es no verificado, en cuyo caso permitimos la opción Marcar todos
                if (dr["VERIFICADO"] != DBNull.Value &&
                    dr["ID_JORNADA"] != DBNull.Value &&
                    !Convert.ToBoolean(dr["VERIFICADO"]))
                {
                    ChkTodos.Enabled = true;
                    BtVerificarMasivamente.Enabled = true;
                }

                row["FECHA_JORNADA"] = Convert.ToDateTime(dr["FECHA_JORNADA"]);

                // Horas configuradas en jornada
                if (diaria >= 0) {
                    row["HORAS_JORNADA"] = diaria;
                    row["HORAS_JORNADA_HHMM"] = Utiles.Utilidades.HoraDecimalToHHMM(diaria);
                } else {
                    row["HORAS_JORNADA"] = DBNull.Value;
                    row["HORAS_JORNADA_HHMM"] = DBNull.Value;
                }

                string nombreCampoInicio = string.Empty;
                string nombreCampoFin = string.Empty;
                int hastaTurno = 0;
                Double totalDiario = 0;

                double horasCierre;
                double horasParticion;
                DateTime dia;

                //Recorremos los 10 turnos permitidos y calculamos el tiempo neto del campo derecho
                //calculamos si existe tiempo de partición y calculamos si existen horas de diferencia con la
                //diaria 
                for (int j = 1; j < 11; j++)
                {
                    nombreCampoInicio = "TURNO_" + j.ToString() + "_INI";
                    if (dr[nombreCampoInicio] != DBNull.Value) row[nombreCampoInicio] = dr[nombreCampoInicio];

                    nombreCampoFin = "TURNO_" + j.ToString() + "_FIN";
                    if (dr[nombreCampoFin] != DBNull.Value) row[nombreCampoFin] = dr[nombreCampoFin];

                    row["TURNO_" + j.ToString() + "_TIPO"] = dr["TURNO_" + j.ToString() + "_TIPO"];

                    DateTime ini = default(DateTime);
                    if (row[nombreCampoInicio] != DBNull.Value)
                    {
                        registroDepartamental = j;

                        string HoraIni = string.Empty;

                        // Collects every turn number that has a start on any day, with no repeats;
                        // only those turn columns are made visible afterwards.
                        if (!turnos.Contains(j))
                            turnos.Add(j);

                        ini = Convert.ToDateTime(row[nombreCampoInicio]);
                        HoraIni = Utiles.Utilidades.HoraToString(ini) + " - ";

                        DateTime fin = default(DateTime);
                        if (row[nombreCampoFin] == DBNull.Value) fin = ini;
                        else
                        {
                            fin = Convert.ToDateTime(row[nombreCampoFin]);
                            hastaTurno = j;
                        }

                        // For example, turns 08:00-12:00 and 14:00-18:00 add 4 + 4, so totalDiario
                        // is 8 hours.
                        totalDiario += (fin - ini).TotalHours;
                        if (row[nombreCampoFin] != DBNull.Value) HoraIni += Utiles.Utilidades.HoraToString(fin);
                        else HoraIni += "--:--";

                        string varIni = "TURNO_INI_" + j.ToString();
                        row["TURNO_" + j.ToString()] = HoraIni;
                    }
                }

                totalTemporal += totalDiario;
                // totalTemporal adds up the unrounded worked hours of every day, while the row
                // shows the value rounded to two decimals.
                row["TIEMPO_JORNADA"] = Math.Round(totalDiario, 2);
                row["TIEMPO_JORNADA_HHMM"] = Utiles.Utilidades.HoraDecimalToHHMM(totalDiario);
                //--------------------------------------------------------
                horasCierre = 0;
                horasParticion = 0;

                // Split time is the span from the start of turn 1 to the last end time, minus the
                // hours actually worked. In the example above, 18:00 - 08:00 gives 10, so the
                // split is 10 - 8 = 2 hours. Days with no ended turn keep a split of 0.
                if (hastaTurno > 0)
                {

                    nombreCampoFin = "TURNO_" + hastaTurno.ToString() + "_FIN";
                    DateTime fin = Convert.ToDateTime(row[nombreCampoFin]);
                    DateTime inicio = Convert.ToDateTime(row["TURNO_1_INI"]);

                    horasCierre = Math.Round((fin - inicio).TotalHours, 2);
                    horasParticion = horasCierre - totalDiario;
                }

                cleanedTotal += horasParticion;
                row["TIEMPO_PARTICION"] = Math.Round(horasParticion, 2);
                row["TIEMPO_PARTICION_HHMM"] = Utiles.Utilidades.HoraDecimalToHHMM(horasParticion);
                row["NOTAS"] = dr["NOTAS"];


                dia = Convert.ToDateTime(row["FECHA_JORNADA"]);

                // The weekday is stored as translated text, which is what GvJornadas_RowStyle
                // compares against.
                if (dia.DayOfWeek == DayOfWeek.Monday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tLunes");
                else if (dia.DayOfWeek == DayOfWeek.Tuesday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tMartes");
                else if (dia.DayOfWeek == DayOfWeek.Wednesday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tMiercoles");
                else if (dia.DayOfWeek == DayOfWeek.Thursday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tJueves");
                else if (dia.DayOfWeek == DayOfWeek.Friday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tViernes");
                else if (dia.DayOfWeek == DayOfWeek.Saturday) row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tSabado");
                else row["DIA_SEMANA"] = Utiles.Utilidades.Traducir("tDomingo");

                // Day type and overtime are set only when turn 1 has a start.
                if (row["TURNO_1_INI"] != DBNull.Value)
                {
                    if (Convert.ToString(dr["TIPO_JORNADA"]) == "C") row["TIPO_JORNADA"] = Utiles.Utilidades.Traducir("tJornadaCompleta");
                    else if (Convert.ToString(dr["TIPO_JORNADA"]) == "P") row["TIPO_JORNADA"] = Utiles.Utilidades.Traducir("tJornadaPartida");
                    else row["TIPO_JORNADA"] = string.Empty;

                    DateTime inicio = Convert.ToDateTime(row["FECHA_JORNADA"]);
                    // Overtime is worked hours minus the configured daily hours, rounded to two
                    // decimals, and is stored only when positive. With 8 worked and 7 configured
                    // it stores 1; with 6 worked the overtime columns stay null.
                    double diferenciaHoras = Math.Round((totalDiario - diaria), 2);
                    if (diferenciaHoras > 0)
                    {
                        row["HORA_EXTRA"] = diferenciaHoras;
                        row["HORA_EXTRA_HHMM"] = Utiles.Utilidades.HoraDecimalToHHMM(diferenciaHoras);
                        horasExtra += diferenciaHoras;
                    }
                }
                resultado.Rows.Add(row);
            }

            // The turn columns are changed only when at least one turn was found this month.
            if (turnos.Count > 0)
                HacerVisiblesColumnasTurnos(turnos);

            GridJornadas.DataSource = resultado;
            DataTable table = GridConductores.DataSource as DataTable;
            // Whether the workday grid is enabled depends on the driver table having rows, not on
            // the number of workdays loaded.
            if (table.Rows.Count > 0) GridJornadas.Enabled = true;
            else GridJornadas.Enabled = false;

            numRowJornada = Index;

            // Layout normal o con formato HH:mm
            gvJornadas.Columns["HORA_EXTRA"].Visible = !ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["HORAS_JORNADA"].Visible = !ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["TIEMPO_PARTICION"].Visible = !ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["TIEMPO_JORNADA"].Visible = !ChkVerFormatoHHmm.Checked;

            gvJornadas.Columns["TIEMPO_JORNADA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["TIEMPO_PARTICION_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["HORAS_JORNADA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;
            gvJornadas.Columns["HORA_EXTRA_HHMM"].Visible = ChkVerFormatoHHmm.Checked;

            // A visible index of 999 places the open-workday button column after all other visible
            // columns.
            gvJornadas.Columns["BTN_ABRIR_JORNADA"].VisibleIndex = 999;
            CargarDatosSchedulerJornadas();
        }

        private void GridJornadas_Click(object sender, EventArgs e)
        {
            CambioJornada();
        }

        /// <summary>
        /// Metodo que cargar los datos de los turnos de la jornada seleccionada
        /// </summary>
        private void CambioJornada()
        {
            // Verificamos que tengan indices
            int[] index = gvJornadas.GetSelectedRows();
            // Stops when no workday is selected or when the auto-filter row is selected.
            if (index.Length == 0) return;
            if (index[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            if (index.Length == 0) return;
            Utiles.Utilidades.MostrarWaitingForm();

            // Si la jornada tiene información, rellenamos la variable idjornada con su id.
            if (gvJornadas.GetRowCellValue(index[0], "ID_JORNADA") != DBNull.Value) IdJornada = Convert.ToInt32(gvJornadas.GetRowCellValue(index[0], "ID_JORNADA"));

            // Guardamos la fecha del día seleccionado
            if (gvJornadas.GetRowCellValue(index[0], "FECHA_JORNADA") != DBNull.Value) Dia = Convert.ToDateTime(gvJornadas.GetRowCellValue(index[0], "FECHA_JORNADA"));

            // Guardamos si la jornada ha sido verificada:
            if (gvJornadas.GetRowCellValue(index[0], "VERIFICADO") != DBNull.Value) Verificado = Convert.ToBoolean(gvJornadas.GetRowCellValue(index[0], "VERIFICADO"));

            numRowJornada = gvJornadas.FocusedRowHandle;

            // Guardamos la posición seleccionada actualmente en el grid de turnos para cargar los turnos
            // y después cargar en la misma línea del grid
            int Posicion = 0;
            // The shift position passed on is the focused shift handle plus one, or 0 when no
            // shift row has focus.
            if (gvTurnos.FocusedRowHandle > -1) Posicion = gvTurnos.FocusedRowHandle + 1;

            // Shifts are reloaded first so the saved position is applied to the new rows, and only
            // then are the services reloaded.
            ObtenerTurnos();

            GridTurnos_PosicionarRegistro(Posicion);

            ObtenerServicios();

            // After the reloads, focus goes back to the current driver and then to the saved
            // workday row, in that order.
            GridConductores_PosicionarRegistro(CodConductor);

            GridJornadasLaborales_PosicionarRegistro(numRowJornada);

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void GridJornadas_DoubleClick(object sender, EventArgs e)
        {
            AbrirCierreJornadas();
        }

        /// <summary>
        /// Posiciona el focus en la fila indicada del grid de jornadas
        /// </summary>
        /// <param name="id"></param>
        private void GridJornadasLaborales_PosicionarRegistro(int id)
        {
            // Takes a row handle, such as the stored numRowJornada, and focuses it directly
            // without looking anything up.
            gvJornadas.FocusedRowHandle = id;
            gvJornadas.Focus();
        }

        /// <summary>
        /// Posiciona el focus en la jornada indicada del grid de jornadas
        /// </summary>
        /// <param name="IdJornada"></param>
        private void GridJornadasLaborales_PosicionarRegistroPorIdJornada(int IdJornada)
        {
            // Finds the workday by ID_JORNADA; when no row has that id, the focus is left
            // unchanged.
            int RowHandle = gvJornadas.LocateByValue("ID_JORNADA", IdJornada);
            if (RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            gvJornadas.FocusedRowHandle = RowHandle;
            gvJornadas.Focus();
        }
    }
}
