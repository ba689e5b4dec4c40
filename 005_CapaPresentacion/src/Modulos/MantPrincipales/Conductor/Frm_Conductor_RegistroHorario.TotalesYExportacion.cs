/*
 * Part of the driver time-record form that checks each driver's mandatory data, totals the worked,
 * split and extra hours, and builds the month export, plus a few small UI handlers. Both
 * FaltanDatosObligatorios overloads share the lists ConductoresSinEmpresa,
 * ConductoresConEmpresaSinCCC and ConductoresSinNumSegSocial and the field CodConductor, and move
 * the driver grid onto the first offending driver. CalcularTotales runs whenever GridJornadas gets
 * a new data source and uses SumHoras, which formats by the ChkVerFormatoHHmm checkbox.
 * BtExportar_Click rebuilds one row per selected driver and day, recomputes shift times from the
 * ten TURNO_n columns, and hands GridExportar to Frm_Exportar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Scheduler;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Commands;
using Newtonsoft.Json;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Checks every driver returned for the current filters in three passes: no company, a
        /// company but no CCC, then no social security number. With MostrarAlerta true it stops at
        /// the first failing pass, shows its alert and returns true. With it false all three passes
        /// run, each positioning the grid in turn, so the grid ends on the first driver of the last
        /// pass that found anyone. The three lists are cleared at the start, so they only ever
        /// describe the latest call.
        /// </summary>
        private Boolean FaltanDatosObligatorios(Boolean MostrarAlerta)
        {
            ConductoresSinEmpresa.Clear();
            ConductoresConEmpresaSinCCC.Clear();
            ConductoresSinNumSegSocial.Clear();
            // Runs before the query, which takes the filter fields CodConductorFiltro,
            // TipoConductorFiltro, FechaIni and FechaFin.
            RecuperarFiltros();

            DataTable dtGridEnviar = new ConsultaConductorJornada().ConsultaRegistroHorarioDatosObligatorios(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);

            DataRow[] Rows = dtGridEnviar.Select("COD_EMPRESA IS NULL");
            foreach (DataRow Fila in Rows)
            {
                ConductoresSinEmpresa.Add(Convert.ToInt32(Fila["COD_CONDUCTOR"]));
            }

            if (ConductoresSinEmpresa.Count > 0)
            {
                // The shared CodConductor moves to the first offender, and the grid is refreshed
                // before positioning so the row is found in the current data.
                CodConductor = ConductoresSinEmpresa[0];
                GridConductores.RefreshDataSource();
                GridConductores_PosicionarRegistro(CodConductor);
                if (MostrarAlerta)
                {
                    Uc_MessageBox.Alert("tAlerta", "MHayConductorSinUnaEmpresa", Uc_MessageBox.Tipo.Error);
                    return true;
                }
            }

            // Requiring COD_EMPRESA IS NOT NULL keeps drivers with no company, already caught
            // above, out of this list. Both null and empty string count as a missing CCC.
            DataRow[] Rows2 = dtGridEnviar.Select("(NUM_CCC IS NULL OR NUM_CCC = '') AND COD_EMPRESA IS NOT NULL");
            foreach (DataRow Fila2 in Rows2)
            {
                ConductoresConEmpresaSinCCC.Add(Convert.ToInt32(Fila2["COD_CONDUCTOR"]));
            }

            if (ConductoresConEmpresaSinCCC.Count > 0)
            {
                CodConductor = ConductoresConEmpresaSinCCC[0];
                GridConductores.RefreshDataSource();
                GridConductores_PosicionarRegistro(CodConductor);
                if (MostrarAlerta)
                {
                    Uc_MessageBox.Alert("tAlerta", "MHayEmpresaSinCCC", Uc_MessageBox.Tipo.Error);
                    return true;
                }
            }

            // This pass has no company condition, so a driver with neither company nor social
            // security number appears in both the first and third lists.
            DataRow[] Rows3 = dtGridEnviar.Select("(NUM_SEG_SOCIAL IS NULL OR NUM_SEG_SOCIAL = '')");
            foreach (DataRow Fila3 in Rows3)
            {
                ConductoresSinNumSegSocial.Add(Convert.ToInt32(Fila3["COD_CONDUCTOR"]));
            }

            if (ConductoresSinNumSegSocial.Count > 0)
            {
                CodConductor = ConductoresSinNumSegSocial[0];
                GridConductores.RefreshDataSource();
                GridConductores_PosicionarRegistro(CodConductor);
                if (MostrarAlerta)
                {
                    Uc_MessageBox.Alert("tAlerta", "MHayConductorSinNumSegSocial", Uc_MessageBox.Tipo.Error);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Like the other overload, but only counts drivers whose code is in
        /// conductoresSeleccionados, and the passes are nested, so the first pass that finds anyone
        /// returns true whether or not an alert is shown. The later lists then stay empty. Example:
        /// selected drivers 5 and 7, with 5 missing a company and 7 missing a CCC. The grid moves
        /// to 5 and the method returns true, and 7 is never checked.
        /// </summary>
        private Boolean FaltanDatosObligatorios(Boolean MostrarAlerta, List<int> conductoresSeleccionados)
        {
            // A null list returns true at once, without clearing the lists, querying or moving the
            // grid.
            if (conductoresSeleccionados == null) return true;
            else
            {
                ConductoresSinEmpresa.Clear();
                ConductoresConEmpresaSinCCC.Clear();
                ConductoresSinNumSegSocial.Clear();
                RecuperarFiltros();

                DataTable dtGridEnviar = new ConsultaConductorJornada().ConsultaRegistroHorarioDatosObligatorios(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);

                DataRow[] Rows = dtGridEnviar.Select("COD_EMPRESA IS NULL");
                foreach (DataRow Fila in Rows)
                {
                    // Drivers outside the selection are ignored even if their data is incomplete.
                    // Contains is a linear search on the list.
                    if (conductoresSeleccionados.Contains(Convert.ToInt32(Fila["COD_CONDUCTOR"])))
                    {
                        ConductoresSinEmpresa.Add(Convert.ToInt32(Fila["COD_CONDUCTOR"]));
                    }
                }

                if (ConductoresSinEmpresa.Count > 0)
                {
                    CodConductor = ConductoresSinEmpresa[0];
                    GridConductores.RefreshDataSource();
                    GridConductores_PosicionarRegistro(CodConductor);
                    if (MostrarAlerta) Uc_MessageBox.Alert("tAlerta", "MHayConductorSinUnaEmpresa", Uc_MessageBox.Tipo.Error);
                    return true;
                }
                else
                {
                    DataRow[] Rows2 = dtGridEnviar.Select("(NUM_CCC IS NULL OR NUM_CCC = '') AND COD_EMPRESA IS NOT NULL");
                    foreach (DataRow Fila2 in Rows2)
                    {
                        if (conductoresSeleccionados.Contains(Convert.ToInt32(Fila2["COD_CONDUCTOR"])))
                        {
                            ConductoresConEmpresaSinCCC.Add(Convert.ToInt32(Fila2["COD_CONDUCTOR"]));
                        }
                    }

                    if (ConductoresConEmpresaSinCCC.Count > 0)
                    {
                        CodConductor = ConductoresConEmpresaSinCCC[0];
                        GridConductores.RefreshDataSource();
                        GridConductores_PosicionarRegistro(CodConductor);
                        if (MostrarAlerta) Uc_MessageBox.Alert("tAlerta", "MHayEmpresaSinCCC", Uc_MessageBox.Tipo.Error);
                        return true;
                    }
                    else
                    {
                        DataRow[] Rows3 = dtGridEnviar.Select("(NUM_SEG_SOCIAL IS NULL OR NUM_SEG_SOCIAL = '')");
                        foreach (DataRow Fila3 in Rows3)
                        {
                            if (conductoresSeleccionados.Contains(Convert.ToInt32(Fila3["COD_CONDUCTOR"])))
                            {
                                ConductoresSinNumSegSocial.Add(Convert.ToInt32(Fila3["COD_CONDUCTOR"]));
                            }
                        }

                        if (ConductoresSinNumSegSocial.Count > 0)
                        {
                            CodConductor = ConductoresSinNumSegSocial[0];
                            GridConductores.RefreshDataSource();
                            GridConductores_PosicionarRegistro(CodConductor);
                            if (MostrarAlerta) Uc_MessageBox.Alert("tAlerta", "MHayConductorSinNumSegSocial", Uc_MessageBox.Tipo.Error);
                            return true;
                        }
                        else return false;
                    }
                }
            }
        }

        /// <summary>
        /// Every new data source on the shifts grid recomputes the three total labels.
        /// </summary>
        private void GridJornadas_DataSourceChanged(object sender, EventArgs e)
        {
            CalcularTotales();
        }

        /// <summary>
        /// The labels are reset to "0" first, so an empty or missing data source still shows zeros
        /// rather than the previous totals.
        /// </summary>
        private void CalcularTotales()
        {
            LbTotalHoras.Text = "0";
            LbHorasParticion.Text = "0";
            LbHorasExtra.Text = "0";

            // The cast assumes the data source is a DataTable; any other non-null source would
            // throw here.
            if (GridJornadas.DataSource != null && ((DataTable)GridJornadas.DataSource).Rows.Count > 0)
            {
                DataTable dtJornadas = GridJornadas.DataSource as DataTable;

                LbTotalHoras.Text = SumHoras(dtJornadas, "TIEMPO_JORNADA");
                LbHorasParticion.Text = SumHoras(dtJornadas, "TIEMPO_PARTICION");
                LbHorasExtra.Text = SumHoras(dtJornadas, "HORA_EXTRA");
            }
        }

        /// <summary>
        /// Sums one numeric column with DataTable.Compute and formats the result as hours and
        /// minutes or as an amount, depending on ChkVerFormatoHHmm. Compute's SUM ignores nulls,
        /// and when every value is null it returns DBNull, whose ToString is empty. That case
        /// leaves dcValor at 0. Example: rows 7.5, null and 1.25 give 8.75.
        /// </summary>
        private string SumHoras(DataTable dt, string Columna)
        {
            decimal dcValor = 0;

            Object total = dt.Compute(string.Format("SUM({0})", Columna), string.Empty);
            if (total.ToString().Length > 0)
            {
                dcValor = Convert.ToDecimal(total);
            }

            string Valor = ChkVerFormatoHHmm.Checked ? Utilidades.HoraDecimalToHHMM(dcValor) : Utilidades.ImporteToString(dcValor);
            return Valor;
        }

        /// <summary>
        /// Rather than only reformatting the labels, a format change goes through ObtenerJornadas;
        /// SumHoras reads the checkbox each time totals are built.
        /// </summary>
        private void ChkVerFormatoHHmm_CheckedChanged(object sender, EventArgs e)
        {
            ObtenerJornadas();
        }

        /// <summary>
        /// Builds the export grid for the drivers marked SELECCIONADO = 1 in GridConductores. There
        /// is one row per driver and per day returned by ConsultaGrid_ImpresionDiasMes, filled from
        /// the day's time record when one exists and left with identity fields only otherwise.
        /// Worked, split and extra hours are then recomputed from the shift columns, and the
        /// display columns chosen by ChkVerFormatoHHmm are added before the export dialog opens.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> Parametros = new Dictionary<string, object>();

            RecuperarFiltros();

            DataTable dtGridEnviar = new ConsultaConductorJornada().ConsultaGrid_Impresion(CodConductorFiltro, TipoConductorFiltro, FechaIni, FechaFin);
            DataTable dtGridDias = new ConsultaConductorJornada().ConsultaGrid_ImpresionDiasMes(FechaIni, FechaFin);

            #region Seleccionados
            List<int> Seleccionados = new List<int>();
            DataTable dt = GridConductores.DataSource as DataTable;
            // SELECCIONADO is the flag that ChkMarcarTodos_CheckedChanged and the grid editor set
            // to 1 or 0.
            DataRow[] Rows = dt.Select("SELECCIONADO = 1");
            foreach (DataRow Fila in Rows)
            {
                Seleccionados.Add(Convert.ToInt32(Fila["COD_CONDUCTOR"]));
            }
            foreach (DataRow FilaHorario in dtGridEnviar.Rows)
            {
                // Delete only marks the rows, and the later Select and DataView calls work on
                // current rows, so unselected drivers drop out of everything built below.
                if (!Seleccionados.Contains(Convert.ToInt32(FilaHorario["COD_CONDUCTOR"]))) FilaHorario.Delete();
            }
            #endregion Seleccionados

            // The unverified alert does not stop the export; it continues after the message.
            if (dtGridEnviar.Select("VERIFICADO = False").Length != 0) Uc_MessageBox.Alert("tAlerta", "MNoVerificados", Uc_MessageBox.Tipo.Error);

            // Month name from FechaIni in the current culture, followed by the year.
            string mesAno = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(this.FechaIni.Month) + " " + Convert.ToString(this.FechaIni.Year);

            Parametros["MES_ANO"] = mesAno;

            // Removing and re-adding the time columns turns them into string columns, so they can
            // hold rounded text or an empty string. The new columns start empty, so every per-day
            // time in the export comes from the recomputation loop further down, not from the
            // query.
            dtGridEnviar.Columns.Remove("TIEMPO_JORNADA");
            dtGridEnviar.Columns.Remove("TIEMPO_PARTICION");
            dtGridEnviar.Columns.Add("TIEMPO_PARTICION", typeof(string));
            dtGridEnviar.Columns.Add("HORA_EXTRA", typeof(string));
            dtGridEnviar.Columns.Add("TIEMPO_JORNADA", typeof(string));
            dtGridEnviar.Columns.Add("TIEMPO_JORNADA_HHMM", typeof(string));
            dtGridEnviar.Columns.Add("TIEMPO_PARTICION_HHMM", typeof(string));
            dtGridEnviar.Columns.Add("HORA_EXTRA_HHMM", typeof(string));
            dtGridEnviar.Columns.Add("HORAS_JORNADA_HHMM", typeof(string));

            // Clone copies only the schema, so dtGridFinal starts with no rows but has all columns
            // of dtGridEnviar, including the string ones just added.
            DataTable dtGridFinal = dtGridEnviar.Clone();

            dtGridFinal.Columns.Add("TOTAL_HORAS", typeof(string));
            dtGridFinal.Columns.Add("CENTRO_EMPRESA", typeof(string));
            dtGridFinal.Columns.Add("CCC", typeof(string));

            // Distinct over all the listed columns, not just COD_CONDUCTOR, so a driver whose rows
            // differ in any of them, such as LITERAL_REG or HORAS_JORNADA, produces more than one
            // entry and gets each day more than once.
            DataTable dtCondDistinctos = new DataView(dtGridEnviar).ToTable(true, "COD_CONDUCTOR", "NOMBRE_EMPRESA", "CIF", "NOMBRE_CONDUCTOR", "NIF_CONDUCTOR", "COD_EMPRESA", "POBLACION",
                                                                                        "LITERAL_REG", "TIEMPO_JORNADA", "TIEMPO_PARTICION", "HORAS_JORNADA", "HORA_EXTRA");

            // Cross product of drivers and days. Example: 3 selected drivers and a 30-day range
            // give 90 rows in dtGridFinal.
            foreach (DataRow rowCond in dtCondDistinctos.Rows)
            {
                foreach (DataRow rowDias in dtGridDias.Rows)
                {
                    int codConductor = Convert.ToInt32(rowCond["COD_CONDUCTOR"]);
                    string fecha = Convert.ToDateTime(rowDias["FECHA_JORNADA"]).ToString("yyyy-MM-dd");

                    DataRow rowNew = dtGridFinal.NewRow();

                    // Matches the day by its yyyy-MM-dd text, and only the first record is copied
                    // if a driver has more than one for that day.
                    DataRow[] rows = dtGridEnviar.Select(string.Format("COD_CONDUCTOR = {0} AND FECHA_JORNADA = '{1}'", codConductor, fecha));
                    if (rows.Length != 0)
                    {
                        rowNew["COD_CONDUCTOR"] = rows[0]["COD_CONDUCTOR"];
                        rowNew["NOMBRE_CONDUCTOR"] = rows[0]["NOMBRE_CONDUCTOR"];
                        rowNew["NIF_CONDUCTOR"] = rows[0]["NIF_CONDUCTOR"];
                        rowNew["POBLACION"] = rows[0]["POBLACION"];
                        rowNew["COD_EMPRESA"] = rows[0]["COD_EMPRESA"];
                        rowNew["NOMBRE_EMPRESA"] = rows[0]["NOMBRE_EMPRESA"];
                        rowNew["CIF"] = rows[0]["CIF"];
                        rowNew["FECHA_JORNADA"] = rows[0]["FECHA_JORNADA"];
                        rowNew["HORAS_JORNADA"] = rows[0]["HORAS_JORNADA"];
                        rowNew["VERIFICADO"] = rows[0]["VERIFICADO"];
                        rowNew["ID_JORNADA"] = rows[0]["ID_JORNADA"];
                        rowNew["TURNO_1_INI"] = rows[0]["TURNO_1_INI"];
                        rowNew["TURNO_1_FIN"] = rows[0]["TURNO_1_FIN"];
                        rowNew["TURNO_2_INI"] = rows[0]["TURNO_2_INI"];
                        rowNew["TURNO_2_FIN"] = rows[0]["TURNO_2_FIN"];
                        rowNew["TURNO_3_INI"] = rows[0]["TURNO_3_INI"];
                        rowNew["TURNO_3_FIN"] = rows[0]["TURNO_3_FIN"];
                        rowNew["TURNO_4_INI"] = rows[0]["TURNO_4_INI"];
                        rowNew["TURNO_4_FIN"] = rows[0]["TURNO_4_FIN"];
                        rowNew["TURNO_5_INI"] = rows[0]["TURNO_5_INI"];
                        rowNew["TURNO_5_FIN"] = rows[0]["TURNO_5_FIN"];
                        rowNew["TURNO_6_INI"] = rows[0]["TURNO_6_INI"];
                        rowNew["TURNO_6_FIN"] = rows[0]["TURNO_6_FIN"];
                        rowNew["TURNO_7_INI"] = rows[0]["TURNO_7_INI"];
                        rowNew["TURNO_7_FIN"] = rows[0]["TURNO_7_FIN"];
                        rowNew["TURNO_8_INI"] = rows[0]["TURNO_8_INI"];
                        rowNew["TURNO_8_FIN"] = rows[0]["TURNO_8_FIN"];
                        rowNew["TURNO_9_INI"] = rows[0]["TURNO_9_INI"];
                        rowNew["TURNO_9_FIN"] = rows[0]["TURNO_9_FIN"];
                        rowNew["TURNO_10_INI"] = rows[0]["TURNO_10_INI"];
                        rowNew["TURNO_10_FIN"] = rows[0]["TURNO_10_FIN"];
                        rowNew["NOTAS"] = rows[0]["NOTAS"];
                        rowNew["TIEMPO_JORNADA"] = rows[0]["TIEMPO_JORNADA"];
                        rowNew["TIEMPO_JORNADA_HHMM"] = rows[0]["TIEMPO_JORNADA"] == DBNull.Value ? rows[0]["TIEMPO_JORNADA"] : Utilidades.HoraDecimalToHHMM(Convert.ToDecimal(rows[0]["TIEMPO_JORNADA"]));
                        rowNew["TIEMPO_PARTICION"] = rows[0]["TIEMPO_PARTICION"];
                        rowNew["TIEMPO_PARTICION_HHMM"] = rows[0]["TIEMPO_PARTICION"] == DBNull.Value ? rows[0]["TIEMPO_PARTICION"] : Utilidades.HoraDecimalToHHMM(Convert.ToDecimal(rows[0]["TIEMPO_PARTICION"]));
                        rowNew["TIPO_JORNADA"] = rows[0]["TIPO_JORNADA"];
                        rowNew["HORAS_JORNADA"] = rows[0]["HORAS_JORNADA"];
                        rowNew["HORAS_JORNADA_HHMM"] = rows[0]["HORAS_JORNADA"] == DBNull.Value ? rows[0]["HORAS_JORNADA"] : Utilidades.HoraDecimalToHHMM(Convert.ToDecimal(rows[0]["HORAS_JORNADA"]));

                        foreach (DataRow row in dtCondDistinctos.Rows)
                        {
                            if (row["TIEMPO_JORNADA"] != DBNull.Value && row["HORAS_JORNADA"] != DBNull.Value) row["HORA_EXTRA"] = Convert.ToDecimal(row["TIEMPO_JORNADA"]) - Convert.ToDecimal(row["HORAS_JORNADA"]);
                        }
                    }
                    else
                    {
                        // A day with no record still gets a row carrying the driver, company and
                        // date, so the export shows every day of the range. Its shift columns stay
                        // null.
                        rowNew["COD_CONDUCTOR"] = rowCond["COD_CONDUCTOR"];
                        rowNew["NOMBRE_CONDUCTOR"] = rowCond["NOMBRE_CONDUCTOR"];
                        rowNew["NIF_CONDUCTOR"] = rowCond["NIF_CONDUCTOR"];
                        rowNew["COD_EMPRESA"] = rowCond["COD_EMPRESA"];
                        rowNew["NOMBRE_EMPRESA"] = rowCond["NOMBRE_EMPRESA"];
                        rowNew["CIF"] = rowCond["CIF"];
                        rowNew["FECHA_JORNADA"] = rowDias["FECHA_JORNADA"];
                        rowNew["POBLACION"] = rowCond["POBLACION"];
                    }
                    dtGridFinal.Rows.Add(rowNew);
                }
            }

            // VERIFICADO was only needed for the alert above and is not exported.
            dtGridFinal.Columns.Remove(dtGridFinal.Columns["VERIFICADO"]);

            double horasExedentes = 0;
            double horasParticion = 0;
            double horasExtra = 0;
            double horasJornada = 0;

            Capa_Negocio.Conductor conductor = new ConsultaConductor().CargarFicha(CodConductor);

            horasJornada = Convert.ToDouble(conductor.HORAS_JORNADA);

            DataTable dtConductorHoras = new ConsultaConductor().ConsultaConductoresHorasJornada();

            // For every row this loop sets the contracted hours from
            // ConsultaConductoresHorasJornada, then walks the ten shifts. It accumulates worked
            // time in turnoCalc and remembers the last shift that has an end. The row's time
            // columns are rewritten on each pass, so the values left after shift 10 hold the whole
            // day.
            for (int i = 0; i < dtGridFinal.Rows.Count; i++)
            {
                string columnIni = string.Empty;
                string columnFin = string.Empty;
                int turnoFinal = 0;
                double turnoCalc = 0; ;
                DataRow row = dtGridFinal.Rows[i];
                // COD_CONDUCTOR and FECHA_JORNADA are filled in both branches above, so these
                // conversions find a value on every row.
                int codigoConductor = Convert.ToInt32(row["COD_CONDUCTOR"]);

                row["FECHA_JORNADA"] = Convert.ToDateTime(row["FECHA_JORNADA"]);

                DataRow[] rowsHoras = dtConductorHoras.Select(string.Format("COD_CONDUCTOR={0}", codigoConductor));
                // Contracted hours fall back to 0 unless exactly one row matches the driver; with
                // 0, every worked hour counts as extra below.
                horasJornada = rowsHoras.Length == 1 ? Convert.ToDouble(rowsHoras[0]["HORAS_JORNADA"]) : 0;

                if (horasJornada >= 0)
                {
                    row["HORAS_JORNADA"] = horasJornada;
                    row["HORAS_JORNADA_HHMM"] = Utilidades.HoraDecimalToHHMM(horasJornada);
                }
                else
                {
                    row["HORAS_JORNADA"] = DBNull.Value;
                    row["HORAS_JORNADA_HHMM"] = DBNull.Value;
                }

                for (int rango = 1; rango < 11; rango++)
                {
                    columnIni = "TURNO_" + rango.ToString() + "_INI";

                    if (row[columnIni] != DBNull.Value) row[columnIni] = row[columnIni];

                    columnFin = "TURNO_" + rango.ToString() + "_FIN";

                    if (row[columnFin] != DBNull.Value) row[columnFin] = row[columnFin];

                    DateTime turnoIniConvertido = new DateTime();
                    if (row[columnIni] != DBNull.Value)
                    {
                        string rtexto = string.Empty;
                        turnoIniConvertido = Convert.ToDateTime(row[columnIni]);
                        rtexto = Utilidades.HoraToString(turnoIniConvertido) + " - ";
                        DateTime turnoFinConvertido = new DateTime();
                        // A shift with a start but no end is counted as zero hours and does not
                        // become turnoFinal.
                        if (row[columnFin] == DBNull.Value) turnoFinConvertido = turnoIniConvertido;
                        else
                        {
                            turnoFinConvertido = Convert.ToDateTime(row[columnFin]);
                            turnoFinal = rango;
                        }

                        // Example: shifts 08:00-12:00 and 14:00-18:00 add 4 and 4, so turnoCalc
                        // ends at 8.
                        turnoCalc += (turnoFinConvertido - turnoIniConvertido).TotalHours;

                        if (row[columnFin] != DBNull.Value) rtexto += Utilidades.HoraToString(turnoFinConvertido);
                        else rtexto += "--:--";
                    }

                    horasExedentes += turnoCalc;

                    row["TIEMPO_JORNADA"] = (turnoCalc > 0) ? Math.Round(turnoCalc, 2).ToString() : string.Empty;

                    row["TIEMPO_JORNADA_HHMM"] = (turnoCalc > 0) ? Utilidades.HoraDecimalToHHMM(turnoCalc) : string.Empty;

                    double horasTotales = 0;
                    double horasTurno = 0;
                    // The split time is the span from the first shift's start to the last shift
                    // end, minus the worked hours. With the example above the span is 10 hours, so
                    // the split is 10 - 8 = 2. Rows with no ended shift get an empty split.
                    if (turnoFinal > 0)
                    {
                        columnFin = "TURNO_" + turnoFinal.ToString() + "_FIN";
                        DateTime turnoFinal2 = Convert.ToDateTime(row[columnFin]);
                        // Reads TURNO_1_INI, which is only guaranteed to hold a value if shift 1
                        // was recorded; turnoFinal > 0 alone only proves some shift had an end.
                        DateTime turnoIni2 = Convert.ToDateTime(row["TURNO_1_INI"]);

                        horasTotales = Math.Round((turnoFinal2 - turnoIni2).TotalHours, 2);
                        horasTurno = horasTotales - turnoCalc;
                    }

                    horasParticion += horasTurno;
                    row["TIEMPO_PARTICION"] = (horasTurno > 0) ? Math.Round(horasTurno, 2).ToString() : string.Empty;
                    row["TIEMPO_PARTICION_HHMM"] = (horasTurno > 0) ? Utilidades.HoraDecimalToHHMM(horasTurno) : string.Empty;

                    //Hora extra de la jornada se calcula diferente, comparando el primer registro con el total de horas de la jornada
                    if (row["TURNO_1_INI"] != DBNull.Value)
                    {
                        DateTime fechaJornada = Convert.ToDateTime(row["FECHA_JORNADA"]);
                        // Extra hours are the worked time minus the contracted hours, written only
                        // when positive. With 8 worked and 7 contracted the row shows 1. With 8
                        // and 8 the column stays empty.
                        double horasExtra2 = Math.Round(turnoCalc - horasJornada, 2);
                        if (horasExtra2 > 0)
                        {
                            row["HORA_EXTRA"] = horasExtra2;
                            row["HORA_EXTRA_HHMM"] = Utilidades.HoraDecimalToHHMM(Convert.ToDecimal(horasExtra2));
                            horasExtra += horasExtra2;
                        }
                    }
                }
            }

            // Commits all the edits so the export grid sees plain unchanged rows.
            dtGridFinal.AcceptChanges();

            #region Columnas GridJornadas
            // The export view's columns are rebuilt from scratch on each export, so no column from
            // a previous run remains.
            gvExportar.Columns.Clear();

            Utilidades.AnadirColumna(gvExportar, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 0, 20);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tNombreConductor"), 10, 30);
            Utilidades.AnadirColumna(gvExportar, "NIF_CONDUCTOR", Utilidades.Traducir("tNIF"), 20, 20);
            Utilidades.AnadirColumna(gvExportar, "COD_EMPRESA", Utilidades.Traducir("tCodigo"), 40, 10);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE_EMPRESA", Utilidades.Traducir("tEmpresa"), 50, 20);
            Utilidades.AnadirColumna(gvExportar, "CIF", Utilidades.Traducir("tCIF"), 60, 20);
            Utilidades.AnadirColumna(gvExportar, "POBLACION", Utilidades.Traducir("tPoblacion"), 70, 30);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_JORNADA", Utilidades.Traducir("tFecha"), 80, 20);
            Utilidades.AnadirColumna(gvExportar, "HORAS_JORNADA", Utilidades.Traducir("tHoras"), 90, 5);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_1_INI", Utilidades.Traducir("tTurnoIni") + " 1", 100, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_1_FIN", Utilidades.Traducir("tTurnoFin") + " 1", 110, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_2_INI", Utilidades.Traducir("tTurnoIni") + " 2", 120, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_2_FIN", Utilidades.Traducir("tTurnoFin") + " 2", 130, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_3_INI", Utilidades.Traducir("tTurnoIni") + " 3", 140, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_3_FIN", Utilidades.Traducir("tTurnoFin") + " 3", 150, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_4_INI", Utilidades.Traducir("tTurnoIni") + " 4", 160, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_4_FIN", Utilidades.Traducir("tTurnoFin") + " 4", 170, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_5_INI", Utilidades.Traducir("tTurnoIni") + " 5", 180, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_5_FIN", Utilidades.Traducir("tTurnoFin") + " 5", 190, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_6_INI", Utilidades.Traducir("tTurnoIni") + " 6", 200, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_6_FIN", Utilidades.Traducir("tTurnoFin") + " 6", 210, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_7_INI", Utilidades.Traducir("tTurnoIni") + " 7", 220, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_7_FIN", Utilidades.Traducir("tTurnoFin") + " 7", 230, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_8_INI", Utilidades.Traducir("tTurnoIni") + " 8", 240, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_8_FIN", Utilidades.Traducir("tTurnoFin") + " 8", 250, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_9_INI", Utilidades.Traducir("tTurnoIni") + " 9", 260, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_9_FIN", Utilidades.Traducir("tTurnoFin") + " 9", 270, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_10_INI", Utilidades.Traducir("tTurnoIni") + " 10", 280, 7);
            Utilidades.AnadirColumnaHora(gvExportar, "TURNO_10_FIN", Utilidades.Traducir("tTurnoFin") + " 10", 290, 7);
            Utilidades.AnadirColumnaImporte(gvExportar, "NOTAS", Utilidades.Traducir("tNotas"), 300, 100);
            // The checkbox chooses whether the four total columns show the HH:mm text columns or
            // the decimal ones; both sets were filled above.
            if (ChkVerFormatoHHmm.Checked)
            {
                Utilidades.AnadirColumnaImporte(gvExportar, "TIEMPO_JORNADA_HHMM", Utilidades.Traducir("tTotalHoras"), 310, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "TIEMPO_PARTICION_HHMM", Utilidades.Traducir("tHorasParticion"), 320, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "HORAS_JORNADA_HHMM", Utilidades.Traducir("tHorasJornada"), 330, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "HORA_EXTRA_HHMM", Utilidades.Traducir("tHorasExtra"), 340, 60, true);
            }
            else
            {
                Utilidades.AnadirColumnaImporte(gvExportar, "TIEMPO_JORNADA", Utilidades.Traducir("tTotalHoras"), 310, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "TIEMPO_PARTICION", Utilidades.Traducir("tHorasParticion"), 320, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "HORAS_JORNADA", Utilidades.Traducir("tHorasJornada"), 330, 60, true);
                Utilidades.AnadirColumnaImporte(gvExportar, "HORA_EXTRA", Utilidades.Traducir("tHorasExtra"), 340, 60, true);
            }
            GridExportar.DataSource = dtGridFinal;
            #endregion
            // The export dialog receives the prepared grid and the form title and is shown
            // modally.
            Frm_Exportar frm = new Frm_Exportar(GridExportar, this.Text);
            frm.ShowDialog();
        }

        private void BtResumenAnual_Click(object sender, EventArgs e)
        {
            // A waiting form is shown before the annual summary form is created, which then opens
            // modally.
            Utilidades.MostrarWaitingForm(Utilidades.Traducir("tResumenAnual"));
            Frm_Conductor_RegistroHorario_Anual frm = new Frm_Conductor_RegistroHorario_Anual();
            frm.ShowDialog();
        }

        /// <summary>
        /// Rescales the scheduler through AjustarEscala whenever it changes size.
        /// </summary>
        private void SchedulerJornadas_Resize(object sender, EventArgs e)
        {
            AjustarEscala();
        }

        private void SplitSuperior_SplitterPositionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes 1 or 0 into SELECCIONADO for every row index the view reports, the flag that
        /// BtExportar_Click later reads through Select.
        /// </summary>
        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            int Valor = 1;
            if (!ChkMarcarTodos.Checked) Valor = 0;
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", Valor);
            }
            // Closing the editor and updating the current row pushes any pending cell edit into
            // the data source, so the last row's value is not left in the editor.
            gvConductores.CloseEditor();
            gvConductores.UpdateCurrentRow();
        }
    }
}
