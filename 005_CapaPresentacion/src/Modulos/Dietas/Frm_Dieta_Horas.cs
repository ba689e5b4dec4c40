/*
 * Builds a day-by-day report of one driver's shifts, overtime, services and allowances for a date
 * range, and shows it in a read-only spreadsheet. Picking a driver, changing either date, moving a
 * month or toggling the overtime-compensation box all lead to CargarDatos. It queries the data,
 * fills the Celdas, CeldasEstilos and Acciones arrays row by row, imports the text in one call and
 * then styles rows by their marker. The three arrays share row indexes with the sheet, so a
 * double-click reads that row's action string, opens the matching editor and then rebuilds. The
 * cargarDatos flag holds back rebuilds while code is setting both dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Globalization;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;


namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_Dieta_Horas : DevExpress.XtraEditors.XtraForm
    {
        private string[,] Celdas;                   //Matriz donde se almacenan los labels a mostrar en el Form, una vez rellena la matriz, mediante la clase Utilidades, se prepara la matriz para añadir sus valores a las labels del Form.
        /// <summary>
        /// Per-row style marker, kept in column 1 only (TITULO, TITULO_FECHA, SEPARADOR, CABECERA).
        /// AplicarFormato reads it after the import to format whole rows. It has the same
        /// dimensions as Celdas, so its row index matches the sheet row.
        /// </summary>
        private string[,] CeldasEstilos; 
        private string[] Acciones;                  //Matriz donde se almacenan las acciones a ejecutar cuando se haga doble click sobre una celda del Excel, en caso de estar presente
        /// <summary>
        /// Gate for CargarDatos. Code that sets both dates clears it first, because every
        /// DateTimeChanged event fires a rebuild. Without it, setting the start of a new month
        /// would rebuild once against the old end date and then again.
        /// </summary>
        private bool cargarDatos = false;
        /// <summary>
        /// Fixed row capacity for the whole period. Each day takes at least 14 rows, plus one per
        /// service, per unlinked allowance and per extra split turn. A 31-day month with nothing
        /// booked fills 2 + 434 = 436 rows. Before each build the capacity is raised to fit the period.
        /// </summary>
        private int NumFilas = 2200;
        /// <summary>
        /// Column count of Celdas and CeldasEstilos; the rows written use columns 0 to 13.
        /// </summary>
        private int NumColumnas = 16;

        /// <summary>
        /// Applies translations and focus styling, limits the driver code to a numeric mask of
        /// length 20, makes every total box read-only, and sets up the sheet once before any data
        /// is loaded.
        /// </summary>
        public Frm_Dieta_Horas()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtTotalDietas);
            Utilidades.BloquearTxt(TxtTotalDietasServicios);
            Utilidades.BloquearTxt(TxtSumTotalDietas);
            Utilidades.BloquearTxt(TxtTotalHorasExtra);
            Utilidades.BloquearTxt(TxtTotalHorasJornada);
            Utilidades.BloquearTxt(TxtImporteTotalHorasExtra);

            Utilidades.AplicarMascaraImporte(TxtTotalDietas);
            Utilidades.AplicarMascaraImporte(TxtImporteTotalHorasExtra);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            TxtTotalHorasExtra.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            TxtTotalHorasJornada.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

            PrepararSpreadsheet();
        }

        /// <summary>
        /// Resets the sheet-wide font, row height and column widths. CargarDatos calls it again
        /// after clearing the used range, because clearing also drops this formatting.
        /// </summary>
        private void PrepararSpreadsheet()
        {
            spreadsheet.Document.Worksheets[0].ActiveView.ShowHeadings = false;

            spreadsheet.Document.Worksheets[0].Cells.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            spreadsheet.Document.Worksheets[0].Cells.Font.Size = 8;
            spreadsheet.Document.Worksheets[0].Cells.Font.Name = "Tahoma";
            spreadsheet.Document.Worksheets[0].DefaultRowHeight = 50;
            // The sheet can't be edited: changes are made in the forms opened by a double-click,
            // and the report is rebuilt afterwards.
            spreadsheet.ReadOnly = true;
            spreadsheet.Options.HorizontalScrollbar.Visibility = SpreadsheetScrollbarVisibility.Hidden;

            Worksheet hoja = spreadsheet.Document.Worksheets[0];

            // Column 0 holds a glyph drawn in Wingdings. Columns 1 to 13 line up with the service
            // header cells that CargarDatos writes.
            hoja.Columns[0].Width = 60; //Icono
            hoja.Columns[1].Width = 325; /////Codigo     
            hoja.Columns[2].Width = 350; //Tipo
            hoja.Columns[3].Width = 150; ///PAX     
            hoja.Columns[4].Width = 480; ////Cliente   
            hoja.Columns[5].Width = 700; /////Recorrido   
            hoja.Columns[6].Width = 250; //Presentación    
            hoja.Columns[7].Width = 250; ///Salida   
            hoja.Columns[8].Width = 250; ////Llegada   
            hoja.Columns[9].Width = 250; /////Presenta real   
            hoja.Columns[10].Width = 250; //Salida real    
            hoja.Columns[11].Width = 250; ///Llegada real
            hoja.Columns[12].Width = 250; ////Horas totales
            hoja.Columns[13].Width = 250; ////Importe dietas 
        }

        private void Frm_Dieta_Horas_Load(object sender, EventArgs e)
        {
            //Dimensionamos el tamaño del Form
            Screen pantalla = Screen.FromPoint(this.Location);
            // Takes 90% of the screen's working width and 95% of its height. For example, a
            // 1920x1040 working area gives 1728x988.
            this.Size = new Size((int)(pantalla.WorkingArea.Width * 0.9), (int)(pantalla.WorkingArea.Height * 0.95));
            this.Location = new Point((pantalla.WorkingArea.Width - this.Width) / 2, (pantalla.WorkingArea.Height - this.Height) / 2);
            this.CenterToScreen();

            // The flag is off so the two date assignments don't each trigger a rebuild. The range
            // defaults to the whole current month, from day 1 to DaysInMonth.
            cargarDatos = false;
            DateTime hoy = DateTime.Today;
            TxtFechaIni.DateTime = new DateTime(hoy.Year, hoy.Month, 1);
            TxtFechaFin.DateTime = new DateTime(hoy.Year, hoy.Month, DateTime.DaysInMonth(hoy.Year, hoy.Month));

            cargarDatos = true;

            // Does nothing unless a driver code is already entered, because of the checks at the
            // top of CargarDatos.
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the whole report. It lists badly entered shifts, clears the sheet, and loads
        /// the shifts, services, allowances and driver record. It then walks each day from start to
        /// end, writing rows into Celdas while the row cursor c advances. Afterwards it imports the
        /// text, styles the rows and fills the totals at the bottom. Any exception is reported
        /// together with the day being processed, and the sheet is made visible again in every
        /// case.
        /// </summary>
        private void CargarDatos()
        {
            if (cargarDatos == false)
                return;

            // Needs a driver code and both dates; the code is parsed with Convert.ToInt32 below.
            if (TxtCodConductor.Text.Length == 0 || TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0)
            {
                return;
            }

            //Variables acumuladoras
            DateTime fecha = new DateTime();
            int codConductor = Convert.ToInt32(TxtCodConductor.Text);

            ConsultaConductorJornada consulta = new ConsultaConductorJornada();
            DataTable dtJornada = consulta.ConsultaJornadasMalIntroducidas(codConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            //Mostrar Inconsitencias
            if (dtJornada.Rows.Count > 0)
            {
                // Any rows returned are listed in a modal window before the report is built. This
                // happens again on every rebuild while the problems remain.
                Frm_Dieta_Horas_JornadasConProblemas frm = new Frm_Dieta_Horas_JornadasConProblemas(codConductor, dtJornada);
                frm.ShowDialog();
            }

            // The sheet is hidden and inside BeginUpdate while thousands of cells change, so it
            // redraws only once; the finally block undoes both.
            spreadsheet.Visible = false;
            spreadsheet.BeginUpdate();
            TxtTotalDietas.Text = string.Empty;
            TxtTotalHorasExtra.Text = string.Empty;


            // Clears the values, formatting and merges left by the previous driver or period,
            // which may have used more rows than the new one.
            CellRange rangoUsado = spreadsheet.Document.Worksheets[0].GetUsedRange();
            spreadsheet.Document.Worksheets[0].Clear(rangoUsado);
            spreadsheet.Document.Worksheets[0].UnMergeCells(rangoUsado);

            PrepararSpreadsheet();

            Worksheet hoja = spreadsheet.Document.Worksheets[0];

            // The driver record supplies the name, the contracted daily hours and the overtime
            // price per hour.
            Conductor conductor = new ConsultaConductor().CargarFicha(codConductor);


            try
            {
                // Shift data per date: TURNO_n_INI and TURNO_n_FIN for n from 1 to 10, plus
                // TIPO_JORNADA. The day loop reads filasJornada[0] for each date, so this table
                // must hold a row for every day of the range. A missing day throws, and the error
                // is reported with that date.
                DataTable dt = consulta.ConsultaGrid_LiquidacionDeHoras(codConductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);
                // Services for the range; each day's services are picked by FECHA_SALIDA.
                DataTable dtServicios = new ConsultaDieta().ConsultaRelacionServiciosSpreadsheetSierra(TxtFechaIni.DateTime, TxtFechaFin.DateTime, codConductor);

                Dictionary<string, object> parametros = new Dictionary<string, object>()
                {
                    // Solo cargo los datos de la unificada, los de la dieta tienen una accion distinta
                    { "TIPO_DIETA", "DIETA" }, 
                    { "FECHA_DIETA_INI", TxtFechaIni.DateTime },
                    { "FECHA_DIETA_FIN", TxtFechaFin.DateTime },
                    { "COD_CONDUCTOR", codConductor }
                };
                // Allowances of type DIETA that are not tied to a service; each day's allowances
                // are picked by FECHA_DIETA.
                DataTable dtDietas = new ConsultaVDietaUnificada().ConsultaGrid(parametros);

                // Each day takes at most 14 rows plus 9 extra split turns, plus its services and allowances.
                int dias = Math.Max(0, (int)Math.Floor((TxtFechaFin.DateTime - TxtFechaIni.DateTime).TotalDays) + 1);
                // For example, 31 days with 40 services and 5 allowances need 2 + 713 + 45 = 760
                // rows, so the default of 2200 stands. The capacity never shrinks between builds.
                NumFilas = Math.Max(NumFilas, 2 + dias * 23 + dtServicios.Rows.Count + dtDietas.Rows.Count);

                // The arrays are new on every build, so no text, style or action from the previous
                // build survives. Unset entries stay null, and a null action makes a double-click
                // do nothing.
                Celdas = new string[NumFilas, NumColumnas];
                CeldasEstilos = new string[NumFilas, NumColumnas];
                Acciones = new string[NumFilas];

                // Running totals: totalDietas sums service allowances, dietaDiaria sums unlinked
                // allowances over the whole range, totalExtras sums overtime and ts sums worked
                // time. c is the next free sheet row.
                decimal totalDietas=0;
                decimal dietaDiaria = 0;
                TimeSpan totalExtras = TimeSpan.Zero;
                TimeSpan ts = TimeSpan.Zero;
                bool encabezado = false;
                int c = 0;
                // Walks every date from start to end inclusive. If the start is after the end, the
                // body never runs and only the total-hours cells on the first row are imported.
                for (DateTime dia = TxtFechaIni.DateTime; dia <= TxtFechaFin.DateTime; dia = dia.AddDays(1))
                {
                    fecha = dia;
                    // Contracted daily hours, falling back to 8 when the driver record has 0.
                    int jornada = Convert.ToInt32(conductor.HORAS_JORNADA == 0 ? 8 : conductor.HORAS_JORNADA);
                    
                    // Two header rows, written once before the first day: the driver name and the
                    // contracted hours.
                    if (encabezado == false)
                    {
                        //HEADER HOJA DE CALENDARIO
                        Celdas[c, 1] = Utilidades.Traducir("tConductor") + @": ";
                        Celdas[c, 2] = conductor.NOMBRE;
                        CeldasEstilos[c, 1] = "TITULO";
                        // The action ends in '-' followed by -1, which gives '--1'. Split('-')
                        // then yields an empty sixth part, and the double-click handler reads that
                        // as "open the driver record".
                        Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-" + -1;

                        c = c + 1;
                        Celdas[c, 1] = Utilidades.Traducir("tJornadaLaboral") + @": ";
                        Celdas[c, 2] = jornada +"h"; 
                        CeldasEstilos[c, 1] = "TITULO";
                        Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-" + -1;
                        c = c + 1;
                        
                        encabezado = true;
                    }

                    // Determino si la jornada del CONDUCTOR, FECHA esta completa
                    DataRow[] filasJornada = dt.Select("FECHA_JORNADA = '" + dia.ToString("yyyy-MM-dd") + "'");

                    //DATOS JORNADA
                    Celdas[c, 1] = Utilidades.Traducir("tJornada") + @": ";
                    Celdas[c, 2] = Utilidades.FechaToString(dia);
                    CeldasEstilos[c, 1] = "TITULO_FECHA";
                    int posJornada = 1;
                    // Date title row: '#' as the last part opens the driver's shift list for that
                    // day. posJornada numbers the shift rows that follow, starting from 1.
                    Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-#";
                    c = c + 1;
                    
                    // A shift counts only when turn 1 has both a start and an end; otherwise
                    // placeholder rows showing --:-- are written.
                    if (filasJornada[0]["TURNO_1_INI"] != DBNull.Value && filasJornada[0]["TURNO_1_FIN"] != DBNull.Value)
                    {
                        bool jornadaCompleta = true;

                        // TIPO_JORNADA 'P' marks a split day, for which turns 2 to 10 are added.
                        // Any other value uses turn 1 alone.
                        if (Convert.ToString(filasJornada[0]["TIPO_JORNADA"]) == "P")
                            jornadaCompleta = false;

                        DateTime ini1 = Convert.ToDateTime(filasJornada[0]["TURNO_1_INI"]);
                        DateTime fin1 = filasJornada[0]["TURNO_1_FIN"] == DBNull.Value ? ini1 : Convert.ToDateTime(filasJornada[0]["TURNO_1_FIN"]);
                        
                        TimeSpan totalJornada = TimeSpan.Zero;
                        string tiempo = ObtenerTiempoTranscurrido(ini1, fin1, null, null);
                        Celdas[c, 0] = "0";
                        Celdas[c, 1] = jornadaCompleta ? Utilidades.Traducir("tCompleta") : Utilidades.Traducir("tPartida");
                        Celdas[c, 2] = Utilidades.Traducir("tHInicio") + ": " + Utilidades.HoraToString(ini1);
                        Celdas[c, 4] = Utilidades.Traducir("tHFin") + ": " + Utilidades.HoraToString(fin1);
                        Celdas[c, 6] = Utilidades.Traducir("tTotal") + ": ";
                        Celdas[c, 7] = ObtenerTiempoTranscurrido(ini1, fin1, null, null); ;
                        // Parses the HH:mm text back into a TimeSpan; for example, '08:30' gives 8
                        // h 30 min.
                        totalJornada = new TimeSpan(int.Parse(Celdas[c, 7].Split(':')[0]), int.Parse(Celdas[c, 7].Split(':')[1]), 0);    
                        
                        Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-" + posJornada;
                        
                        // Full day: a second row repeats the turn 1 time as the day total, with
                        // position 2. The increments leave one blank row before the overtime row.
                        if (jornadaCompleta)
                        {
                            c = c + 1;
                            Celdas[c, 6] = Utilidades.Traducir("tTotalJornada") + ": ";
                            Celdas[c, 7] = ObtenerTiempoTranscurrido(ini1, fin1, null, null);
                            posJornada = posJornada + 1;
                            Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-" + posJornada;
                            c = c + 1;
                        }
                        else
                        {
                            // Acumulador de horas supervision
                            Dictionary<string, DateTime> parciales = new Dictionary<string, DateTime>();
                            TimeSpan totalParcialJornada = TimeSpan.Zero;
                            
                            // Up to nine extra turns. A turn without a start is skipped. A turn
                            // without an end counts as zero length, because fin falls back to ini.
                            for(int i=2; i <= 10; i++)
                            {
                                string paramIni = string.Format("TURNO_{0}_INI", i);
                                string paramFin = string.Format("TURNO_{0}_FIN", i);

                                if (filasJornada[0][paramIni] == DBNull.Value)
                                    continue;

                                DateTime ini = Convert.ToDateTime(filasJornada[0][paramIni]);
                                DateTime fin = filasJornada[0][paramFin] == DBNull.Value ? ini : Convert.ToDateTime(filasJornada[0][paramFin]);

                                parciales.Add(paramIni, ini);
                                parciales.Add(paramFin, fin);

                                c = c + 1;
                                // posJornada counts the turns actually shown, so the first extra
                                // turn shown gets position 2 whatever its turn number is.
                                posJornada = posJornada + 1;
                                Celdas[c, 2] = Utilidades.Traducir("tHInicio") + ": " + Utilidades.HoraToString(ini);
                                Celdas[c, 4] = Utilidades.Traducir("tHFin") + ": " + Utilidades.HoraToString(fin);
                                Celdas[c, 6] = Utilidades.Traducir("tTotal") + ": ";
                                Celdas[c, 7] = ObtenerTiempoTranscurrido(ini, fin, null, null);
                         
                                Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor + "-" + posJornada;

                                // Adds each extra turn's length. For example, turns of 04:00 and
                                // 03:30 add 07:30 on top of turn 1.
                                string tiempoParcial = ObtenerTiempoTranscurrido(parciales[paramIni], parciales[paramFin], null, null);
                                totalParcialJornada = totalParcialJornada + new TimeSpan(int.Parse(tiempoParcial.Split(':')[0]), int.Parse(tiempoParcial.Split(':')[1]), 0);

                            }
                            c = c + 1;
                            Celdas[c, 6] = Utilidades.Traducir("tTotalJornada") + ": ";
                            // The split-day total is turn 1 plus all extra turns; this total row
                            // gets no action.
                            totalJornada = totalJornada + totalParcialJornada;
                            Celdas[c, 7] = totalJornada.ToString(@"hh\:mm"); ;
                        }
                        c = c + 1;
                        // ts adds up the worked time over the range; it feeds the first-row total
                        // and TxtTotalHorasJornada.
                        ts = ts.Add(totalJornada);

                        //HORAS EXTRAS
                        Celdas[c, 1] = Utilidades.Traducir("tHExtra") + @": ";
                        // Overtime per day, measured against the contracted hours. With
                        // compensation on, the difference is always taken, so a short day is
                        // negative: 6:30 worked against 8 contracted gives -1:30 and lowers the
                        // total. With it off, only time above the contract counts: 9:15 gives
                        // 1:15, and a day at or under the contract shows 0.
                        if (ChkCompensarHorasExtra.Checked)
                        {
                            // Si seleccionan la opción de compensar, en las horas del dia que se han de descontar vourlven negativas
                            totalJornada = totalJornada.Subtract(new TimeSpan(jornada, 0, 0));
                            Celdas[c, 2] = ObtenerTiempoTranscurrido(totalJornada);
                            totalExtras = totalExtras.Add(totalJornada);
                        }
                        else
                        {
                            // Si no seleccionan la casilla, se mirar si han superado por encima de la Jornada para cobrarles las horas extras de mas.
                            if (totalJornada.TotalHours > jornada)
                            {
                                totalJornada = totalJornada.Subtract(new TimeSpan(jornada, 0, 0));
                                Celdas[c, 2] = ObtenerTiempoTranscurrido(totalJornada);
                                totalExtras = totalExtras.Add(totalJornada);
                            }
                            else
                            {
                                Celdas[c, 2] = "0";
                            }
                        }

                        // Two increments: the overtime row itself plus one blank row before the
                        // services section.
                        c = c + 1;
                        c = c + 1;
                    }
                    else
                    {
                        // No usable turn 1: placeholder rows whose actions carry no position. A
                        // double-click on them takes the position-0 path, which can create the
                        // day's shift record.
                        bool jornadaCompleta = true;
                        Celdas[c, 0] = "0";
                        Celdas[c, 1] = jornadaCompleta ? Utilidades.Traducir("tCompleta") : Utilidades.Traducir("tPartida");
                        Celdas[c, 2] = Utilidades.Traducir("tHInicio") + ": --:--";
                        Celdas[c, 4] = Utilidades.Traducir("tHFin") + ": --:--";
                        Celdas[c, 6] = Utilidades.Traducir("tTotalJornada") + @": ";
                        Celdas[c, 7] = "--:--";
                        Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor;
                        
                        if (jornadaCompleta)
                        {
                            c = c + 1;
                            Celdas[c, 6] = Utilidades.Traducir("tTotal") + @": ";
                            Celdas[c, 7] = "--:--";
                            Acciones[c] = "CIERRE_JORNADA-" + dia.ToString("yyyy-MM-dd") + "-" + codConductor;
                        }
                        c = c + 1;

                        //HORAS EXTRAS
                        Celdas[c, 1] = Utilidades.Traducir("tHExtra") + @": ";

                        Celdas[c, 2] = "0";

                        c = c + 1; //Es uan separación de Lineas
                        c = c + 1; //Es uan separación de Lineas
                    }

                    //TITULO SERVICIOS

                    Celdas[c, 1] = Utilidades.Traducir("tRelacionDeServicios");
                    // Section markers in column 1 drive the row formatting in AplicarFormato.
                    CeldasEstilos[c, 1] = "SEPARADOR";

                    c = c + 1;
                    
                    //CABECERA SERVICIOS
                    Celdas[c, 1] = Utilidades.Traducir("tJornada");
                    Celdas[c, 2] = Utilidades.Traducir("tTipo");
                    Celdas[c, 3] = Utilidades.Traducir("tPAX");
                    Celdas[c, 4] = Utilidades.Traducir("tCliente");
                    Celdas[c, 5] = Utilidades.Traducir("tRecorrido");
                    Celdas[c, 6] = Utilidades.Traducir("tPresentacion");
                    Celdas[c, 7] = Utilidades.Traducir("tSalida");
                    Celdas[c, 8] = Utilidades.Traducir("tLlegada");
                    Celdas[c, 9] = Utilidades.Traducir("tPresentaReal");
                    Celdas[c, 10] = Utilidades.Traducir("tSalidaReal");
                    Celdas[c, 11] = Utilidades.Traducir("tLlegadaReal");
                    Celdas[c, 12] = Utilidades.Traducir("tTotalHoras");
                    Celdas[c, 13] = Utilidades.Traducir("tTotalDietas");

                    CeldasEstilos[c, 1] = "CABECERA";

                    c = c + 1;
                    
                    //SERVICIOS   
                    DataRow[] filasServicios = dtServicios.Select("FECHA_SALIDA = '" + dia.ToString("yyyy-MM-dd") + "'");

                    // One row per service departing this day; each adds one row beyond the 23
                    // counted per day.
                    foreach (DataRow fila in filasServicios)
                    {
                        Celdas[c, 0] = "0"; //Icono en Wingdings
                        Celdas[c, 1] = Convert.ToString(fila["CODIGO_DISPLAY"]); //Codigo
                        // Cell fills are set directly on the sheet, while the text is only
                        // collected in Celdas for the later Import.
                        DefinirBackgroundCelda(c, 1, this.color1);
                        if (Convert.ToString(fila["TIPO"]) == "DISCRE")
                            Celdas[c, 2] = Utilidades.Traducir("tDiscrecional"); //Tipo discrecional
                        else
                            Celdas[c, 2] = Utilidades.Traducir("tFijo"); //Tipo fijo
                        Celdas[c, 3] = Convert.ToString(fila["NUM_PLAZAS"]); //Num Pax
                        Celdas[c, 4] = Convert.ToString(fila["NOMBRE"]); //Nombre Cliente
                        Celdas[c, 5] = Convert.ToString(fila["DESCRIPCION"]); //Recorrido
                        // Planned times must be present. The closing times in columns 9 to 11 may
                        // be null, and then show blank.
                        Celdas[c, 6] = Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_PRESENTA"])); //Hora Presentación
                        Celdas[c, 7] = Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_SALIDA"])); //Hora Salida
                        Celdas[c, 8] = Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_LLEGADA"])); //Hora Llegada
                        Celdas[c, 9] = fila["HORA_PRESENTA_CIERRE"] == DBNull.Value ? string.Empty : Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_PRESENTA_CIERRE"])); //Hora Presentación
                        Celdas[c, 10] = fila["HORA_SALIDA_CIERRE"] == DBNull.Value ? string.Empty : Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_SALIDA_CIERRE"])); //Hora Salida
                        Celdas[c, 11] = fila["HORA_LLEGADA_CIERRE"] == DBNull.Value ? string.Empty : Utilidades.HoraToString(Convert.ToDateTime(fila["HORA_LLEGADA_CIERRE"])); //Hora Llegada
                        DefinirBackgroundCelda(c, 9, this.color2);
                        DefinirBackgroundCelda(c, 10, this.color2);
                        DefinirBackgroundCelda(c, 11, this.color2);
                        string total = string.Empty;
                        // A duration is shown only when the presentation, departure and arrival
                        // closing times all exist. The dates come from FECHA_SALIDA and
                        // FECHA_LLEGADA, so services running past midnight add up correctly:
                        // presentation at 22:00 on one day and arrival at 02:00 the next gives
                        // 04:00.
                        if (fila["HORA_PRESENTA_CIERRE"] != DBNull.Value && fila["HORA_SALIDA_CIERRE"] != DBNull.Value && fila["HORA_LLEGADA_CIERRE"] != DBNull.Value)
                        {
                            DateTime fSalida = Convert.ToDateTime(fila["FECHA_SALIDA"]);
                            DateTime fLlegada = Convert.ToDateTime(fila["FECHA_LLEGADA"]);

                            DateTime hPresenta = Convert.ToDateTime(fila["HORA_PRESENTA_CIERRE"]);
                            DateTime hLlegada = Convert.ToDateTime(fila["HORA_LLEGADA_CIERRE"]);

                            DateTime dCompletaP = new DateTime(fSalida.Year, fSalida.Month, fSalida.Day, hPresenta.Hour, hPresenta.Minute, 0);
                            DateTime dCompletaLL = new DateTime(fLlegada.Year, fLlegada.Month, fLlegada.Day, hLlegada.Hour, hLlegada.Minute, 0);

                            total = ObtenerTiempoTranscurrido(dCompletaP, dCompletaLL, null, null);
                        }
                        Celdas[c, 12] = total;
                        // Only non-null TOTAL_DIETAS values add to the services allowance total.
                        if(fila[@"TOTAL_DIETAS"] == DBNull.Value) {
                            Celdas[c, 13] = string.Empty;
                        } else {
                            decimal aux = Convert.ToDecimal(fila["TOTAL_DIETAS"]);
                            Celdas[c, 13] = Utilidades.ImporteToString(aux);
                            totalDietas += aux;
                        }
                        DefinirBackgroundCelda(c, 13, this.color3);

                        // Action 'SERVICIO-type-code-series'. The double-click handler splits it
                        // on '-' and opens the discretionary form for DISCRE, or the regular route
                        // form for any other type.
                        Acciones[c] = "SERVICIO-" + fila["TIPO"]?.ToString() + "-" + fila["COD_SERVICIO"]?.ToString() + "-" + fila["SERIE_FACT"]?.ToString();

                        c = c + 1;
                    }

                    // Blank row after the services.
                    c = c + 1;


                    //TITULO DIETAS
                    Celdas[c, 1] = Utilidades.Traducir("tDietasNoVinculadasAServicios");
                    CeldasEstilos[c, 1] = "SEPARADOR";

                    c = c + 1;

                    //CABECERA DIETAS
                    Celdas[c, 1] = Utilidades.Traducir("tCodigo");
                    Celdas[c, 2] = Utilidades.Traducir("tDescripcion");
                    Celdas[c, 3] = Utilidades.Traducir("tImporte");
                    CeldasEstilos[c, 1] = "CABECERA";
                    
                    c = c + 1;
                    
                    //DIETAS
                    DataRow[] filasDietas = dtDietas.Select("FECHA_DIETA = '" + dia.ToString("yyyy-MM-dd") + "'");
                    // One row per unlinked allowance of the day; IMPORTE must be non-null for the
                    // conversion.
                    foreach (DataRow fila in filasDietas)
                    {
                        Celdas[c, 0] = "0"; //Icono en Wingdings
                        Celdas[c, 1] = Convert.ToString(fila["ID"]); // Id Dieta
                        DefinirBackgroundCelda(c, 1, this.color1);
                        Celdas[c, 2] = Convert.ToString(fila["DESCRIPCION"]); // Descripcion Servicio
                        decimal aux = Convert.ToDecimal(fila["IMPORTE"]); 
                        Celdas[c, 3] = Utilidades.ImporteToString(aux); // Descripcion Importe
                        // Summed across every day, so TxtTotalDietas shows the whole range rather
                        // than one day.
                        dietaDiaria += aux;
                        Acciones[c] = "DIETA-" + fila["ID"]?.ToString();
                        c = c + 1;
                    }
                    Celdas[c, 0] = "0"; //Icono en Wingdings
                    Celdas[c, 1] = Utilidades.Traducir("tAnadirDieta");
                    // The date is written with '/' and invariant culture so Split('-') keeps it as
                    // one part; the handler parses it back with the same pattern.
                    Acciones[c] = "DIETA_NUEVA-" + dia.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
                    
                    // Link-style look for the add row, applied directly to the sheet cell.
                    spreadsheet.Document.Worksheets[0].Cells[c, 1].Font.UnderlineType = UnderlineType.Single;
                    spreadsheet.Document.Worksheets[0].Cells[c, 1].Font.Color = Color.Blue;


                    // Three increments: the add row itself plus two blank rows before the next
                    // day.
                    c = c + 1;
                    c = c + 1;
                    c = c + 1;

                }

                //Total jornada laboral
                Celdas[0, 5] = Utilidades.Traducir("tTotalHJornada");
                // Range total of worked time, placed on the first header row to the right of the
                // driver name.
                Celdas[0, 6] = ObtenerTiempoTranscurrido(ts); 
                
                // Writes all the collected text starting at A1 in one call, so row indexes in
                // Acciones stay aligned with sheet rows.
                hoja.Import(Celdas, 0, 0);

                AplicarFormato();

                // TxtTotalDietas shows the unlinked allowances, TxtTotalDietasServicios the
                // service allowances and TxtSumTotalDietas both together.
                TxtTotalDietas.Text = Utilidades.ImporteToString(dietaDiaria);
                TxtTotalDietasServicios.Text = Utilidades.ImporteToString(totalDietas);
                TxtSumTotalDietas.Text = Utilidades.ImporteToString(dietaDiaria + totalDietas);
                TxtTotalHorasExtra.Text = ObtenerTiempoTranscurrido(totalExtras);
                TxtTotalHorasJornada.Text = ObtenerTiempoTranscurrido(ts); 
                
                // Turns the hourly price into a price per minute, and uses 0 when the driver has
                // no price. For example, 12 per hour and 90 overtime minutes give 0.2 × 90 = 18.
                // With compensation on, a negative overtime total gives a negative amount.
                decimal precioHoraExtra = 0;
                if (conductor.PRECIO_HORA_EXTRA > 0)
                    precioHoraExtra = conductor.PRECIO_HORA_EXTRA / 60;
                decimal totalHoraExtra = Convert.ToDecimal(totalExtras.TotalMinutes) * precioHoraExtra;
                TxtImporteTotalHorasExtra.Text = Utilidades.ImporteToString(totalHoraExtra);

            }
            catch (Exception ex)
            {
                // fecha holds the last day the loop reached, so the message points at the day that
                // failed. Before the loop starts it is still DateTime's default value.
                var day = fecha.ToString(@"yyyy-MM-dd");
                Uc_MessageBox.AlertMensajeNoTag("tError", day + ": " + ex.Message, Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                // Restores the sheet even after an error, so it never stays hidden or stuck inside
                // BeginUpdate.
                spreadsheet.EndUpdate();
                spreadsheet.Visible = true;
                spreadsheet.Refresh();
            }
        }
        
        /// <summary>
        /// Styles whole rows from the marker stored in column 1 of CeldasEstilos. It runs over all
        /// NumFilas rows, not just the used ones, because the arrays share that size.
        /// </summary>
        private void AplicarFormato()
        {
            for (int x = 0; x < NumFilas; x++)
            {
                if (CeldasEstilos[x, 1] == "CABECERA")
                {
                    spreadsheet.Document.Worksheets[0].Rows[x].Alignment.WrapText = true;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Name = "Tahoma";
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Size = 8;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Bold = false;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Color = Color.White;
                    spreadsheet.Document.Worksheets[0].Rows[x].FillColor = Color.FromArgb(160, 160, 160);
                    spreadsheet.Document.Worksheets[0].Rows[x].Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
                }

                if (CeldasEstilos[x, 1] == "SEPARADOR")
                {
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Name = "Tahoma";
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Size = 9;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Bold = true;
                    spreadsheet.Document.Worksheets[0].Rows[x].Borders.BottomBorder.Color = Color.Black;
                    spreadsheet.Document.Worksheets[0].Rows[x].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }

                if (CeldasEstilos[x, 1] == "TITULO")
                {
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Name = "Tahoma";
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Size = 9;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Bold = true;
                }
                if (CeldasEstilos[x, 1] == "TITULO_FECHA")
                {
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Name = "Tahoma";
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Size = 12;
                    spreadsheet.Document.Worksheets[0].Rows[x].Font.Bold = true;
                    spreadsheet.Document.Worksheets[0].Rows[x].Borders.BottomBorder.Color = Color.Black;
                    spreadsheet.Document.Worksheets[0].Rows[x].Borders.BottomBorder.LineStyle = BorderLineStyle.Thin;
                }
            }

            // Column 0 is drawn in Wingdings so that the '0' written into icon cells renders as a
            // glyph.
            spreadsheet.Document.Worksheets[0].Columns[0].Font.Name = "Wingdings";
            spreadsheet.Document.Worksheets[0].Columns[0].Font.Size = 12;
            spreadsheet.Document.Worksheets[0].Columns[0].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Fills one cell at sheet row x and column y, and gives it light grey borders on all four
        /// sides.
        /// </summary>
        private void DefinirBackgroundCelda(int x, int y, Color color)
        {
            spreadsheet.Document.Worksheets[0].Cells[x, y].FillColor = color;
            spreadsheet.Document.Worksheets[0].Cells[x, y].Borders.TopBorder.Color = Color.FromArgb(210, 210, 210);
            spreadsheet.Document.Worksheets[0].Cells[x, y].Borders.RightBorder.Color = Color.FromArgb(210, 210, 210);
            spreadsheet.Document.Worksheets[0].Cells[x, y].Borders.BottomBorder.Color = Color.FromArgb(210, 210, 210);
            spreadsheet.Document.Worksheets[0].Cells[x, y].Borders.LeftBorder.Color = Color.FromArgb(210, 210, 210);
        }
        
        /// <summary>
        /// Returns the span from Ini1 to Fin1 as HH:mm. It works from absolute milliseconds and
        /// adds a '-' prefix when the end is before the start. For example, 08:00 to 16:30 gives
        /// '08:30', and 22:00 to 06:00 on the same date gives '-16:00'. Seconds are truncated. When
        /// both optional values are given, their span is added and the sign comes from them. Any
        /// exception yields an empty string.
        /// </summary>
        private string ObtenerTiempoTranscurrido(DateTime Ini1, DateTime Fin1, DateTime? Ini2, DateTime? Fin2)
        {
            try
            {
                TimeSpan ts = Fin1 - Ini1;
                long totalMseg = Math.Abs(ts.Ticks / System.TimeSpan.TicksPerMillisecond);

                // The '00' format pads but does not cap, so 123 hours prints as 123.
                long horas = totalMseg / (60 * 60 * 1000);
                long min = Math.Abs((totalMseg - (horas * 60 * 60 * 1000)) / (60 * 1000));
                string tiempo = string.Empty;

                if (Ini2 != null && Fin2 != null)
                {
                    TimeSpan ts1 = Convert.ToDateTime(Fin2) - Convert.ToDateTime(Ini2);
                    
                    ts1 = new TimeSpan(ts.Ticks + ts1.Ticks);

                    long totalMseg2 = Math.Abs(ts1.Ticks / System.TimeSpan.TicksPerMillisecond);

                    long horas2 = totalMseg2 / (60 * 60 * 1000);
                    long min2 = Math.Abs((totalMseg2 - (horas2 * 60 * 60 * 1000)) / (60 * 1000));

                    tiempo = horas2.ToString("00") + ":" + min2.ToString("00");

                    if (Fin2 < Ini2)
                        tiempo = "-" + tiempo;

                    return tiempo;
                }
                else
                {
                    tiempo = horas.ToString("00") + ":" + min.ToString("00");

                    if (Fin1 < Ini1)
                        tiempo = "-" + tiempo;

                    return tiempo;
                }
            }
            catch (Exception ex)
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Formats a summed TimeSpan as HH:mm. With compensation off, the sign is dropped; with it
        /// on, a negative value keeps its sign.
        /// </summary>
        private string ObtenerTiempoTranscurrido(TimeSpan ts)
        {
            long totalMseg = 0;
            if (ChkCompensarHorasExtra.Checked)
            {
                totalMseg = ts.Ticks / System.TimeSpan.TicksPerMillisecond;
            }
            else
            {
                totalMseg = Math.Abs(ts.Ticks / System.TimeSpan.TicksPerMillisecond);
            }

            long horas = totalMseg / (60 * 60 * 1000);
            long min = Math.Abs((totalMseg - (horas * 60 * 60 * 1000)) / (60 * 1000));
            
            // For -1:30 the hour part is already -1, which prints '-01:30'. For -0:30 the hour
            // part is 0, so the '-' must be added here to print '-00:30'.
            string tiempo = (totalMseg < 0 && horas == 0 ? "-" : "") + horas.ToString("00") + ":" + min.ToString("00");

            return tiempo;
        }

        /// <summary>
        /// Puts the cursor in the driver code box, and caps the form at the screen's working area
        /// once it is shown.
        /// </summary>
        private void Frm_Dieta_Horas_Shown(object sender, EventArgs e)
        {
            TxtCodConductor.Focus();

            Screen pantalla = Screen.FromControl(this);
            this.MaximumSize = pantalla.WorkingArea.Size;
        }
        /// <summary>
        /// Runs the action stored for the double-clicked row, then rebuilds the report and restores
        /// the selection and scroll position. Only a single-cell selection counts. Nothing happens
        /// before the first build or on rows that have no action.
        /// </summary>
        private void spreadsheet_DoubleClick(object sender, EventArgs e)
        {
            CellRange range = spreadsheet.Document.Worksheets[0].SelectedCell;

            int filaIni = range.TopRowIndex;
            int filaFin = range.BottomRowIndex;
            int columnaIni = range.LeftColumnIndex;
            int columnaFin = range.RightColumnIndex;
            // Top visible row, saved so the view can return to it after the rebuild.
            int visibleRange = spreadsheet.VisibleRange == null ? 0 : spreadsheet.VisibleRange.TopRowIndex;
                
            if (filaIni != filaFin || columnaIni != columnaFin)
                return;

            if (Acciones == null)
                return;
            if (Acciones[filaIni] == null)
                return;

            // Splits the action on '-'. For shift rows the parts are type, year, month, day,
            // driver code and, when present, a position.
            string[] splitStr = Acciones[filaIni].Split('-');

            if (splitStr[0] == "CIERRE_JORNADA")
            {
                DateTime fecha = new DateTime(Convert.ToInt32(splitStr[1]), Convert.ToInt32(splitStr[2]), Convert.ToInt32(splitStr[3]));
                int codigo = Convert.ToInt32(splitStr[4]);
                
                int pos = 0;

                // An empty sixth part (header rows, '--1') opens the driver record. '#' (date
                // title row) opens that day's shifts. A number gives the shift position to edit.
                // Both form branches rebuild and return without restoring the scroll.
                if (splitStr.Length > 5)
                {
                    if (Convert.ToString(splitStr[5]) == string.Empty)
                    {
                        Frm_Conductor frm = new Frm_Conductor(codigo);
                        frm.ShowDialog();
                        CargarDatos();
                        return;
                    }

                    if (Convert.ToString(splitStr[5]) == "#")
                    {
                        Frm_Conductor_Jornadas frm = new Frm_Conductor_Jornadas(codigo, fecha);
                        frm.ShowDialog();
                        CargarDatos();
                        return;
                    }
                    else
                        pos = Convert.ToInt32(splitStr[5]);
                }

                // Loads the day's shift record. When turn 1 is empty on a row without a position,
                // a record with ID 0 gets a new ID and is inserted, and the edit form opens in
                // INSERT mode; every other case opens in UPDATE mode.
                ConductorJornada entidad = new ConductorJornada();
                entidad = new ConsultaConductorJornada().CargarFicha(codigo, fecha);
                string estado = String.Empty;
                if (entidad.TURNO_1_INI == DateTime.MinValue && pos == 0)
                {
                    if (entidad.ID_JORNADA == 0)
                    {
                        entidad.ID_JORNADA = new ConsultaConductorJornada().RecuperaId(codigo);
                        entidad.COD_CONDUCTOR = codigo;
                        entidad.FECHA_JORNADA = fecha;
                        entidad.Insert();
                    }
                    estado = "INSERT";
                }
                else
                    estado = "UPDATE";
                        
                // Once this form closes, control falls through to the shared rebuild at the end.
                Frm_CambiarHoraJornada frm2 = new Frm_CambiarHoraJornada(entidad, pos, estado);
                frm2.ShowDialog();
            }

            // Service rows open the discretionary form for type DISCRE, otherwise the regular
            // route form.
            if (splitStr[0] == "SERVICIO")
            {
                string tipo = Convert.ToString(splitStr[1]);
                int codServicio = Convert.ToInt32(splitStr[2]);
                string serieFact = Convert.ToString(splitStr[3]);
                if (tipo == "DISCRE")
                {
                    Frm_Discrecional frm = new Frm_Discrecional(codServicio, serieFact);
                    frm.ShowDialog();
                }
                else
                {
                    Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(codServicio);
                    frm.ShowDialog();
                }
            }


            if (splitStr[0] == "DIETA")
            {
                int codDieta = Convert.ToInt32(splitStr[1]);
                Frm_Dieta frm = new Frm_Dieta(codDieta);
                frm.ShowDialog();
            }

            // Add row: opens an empty allowance form preset with the current driver and the row's
            // date.
            if (splitStr[0] == "DIETA_NUEVA")
            {
                DateTime fecha = DateTime.ParseExact(splitStr[1], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                Frm_Dieta frm = new Frm_Dieta();
                frm.DefinirConductor(Convert.ToInt32(TxtCodConductor.Text));
                frm.TxtFecha.DateTime = fecha;
                frm.ShowDialog();
            }
            
            // Shared rebuild for shift edits, services and allowances, shown behind a waiting
            // form.
            Utilidades.MostrarWaitingForm();
            CargarDatos();
            
            // Re-selects the same cell and scrolls back. Rows keep their positions unless the edit
            // added or removed rows above that cell.
            spreadsheet.Document.Worksheets[0].SelectedCell =
            spreadsheet.Document.Worksheets[0].Range.FromLTRB(columnaIni, filaIni, columnaFin, filaFin);
            spreadsheet.ActiveWorksheet.ScrollToRow(visibleRange);
            
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Rebuilds, because the overtime rule and the sign of the shown times depend on this box.
        /// </summary>
        private void ChkCompensarHorasExtra_CheckedChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
        /// <summary>
        /// Checks the typed driver code when the box loses focus. An empty box clears the name. A
        /// known code fills in the name, warns if the status is not 'A' but still loads the report.
        /// An unknown code shows an error, clears both boxes and returns the focus here.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit text = (TextEdit)sender;

            if (TxtCodConductor.Text == string.Empty)
                TxtDescConductor.Text = string.Empty;
            else
            {
                int codigo = Convert.ToInt32(text.Text);
                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(codigo))
                {
                    //Cargamos datos de la ficha
                    Conductor entidad = consulta.CargarFicha(codigo);
                    TxtDescConductor.Text = entidad.NOMBRE;

                    if(entidad.ESTADO!="A")
                        Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);

                    CargarDatos();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    text.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    text.Focus();
              }
            }
        }
        /// <summary>
        /// F3 opens the same driver search as the button.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductor();
            }
        }
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }
        /// <summary>
        /// The search form fills in the code and the name. The status warning and the rebuild run
        /// only when a code was chosen.
        /// </summary>
        private void BuscarConductor()
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);

            if(TxtCodConductor.Text.Length>0)
            {
                Conductor conductor = new ConsultaConductor().CargarFicha(Convert.ToInt32(TxtCodConductor.EditValue));

                if (conductor.ESTADO != "A")
                    Uc_MessageBox.Alert("tAtencion", "HaSeleccionadoUnConductorInactivo", Uc_MessageBox.Tipo.Warning);

            CargarDatos();
            }
        }
        /// <summary>
        /// Moves to the whole month before the one that holds the start date; for example, a start
        /// on day 15 becomes day 1 to the last day of the previous month. The flag stops the two
        /// assignments from each rebuilding, and one explicit rebuild follows.
        /// </summary>
        private void BtMesAnterior_Click(object sender, EventArgs e)
        {
            cargarDatos = false;
            DateTime hoy = TxtFechaIni.DateTime;
            hoy = hoy.AddMonths(-1);
            TxtFechaIni.DateTime = new DateTime(hoy.Year, hoy.Month, 1);
            TxtFechaFin.DateTime = new DateTime(hoy.Year, hoy.Month, DateTime.DaysInMonth(hoy.Year, hoy.Month));
            
            cargarDatos = true;
            CargarDatos();
        }
        /// <summary>
        /// Same as the previous-month button, but one month forward.
        /// </summary>
        private void BtMesSiguiente_Click(object sender, EventArgs e)
        {
            cargarDatos = false;
            DateTime hoy = TxtFechaIni.DateTime;
            hoy = hoy.AddMonths(1);
            TxtFechaIni.DateTime = new DateTime(hoy.Year, hoy.Month, 1);
            TxtFechaFin.DateTime = new DateTime(hoy.Year, hoy.Month, DateTime.DaysInMonth(hoy.Year, hoy.Month));

            cargarDatos = true;
            CargarDatos();
        }
        /// <summary>
        /// Typed or picked dates rebuild the report at once, unless the flag is off during changes
        /// made by code.
        /// </summary>
        private void TxtFechaIni_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
        private void TxtFechaFin_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }
        /// <summary>
        /// Saves the current sheet as .xls into a chosen folder, named with the translated title
        /// and the date range.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFile = new FolderBrowserDialog();
            DialogResult r = saveFile.ShowDialog();
            string RutaTotalArchivo = string.Empty;

            if (r == DialogResult.OK)
            {
                Utilidades.MostrarWaitingForm();

                RutaTotalArchivo = saveFile.SelectedPath;
                // Month and day are not zero-padded, so month 3 day 1 comes out as '-3-1'.
                RutaTotalArchivo = RutaTotalArchivo + @"\" + Utilidades.Traducir("tAnalisisJornada") + " " + TxtFechaIni.DateTime.Year.ToString() + "-" + TxtFechaIni.DateTime.Month.ToString() + "-" + TxtFechaIni.DateTime.Day.ToString() + "_" + TxtFechaFin.DateTime.Year.ToString() + "-" + TxtFechaFin.DateTime.Month.ToString() + "-" + TxtFechaFin.DateTime.Day.ToString() + ".xls";
                spreadsheet.SaveDocument(RutaTotalArchivo, DocumentFormat.Xls);

                Utilidades.CerrarWaitingForm();
            }
        }

        #region REGION DISPOSE

        /// <summary>
        /// Disposes of the spreadsheet control when the form closes.
        /// </summary>
        private void Frm_Dieta_Horas_FormClosed(object sender, FormClosedEventArgs e)
        {
            spreadsheet.Dispose();// Clase del paquete Dev Express para visualizar Excels
        }

        #endregion

        #region Zenrilin

        /// <summary>
        /// Cell fills: color1 for service codes and allowance IDs, color2 for the real-time columns
        /// 9 to 11, and color3 for the service allowance amount column.
        /// </summary>
        private Color color1 = Color.Gainsboro;
        private Color color2 = Color.LemonChiffon;
        private Color color3 = Color.Wheat;
        #endregion

    }
}
