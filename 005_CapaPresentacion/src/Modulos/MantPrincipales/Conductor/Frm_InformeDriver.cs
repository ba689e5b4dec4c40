/*
 * Lists driver access records for a date range, each with a driver name looked up from the driver
 * data, its INFO JSON turned into text, and rows grouped by name. The constructor builds the grid
 * columns, and the Load handler sets the current month as the range and runs CargarDatos, which
 * BtConsultar also calls. BtExportar passes the loaded grid to the export dialog. On a development
 * machine only, a delete button column removes a log record by ID, reloads the data and tries to
 * refocus that row through _RegistroActual and _columnaID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio.Administracion;
using Capa_Negocio;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_InformeDriver : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// AsignarColumnasEditables compares these entries with each grid column's Name, so they
        /// must be added before it is called.
        /// </summary>
        public List<string> ColumnasEditables = new List<string>(); // Nombre de las columnas editables del form
        /// <summary>
        /// Holds the ID of the record just deleted; PosicionarRegistro looks it up after the
        /// reload.
        /// </summary>
        private int _RegistroActual;
        public string _columnaID;

        public Frm_InformeDriver()
        {
            InitializeComponent();

            #region Aplicar idioma y estilos al formulario
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            #endregion

            #region Asignar Filtros Acento
            Utilidades.SetAccentInsensitiveFilter(gvConductores);
            #endregion          
            
            #region Columnas
            // Each a++ gives the next column the following visible index, so these five columns
            // get 0 to 4 in order.
            int a = 0;
            Utilidades.AnadirColumna(gvConductores, "ID", Utilidades.Traducir("tId"), a++, 20, false);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), a++, 50);
            // NOMBRE becomes the group column in CargarDatos, and by default a DevExpress grid
            // hides grouped columns, so this copy keeps the name visible in each row.
            Utilidades.AnadirColumna(gvConductores, "NOMBRE_DISPLAY", Utilidades.Traducir("tConductor"), a++, 50);
            Utilidades.AnadirColumnaFechaYHora(gvConductores, "FECHA_HORA", Utilidades.Traducir("tFecha"), a++, 80);
            Utilidades.AnadirColumna(gvConductores, "INFO_TRATADO", Utilidades.Traducir("tInfo"), a++, 300);
            #endregion
            // Columna Eliminar
            if (Utilidades.SoyMaquinaDesarrollo())
            {
                // A visible index of 99 puts the button after the data columns, and the click
                // handler reads the ID of the selected row.
                Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_ELIMINAR", " ", 99, 20, ImgCollectionIconos.Images["remove_32px.png"]);
                GridConductores.RepositoryItems["BTN_ELIMINAR"].Click += new System.EventHandler(this.Btn_Eliminar);
                // Agregamos las columnas editables al campo ColumnasEditables
                ColumnasEditables.Add("colBTN_ABRIR");
                ColumnasEditables.Add("colBTN_ELIMINAR");
                // Turns on grid-level editing so the button column can take clicks, while every
                // column not listed gets AllowEdit false.
                AsignarColumnasEditables();

                // fijar columna a la derecha
                gvConductores.Columns["BTN_ELIMINAR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            }

            // PosicionarRegistro searches this column for _RegistroActual.
            _columnaID = "ID";
        }

        private void Frm_InformeDriver_Load(object sender, EventArgs e)
        {
            LbCount.Text = "0";

            // Defaults to the whole current month, and the load that follows runs right away with
            // this range.
            TxtFechaIni.DateTime = Utilidades.PrimerDiaDelMes();
            TxtFechaFin.DateTime = Utilidades.UltimoDiaDelMes();

            CargarDatos();
        }

        private void CargarDatos()
        {
            List<string> controles = new List<string>();
            controles.Add(Convert.ToString(TxtFechaIni.Name));
            controles.Add(Convert.ToString(TxtFechaFin.Name));
            // If validation of the two date editors fails, the method returns and leaves the grid
            // as it was.
            if (!ValidarFormularios.ValidarForm(this, controles.ToArray())) return;

            // An empty or unset date clears the grid and the count instead of querying.
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0
                || TxtFechaIni.DateTime == DateTime.MinValue || TxtFechaFin.DateTime == DateTime.MinValue)
            {
                GridConductores.DataSource = null;
                LbCount.Text = string.Empty;
                return;
            }

            Utilidades.MostrarWaitingForm();
            // Widens the range to whole days: a start day D and an end day E become D 00:00:00 to
            // E 23:59:59, so records from anywhere on the end day are included.
            DateTime fechaIni = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 0, 0, 0);
            DateTime fechaFin = new DateTime(TxtFechaFin.DateTime.Year, TxtFechaFin.DateTime.Month, TxtFechaFin.DateTime.Day, 23, 59, 59);
            var consAuth = new ConsultaAuth();
            DataTable dtAccesosDriver = consAuth.ConsultaListadoDriver(fechaIni, fechaFin);

            var consDriver = new ConsultaConductor();
            DataTable dtConductNomApell = consDriver.ConsultaGrid(new Dictionary<string, Object>());

            // These columns are added to the returned access table and filled row by row below.
            dtAccesosDriver.Columns.Add("NOMBRE", typeof(string));
            dtAccesosDriver.Columns.Add("NOMBRE_DISPLAY", typeof(string));
            dtAccesosDriver.Columns.Add("INFO_TRATADO", typeof(string));

            foreach (DataRow dRow in dtAccesosDriver.Rows)
            {
                var usuario = Convert.ToString(dRow["USUARIO"]);
                // Doubling single quotes escapes them for the DataTable.Select filter, for example
                // O'Neil becomes 'O''Neil'. The name is taken here only when exactly one driver
                // with that user has ACTIVAR_PANEL = 'S'.
                var dtaRow = dtConductNomApell.Select("USR_MARCAJE = '" + usuario.Replace("'", "''") + "' AND ACTIVAR_PANEL = 'S'");
                if (dtaRow.Length == 1)
                {
                    var nomApell = Convert.ToString(dtaRow[0]["NOMBRE"]);
                    dRow["NOMBRE"] = nomApell; 
                    dRow["NOMBRE_DISPLAY"] = nomApell; 
                }
                else
                {
                    // Fallback that ignores ACTIVAR_PANEL. With zero or several matches, the row
                    // gets the not-found marker followed by the user name.
                    var dtaRow2 = dtConductNomApell.Select("USR_MARCAJE = '" + usuario.Replace("'", "''") + "'");
                    string nomApell = "| CONDUCTOR NO ENCONTRADO | " + usuario;
                    if (dtaRow2.Length == 1)
                    {
                        nomApell = Convert.ToString(dtaRow2[0]["NOMBRE"]);
                    }
                    dRow["NOMBRE"] = nomApell;
                    dRow["NOMBRE_DISPLAY"] = nomApell;
                }

                // Tratamiento de la columna INFO
                var info = dRow["INFO"];
                // A null INFO leaves INFO_TRATADO empty.
                if (info != DBNull.Value)
                    dRow["INFO_TRATADO"] = Utilidades.ConvertJsonToString(Convert.ToString(info));
            }

            // Marks the added values as unchanged, so the table holds no pending edits.
            dtAccesosDriver.AcceptChanges();
            GridConductores.DataSource = dtAccesosDriver;

            var dv = new DataView(dtAccesosDriver);
            // Counts distinct NOMBRE values. Two users that resolve to the same name count once,
            // and each unmatched user counts separately because the marker includes the user name.
            DataTable unique = dv.ToTable(true, "NOMBRE");
            LbCount.Text = unique.Rows.Count.ToString();


            // BeginSort and EndSort regroup the view in a single pass. The finally block makes
            // sure EndSort runs and the waiting form closes even if grouping throws.
            gvConductores.BeginSort();
            try
            {
                gvConductores.Columns["NOMBRE"].GroupIndex = 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                gvConductores.EndSort();
                Utilidades.CerrarWaitingForm();
            }
        }

        private void Btn_Eliminar(object sender, EventArgs e)
        {
            // Only the first selected row is used.
            int[] estaSeleccionado = gvConductores.GetSelectedRows();

            if (estaSeleccionado.Length == 0) return;

            // Negative handles are group rows or the auto-filter row, which have no ID to delete.
            if (estaSeleccionado[0] < 0) return;

            if (estaSeleccionado[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // Confirmación de borrado
            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                int Id = Convert.ToInt32(gvConductores.GetRowCellValue(estaSeleccionado[0], "ID"));

                _RegistroActual = Id;
                LogOV Entidad = new LogOV();
                Entidad.ID = (int)Id;

                // A result of -1 means related records block the delete and 1 means success. Any
                // other value shows no message and does not reload.
                int op = Entidad.Delete();
                if (op == -1)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                }
                else if (op == 1)
                {
                    Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);

                    // Reloads with the current dates, then tries to focus the row whose ID equals
                    // the deleted one.
                    CargarDatos();
                    PosicionarRegistro();
                }
            }
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Export runs only when the grid holds a DataTable with at least one row.
            if (GridConductores.DataSource == null) return;
            if ((GridConductores.DataSource as DataTable).Rows.Count == 0) return;

            Frm_Exportar frm_Exportar = new Frm_Exportar(GridConductores, "Acceso Driver");
            frm_Exportar.ShowDialog();
        }

        public void AsignarColumnasEditables()
        {
            // Grid-level Editable must be true for the per-column AllowEdit settings below to have
            // any effect.
            gvConductores.OptionsBehavior.Editable = true;
            // Asignamos la columna AllowEdit de cada columna a true
            for (int i = 0; i < gvConductores.Columns.Count; i++)
            {
                if (ColumnasEditables.Contains(gvConductores.Columns[i].Name))
                {
                    gvConductores.Columns[i].OptionsColumn.AllowEdit = true;
                }
                else
                    gvConductores.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }

        protected void PosicionarRegistro()
        {
            // Obtenemos el índice del registro actual
            int rowHandle = gvConductores.LocateByValue(_columnaID, _RegistroActual);
            // LocateByValue returns InvalidRowHandle when no row matches, and in that case the
            // focus stays where it was.
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvConductores.FocusedRowHandle = rowHandle;
                gvConductores.Focus();
            }
        }
    }
}
