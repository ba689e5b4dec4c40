/*
 * Shows, for one route service, a month grid of which users rode on which day, and lets the user
 * mark or unmark attendance and print or export it. Changing the year or month combo calls Buscar.
 * Buscar reloads the route's users and the month's reiterations, rebuilds one check column per
 * day, fills the checks through CargarDatosAsistencia and refills the hidden export grid. Clicks
 * on a name cell, a day cell or a day header insert or delete ServReiteracionUsuario records for
 * the matching reiteration, and the grid cell is updated only when the call returns 1.
 * dtReiteraciones, filled by Buscar, is shared state that the click handlers and the cell editor
 * choice read.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_GestionarAsistencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Route service key given to the constructor; every query, insert and report on the form
        /// is scoped to it.
        /// </summary>
        int CodServRuta;
        /// <summary>
        /// Reiterations of the route within the selected month, reloaded on each Buscar; it stays
        /// null until the first Buscar, and day cells are checked against its FECHA_SALIDA values.
        /// </summary>
        DataTable dtReiteraciones;
        /// <summary>
        /// Editor with no buttons and no text editing that CustomRowCellEdit puts on day cells
        /// whose date has no reiteration, so those cells show no checkbox.
        /// </summary>
        RepositoryItemButtonEdit emptyEditor;

        /// <summary>
        /// Receives the route service whose attendance is managed; the form holds no other key.
        /// </summary>
        public Frm_GestionarAsistencia(int CodServRuta)
        {
            // Language and focus styling are applied to the controls built by InitializeComponent,
            // so these calls must come after it.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodServRuta = CodServRuta;
        }

        private void Frm_GestionarAsistencia_Load(object sender, EventArgs e)
        {
            // The year combo is filled before its SelectedIndexChanged handler is attached, so
            // filling it does not start a search.
            Utilidades.CargarComboAnyosGenerico(CmbAno, 2, 5);

            // Editor de un checkbox vacío
            emptyEditor = new RepositoryItemButtonEdit();
            // Removing the default buttons and disabling text input leaves an editor that draws as
            // an empty cell; the Tag marks it as the empty editor.
            emptyEditor.Buttons.Clear();
            emptyEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
            emptyEditor.Tag = "VACIO";

            // The handlers are attached before the month combo is loaded, so a selection change
            // made while loading it with the current month reaches Buscar.
            CmbAno.SelectedIndexChanged += CmbAno_SelectedIndexChanged;
            CmbMes.SelectedIndexChanged += CmbMes_SelectedIndexChanged;
            Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);


            // ------ GRID ASISTENCIA -----
            gvAsistencia.RowCellClick += gvAsistencia_RowCellClick;
            // Click catches header clicks, which RowCellClick does not report; CustomRowCellEdit
            // decides per cell whether a checkbox is shown.
            gvAsistencia.Click += gvAsistencia_Click;
            gvAsistencia.CustomRowCellEdit += gvAsistencia_CustomRowCellEdit;
        }

        #region GRID ASISTENCIA

        /// <summary>
        /// Turns the current mouse position into grid coordinates and hit-tests it; only a hit on a
        /// column header selects every user for that day.
        /// </summary>
        private void gvAsistencia_Click(object sender, EventArgs e)
        {
            Point pt = gvAsistencia.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo hi = gvAsistencia.CalcHitInfo(pt);

            if (hi.HitTest == GridHitTest.Column)
            {
                SeleccionarTodosLosUsuariosDelDia(hi.Column.FieldName);
            }
        }

        /// <summary>
        /// The NOMBRE cell marks the whole month for that user; a CHK_ day cell toggles that single
        /// day; other cells are ignored.
        /// </summary>
        private void gvAsistencia_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Si se hace click sobre el nombre, seleccionamos todos los dias de ese usuario
            if (e.Column.FieldName == "NOMBRE")
            {
                SeleccionarTodosLosDiasDelUsuario(e.RowHandle);
            }
            else if (e.Column.FieldName.StartsWith("CHK_"))
            {
                SeleccionarUnDiaDeUnUsuario(e.RowHandle, e.Column.FieldName);
            }
        }

        /// <summary>
        /// Inserts attendance for one user on every day of the month that has a reiteration, after
        /// the user confirms. It only adds records and never removes any.
        /// </summary>
        private void SeleccionarTodosLosDiasDelUsuario(int RowHandle)
        {
            // Group rows and rows without client or user codes hold DBNull here and are skipped.
            if (gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE") == DBNull.Value || gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO") == DBNull.Value)
            {
                return;
            }
            // A refused confirmation leaves the data untouched.
            if (!Uc_MessageBox.ConfirmRecuerdame("tAtencion", "MQuiereSeleccionarTodosLosDias", this))
            {
                return;
            }

            int COD_CLIENTE = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE"));
            int COD_USUARIO = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO"));

            Utilidades.MostrarWaitingForm();
            // Every CHK_ column is a day; its caption is the day number, so CHK_4 with caption 5
            // gives the fifth of the selected month and year.
            for (int i = 0; i < gvAsistencia.Columns.Count; i++)
            {
                if (gvAsistencia.Columns[i].FieldName.StartsWith("CHK_"))
                {
                    DateTime FECHA_SALIDA = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), Convert.ToInt32(gvAsistencia.Columns[i].Caption));
                    // One CargarFicha query is made per day; a COD_SERV_REITERACION of 0 means the
                    // route has no reiteration that day, and that day is skipped.
                    ServReiteracion SERV_REITERACION = new ConsultaServReiteracion().CargarFicha(CodServRuta, FECHA_SALIDA);
                    if (SERV_REITERACION.COD_SERV_REITERACION > 0)
                    {
                        ServReiteracionUsuario SERV_REITERACION_USUARIO = new ServReiteracionUsuario();
                        SERV_REITERACION_USUARIO.COD_SERV_REITERACION = SERV_REITERACION.COD_SERV_REITERACION;
                        SERV_REITERACION_USUARIO.COD_CLIENTE = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE"));
                        SERV_REITERACION_USUARIO.COD_USUARIO = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO"));
                        // The cell is set to checked only when Insert returns 1; any other result
                        // leaves the cell as it was.
                        int res = SERV_REITERACION_USUARIO.Insert();
                        if (res == 1)
                            gvAsistencia.SetRowCellValue(RowHandle, gvAsistencia.Columns[i], true);
                    }
                }
            }
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Marks one day for every user row, after the header click that calls it. Only day headers
        /// are handled and a grid with a single row is left alone.
        /// </summary>
        private void SeleccionarTodosLosUsuariosDelDia(string Columna)
        {
            if (!Columna.StartsWith("CHK_")) return;
            if (gvAsistencia.RowCount == 1) return;

            // The day number comes from the column caption, so the date is built from the year
            // combo, the month combo and that caption.
            DateTime FECHA_SALIDA = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), Convert.ToInt32(gvAsistencia.Columns[Columna].Caption));

            // Si para este dia no hay reiteracion cancelamos
            if (dtReiteraciones != null && dtReiteraciones.Rows.Count > 0)
            {
                // When the month has reiterations but none on this date, the click does nothing
                // beyond redrawing the grid.
                if (dtReiteraciones.Select(string.Format("FECHA_SALIDA = '{0}'", FECHA_SALIDA.ToString("yyyy-MM-dd"))).Length == 0)
                {
                    gvAsistencia.RefreshData();
                    return;
                }
            }

            if (!Uc_MessageBox.ConfirmRecuerdame("tAtencion", "MQuieresSeleccionarATodosLosUsuarios", this))
            {
                return;
            }

            Utilidades.MostrarWaitingForm();

            // The reiteration is also looked up directly, which covers the case where
            // dtReiteraciones is empty and the check above was skipped.
            ServReiteracion SERV_REITERACION = new ConsultaServReiteracion().CargarFicha(CodServRuta, FECHA_SALIDA);
            if (SERV_REITERACION.COD_SERV_REITERACION == 0)
            {
                // The waiting form is closed before the alert so the message is not hidden behind
                // it.
                Utilidades.CerrarWaitingForm();
                Uc_MessageBox.Alert("tAtencion", "MLaRutaNoSeRealizoElDia", Tipo.Error, FECHA_SALIDA.FechaToString());
                gvAsistencia.RefreshData();
                return;
            }

            // Indexes 0 to RowCount - 1 are used as row handles; rows whose codes are DBNull, or
            // whose codes are not both above zero, get no insert.
            for (int i = 0; i < gvAsistencia.RowCount; i++)
            {
                if (gvAsistencia.GetRowCellValue(i, "COD_CLIENTE") == DBNull.Value || gvAsistencia.GetRowCellValue(i, "COD_USUARIO") == DBNull.Value)
                {
                    continue;
                }
                int COD_CLIENTE = Convert.ToInt32(gvAsistencia.GetRowCellValue(i, "COD_CLIENTE"));
                int COD_USUARIO = Convert.ToInt32(gvAsistencia.GetRowCellValue(i, "COD_USUARIO"));
                if (COD_CLIENTE > 0 && COD_USUARIO > 0)
                {
                    ServReiteracionUsuario SERV_REITERACION_USUARIO = new ServReiteracionUsuario();
                    SERV_REITERACION_USUARIO.COD_SERV_REITERACION = SERV_REITERACION.COD_SERV_REITERACION;
                    SERV_REITERACION_USUARIO.COD_CLIENTE = COD_CLIENTE;
                    SERV_REITERACION_USUARIO.COD_USUARIO = COD_USUARIO;
                    int res = SERV_REITERACION_USUARIO.Insert();
                    // Only rows whose insert returns 1 are checked, so a failed insert leaves the
                    // cell unchecked.
                    if (res == 1)
                        gvAsistencia.SetRowCellValue(i, Columna, true);
                }
            }
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Toggles one user on one day: the new state is the opposite of the cell's current value,
        /// turned into an Insert when it becomes true and a Delete when it becomes false.
        /// </summary>
        private void SeleccionarUnDiaDeUnUsuario(int RowHandle, string Columna)
        {
            if (gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE") == DBNull.Value || gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO") == DBNull.Value)
            {
                return;
            }
            // Convert.ToBoolean on a DBNull cell gives false, so an empty cell counts as unchecked
            // and the click selects it.
            bool Seleccionado = !Convert.ToBoolean(gvAsistencia.GetRowCellValue(RowHandle, Columna));
            DateTime FECHA_SALIDA = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), Convert.ToInt32(gvAsistencia.Columns[Columna].Caption));

            // Si para este dia no hay reiteracion cancelamos
            if (dtReiteraciones != null && dtReiteraciones.Rows.Count > 0)
            {
                // Same guard as for a header click: a date with no reiteration in a non-empty
                // dtReiteraciones is ignored.
                if (dtReiteraciones.Select(string.Format("FECHA_SALIDA = '{0}'", FECHA_SALIDA.ToString("yyyy-MM-dd"))).Length == 0)
                {
                    gvAsistencia.RefreshData();
                    return;
                }
            }

            // Starts at -1 so the cell is changed only when the Insert or Delete below returns 1.
            int res = -1;
            if (Seleccionado)
            {
                // Both branches need the reiteration record of that date; when it is missing (key
                // 0) an alert is shown and nothing is written.
                ServReiteracion SERV_REITERACION = new ConsultaServReiteracion().CargarFicha(CodServRuta, FECHA_SALIDA);
                if (SERV_REITERACION.COD_SERV_REITERACION == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MLaRutaNoSeRealizoElDia", Tipo.Error, FECHA_SALIDA.FechaToString());
                    gvAsistencia.RefreshData();
                    return;
                }
                ServReiteracionUsuario SERV_REITERACION_USUARIO = new ServReiteracionUsuario();
                SERV_REITERACION_USUARIO.COD_SERV_REITERACION = SERV_REITERACION.COD_SERV_REITERACION;
                SERV_REITERACION_USUARIO.COD_CLIENTE = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE"));
                SERV_REITERACION_USUARIO.COD_USUARIO = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO"));
                // The waiting form wraps only the database call and is closed before the cell is
                // updated.
                Utilidades.MostrarWaitingForm();
                res = SERV_REITERACION_USUARIO.Insert();
                Utilidades.CerrarWaitingForm();
            }
            else
            {
                // Unchecking deletes the user's record for the reiteration found for that date.
                ServReiteracion SERV_REITERACION = new ConsultaServReiteracion().CargarFicha(CodServRuta, FECHA_SALIDA);
                if (SERV_REITERACION.COD_SERV_REITERACION == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MLaRutaNoSeRealizoElDia", Tipo.Error, FECHA_SALIDA.FechaToString());
                    gvAsistencia.RefreshData();
                    return;
                }
                ServReiteracionUsuario SERV_REITERACION_USUARIO = new ServReiteracionUsuario();
                SERV_REITERACION_USUARIO.COD_SERV_REITERACION = SERV_REITERACION.COD_SERV_REITERACION;
                SERV_REITERACION_USUARIO.COD_CLIENTE = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_CLIENTE"));
                SERV_REITERACION_USUARIO.COD_USUARIO = Convert.ToInt32(gvAsistencia.GetRowCellValue(RowHandle, "COD_USUARIO"));
                Utilidades.MostrarWaitingForm();
                res = SERV_REITERACION_USUARIO.Delete();
                Utilidades.CerrarWaitingForm();
            }

            // The cell takes the new state only when exactly one record was affected; RefreshData
            // runs either way so the cell redraws from the data.
            if (res == 1)
                gvAsistencia.SetRowCellValue(RowHandle, Columna, Seleccionado);
            gvAsistencia.RefreshData();
        }

        /// <summary>
        /// Rebuilds the whole attendance grid for the selected month: it loads users and
        /// reiterations, creates the day columns, binds the data, fills the checks and refreshes
        /// the export grid. Nothing loads until both combos pass validation.
        /// </summary>
        private void Buscar()
        {
            var controls = new List<string>();
            controls.Add(CmbAno.Name);
            controls.Add(CmbMes.Name);
            if (!ValidarFormularios.ValidarForm(this, controls.ToArray()))
            {
                return;
            }

            // One row per user of the route; PARADA joins the stop time and place so the grid can
            // be grouped by stop.
            DataTable dtRutaUsuarios = new ConsultaServReiteracionUsuario().ConsultaGrid(CodServRuta);
            dtRutaUsuarios.Columns.Add("PARADA", typeof(string));
            foreach (DataRow dr in dtRutaUsuarios.Rows)
            {
                dr["PARADA"] = Convert.ToDateTime(dr["HORA_PARADA"]).HoraToString() + " - " + Convert.ToString(dr["LUGAR_PARADA"]);
            }

            DateTime dtInicio;
            DateTime dtFin;

            // For a 30-day month, day 1 and day 30 are 29 days apart, so DiasDelMes is 30 and
            // columns CHK_0 to CHK_29 are built.
            dtInicio = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
            dtFin = new DateTime(dtInicio.Year, dtInicio.Month, DateTime.DaysInMonth(dtInicio.Year, dtInicio.Month));
            int DiasDelMes = Convert.ToInt32((dtFin - dtInicio).TotalDays) + 1;

            Dictionary<string, object> dicParametros = new Dictionary<string, object>();
            dicParametros.Add("COD_SERV_RUTA", CodServRuta);
            dicParametros.Add("FECHA_SALIDA_INI", dtInicio);
            dicParametros.Add("FECHA_SALIDA_FIN", dtFin);
            // dtReiteraciones must be loaded before the columns are created, because
            // MostrarCheckBox reads it as soon as the grid asks for cell editors.
            dtReiteraciones = new ConsultaServReiteracion().ConsultaGrid(dicParametros);

            // Clearing the repository items removes emptyEditor too, so it is added back right
            // after.
            gvAsistencia.Columns.Clear();
            GridAsistencia.RepositoryItems.Clear();
            GridAsistencia.RepositoryItems.Add(emptyEditor);
            // The code columns are added hidden; the click handlers read them from each row.
            Utilidades.AnadirColumna(gvAsistencia, "COD_CLIENTE", "", 0, 0, false);
            Utilidades.AnadirColumna(gvAsistencia, "COD_USUARIO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvAsistencia, "PARADA", Utilidades.Traducir("tHora"), 10, 70);
            Utilidades.AnadirColumna(gvAsistencia, "NOMBRE", Utilidades.Traducir("tNombre"), 20, 100);
            for (int i = 0; i < DiasDelMes; i++)
            {
                // Each day gets a check column in the view and a bool column of the same name in
                // the table, so the view column binds to it; its caption is the day number the
                // handlers parse back into a date.
                Utilidades.AnadirColumnaCheckBox(GridAsistencia, gvAsistencia, "CHK_" + i, (i + 1).ToString(), true, false, i + 30, 25);
                dtRutaUsuarios.Columns.Add("CHK_" + i, typeof(bool));

                DateTime TempDate = dtInicio.AddDays(i);
                // Saturday and Sunday columns are shaded with a different back color.
                if (TempDate.DayOfWeek == DayOfWeek.Saturday || TempDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    gvAsistencia.Columns["CHK_" + i].AppearanceCell.BackColor = Color.LemonChiffon;
                }
            }

            // Grouping by PARADA lists users under their stop; ExpandAllGroups later opens every
            // group.
            gvAsistencia.Columns["PARADA"].GroupIndex = 0;

            gvAsistencia.OptionsView.ShowAutoFilterRow = false;

            // Only the CHK_ day columns are made editable; the name, stop and code columns stay
            // read only.
            var camposEditables = new List<string>();
            for (int i = 0; i < gvAsistencia.Columns.Count; i++)
            {
                if (gvAsistencia.Columns[i].FieldName.StartsWith("CHK_"))
                    camposEditables.Add(gvAsistencia.Columns[i].FieldName);
            }
            Utilidades.ColumnasEditables(gvAsistencia, camposEditables);
            Utilidades.ColumnasOrdenables(gvAsistencia, new List<string>());
            // MouseUp shows the editor on release, so the RowCellClick toggle and the checkbox
            // editor act on the same click.
            gvAsistencia.OptionsBehavior.EditorShowMode = EditorShowMode.MouseUp;

            GridAsistencia.DataSource = dtRutaUsuarios;

            // The checks are filled after binding because CargarDatosAsistencia reads the table
            // back from GridAsistencia.DataSource.
            CargarDatosAsistencia();
            gvAsistencia.ExpandAllGroups();

            AnadirColumnasGridExportar();
        }

        /// <summary>
        /// Sets every CHK_ cell of the bound table from the users who rode in the month: true when
        /// a matching row exists, false otherwise. Rows without both codes keep DBNull in their day
        /// cells.
        /// </summary>
        private void CargarDatosAsistencia()
        {
            DateTime dtInicio;
            DateTime dtFin;

            dtInicio = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), 1);
            dtFin = new DateTime(dtInicio.Year, dtInicio.Month, DateTime.DaysInMonth(dtInicio.Year, dtInicio.Month));

            int DiasDelMes = Convert.ToInt32((dtFin - dtInicio).TotalDays) + 1;

            // One query for the whole month; each cell is then answered with an in-memory Select
            // on this table.
            DataTable dtAsistencia = new ConsultaServReiteracionUsuario().ConsultaUsuariosQueHanSubido(CodServRuta, dtInicio, dtFin);

            DataTable dt = (GridAsistencia.DataSource as DataTable);

            foreach (DataRow dr in dt.Rows)
            {
                if (dr["COD_CLIENTE"] != DBNull.Value && dr["COD_USUARIO"] != DBNull.Value)
                {
                    int COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
                    int COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);

                    for (int i = 0; i < DiasDelMes; i++)
                    {
                        DateTime TempDate = new DateTime(dtInicio.Year, dtInicio.Month, i + 1);

                        // Rows are matched on user, client and the date written as yyyy-MM-dd,
                        // which is the form FECHA_SALIDA is compared in throughout this form.
                        DataRow[] rows = dtAsistencia.Select(string.Format("COD_USUARIO = {0} AND COD_CLIENTE = {1} AND FECHA_SALIDA = '{2}'", COD_USUARIO, COD_CLIENTE, TempDate.ToString("yyyy-MM-dd")));
                        if (rows.Length != 0)
                            dr["CHK_" + i] = true;
                        else
                            dr["CHK_" + i] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs per cell while drawing or editing; a day with no reiteration gets emptyEditor
        /// instead of the checkbox editor.
        /// </summary>
        private void gvAsistencia_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.StartsWith("CHK_"))
            {
                // The date comes from the caption, so day columns must keep their day-number
                // captions.
                DateTime dtDia = new DateTime(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue), Convert.ToInt32(e.Column.Caption));
                if (!MostrarCheckBox(dtDia))
                {
                    e.RepositoryItem = null;
                    e.RepositoryItem = emptyEditor;
                }
            }
        }

        /// <summary>
        /// True when dtReiteraciones has a row for that date; it relies on Buscar having loaded the
        /// table before any day column exists.
        /// </summary>
        private bool MostrarCheckBox(DateTime Dia)
        {
            return dtReiteraciones.Select(string.Format("FECHA_SALIDA = '{0}'", Dia.ToString("yyyy-MM-dd"))).Length != 0;
        }

        #endregion

        #region CONTROLES
        /// <summary>
        /// A change of year or month rebuilds the grid for the new period.
        /// </summary>
        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }

        private void CmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buscar();
        }

        /// <summary>
        /// Prints a blank attendance sheet of the route's stops and users with a bordered box for
        /// each day from 01 to 31. The annotation dialog comes first, and cancelling it ends the
        /// method before anything is built.
        /// </summary>
        private void BtPlantilla_Click(object sender, EventArgs e)
        {
            Reports.Impresion impr = new Reports.Impresion();

            DataTable dtParadas;
            dtParadas = new ConsultaServRutaParada().DataTableImpresionparadas(CodServRuta, true);

            Reports.Frm_AnotacionesImpDatatables anot = new Reports.Frm_AnotacionesImpDatatables();
            anot.ShowDialog();
            if (anot.cancelado)
                return;
            string anotaciones = anot.texto;

            // AGRUPACION_PARADA joins stop time, place and town and is the field the report groups
            // and sorts by.
            dtParadas.Columns.Add("AGRUPACION_PARADA", typeof(string));
            // All 31 day columns are added whatever the selected month's length, so the sheet has
            // a fixed layout.
            dtParadas.Columns.Add("01", typeof(string));
            dtParadas.Columns.Add("02", typeof(string));
            dtParadas.Columns.Add("03", typeof(string));
            dtParadas.Columns.Add("04", typeof(string));
            dtParadas.Columns.Add("05", typeof(string));
            dtParadas.Columns.Add("06", typeof(string));
            dtParadas.Columns.Add("07", typeof(string));
            dtParadas.Columns.Add("08", typeof(string));
            dtParadas.Columns.Add("09", typeof(string));
            dtParadas.Columns.Add("10", typeof(string));
            dtParadas.Columns.Add("11", typeof(string));
            dtParadas.Columns.Add("12", typeof(string));
            dtParadas.Columns.Add("13", typeof(string));
            dtParadas.Columns.Add("14", typeof(string));
            dtParadas.Columns.Add("15", typeof(string));
            dtParadas.Columns.Add("16", typeof(string));
            dtParadas.Columns.Add("17", typeof(string));
            dtParadas.Columns.Add("18", typeof(string));
            dtParadas.Columns.Add("19", typeof(string));
            dtParadas.Columns.Add("20", typeof(string));
            dtParadas.Columns.Add("21", typeof(string));
            dtParadas.Columns.Add("22", typeof(string));
            dtParadas.Columns.Add("23", typeof(string));
            dtParadas.Columns.Add("24", typeof(string));
            dtParadas.Columns.Add("25", typeof(string));
            dtParadas.Columns.Add("26", typeof(string));
            dtParadas.Columns.Add("27", typeof(string));
            dtParadas.Columns.Add("28", typeof(string));
            dtParadas.Columns.Add("29", typeof(string));
            dtParadas.Columns.Add("30", typeof(string));
            dtParadas.Columns.Add("31", typeof(string));

            foreach (DataRow dr in dtParadas.Rows)
            {
                dr["AGRUPACION_PARADA"] = dr["HORA_PARADA"].ToString() + " - " + dr["LUGAR_PARADA"].ToString() + " - " + dr["POBLACION"].ToString();
                // Each day cell holds an HTML span with a border around the day number, which the
                // report shows as a box to fill in.
                dr["01"] = "<span style='border: 1px solid black;'>01</span>";
                dr["02"] = "<span style='border: 1px solid black;'>02</span>";
                dr["03"] = "<span style='border: 1px solid black;'>03</span>";
                dr["04"] = "<span style='border: 1px solid black;'>04</span>";
                dr["05"] = "<span style='border: 1px solid black;'>05</span>";
                dr["06"] = "<span style='border: 1px solid black;'>06</span>";
                dr["07"] = "<span style='border: 1px solid black;'>07</span>";
                dr["08"] = "<span style='border: 1px solid black;'>08</span>";
                dr["09"] = "<span style='border: 1px solid black;'>09</span>";
                dr["10"] = "<span style='border: 1px solid black;'>10</span>";
                dr["11"] = "<span style='border: 1px solid black;'>11</span>";
                dr["12"] = "<span style='border: 1px solid black;'>12</span>";
                dr["13"] = "<span style='border: 1px solid black;'>13</span>";
                dr["14"] = "<span style='border: 1px solid black;'>14</span>";
                dr["15"] = "<span style='border: 1px solid black;'>15</span>";
                dr["16"] = "<span style='border: 1px solid black;'>16</span>";
                dr["17"] = "<span style='border: 1px solid black;'>17</span>";
                dr["18"] = "<span style='border: 1px solid black;'>18</span>";
                dr["19"] = "<span style='border: 1px solid black;'>19</span>";
                dr["20"] = "<span style='border: 1px solid black;'>20</span>";
                dr["21"] = "<span style='border: 1px solid black;'>21</span>";
                dr["22"] = "<span style='border: 1px solid black;'>22</span>";
                dr["23"] = "<span style='border: 1px solid black;'>23</span>";
                dr["24"] = "<span style='border: 1px solid black;'>24</span>";
                dr["25"] = "<span style='border: 1px solid black;'>25</span>";
                dr["26"] = "<span style='border: 1px solid black;'>26</span>";
                dr["27"] = "<span style='border: 1px solid black;'>27</span>";
                dr["28"] = "<span style='border: 1px solid black;'>28</span>";
                dr["29"] = "<span style='border: 1px solid black;'>29</span>";
                dr["30"] = "<span style='border: 1px solid black;'>30</span>";
                dr["31"] = "<span style='border: 1px solid black;'>31</span>";
            }

            string CamposAMostrar = string.Empty;
            string CamposAMostrarCabecera = string.Empty;
            ConsultaServRutaParada consultaServRutaParada = new ConsultaServRutaParada();
            // The count of people on the route's stops is printed under the annotations in the
            // report footer text.
            string NumPersonas = consultaServRutaParada.ContarPersonasParadasRuta(CodServRuta).ToString();
            // A comma-separated list of field:caption-key pairs that chooses the report's columns
            // and their headings.
            CamposAMostrar = "AGRUPACION_PARADA:tDescripcion,NOMBRE:tUsuario,TELEF_1:tTelefono,01:01,02:02,03:03,04:04,05:05,06:06,07:07,08:08,09:09,10:10,11:11,12:12,13:13,14:14,15:15,16:16,17:17,18:18,19:19,20:20,21:21,22:22,23:23,24:24,25:25,26:26,27:27,28:28,29:29,30:30,31:31";
            // The title joins the translated stops label, the route code and the route
            // description; the call returns the string the report form is opened with.
            CamposAMostrarCabecera = impr.ImpresionDataTable(dtParadas, Utilidades.Traducir("tParadas") + " - " + CodServRuta.ToString() + " - " + new ConsultaServicioRuta().CargarFicha(CodServRuta).DESCRIPCION, CamposAMostrar, "AGRUPACION_PARADA ASC, NOMBRE ASC", "AGRUPACION_PARADA", string.Empty, anotaciones + System.Environment.NewLine + Utilidades.Traducir("tNumPersonas") + ": " + NumPersonas);

            Utilidades.CerrarWaitingForm();

            Reports.Frm_Report impore = new Reports.Frm_Report(CamposAMostrarCabecera);
            impore.ShowDialog();
        }

        /// <summary>
        /// Prints the attendance list of the selected month and year for this route only;
        /// CmbMes.Text supplies the month name shown in the report.
        /// </summary>
        private void BtListadoAsistencia_Click(object sender, EventArgs e)
        {
            int MES = Convert.ToInt32(CmbMes.EditValue);
            int ANO = Convert.ToInt32(CmbAno.EditValue);
            List<int> lstServRuta = new List<int> { CodServRuta };
            Reports.Impresion impr = new Reports.Impresion();
            string CamposAMostrarCabecera = impr.AppSchoolsListadoAsistencia(lstServRuta, MES, ANO, CmbMes.Text);

            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report impodav = new Reports.Frm_Report(CamposAMostrarCabecera);
            impodav.ShowDialog();
        }

        /// <summary>
        /// Rebuilds the columns of the hidden export grid and reloads its data; Buscar calls it so
        /// the export always matches the selected month.
        /// </summary>
        private void AnadirColumnasGridExportar()
        {
            int ColIndex = 0;

            gvExportar.Columns.Clear();

            Utilidades.AnadirColumna(gvExportar, "FECHA", Utilidades.Traducir("tDia"), ColIndex++, 80);
            Utilidades.AnadirColumna(gvExportar, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), ColIndex++, 50);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tRuta"), ColIndex++, 200);
            Utilidades.AnadirColumna(gvExportar, "NOMBRE", Utilidades.Traducir("tNombre"), ColIndex++, 150);
            Utilidades.AnadirColumna(gvExportar, "CURSO", Utilidades.Traducir("tCurso"), ColIndex++, 100);
            // The NOTAS field is shown under the tEmail caption.
            Utilidades.AnadirColumna(gvExportar, "NOTAS", Utilidades.Traducir("tEmail"), ColIndex++, 200);

            CargarDatosExportar();
        }

        /// <summary>
        /// Binds the export grid to the attendance rows of the route for the combos' month and
        /// year.
        /// </summary>
        private void CargarDatosExportar()
        {
            int MES = Convert.ToInt32(CmbMes.EditValue);
            int ANO = Convert.ToInt32(CmbAno.EditValue);

            GridExportar.DataSource = new ConsultaServReiteracionUsuario().ConsultaUsuariosRutaAsistencia(CodServRuta, MES, ANO);
        }


        /// <summary>
        /// Export goes through the hidden grid, not the visible one; when it has no rows a warning
        /// is shown and no export dialog opens.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dt = GridExportar.DataSource as DataTable;
            if (dt == null || dt.Rows.Count <= 0)
            {
                Uc_MessageBox.Alert("tAlert", "MNoSeHanEncontradoRegistros", Tipo.Warning);
                return;
            }
            // The form title is passed with the grid to the export dialog.
            Comunes.Frm_Exportar exportar = new Comunes.Frm_Exportar(GridExportar, this.Text);
            exportar.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Closes the form; attendance changes are written when each cell is clicked, so there is
        /// nothing to save here.
        /// </summary>
        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
