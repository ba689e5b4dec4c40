/*
 * Shows the drivers for one departure date with their departure and presentation times, their
 * notes and, when the company has access to two modules, their alarm times. The constructor builds
 * the grid columns. Load then either loads the rows for the date, or, in the alarm-only layout,
 * sets the date editor, whose change handler does the loading. Double-clicking a row opens a
 * per-driver dialog and reloads the grid afterwards. The bulk button writes one note and
 * presentation offset directly to each checked driver's record. Accept packs the rows into one
 * delimited string for a single procedure call. FechaSalida is the shared date that every load and
 * save reads.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_ConductorNotas : XtraForm
    {
        /// <summary>
        /// Read in Load, so a caller must set it after construction and before the form is shown;
        /// it is also passed on to the per-driver dialog.
        /// </summary>
        public bool LayoutVolcanoAlarmOnly = false; //V42564 070523 layout para abrir sólo lo de las alarmas del volcano, preparado para poder reutilizar este Frm desde otro sitio
        /// <summary>
        /// Overwritten in the constructor by the access check, which also decides there whether the
        /// two alarm columns are added, so setting it later adds or removes no column.
        /// </summary>
        public bool AccesoModuloDriverYAlarma = false; //V42564 180523 acceso al módulo del driver y al módulo de control de alarmas

        /// <summary>
        /// Stays -1 until the per-driver dialog returns a value, then is carried into each later
        /// opening of that dialog.
        /// </summary>
        private int CodJefeDeTrafico = -1;

        public Frm_Dietario_ConductorNotas(DateTime FechaSalida)
        {
            InitializeComponent();

            //Traducciones del formulario
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // Closed in the Shown handler, so it covers the constructor, Load and the first data
            // load.
            Utilidades.MostrarWaitingForm();

            this.FechaSalida = FechaSalida;

            ConsultaModulosAcceso acceso = new ConsultaModulosAcceso(); //V42564 180523
            // Both modules are required; access to only one of them leaves the alarm columns out.
            AccesoModuloDriverYAlarma = acceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.DRIVER_YA, Globals.ID_COMPANY) && acceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.ALERT_CONTROL, Globals.ID_COMPANY);

            gvConductores.FocusedRowChanged += gvConductores_FocusedRowChanged;

            gvConductores.OptionsBehavior.Editable = false;
            // SELECCIONADO is not in the query result; CargarDatos adds it to the DataTable before
            // binding.
            Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), true, false, 0, 20);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 1, 15);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), 2, 120, true, false);
            Utilidades.AnadirColumnaHora(gvConductores, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 3, 15);
            Utilidades.AnadirColumnaHora(gvConductores, "HORA_PRESENTACION", Utilidades.Traducir("tHoraPresentacion"), 4, 15);
            Utilidades.AnadirColumna(gvConductores, "NOTAS", Utilidades.Traducir("tNotas"), 5, 150);

            if (AccesoModuloDriverYAlarma) //V42564 180523
            {
                Utilidades.AnadirColumnaImagen(gvConductores, "IMG_ALARMA", Utilidades.Traducir("tAlarma"), 60, 20);
                Utilidades.AnadirColumnaHora(gvConductores, "FECHA_HORA_ALARMA", Utilidades.Traducir("tAlarma"), 70, 50);
            }

            Utilidades.ColumnasEditables(gvConductores, new List<string>() { "SELECCIONADO" });

            // IMG_ALARMA has no data field of its own, so this handler supplies its value row by
            // row.
            gvConductores.CustomUnboundColumnData += gvConductores_CustomUnboundColumnData; //V42564 070523
        }

        #region Eventos Grid

        /// <summary>
        /// Reads FECHA_HORA_ALARMA by list source index rather than row handle, so the lookup
        /// follows the data row even when the grid is sorted or filtered.
        /// </summary>
        private void gvConductores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e) //V42564 070523 para ubicar en el Grid el icono de la campana si hay alarma en ese registro
        {
            if (e.Column.FieldName == "IMG_ALARMA")
            {
                object o = gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_HORA_ALARMA");

                // Rows whose alarm is DBNull or an empty string get no image. Index 1 is the
                // collection's second image, keyed "bell.png".
                if (o != DBNull.Value && Convert.ToString(o).Length > 0) e.Value = Imgs.Images[1];
            }
        }
        private void Frm_Dietario_ConductorNotas_Load(object sender, EventArgs e)
        {
            //V42564 070523 layout para Volcano Alarm
            BtFechaAnterior.Visible = LayoutVolcanoAlarmOnly;
            BtFechaPosterior.Visible = LayoutVolcanoAlarmOnly;
            TxtFecha.Visible = LayoutVolcanoAlarmOnly;

            // Bulk assignment, notes and selection belong only to the full layout; the date
            // navigation and the alarm icon belong only to the alarm-only layout.
            BtAbrirAsignacionMasiva.Visible = !LayoutVolcanoAlarmOnly;
            gvConductores.Columns["NOTAS"].Visible = !LayoutVolcanoAlarmOnly;
            gvConductores.Columns["SELECCIONADO"].Visible = !LayoutVolcanoAlarmOnly;
            ImgAlarm.Visible = LayoutVolcanoAlarmOnly;
            ImgNotas.Visible = !LayoutVolcanoAlarmOnly;
            ChkSeleccionarTodos.Visible = !LayoutVolcanoAlarmOnly;

            if (LayoutVolcanoAlarmOnly) this.Text = Utilidades.Traducir("tAlarmas");
            // In the alarm-only layout, setting the date moves the editor off null and raises
            // EditValueChanged, which stores the date and loads the rows, so only the other layout
            // calls CargarDatos here.
            if (LayoutVolcanoAlarmOnly) TxtFecha.DateTime = FechaSalida;
            else CargarDatos();
        }

        /// <summary>
        /// Replaces the grid's source with fresh rows for FechaSalida. It is called from Load,
        /// after the per-driver dialog, after a bulk save and on every date change, so any grid
        /// edits not yet saved are dropped each time.
        /// </summary>
        private void CargarDatos()
        {
            string m = Utilidades.Traducir("MAclaracionPantallaNotasAConductorYVolcanoAlarm");
            // The translated text carries a %DIA% placeholder that is replaced with the shown
            // date.
            m = m.Replace("%DIA%", Utilidades.FechaToString(FechaSalida));
            LbAclaracion.Text = m; //V42564 070523

            ConsultaConductorDietarioNotas con = new ConsultaConductorDietarioNotas();

            DataTable Dt = con.ConsultaGrid(FechaSalida);
            Dt.Columns.Add("SELECCIONADO", typeof(bool));
            foreach (DataRow R in Dt.Rows) R["SELECCIONADO"] = false;
            // Committing here keeps the initial false values from counting as row modifications.
            Dt.AcceptChanges();

            GridConductores.DataSource = Dt;
            // An empty result still binds the empty table, and then warns that there is no
            // schedule for that day.
            if (Dt.Rows.Count == 0) //V66858 080923
            {
                string msg = Utilidades.Traducir("MNoMontajeDietarioDiaX");
                msg = msg.Replace("%DIA%", Utilidades.FechaToLongString(FechaSalida));
                Uc_MessageBox.AlertMensajeNoTag("tAtencion", msg, Uc_MessageBox.Tipo.Warning);
            }
        }

        private void Frm_Dietario_ConductorNotas_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {
            AbrirAnotacionesConductor();
        }

        private void BtAsignarHoraPresentacion_Click(object sender, EventArgs e)
        {
            AsignacionMasiva();
        }

        private void BtAsignacionIndividual_Click(object sender, EventArgs e)
        {
            AsignacionIndividual();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void gvConductores_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            CargarInformacionSuperior(e.FocusedRowHandle);

        }

        #endregion

        #region Metodos

        /// <summary>
        /// Acts only when exactly one row is selected; zero or several selected rows do nothing.
        /// After the dialog closes, the grid is reloaded and focus goes back to the same row
        /// position.
        /// </summary>
        private void AbrirAnotacionesConductor()
        {
            int[] rows = gvConductores.GetSelectedRows();
            if (rows.Length != 1) return;
            if (rows[0] == GridControl.InvalidRowHandle) return;
            DataRow R = ((DataRowView)gvConductores.GetRow(rows[0])).Row;
            Frm_Dietario_ConductorNotas_Individual F = new Frm_Dietario_ConductorNotas_Individual(R, FechaSalida);
            F.LayoutVolcanoAlarmOnly = LayoutVolcanoAlarmOnly;
            F.CodJefeTrafico = CodJefeDeTrafico;
            F.ShowDialog();
            CodJefeDeTrafico = F.CodJefeTrafico;
            CargarDatos();
            gvConductores.FocusedRowHandle = rows[0];
            gvConductores.Focus();
        }

        /// <summary>
        /// Copies each grid row's departure time into its presentation time. RowCount follows the
        /// grid view, so rows hidden by the auto-filter row are left unchanged.
        /// </summary>
        private void AsignacionMasiva()
        {
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                DateTime horaDeSalida = Convert.ToDateTime(gvConductores.GetRowCellValue(i, "HORA_SALIDA"));

                string hhmm = horaDeSalida.ToShortTimeString();
                // Pads a one-digit hour, so "7:30" becomes "07:30", the five-character form that
                // CargarInformacionSuperior expects.
                if (hhmm.Length < 5) hhmm = "0" + hhmm;
                gvConductores.SetRowCellValue(i, "HORA_PRESENTACION", hhmm);
            }
        }

        /// <summary>
        /// When there is nothing to save, the form shows an info message and closes. On a failed
        /// save it stays open with the edits kept, so the user can retry.
        /// </summary>
        private void Aceptar()
        {
            // Obtenemos un string con los cambios
            string stringProcedure = ObtenerStringProcedure();
            // Si no hay cambios cerramos el form
            if (stringProcedure == "") // Si no hay cambios, cerramos el form
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayCambiosPendientes", Uc_MessageBox.Tipo.Info);

                Close();
                return;
            }

            // Instanciamos la capa negocio
            ConductorDietarioNotas con = new ConductorDietarioNotas();

            // Llamamos al procedure que guarda los datos
            bool result = con.ProcedureConductorDietarioNotas(FechaSalida, stringProcedure);

            // Mostrar notificación si salió todo bien
            if (result)
            {
                // Cierra el formulario y vuelve al dietario
                Close();
            }
            else // Error
            {
                // Mensaje de error
                Uc_MessageBox.Alert("tError", "MErrorGuardandoLosCambios", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Builds one record per row as "code$time$notes%". If the presentation time is empty, the
        /// departure time is sent; if the notes are empty, "NO_INSERTAR" is sent. A row with both
        /// empty is skipped, so "12$07:30$NO_INSERTAR%" stands for driver 12 with a time and no
        /// notes. The notes' "&" and "%" are written "&amp;" and "&#37;", so a "%" in them does not end
        /// the record; the procedure turns them back. An empty result means nothing to save.
        /// </summary>
        private string ObtenerStringProcedure()
        {
            string stringProcedure = "";

            // Creamos la estructura of data

            DataTable Dt = GridConductores.DataSource as DataTable;

            // Walks the DataTable rather than the grid view, so rows hidden by the grid's filter
            // are included too.
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i]["HORA_PRESENTACION"].ToString().Length > 0 || Dt.Rows[i]["NOTAS"].ToString().Length > 0)
                {
                    string s = "";
                    s = s + Dt.Rows[i]["COD_CONDUCTOR"].ToString() + "$";
                    if (Dt.Rows[i]["HORA_PRESENTACION"].ToString().Length > 0) s += Dt.Rows[i]["HORA_PRESENTACION"].ToString() + "$"; else s += Dt.Rows[i]["HORA_SALIDA"].ToString() + "$";
                    // "&" is replaced first so that the "&" inside "&#37;" is not escaped again;
                    // for example "a%b&c" becomes "a&#37;b&amp;c".
                    if (Dt.Rows[i]["NOTAS"].ToString().Length > 0) s += Dt.Rows[i]["NOTAS"].ToString().Replace("&", "&amp;").Replace("%", "&#37;"); else s += "NO_INSERTAR";

                    stringProcedure += s + "%";
                }
            }

            return stringProcedure;
        }

        private void AsignacionIndividual()
        {
            int[] rows = gvConductores.GetSelectedRows();
            if (rows.Length == 0) return;
            if (rows[0] == GridControl.InvalidRowHandle) return;
            int r = rows[0];

            // Uses the row's departure time, padded to "hh:mm" in the same way.
            DateTime horaDeSalida = Convert.ToDateTime(gvConductores.GetRowCellValue(r, "HORA_SALIDA"));
            string hhmm = horaDeSalida.ToShortTimeString();
            if (hhmm.Length < 5) hhmm = "0" + hhmm;

            gvConductores.SetRowCellValue(r, "HORA_PRESENTACION", hhmm);
        }

        /// <summary>
        /// Returns early for an invalid handle and for any presentation time that is not exactly
        /// five characters, such as an empty cell.
        /// </summary>
        private void CargarInformacionSuperior(int i)
        {
            if (i == GridControl.InvalidRowHandle) return;

            DateTime d = FechaSalida;
            string get = Convert.ToString(gvConductores.GetRowCellValue(i, "HORA_PRESENTACION"));
            if (get.Length != 5) return;

            DateTime HoraSalida = FechaSalida;
            string salida = Convert.ToString(gvConductores.GetRowCellValue(i, "HORA_SALIDA"));
            // Expects "hh:mm": for "07:30", characters 0–1 give 7 and characters 3–4 give 30.
            int hhHoraS = Convert.ToInt32(salida.Substring(0, 2));
            int mmHoraS = Convert.ToInt32(salida.Substring(3, 2));
            HoraSalida = HoraSalida.AddHours(hhHoraS);
            HoraSalida = HoraSalida.AddMinutes(mmHoraS);

            int hh = Convert.ToInt32(get.Substring(0, 2));
            int mm = Convert.ToInt32(get.Substring(3, 2));

            d = d.AddHours(hh);
            d = d.AddMinutes(mm);
        }

        private void BtTextoPredefinidoIndividual_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("TEXTO_EMAIL");
            frm.ShowDialog();
            if (frm.sDescripcion != string.Empty)
            {
            }

        }
        private void BtTextoPredefinidoMasivo_Click(object sender, EventArgs e)
        {
            Comunes.Frm_Buscar frm = new Comunes.Frm_Buscar("TEXTO_EMAIL");
            frm.ShowDialog();
            if (frm.sDescripcion != string.Empty)
            {
            }

        }
        /// <summary>
        /// Applies the checkbox's state to every row the grid view currently shows; rows hidden by
        /// a filter keep their previous value.
        /// </summary>
        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", ChkSeleccionarTodos.Checked);
            }
        }

        private void BtAbrirAsignacionMasiva_Click(object sender, EventArgs e) //V64977 080923
        {
            DataTable Dt = GridConductores.DataSource as DataTable;
            Dt.AcceptChanges();
            // Takes only the rows whose check is set; an empty result stops before the dialog
            // opens.
            DataRow[] Rows = Dt.Select("SELECCIONADO = 'True'");
            if (Rows.Length == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarAlmenosUnRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }

            Frm_Dietario_ConductorNotas_Masivo frm = new Frm_Dietario_ConductorNotas_Masivo();
            frm.ShowDialog();
            // Asignacion stays false when the dialog is left without confirming, and nothing is
            // written.
            if (!frm.Asignacion) return;

            Utilidades.MostrarWaitingForm();

            ConsultaConductorDietarioNotas c = new ConsultaConductorDietarioNotas();

            foreach (DataRow r in Rows)
            {
                int codConductor = Convert.ToInt32(r["COD_CONDUCTOR"]);
                string horaSalida = Convert.ToString(r["HORA_SALIDA"]);

                // Existence is checked in the database for each driver, to choose between Update
                // and Insert.
                bool existe = c.Existe(codConductor, FechaSalida);

                // Presentation time is the departure time minus the entered amount. For example,
                // departure "08:15" with 01:30 entered gives 06:45 on the same date, while "00:30"
                // with 01:00 entered gives 23:30 of the previous day.
                DateTime horaPresentacion = new DateTime(FechaSalida.Year, FechaSalida.Month, FechaSalida.Day,
                    Convert.ToInt32(horaSalida.Substring(0, 2)), Convert.ToInt32(horaSalida.Substring(3, 2)), 0);
                horaPresentacion = horaPresentacion.AddHours(frm.TxtHoraPresentacionMasiva.Time.Hour * (-1));
                horaPresentacion = horaPresentacion.AddMinutes(frm.TxtHoraPresentacionMasiva.Time.Minute * (-1));

                ConductorDietarioNotas C = new ConductorDietarioNotas();
                C.COD_CONDUCTOR = codConductor;
                C.FECHA = FechaSalida;
                // Every selected driver receives the same note, and it replaces any note they had.
                C.NOTAS = frm.TxtNotaMasiva.Text;
                C.HORA_PRESENTACION = horaPresentacion;

                if (existe) C.Update(); else C.Insert();
            }

            // Reloading shows the stored values but drops any unsaved grid edits.
            CargarDatos();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The date whose rows are shown; it is set by the constructor and by the date editor.
        /// </summary>
        private DateTime FechaSalida;

        #endregion

        /// <summary>
        /// Moving the date raises EditValueChanged, which stores the new date and reloads the grid.
        /// </summary>
        private void BtFechaAnterior_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(-1);
        }

        private void BtFechaPosterior_Click(object sender, EventArgs e)
        {
            TxtFecha.DateTime = TxtFecha.DateTime.AddDays(1);
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            FechaSalida = TxtFecha.DateTime;
            CargarDatos();
        }

        private void BtInfo_Click(object sender, EventArgs e)
        {
            // The address is read from a dynamic variable and passed to Process.Start.
            string url = Utilidades.GetDynVar("url_ayuda_volcano_alarm");
            Process.Start(url);
        }
    }
}
