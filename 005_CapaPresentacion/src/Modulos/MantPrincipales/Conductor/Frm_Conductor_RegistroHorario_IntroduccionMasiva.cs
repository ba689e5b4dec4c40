/*
 * Lets the user apply the same set of shifts to many drivers over many days in one operation. The
 * user ticks drivers in a grid grouped by type, builds a list of up to ten shifts through a
 * dialog, and marks days on a one-year calendar. Aceptar then passes the selected driver codes,
 * days and shifts to conductorJornada.AnadirTurnosMasivo. The in-memory list turnos holds the
 * shifts. CargarTurnos runs after every change to it: it sorts the list, copies it into the
 * numbered shift slots of conductorJornada, and rebuilds the shift grid from it. The constructor
 * builds the columns and sets the year; the Load event then loads the data.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario_IntroduccionMasiva : DevExpress.XtraEditors.XtraForm
    {
        private RepositoryItemCheckEdit groupCheck;
        /// <summary>
        /// Holds ten numbered shift slots (TURNO_1 to TURNO_10 start, end and type), which
        /// OrdenarTurnos fills. Its AnadirTurnosMasivo method performs the save.
        /// </summary>
        private readonly Capa_Negocio.ConductorJornada conductorJornada;

        private int anoCalendario;

        /// <summary>
        /// Passed as it stands to ValidarCaptcha in Aceptar.
        /// </summary>
        private System.Data.SqlClient.SqlTransaction transaccion;

        /// <summary>
        /// The setter moves the calendar to a new year. It first opens MinValue and MaxValue to the
        /// full DateTime range, so that assigning January 1 of the new year does not fall outside
        /// the previous year's limits. For example, going from 2023 to 2024 would otherwise assign
        /// 2024-01-01 while MaxValue is still 2023-12-31. The limits are then narrowed to the new
        /// year, earlier selections are cleared, and the year label is refreshed.
        /// </summary>
        private int AnoCalendario
        {
            get => anoCalendario;
            set
            {
                anoCalendario = value;
                CalendarioRegistroHorario.MinValue = DateTime.MinValue;
                CalendarioRegistroHorario.MaxValue = DateTime.MaxValue;
                CalendarioRegistroHorario.DateTime = new DateTime(anoCalendario, 1, 1);
                CalendarioRegistroHorario.MinValue = new DateTime(anoCalendario, 1, 1);
                CalendarioRegistroHorario.MaxValue = new DateTime(anoCalendario, 12, 31);
                CalendarioRegistroHorario.SelectedRanges.Clear();
                ActualizarLabelCalendario();
            }
        }


        /// <summary>
        /// Holds the shifts being defined; the grid is only a view of this list. Because the
        /// entries are value tuples, Remove and FirstOrDefault match on all three fields, so two
        /// identical shifts cannot be told apart and the first match is used.
        /// </summary>
        private List<(DateTime horaInicio, DateTime horaFin, int tipoTurno)> turnos = new List<(DateTime, DateTime, int)>();
        /// <summary>
        /// Lookup of shift types, read by gvTurnos_RowCellStyle to fetch the COLOR of a
        /// COD_TURNO_TIPO.
        /// </summary>
        private DataTable dtTurnoTipo = new System.Data.DataTable();
        /// <summary>
        /// When false, the type columns are not added and no cells are coloured.
        /// </summary>
        private bool habilitarTurnoTipo = false;

        /// <summary>
        /// AnoCalendario is set after InitializeComponent because its setter touches the calendar
        /// control. habilitarTurnoTipo is loaded before AnadirColumnasTurnos, which reads it to
        /// decide whether to add the type columns.
        /// </summary>
        public Frm_Conductor_RegistroHorario_IntroduccionMasiva(int ano)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            conductorJornada = new Capa_Negocio.ConductorJornada();
            AnoCalendario = ano;
            habilitarTurnoTipo = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Capa_Negocio.Globals.ID_COMPANY).HABILITAR_TIPO_TURNO;
            dtTurnoTipo = new Capa_Negocio.ConsultaTurnoTipo().ConsultaGrid(new Dictionary<string, object>());

            AnadirColumnasConductor();
            AnadirColumnasTurnos();

            gvConductores.CustomColumnDisplayText += GvConductores_CustomColumnDisplayText;
        }


        #region Conductores

        /// <summary>
        /// SELECCIONADO is the only editable driver column. Its check box repository item, looked
        /// up by the name SELECCIONADO, gets a handler that commits each click immediately.
        /// </summary>
        private void AnadirColumnasConductor()
        {
            {
                int posicion = 0;
                Utiles.Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, posicion++, 20);
                Utiles.Utilidades.AnadirColumna(gvConductores, "DESCRIPCION_TIPO", Utiles.Utilidades.Traducir("tTipo"), posicion++, 7);
                Utiles.Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tCodigo"), posicion++, 7);
                Utiles.Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), posicion++, 60);

                Utiles.Utilidades.ColumnasEditables(gvConductores, new List<string> { "SELECCIONADO" });

                groupCheck = new RepositoryItemCheckEdit();
                groupCheck.CheckStyle = CheckStyles.DefaultNoBorders;

                gvConductores.GridControl.RepositoryItems.Add(groupCheck);
                GridConductores.RepositoryItems["SELECCIONADO"].EditValueChanged += new EventHandler(Frm_Conductor_RegistroHorario_IntroduccionMasiva_EditValueChanged);
            }
        }

        /// <summary>
        /// Queries drivers with TIPO "P" and ESTADO "A", then appends an int column SELECCIONADO.
        /// The new column starts empty, so SeleccionarTodosLosConductores must fill every row
        /// before GetConductoresSeleccionados reads it with Field&lt;int&gt;. Finally the rows are
        /// grouped by DESCRIPCION_TIPO with all groups expanded.
        /// </summary>
        private void CargarConductores()
        {
            // Consulta a los conductores que no estan de baja (son los que tendran jornada)
            Dictionary<string, object> dictionaryFiltros = new Dictionary<string, object>();
            Utiles.Utilidades.AsignarFiltro(dictionaryFiltros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "TIPO", "P");
            Utiles.Utilidades.AsignarFiltro(dictionaryFiltros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", "A");

            DataTable dt = new Capa_Negocio.ConsultaConductor().ConsultaGrid(dictionaryFiltros, string.Empty, string.Empty, 0, int.MaxValue);
            dt.Columns.Add("SELECCIONADO", typeof(int));
            GridConductores.DataSource = dt;

            SeleccionarTodosLosConductores();

            gvConductores.Columns["DESCRIPCION_TIPO"].GroupIndex = 0;
            gvConductores.ExpandAllGroups();
        }

    

        /// <summary>
        /// Sets every row to 0, then gives only the rows the view currently shows the value of
        /// ChkMarcarTodos, stored in the int column as 1 or 0. Example: with a filter showing 3 of
        /// 10 drivers and the box ticked, those 3 rows become 1 and the other 7 become 0. This
        /// method also runs on every filter change, so changing the filter resets the selection to
        /// the filtered rows. AcceptChanges commits the edits so the rows keep no pending changes.
        /// </summary>
        private void SeleccionarTodosLosConductores()
        {
            DataTable source = GridConductores.DataSource as DataTable;
            if (source == null || source.Rows.Count == 0)
                return;

            foreach (DataRow drw in source.Rows)
                drw["SELECCIONADO"] = 0;

            for (int i = 0; i < gvConductores.DataRowCount; i++)
            {
                gvConductores.GetDataRow(i)["SELECCIONADO"] = ChkMarcarTodos.Checked;
            }

            source.AcceptChanges();
        }

        /// <summary>
        /// Returns the COD_CONDUCTOR of every row whose SELECCIONADO is 1, taken from the whole
        /// table whether or not a row is currently visible through the filter.
        /// </summary>
        private List<int> GetConductoresSeleccionados()
        {
            DataTable source = GridConductores.DataSource as DataTable;
            var list = source.AsEnumerable()
                .Where(r => r.Field<int>("SELECCIONADO") == 1)
                .Select(r => r.Field<int>("COD_CONDUCTOR"))
                .ToList();

            return list;
        }

        /// <summary>
        /// Closing the editor writes the clicked value into the row at once. UpdateGroupSummary
        /// then redraws the group headers, whose selected/total counts come from
        /// GvConductores_CustomColumnDisplayText.
        /// </summary>
        private void Frm_Conductor_RegistroHorario_IntroduccionMasiva_EditValueChanged(object sender, EventArgs e)
        {
            Utiles.Utilidades.GridCerrarEditor(gvConductores);
            gvConductores.UpdateGroupSummary();
        }

        #endregion

        #region Turnos

        /// <summary>
        /// TURNO_TIPO is added with width 0 so its value can be read per row. COLOR_DISPLAY carries
        /// no data of its own and is painted in gvTurnos_RowCellStyle. Both the BTN_ABRIR button
        /// and a double click on a row open the selected shift for editing.
        /// </summary>
        private void AnadirColumnasTurnos()
        {
            int posicion = 0;
            Utiles.Utilidades.AnadirColumna(gvTurnos, "NUM_TURNO", Utiles.Utilidades.Traducir("tTurno"), posicion++, 20);
            Utiles.Utilidades.AnadirColumnaHora(gvTurnos, "TURNO_INI", Utiles.Utilidades.Traducir("tInicio"), posicion++, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvTurnos, "TURNO_FIN", Utiles.Utilidades.Traducir("tFin"), posicion++, 50);
            if (habilitarTurnoTipo)
            {
                Utiles.Utilidades.AnadirColumna(gvTurnos, "TURNO_TIPO", string.Empty, posicion++, 0, false);
                Utiles.Utilidades.AnadirColumna(gvTurnos, "COLOR_DISPLAY", Utiles.Utilidades.Traducir("tTipo"), posicion++, 25, true, true);
            }
            Utiles.Utilidades.AnadirColumnaBoton(GridTurnos, gvTurnos, "BTN_ABRIR", Utiles.Utilidades.Traducir("tAbrir"), posicion++, 20, Imagenes.Images["editar"]);
            Utiles.Utilidades.ColumnasEditables(gvTurnos, new List<string>() { "BTN_ABRIR" });

            GridTurnos.RepositoryItems["BTN_ABRIR"].Click += GridTurnos_BtnAbrir_Click;
            gvTurnos.DoubleClick += new EventHandler(GvTurnos_DoubleClick);
        }

        private void GridTurnos_BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirTurno();
        }

        /// <summary>
        /// First clears all ten slots of conductorJornada. Without this, deleting the third of
        /// three shifts would leave slot 3 holding its old values, because OrdenarTurnos only
        /// rewrites slots 1 to n. It then sorts, and numbers the grid rows 1 to n in start order,
        /// so NUM_TURNO follows start time and not the order in which shifts were entered.
        /// </summary>
        private void CargarTurnos()
        {
            LimpiarTurnos();
            OrdenarTurnos();

            DataTable tabla = new DataTable();
            tabla.Columns.Add("NUM_TURNO", typeof(int));
            tabla.Columns.Add("TURNO_INI", typeof(DateTime));
            tabla.Columns.Add("TURNO_FIN", typeof(DateTime));
            tabla.Columns.Add("TURNO_TIPO", typeof(int));

            int i = 1;
            foreach ((DateTime horaInicio, DateTime horaFin, int tipoTurno) in turnos)
            {
                DataRow fila = tabla.NewRow();
                fila["NUM_TURNO"] = i++;
                fila["TURNO_INI"] = horaInicio;
                fila["TURNO_FIN"] = horaFin;
                fila["TURNO_TIPO"] = tipoTurno;
                tabla.Rows.Add(fila);
            }

            tabla.AcceptChanges();
            GridTurnos.DataSource = tabla;
        }

        /// <summary>
        /// DateTime.MinValue with type 0 marks an empty slot.
        /// </summary>
        private void LimpiarTurnos()
        {
            if (conductorJornada == null) return;

            conductorJornada.TURNO_1_INI = DateTime.MinValue;
            conductorJornada.TURNO_1_FIN = DateTime.MinValue;
            conductorJornada.TURNO_1_TIPO = 0;

            conductorJornada.TURNO_2_INI = DateTime.MinValue;
            conductorJornada.TURNO_2_FIN = DateTime.MinValue;
            conductorJornada.TURNO_2_TIPO = 0;

            conductorJornada.TURNO_3_INI = DateTime.MinValue;
            conductorJornada.TURNO_3_FIN = DateTime.MinValue;
            conductorJornada.TURNO_3_TIPO = 0;

            conductorJornada.TURNO_4_INI = DateTime.MinValue;
            conductorJornada.TURNO_4_FIN = DateTime.MinValue;
            conductorJornada.TURNO_4_TIPO = 0;

            conductorJornada.TURNO_5_INI = DateTime.MinValue;
            conductorJornada.TURNO_5_FIN = DateTime.MinValue;
            conductorJornada.TURNO_5_TIPO = 0;

            conductorJornada.TURNO_6_INI = DateTime.MinValue;
            conductorJornada.TURNO_6_FIN = DateTime.MinValue;
            conductorJornada.TURNO_6_TIPO = 0;

            conductorJornada.TURNO_7_INI = DateTime.MinValue;
            conductorJornada.TURNO_7_FIN = DateTime.MinValue;
            conductorJornada.TURNO_7_TIPO = 0;

            conductorJornada.TURNO_8_INI = DateTime.MinValue;
            conductorJornada.TURNO_8_FIN = DateTime.MinValue;
            conductorJornada.TURNO_8_TIPO = 0;

            conductorJornada.TURNO_9_INI = DateTime.MinValue;
            conductorJornada.TURNO_9_FIN = DateTime.MinValue;
            conductorJornada.TURNO_9_TIPO = 0;

            conductorJornada.TURNO_10_INI = DateTime.MinValue;
            conductorJornada.TURNO_10_FIN = DateTime.MinValue;
            conductorJornada.TURNO_10_TIPO = 0;
        }

        private void OrdenarTurnos()
        {        
            // Ordenar la lista de tuplas por la hora de inicio
            turnos = turnos.OrderBy(turno => turno.horaInicio).ToList();

            // Acceder a los elementos ordenados y asignar a conductorJornada
            int i = 1;
            // Slot properties are found by name through reflection, so the i-th sorted shift goes
            // to TURNO_i_*. The cap of 10 in AnadirTurno keeps i within TURNO_1 to TURNO_10, the
            // slots LimpiarTurnos clears.
            foreach ((DateTime horaInicio, DateTime horaFin, int tipoTurno) in turnos)
            {
                conductorJornada.GetType().GetProperty($"TURNO_{i}_INI").SetValue(conductorJornada, horaInicio);
                conductorJornada.GetType().GetProperty($"TURNO_{i}_FIN").SetValue(conductorJornada, horaFin);
                conductorJornada.GetType().GetProperty($"TURNO_{i}_TIPO").SetValue(conductorJornada, tipoTurno);
                i++;
            }
        }

        /// <summary>
        /// Once ten shifts exist, the method returns without showing the dialog or any message. A
        /// dialog result with either time at DateTime.MinValue counts as cancelled and adds
        /// nothing. The grid is reloaded in both cases.
        /// </summary>
        private void AnadirTurno()
        {
            if (turnos.Count == 10)
                return;

            Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno horaTurno = new Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno();
            horaTurno.ShowDialog();
            if (horaTurno.HoraIni != DateTime.MinValue && horaTurno.HoraFin != DateTime.MinValue)
            {
                turnos.Add((horaTurno.HoraIni, horaTurno.HoraFin, horaTurno.TurnoTipo));
            }

            CargarTurnos();
        }

        /// <summary>
        /// A row that cannot be resolved to a shift gives the sentinel with both times at MinValue,
        /// and the method stops. The tuple is a copy, so the old entry is removed by value, the
        /// copy is edited, and then it is added back. CargarTurnos then moves it to its sorted
        /// position.
        /// </summary>
        private void AbrirTurno()
        {
            (DateTime, DateTime, int) turnoSeleccionado = ObtenerTurnoSeleccionado();
            if (turnoSeleccionado.Item1 == DateTime.MinValue || turnoSeleccionado.Item2 == DateTime.MinValue)
                return;

            Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno horaTurno = new Frm_Conductor_RegistroHorario_IntroduccionMasiva_Turno(turnoSeleccionado.Item1, turnoSeleccionado.Item2, turnoSeleccionado.Item3);
            horaTurno.ShowDialog();
            if (horaTurno.HoraIni != DateTime.MinValue && horaTurno.HoraFin != DateTime.MinValue)
            {
                turnos.Remove(turnoSeleccionado);
                turnoSeleccionado.Item1 = horaTurno.HoraIni;
                turnoSeleccionado.Item2 = horaTurno.HoraFin;
                turnoSeleccionado.Item3 = horaTurno.TurnoTipo;
                turnos.Add(turnoSeleccionado);
            }

            CargarTurnos();
        }

        private void EliminarTurno()
        {
            (DateTime, DateTime, int) turnoSeleccionado = ObtenerTurnoSeleccionado();
            if (turnoSeleccionado.Item1 == DateTime.MinValue || turnoSeleccionado.Item2 == DateTime.MinValue)
                return;

            turnos.Remove(turnoSeleccionado);
            CargarTurnos();
        }

        /// <summary>
        /// Works only when exactly one row is selected. A TURNO_TIPO that is DBNull or not positive
        /// is read as 0, matching how untyped shifts are stored. If no tuple matches,
        /// FirstOrDefault returns default, which is (MinValue, MinValue, 0): the same sentinel as
        /// the early return, so callers need to check only one case.
        /// </summary>
        private (DateTime, DateTime, int) ObtenerTurnoSeleccionado()
        {
            int[] filaSeleccionada = gvTurnos.GetSelectedRows();
            if (filaSeleccionada.Length != 1 || filaSeleccionada[0] == GridControl.InvalidRowHandle)
                return (DateTime.MinValue, DateTime.MinValue, 0);

            DateTime horaIni = Convert.ToDateTime(gvTurnos.GetRowCellValue(filaSeleccionada[0], "TURNO_INI"));
            DateTime horaFin = Convert.ToDateTime(gvTurnos.GetRowCellValue(filaSeleccionada[0], "TURNO_FIN"));

            object valor = gvTurnos.GetRowCellValue(filaSeleccionada[0], "TURNO_TIPO");
            int iTipoTurno = 0;
            if (valor != DBNull.Value && Convert.ToInt32(valor) > 0)
                iTipoTurno = Convert.ToInt32(valor);

            return turnos.FirstOrDefault(t => t.horaInicio == horaIni && t.horaFin == horaFin && t.tipoTurno == iTipoTurno);
        }

        #endregion

        #region Calendario

        private void ActualizarSeleccionCalendario()
        {            
            var dias = GetDiasSeleccionados();
            LblCalendario.Text = $"{Utiles.Utilidades.Traducir("tDiasSeleccionados")}: {dias.Count}";
           
        }

        /// <summary>
        /// Expands each selected range day by day. EndDate is excluded by the &lt; test, so a range
        /// from Jan 2 to Jan 5 gives Jan 2, 3 and 4. When ChkIgnorarFinesDeSemana is ticked,
        /// Saturdays and Sundays are dropped. Callers use only the count or pass the list on, and
        /// the result is recomputed on each call.
        /// </summary>
        private List<DateTime> GetDiasSeleccionados()
        {
            var selectedDates = new List<DateTime>();

            foreach (DateRange range in CalendarioRegistroHorario.SelectedRanges)
            {
                for (DateTime date = range.StartDate; date < range.EndDate; date = date.AddDays(1))
                {
                    if (!ChkIgnorarFinesDeSemana.Checked || (date.DayOfWeek != DayOfWeek.Saturday && date.DayOfWeek !=  DayOfWeek.Sunday))
                    {
                        selectedDates.Add(date);
                    }
                }
            }

            return selectedDates;
        }


        #endregion

        private void ActualizarLabelCalendario()
        {
            LblAno.Text = AnoCalendario.ToString();
        }

        /// <summary>
        /// Runs from the Load event, after the constructor has added the columns these loads bind
        /// to.
        /// </summary>
        private void CargarDatos()
        {
            CargarConductores();
            CargarTurnos();
            ActualizarSeleccionCalendario();
        }

        /// <summary>
        /// Order of steps: validation, then a confirmation that shows the driver and day counts and
        /// warns that existing days will be overwritten, then the captcha, then the save. The
        /// driver and day lists are read again at save time, not reused from the confirmation text.
        /// The form closes only on success; on failure it stays open with its data, so the user can
        /// try again.
        /// </summary>
        private void Aceptar()
        {
            if (HayErroresQueImpidenContinuar())
                return;

            string sError = Utiles.Utilidades.Traducir("tAtencion");
            string sMensaje = $"{Utiles.Utilidades.Traducir("tConductores")} / {Utiles.Utilidades.Traducir("tPersonal")} seleccionados: {GetConductoresSeleccionados().Count}" +
                $"{Environment.NewLine}{Utiles.Utilidades.Traducir("tDiasSeleccionados")}: {GetDiasSeleccionados().Count}" +
                $"{Environment.NewLine}{Environment.NewLine}{Utiles.Utilidades.Traducir("MSiQuiereAnadirEstosTurnosSeSobreescribiranEnElCasoDeQueUnConductorYaTengaUnaJornadaDefinida")}";

            if (!UserControls.Uc_MessageBox.ConfirmMensajeNoTag(sError, sMensaje))
                return;
           
            if (!Utiles.Utilidades.ValidarCaptcha(transaccion, true))
                return;               

            bool bOK = conductorJornada.AnadirTurnosMasivo(GetConductoresSeleccionados(), GetDiasSeleccionados(), turnos);         

            if (bOK)
            {
                this.Close();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Checks stop at the first failure, and each check shows its own alert, so the user sees
        /// one message at a time.
        /// </summary>
        private bool HayErroresQueImpidenContinuar()
        {
            if (!HayTurnosDefinidos())
                return true;

            if (ExistenSolapamientos())
                return true;

            if (!HayAlgunConductorSeleccionado())
                return true;

            if (!HayAlgunDiaSeleccionado())
                return true;

            return false;
        }

        private bool HayTurnosDefinidos()
        {
            if (turnos.Count == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MDebeIntroducirAlMenosUnTurno", UserControls.Uc_MessageBox.Tipo.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares each shift only with the next one, which is enough because CargarTurnos keeps
        /// turnos sorted by start. The &gt;= test counts touching shifts as overlapping:
        /// 08:00–12:00 followed by 12:00–16:00 is rejected.
        /// </summary>
        private bool ExistenSolapamientos()
        {
            bool solapamiento = turnos.Zip(turnos.Skip(1), (a, b) => (a, b))
                                        .Any(pair => pair.Item1.horaFin >= pair.Item2.horaInicio);

            if (solapamiento)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoSePuedeContinuarPorqueHayTurnosQueSeSolapan", UserControls.Uc_MessageBox.Tipo.Error);
            }

            return solapamiento;
        }

        private bool HayAlgunConductorSeleccionado()
        {
            if (GetConductoresSeleccionados().Count == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAAlgunConductorOPersonal", UserControls.Uc_MessageBox.Tipo.Error);
                return false;
            }

            return true;
        }

        private bool HayAlgunDiaSeleccionado()
        {
            var dias = GetDiasSeleccionados();
            if (dias.Count == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlMenosUnDiaEnElCalendario", UserControls.Uc_MessageBox.Tipo.Error);
            }

            return dias.Count > 0;
        }

        #region Eventos

        private void CalendarioRegistroHorario_SelectionChanged(object sender, EventArgs e)
        {
            ActualizarSeleccionCalendario();
        }

        private void Frm_Conductor_RegistroHorario_IntroduccionMasiva_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void ChkMarcarTodos_CheckedChanged(object sender, EventArgs e)
        {
            SeleccionarTodosLosConductores();
        }

        private void BtAnadirTurno_Click(object sender, EventArgs e)
        {
            AnadirTurno();
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            EliminarTurno();
        }

        private void GvTurnos_DoubleClick(object sender, EventArgs e)
        {
            AbrirTurno();
        }

        /// <summary>
        /// Looks up the row's shift type in dtTurnoTipo and uses its COLOR as an ARGB integer for
        /// the cell background. Rows without a positive type, and colours that are empty or "-1",
        /// keep the default background.
        /// </summary>
        private void gvTurnos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("COLOR_DISPLAY") && habilitarTurnoTipo)
            {
                object oCodTurnoTipo = gvTurnos.GetRowCellValue(e.RowHandle, "TURNO_TIPO");
                if (oCodTurnoTipo == DBNull.Value || Convert.ToInt32(oCodTurnoTipo) <= 0)
                    return;

                string color = Convert.ToString(dtTurnoTipo.Select($"COD_TURNO_TIPO = {oCodTurnoTipo}") [0]["COLOR"]);
                if (!string.IsNullOrEmpty(color) && color != "-1")
                   e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(color));
            }
        }

        /// <summary>
        /// Replaces the DESCRIPCION_TIPO group header with "value (selected / total)", for example
        /// "Chofer (2 / 5)". Single quotes are doubled so the value can sit inside a
        /// DataTable.Select string literal. Both counts are taken over the whole table, so rows
        /// hidden by the filter are included.
        /// </summary>
        private void GvConductores_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView gridView = sender as GridView;

            // Verifica si se está mostrando una fila de grupo
            if (e.Column.FieldName == "DESCRIPCION_TIPO" && e.IsForGroupRow)
            {
                string valorGrupo = Convert.ToString(gridView.GetGroupRowValue(e.GroupRowHandle, e.Column));
                string valorFiltro = valorGrupo.Replace("'", "''");

                DataTable fuente = gridView.GridControl.DataSource as DataTable;
                int iTodosDelGrupo = fuente.Select($"DESCRIPCION_TIPO = '{valorFiltro}'").Length;
                int iSeleccionadosDelGrupo = fuente.Select($"DESCRIPCION_TIPO = '{valorFiltro}' AND SELECCIONADO = 1").Length;

                // Mostrar seleccionados / total en el texto de la cabecera del grupo
                e.DisplayText = $"{valorGrupo} ({iSeleccionadosDelGrupo} / {iTodosDelGrupo})";
            }
        }

        /// <summary>
        /// Any filter change resets the selection, following the rules in
        /// SeleccionarTodosLosConductores.
        /// </summary>
        private void gvConductores_ColumnFilterChanged(object sender, EventArgs e)
        {
            SeleccionarTodosLosConductores();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }
       
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Changing the year through the setter also clears the selected days.
        /// </summary>
        private void BtAnoAnterior_Click(object sender, EventArgs e)
        {
            AnoCalendario = AnoCalendario - 1;
        }

        private void BtAnoSiguiente_Click(object sender, EventArgs e)
        {
            AnoCalendario = AnoCalendario + 1;
        }

        #endregion

        private void ChkIgnorarFinesDeSemana_CheckedChanged(object sender, EventArgs e)
        {
            GetDiasSeleccionados();
            // The count shown must be recomputed, because ticking or unticking the weekend box
            // changes how many selected days GetDiasSeleccionados counts.
            ActualizarSeleccionCalendario();
        }
    }
}
