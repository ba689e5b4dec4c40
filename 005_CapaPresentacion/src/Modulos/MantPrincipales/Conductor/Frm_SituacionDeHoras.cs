/*
 * Shows, for each driver, the hours worked in a date range against a monthly maximum. CargarDatos
 * queries one row per driver and workday. It adds up the shift time, the gaps between shifts and
 * the extra hours for each day, and totals them into one summary row per driver, which it binds to
 * the grid. The date boxes, the driver code box and the search button all call CargarDatos again.
 * The export and print buttons read whatever table the grid is showing. The percentage column
 * draws a progress bar whose editor is swapped, cell by cell, for one of four cached clones
 * coloured by band.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_SituacionDeHoras : DevExpress.XtraEditors.XtraForm
    {
        public Frm_SituacionDeHoras()
        {
            // InitializeComponent must run first, because every helper below works on the controls
            // it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);
            Utilidades.BloquearTxt(TxtConductor_Des);

            
            // Each column is bound by field name, so these names must match the columns of the
            // summary table built in CargarDatos.
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 250);
            Utilidades.AnadirColumnaImporte(gvConductores, "MAX_HORAS", Utilidades.Traducir("tMaxHorasMensuales"), 21, 90);
            Utilidades.AnadirColumnaProgressBar(GridConductores, gvConductores, "PORCENTAJE", Utilidades.Traducir("tPorcentaje"), 0, 25, 100);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_HORAS", Utilidades.Traducir("tTotalHoras"), 30, 90);
            Utilidades.AnadirColumnaImporte(gvConductores, "TOTAL_PARTICION", Utilidades.Traducir("tHorasParticion"), 40, 90);
            Utilidades.AnadirColumnaImporte(gvConductores, "HORAS_RESTANTES", Utilidades.Traducir("tHorasRestantes"), 40, 90);
            // The cast gives null if no progress-bar item is registered under PORCENTAJE, and
            // setting DisplayFormat on the next line would then throw. So this lookup must come
            // after the progress-bar column is added.
            RepositoryItemProgressBar Column2 = GridConductores.RepositoryItems["PORCENTAJE"] as RepositoryItemProgressBar;
            // With PercentView off, the bar's text is the raw value formatted here, so 83.456 is
            // shown as "83.46 %". The band clones copy this format, because they are cloned from
            // this item later.
            Column2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            Column2.DisplayFormat.FormatString = "{0:n2} %";
            Column2.PercentView = false;

            // CustomRowCellEdit picks the band item for a cell and RowCellStyle colours that same
            // item. The two handlers must agree on the band thresholds.
            gvConductores.RowCellStyle += GvConductores_RowCellStyle;
            gvConductores.CustomRowCellEdit += GvConductores_CustomRowCellEdit;
        }

        /// <summary>
        /// Maps a band number (0 to 3) to its cloned progress-bar item. The dictionary lives as
        /// long as the form, so at most four clones are ever made and they are reused across
        /// reloads.
        /// </summary>
        private readonly Dictionary<int, RepositoryItemProgressBar> itemsPorcentaje = new Dictionary<int, RepositoryItemProgressBar>();

        private RepositoryItemProgressBar ObtenerItemPorcentaje(decimal sValue)
        {
            // Bands split at 25, 50 and 75, with the lower bound included in each. For example,
            // 24.99 gives band 0, 50 gives band 2 and 75 or more gives band 3.
            int tramo = sValue < 25 ? 0 : sValue < 50 ? 1 : sValue < 75 ? 2 : 3;
            RepositoryItemProgressBar item;
            if (!itemsPorcentaje.TryGetValue(tramo, out item))
            {
                // A band's item is cloned from the column's editor the first time that band is
                // needed. It is then added to the grid's RepositoryItems so the grid holds it
                // alongside its other repository items.
                item = (RepositoryItemProgressBar)this.gvConductores.Columns["PORCENTAJE"].ColumnEdit.Clone();
                GridConductores.RepositoryItems.Add(item);
                itemsPorcentaje.Add(tramo, item);
            }
            return item;
        }

        private void GvConductores_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gvConductores.Columns["PORCENTAJE"])
            {
                object sValor = this.gvConductores.GetRowCellValue(e.RowHandle, e.Column);
                // A null percentage leaves the column's default item in place. Only cells with a
                // value are switched to a band item.
                if (sValor != DBNull.Value) e.RepositoryItem = ObtenerItemPorcentaje(Convert.ToDecimal(sValor));
            }
        }

        /// <summary>
        /// Each colour band has its own progress-bar item, and its colours are set here when a
        /// cell of that band is styled.
        /// </summary>
        private void GvConductores_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == this.gvConductores.Columns["PORCENTAJE"])
            {
                // Null percentages keep the column's default item and colours.
                if (this.gvConductores.GetRowCellValue(e.RowHandle, e.Column) != DBNull.Value)
                {
                    decimal sValue = Convert.ToDecimal(this.gvConductores.GetRowCellValue(e.RowHandle, e.Column));
                    // The thresholds below match the bands in ObtenerItemPorcentaje, so each
                    // shared item always gets one fixed colour. If one set of thresholds changed
                    // without the other, cells in the same band would repaint each other in mixed
                    // colours.
                    RepositoryItemProgressBar sItem = ObtenerItemPorcentaje(sValue); 
                    // COLOR: rojo 75% o más - naranja 50% - amarillo 25% - verde menos de 25%
                    if (sValue < 25)
                    {
                        sItem.StartColor = System.Drawing.Color.Green;
                        sItem.EndColor = System.Drawing.Color.Green;
                    }
                    else if (sValue >= 25 && sValue < 50)
                    {
                        sItem.StartColor = System.Drawing.Color.YellowGreen;
                        sItem.EndColor = System.Drawing.Color.YellowGreen;
                    }
                    else if(sValue >= 50 && sValue < 75)
                    {
                        sItem.StartColor = System.Drawing.Color.Orange;
                        sItem.EndColor = System.Drawing.Color.Orange;
                    }
                    else
                    {
                        sItem.StartColor = System.Drawing.Color.Red;
                        sItem.EndColor = System.Drawing.Color.Red;
                    }

                    // These settings go on the shared band item, so every cell in that band draws
                    // as a flat solid bar with its value shown.
                    sItem.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
                    sItem.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
                    sItem.LookAndFeel.UseDefaultLookAndFeel = false;
                    sItem.ShowTitle = true; // mostrar porcentaje
                }                
            }
        }

        private void Frm_SituacionDeHoras_Load(object sender, EventArgs e)
        {
            // The range defaults to the current calendar month. DaysInMonth takes leap years into
            // account, so a 30-day month gives day 1 to day 30.
            TxtFechaIni.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            TxtFechaFin.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month));
            // Each date box reloads the data both on Tab or Enter and when it loses focus.
            TxtFechaIni.Leave += TxtFechaIni_Leave;
            TxtFechaIni.KeyDown += TxtFechaIni_KeyDown;
            TxtFechaFin.Leave += TxtFechaFin_Leave;
            TxtFechaFin.KeyDown += TxtFechaFin_KeyDown;

            // This first load fills the grid with every row the query returns for the default
            // month.
            CargarDatos();
        }

        private void TxtFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter) CargarDatos();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtFechaIni_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter) CargarDatos();
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        

        private void CargarDatos()
        {
            // Both dates must hold a real value and visible text. If not, nothing happens and the
            // grid keeps whatever it showed before.
            if (TxtFechaIni.DateTime != DateTime.MinValue && TxtFechaFin.DateTime != DateTime.MinValue && TxtFechaIni.Text.Length > 0 && TxtFechaFin.Text.Length > 0)
            {
                Utilidades.MostrarWaitingForm();

                ConsultaConductorJornada oConsulta = new ConsultaConductorJornada();

                int sCodConductor = -1;
                // When the code box is empty, the query receives -1. Otherwise it receives the
                // typed number, which the numeric mask set in the constructor keeps to digits.
                if (TxtConductor_Cod.Text.Length > 0) sCodConductor = Convert.ToInt32(TxtConductor_Cod.Text);

                DataTable oDt = oConsulta.ConsultaGrid_SituacionDeHoras(sCodConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);


                // SOLO CONDUCTORES

                List<int> listaCodConductores = new List<int>();
                List<string> listaNomConductores = new List<string>();
                DataView oTz = new DataView(oDt);
                // Passing true to ToTable keeps only distinct code and name pairs. This gives one
                // summary row per pair, in the order they first appear in the query result.
                DataTable tablaAgrupada = oTz.ToTable(true, "COD_CONDUCTOR", "NOMBRE_CONDUCTOR");
                foreach (DataRow registro in tablaAgrupada.Rows)
                {
                    listaCodConductores.Add(Convert.ToInt32(registro["COD_CONDUCTOR"]));
                    listaNomConductores.Add(Convert.ToString(registro["NOMBRE_CONDUCTOR"]));
                }

                // Columns are typed as double so the grid's amount columns and the progress bar
                // get numbers. The names match those used by the grid and by the print field list.
                DataTable dtAgrupada = new DataTable();
                dtAgrupada.Columns.Add("COD_CONDUCTOR", typeof(Int32));
                dtAgrupada.Columns.Add("NOMBRE", typeof(string));
                dtAgrupada.Columns.Add("TOTAL_HORAS", typeof(double));
                dtAgrupada.Columns.Add("TOTAL_PARTICION", typeof(double));
                dtAgrupada.Columns.Add("PORCENTAJE", typeof(double));
                dtAgrupada.Columns.Add("MAX_HORAS", typeof(double));                
                dtAgrupada.Columns.Add("HORAS_RESTANTES", typeof(double));

                for (int i = 0; i < listaCodConductores.Count; i++)
                {
                    int sConductor = listaCodConductores[i];
                    string sNomConductor = listaNomConductores[i];

                    // Clone copies the schema without rows. Removing and re-adding the two time
                    // columns retypes them as double for the computed values.
                    DataTable dt = oDt.Clone();
                    dt.Columns.Remove("TIEMPO_JORNADA");
                    dt.Columns.Remove("TIEMPO_PARTICION");
                    dt.Columns.Add("TIEMPO_JORNADA", typeof(double));
                    dt.Columns.Add("TIEMPO_PARTICION", typeof(double));                    
                    dt.Columns.Add("HORA_JORNADA", typeof(double));
                    dt.Columns.Add("HORA_EXTRA", typeof(double));
                    // obtenemos dia de la semana
                    dt.Columns.Add("DIA_SEMANA", typeof(string));
                                     

                    double tiempoTotal = 0;
                    double tiempoTotalParticion = 0;
                    double tiempoExtraAcumul = 0;
                    double totalHorasMes = 0;
                    // Only this driver's rows are read, using a filter built from the integer
                    // code.
                    foreach (DataRow r in oDt.Select("COD_CONDUCTOR = " + sConductor.ToString()))
                    {
                        DataRow dr = dt.NewRow();
                        // The maximum is reset for every row, so after the loop it holds the value
                        // from the driver's last row. That value is 0 if the field was null there.
                        totalHorasMes = 0;
                        if (r["TOTAL_HORAS_MES"] != DBNull.Value) totalHorasMes = Convert.ToDouble(r["TOTAL_HORAS_MES"]);
                        dr["FECHA_JORNADA"] = r["FECHA_JORNADA"]; dr["TURNO_1_INI"] = r["TURNO_1_INI"]; dr["TURNO_1_FIN"] = r["TURNO_1_FIN"];
                        dr["TURNO_2_INI"] = r["TURNO_2_INI"]; dr["TURNO_2_FIN"] = r["TURNO_2_FIN"]; dr["TURNO_3_INI"] = r["TURNO_3_INI"]; dr["TURNO_3_FIN"] = r["TURNO_3_FIN"];
                        dr["TURNO_4_INI"] = r["TURNO_4_INI"]; dr["TURNO_4_FIN"] = r["TURNO_4_FIN"]; dr["TURNO_5_INI"] = r["TURNO_5_INI"]; dr["TURNO_5_FIN"] = r["TURNO_5_FIN"];
                        dr["TURNO_6_INI"] = r["TURNO_6_INI"]; dr["TURNO_6_FIN"] = r["TURNO_6_FIN"]; dr["TURNO_7_INI"] = r["TURNO_7_INI"]; dr["TURNO_7_FIN"] = r["TURNO_7_FIN"];
                        dr["TURNO_8_INI"] = r["TURNO_8_INI"]; dr["TURNO_8_FIN"] = r["TURNO_8_FIN"]; dr["TURNO_9_INI"] = r["TURNO_9_INI"]; dr["TURNO_9_FIN"] = r["TURNO_9_FIN"];
                        dr["TURNO_10_INI"] = r["TURNO_10_INI"]; dr["TURNO_10_FIN"] = r["TURNO_10_FIN"];
                        dr["NOTAS"] = r["NOTAS"];

                        // saber el dia de la semana a partir de fecha de jornada
                        var sDiaSemana = Convert.ToDateTime(dr["FECHA_JORNADA"]);
                        if (sDiaSemana.DayOfWeek == DayOfWeek.Monday)
                        {
                            // The day name is translated, so it follows the interface language
                            // rather than the system culture.
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tLunes");
                        }
                        else if (sDiaSemana.DayOfWeek == DayOfWeek.Tuesday)
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tMartes");
                        }
                        else if (sDiaSemana.DayOfWeek == DayOfWeek.Wednesday)
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tMiercoles");
                        }
                        else if (sDiaSemana.DayOfWeek == DayOfWeek.Thursday)
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tJueves");
                        }
                        else if (sDiaSemana.DayOfWeek == DayOfWeek.Friday)
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tViernes");
                        }
                        else if (sDiaSemana.DayOfWeek == DayOfWeek.Saturday)
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tSabado");
                        }
                        else
                        {
                            dr["DIA_SEMANA"] = Utilidades.Traducir("tDomingo");
                        }

                        // importante!!!!! comprobar que existe algún turno, los que no tengas turnos los crea vacíos y hay que excluirlos
                        if(dr["TURNO_1_INI"] != DBNull.Value)
                        {
                            // Only days with a first shift start are counted. A day with a second
                            // shift start is labelled as split and a day without one as full. Days
                            // with no shifts still go into dt but add nothing to the totals.
                            if (dr["TURNO_2_INI"] == DBNull.Value) dr["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaCompleta");
                            else dr["TIPO_JORNADA"] = Utilidades.Traducir("tJornadaPartida");

                            int numTurnos = 10;
                            double tiempo = 0;
                            double tiempoParticion = 0;
                            for (int t = 1; t <= numTurnos; t++)
                            {
                                // calcula tiempo jornada
                                string columnaTurnoInicio = string.Format("TURNO_{0}_INI", t);
                                string columnaTurnoFin = string.Format("TURNO_{0}_FIN", t);

                                // A missing end is set equal to its start, and a missing start
                                // gives MinValue, so a shift with neither adds zero hours. For
                                // example, 08:00 to 12:00 plus 16:00 to 20:00 sums to 8 hours.
                                DateTime inicio = dr[columnaTurnoInicio] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr[columnaTurnoInicio]);
                                DateTime final = dr[columnaTurnoFin] == DBNull.Value ? inicio : Convert.ToDateTime(dr[columnaTurnoFin]);
                                tiempo += (final - inicio).TotalHours;

                                // calcula tiempo partición
                                string columnaTurnoInicioP = string.Format("TURNO_{0}_INI", t + 1);
                                string columnaTurnoFinP = string.Format("TURNO_{0}_FIN", t);

                                if(oDt.Columns.Contains(columnaTurnoInicioP))
                                {
                                    DateTime inicioP = dr[columnaTurnoInicioP] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr[columnaTurnoInicioP]);
                                    DateTime finalP = dr[columnaTurnoFinP] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(dr[columnaTurnoFinP]);
                                    // A gap is counted only when both times exist. Ending at 12:00
                                    // and starting again at 16:00 adds 4.00, with each gap rounded
                                    // to two decimals before it is added.
                                    if(inicioP > DateTime.MinValue && finalP > DateTime.MinValue)
                                    {
                                        tiempoParticion += Math.Round((inicioP - finalP).TotalHours, 2);                                        
                                    }                                    
                                }
                            }
                                                        
                            // redondea a 2 decimales
                            dr["TIEMPO_JORNADA"] = Math.Round(tiempo, 2);
                            
                            // The running total adds the unrounded time, while the day row shows
                            // the rounded value. Totals can therefore differ slightly from the sum
                            // of the shown rows.
                            tiempoTotal += tiempo;                            
                            // calcula partición
                            if (tiempoParticion < 0) tiempoParticion = 0; ;
                            dr["TIEMPO_PARTICION"] = tiempoParticion;
                            tiempoTotalParticion += tiempoParticion;

                            // calcula horas extras
                            // coger el campo horas/día de la plantilla de la jornada: horas_jornada y hacemos comparativa con el tiempo obtenido
                            double tiempoJornada = 0;
                            // Convert.ToInt32 rounds, so a template of 0.5 hours or less counts as
                            // missing. In that case tiempoJornada stays 0 and all time worked that
                            // day becomes extra.
                            if (r["HORAS_JORNADA"] != DBNull.Value && Convert.ToInt32(r["HORAS_JORNADA"]) > 0)
                            {
                                tiempoJornada = Convert.ToDouble(r["HORAS_JORNADA"]);
                                dr["HORA_JORNADA"] = tiempoJornada;
                            }
                            else dr["HORA_JORNADA"] = DBNull.Value;

                            // comparo tiempoPlantilla & tiempo obtenido                            
                            double tiempoExtra = Math.Round(tiempo - tiempoJornada, 2);
                            dr["HORA_EXTRA"] = tiempoExtra;                            
                            tiempoExtraAcumul += tiempoExtra;
                        }                        

                        dt.Rows.Add(dr); // añadimos la fila
                    }

                    DataRow drSuma = dtAgrupada.NewRow();
                    drSuma["COD_CONDUCTOR"] = sConductor;
                    drSuma["NOMBRE"] = sNomConductor;
                    drSuma["TOTAL_HORAS"] = tiempoTotal;
                    drSuma["TOTAL_PARTICION"] = tiempoTotalParticion;
                    drSuma["MAX_HORAS"] = totalHorasMes;
                    // The percentage is total hours over the monthly maximum, times 100. For
                    // example, 120 of 160 gives 75, which falls in the red band. A zero maximum
                    // gives 0 instead of dividing.
                    decimal porcentaje = totalHorasMes > 0 ? Convert.ToDecimal((tiempoTotal * 100) / totalHorasMes ) : 0;
                    drSuma["PORCENTAJE"] = porcentaje;
                    // Remaining hours go negative when the maximum is exceeded. With a maximum of
                    // 0, the result is simply minus the hours worked.
                    drSuma["HORAS_RESTANTES"] = totalHorasMes - tiempoTotal;
                    dtAgrupada.Rows.Add(drSuma);
                }

                    // Binding a new table replaces the previous results. The grid columns from the
                    // constructor pick up the fields by name.
                    GridConductores.DataSource = dtAgrupada;

                    Utilidades.CerrarWaitingForm();
            }

        }

        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the driver search, which fills both boxes, and then reloads so the grid
            // shows the chosen driver.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
                CargarDatos();
            }
        }

        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            TextEdit Txt = (TextEdit)sender;
            if (Txt.Text != "")
            {
                int sCodConductor = Convert.ToInt32(Txt.Text);
                ConsultaConductor oConsulta = new ConsultaConductor();
                // A known code shows its name. An unknown code raises an alert, clears both boxes
                // and returns focus to the code box.
                if (oConsulta.Existe(sCodConductor))
                {
                    Capa_Negocio.Conductor nRegistro = oConsulta.CargarFicha(sCodConductor);
                    TxtConductor_Des.Text = nRegistro.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = "";
                    TxtConductor_Des.Text = "";
                    Txt.Focus();
                }

            }
            else TxtConductor_Des.Text = "";

            // The data reloads in every case, including after clearing, so an empty code sends -1
            // to the query again.
            CargarDatos();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            // Same as F3 in the code box: search, then reload.
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
            CargarDatos();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The export dialog gets the grid itself and the form's translated title. What it
            // exports is what the grid currently holds.
            Comunes.Frm_Exportar frm = new Comunes.Frm_Exportar(GridConductores, this.Text);
            frm.ShowDialog();
        }

        private void BtListadoPreliquidacion_Click(object sender, EventArgs e)
        {
            // Each entry is a field name and a translation key, separated by a colon. PORCENTAJE
            // is left out, so printouts show hours only.
            string strCampos = "COD_CONDUCTOR:tCodigo,NOMBRE:tNombre,MAX_HORAS:tMaxHorasMensuales,TOTAL_HORAS:tTotalHoras,TOTAL_PARTICION:tHorasParticion,HORAS_RESTANTES:tHorasRestantes";

            // The print works on the table last bound by CargarDatos, not on a new query.
            DataTable oDt = GridConductores.DataSource as DataTable;
            Impresion oImpresion = new Impresion();
            string msg = oImpresion.ImpresionDataTable(oDt, Utilidades.Traducir("tConductores"), strCampos, string.Empty, string.Empty, string.Empty, string.Empty);

            Utilidades.CerrarWaitingForm();
            Frm_Report nform = new Frm_Report(msg);
            nform.ShowDialog();
        }
    }
}
