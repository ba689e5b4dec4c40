/*
 * Shows one grid row per driver, built from the DataTable returned by
 * ConsultaGridTodosLosConductores, with a hidden value column and a visible ok/cancel image column
 * for each permission column in that table. Users can change permissions in four ways:
 * double-clicking an image cell toggles one permission, the row buttons set every permission
 * except ES_JEFE_DE_TRAFICO for one driver, a row button opens a per-driver form, and the top
 * buttons set the permission chosen in the combo for every driver. Every change ends by calling
 * CargarDatos, which rebuilds the columns, the data and the combo. The fields permisoCombo and
 * ultimaLeftCoord carry the combo choice and the horizontal scroll position across these reloads.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Reflection;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json;
using Capa_Presentacion.UserControls;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using DevExpress.Data;
using DevExpress.Data.Browsing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_PermisosMasivo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Grid data source; the mass update loops over the rows as last loaded here, not over a
        /// fresh query.
        /// </summary>
        private DataTable dtConsultaPermisos;
        /// <summary>
        /// Permission columns in display order: ES_JEFE_DE_TRAFICO first, then the others by
        /// description.
        /// </summary>
        private List<PermisoRow> ListPermisos;
        /// <summary>
        /// Used by the combo and the per-driver bulk update, because ES_JEFE_DE_TRAFICO is saved
        /// through the Conductor record, not ConductorPermisosMobile.
        /// </summary>
        private List<PermisoRow> ListPermisosSinJefeDeTrafico;
        /// <summary>
        /// Chosen permission code; empty only before the first load, after which the user's
        /// selection is kept and reselected on every reload.
        /// </summary>
        string permisoCombo;
        /// <summary>
        /// Updated by LeftCoordChanged and reapplied at the end of CargarDatos, so the horizontal
        /// scroll position survives the column rebuild.
        /// </summary>
        int ultimaLeftCoord = 0;

        public Frm_Conductor_PermisosMasivo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Tall, wrapped headers let long permission descriptions fit over the 100-pixel image
            // columns.
            gvPermisos.ColumnPanelRowHeight = 50;
            gvPermisos.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // Supplies the values of the unbound IMG_ columns, which have no field in the
            // DataTable.
            gvPermisos.CustomUnboundColumnData += GvPermisos_CustomUnboundColumnData;
        }

        private void Frm_Conductor_PermisosMasivo_Shown(object sender, EventArgs e)
        {
            // Loading runs after the form is visible, so the waiting form appears over it.
            CargarDatos();
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            dtConsultaPermisos = new ConsultaConductorPermisosMobile().ConsultaGridTodosLosConductores();
            // The dynamic variable must hold a JSON array of column names; the key and name
            // columns are always added so they never become permission columns.
            HashSet<string> ListPermisosAIgnorar = new HashSet<string>(JsonConvert.DeserializeObject<List<string>>(Utilidades.GetDynVar("columnas_ignorar_permisos_conductor_masivo")));
            ListPermisosAIgnorar.UnionWith(new string[] { "ID_COMPANY", "COD_CONDUCTOR", "NOMBRE"});

            // Example: with columns P_B ("Zeta"), P_A ("Alfa") and ES_JEFE_DE_TRAFICO, the list
            // becomes ES_JEFE_DE_TRAFICO, P_A, P_B.
            ListPermisos = dtConsultaPermisos.Columns
                .Cast<DataColumn>()
                .Where(column => !ListPermisosAIgnorar.Contains(column.ColumnName))
                .Select(column => new PermisoRow
                {
                    PERMISO = column.ColumnName,
                    DESCRIPCION = column.ColumnName == "ES_JEFE_DE_TRAFICO" ? Utilidades.Traducir("tJefeDeTrafico") : Utilidades.GetDescripcionPermisoConductor(column.ColumnName),
                })
                .OrderBy(x => x.PERMISO == "ES_JEFE_DE_TRAFICO" ? 0 : 1)
                .ThenBy(x => x.DESCRIPCION)
                .ToList();

            // Must follow the building of ListPermisos, which AnadirColumnas reads to create the
            // columns; the columns exist before the data is bound.
            this.AnadirColumnas();
            GridPermisos.DataSource = dtConsultaPermisos;

            ListPermisosSinJefeDeTrafico = ListPermisos.Where(x => x.PERMISO != "ES_JEFE_DE_TRAFICO").ToList();
            this.CmbPermisos.Properties.Items.Clear();
            foreach (var permisoRow in ListPermisosSinJefeDeTrafico)
                Utilidades.AnadirItemCombo(CmbPermisos, permisoRow.DESCRIPCION, permisoRow.PERMISO);

            // Only the first load defaults to the first permission; later reloads keep the code
            // saved by the mass update.
            if (string.IsNullOrEmpty(permisoCombo))
                permisoCombo = ListPermisosSinJefeDeTrafico[0]?.PERMISO;
            Utilidades.SeleccionarItemCombo(CmbPermisos, permisoCombo);

            gvPermisos.LeftCoord = ultimaLeftCoord;

            Utilidades.CerrarWaitingForm();
        }

        private void AnadirColumnas()
        {
            int indice = 0; // Usa una variable local para el índice de las columnas

            // Limpiar columnas, si es necesario
            gvPermisos.Columns.Clear();
            // Clearing both lets each reload recreate the same named columns and button editors;
            // the Click handlers below are attached to the new editors.
            GridPermisos.RepositoryItems.Clear();

            // Añadir columnas de datos básicos
            Utilidades.AnadirColumna(gvPermisos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indice++, 60, true, true);
            Utilidades.AnadirColumna(gvPermisos, "NOMBRE", Utilidades.Traducir("tConductor"), indice++, 200);

            // Añadir columnas de permisos
            foreach (PermisoRow permisoRow in ListPermisos)
            {
                var permiso = permisoRow.PERMISO;
                var descripcion = permisoRow.DESCRIPCION;

                // Each permission yields a pair of columns: the hidden column holds the stored
                // value, and "IMG_" plus the code is the one the user sees. The unbound handler
                // and the double-click handler find the value column by removing that prefix.
                Utilidades.AnadirColumna(gvPermisos, permiso, string.Empty, indice++, 20, false); // Columna no visible para el valor del check
                Utilidades.AnadirColumnaImagen(gvPermisos, "IMG_" + permiso, descripcion, indice++, 100); // Columna imagen con un ancho más ancho
            }

            // Añadir columnas de acción
            Utilidades.AnadirColumnaBoton(GridPermisos, gvPermisos, "BTN_ASIGNAR_PERMISOS_CONDUCTOR", Utilidades.Traducir("tAsignar"), indice++, 20, ImgColumnas.Images["add_link_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridPermisos, gvPermisos, "BTN_DESASIGNAR_PERMISOS_CONDUCTOR", Utilidades.Traducir("tDesasignar"), indice++, 20, ImgColumnas.Images["delete_link_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridPermisos, gvPermisos, "BTN_ABRIR_FORM_PERMISO", Utilidades.Traducir("tAbrir"), indice++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            var editableCols = new List<string>();
            editableCols.Add("BTN_ASIGNAR_PERMISOS_CONDUCTOR");
            editableCols.Add("BTN_DESASIGNAR_PERMISOS_CONDUCTOR");
            editableCols.Add("BTN_ABRIR_FORM_PERMISO");
            // Only the three button columns are passed as editable, so clicks on the other cells
            // are not edited.
            Utilidades.ColumnasEditables(gvPermisos, editableCols);

            // Configurar eventos de botones
            GridPermisos.RepositoryItems["BTN_ASIGNAR_PERMISOS_CONDUCTOR"].Click += AsignarPermisosConductor_Click;
            GridPermisos.RepositoryItems["BTN_DESASIGNAR_PERMISOS_CONDUCTOR"].Click += DesasignarPermisosConductor_Click;
            GridPermisos.RepositoryItems["BTN_ABRIR_FORM_PERMISO"].Click += AbrirFormPermiso_Click;

            // Code and name are pinned left and the three buttons right, so they stay visible
            // while the permission columns scroll between them.
            gvPermisos.Columns["COD_CONDUCTOR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvPermisos.Columns["NOMBRE"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            gvPermisos.Columns["BTN_ABRIR_FORM_PERMISO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvPermisos.Columns["BTN_DESASIGNAR_PERMISOS_CONDUCTOR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvPermisos.Columns["BTN_ASIGNAR_PERMISOS_CONDUCTOR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // Marks the ES_JEFE_DE_TRAFICO column, which is saved differently from the others.
            gvPermisos.Columns["IMG_ES_JEFE_DE_TRAFICO"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        /// <summary>
        /// Takes a row handle, so after a reload it focuses the row at the same position rather
        /// than searching by driver code.
        /// </summary>
        private void PosicionarRegistro(int id)
        {
            gvPermisos.FocusedRowHandle = id;
            gvPermisos.Focus();
        }

        private void GvPermisos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Example: for column IMG_P_A with a true value in P_A, the cell shows ok_16px.png;
            // for a false value, it shows cancel_16px.png.
            if (e.Column.FieldName.StartsWith("IMG_"))
            {
                var permiso = e.Column.FieldName.Replace("IMG_", string.Empty);
                var permisoValue = gvPermisos.GetListSourceRowCellValue(e.ListSourceRowIndex, permiso);
                var permisoBool = Convert.ToBoolean(permisoValue);
                var imagen = permisoBool ? "ok" : "cancel";
                e.Value = ImgPermisos.Images[imagen + "_16px.png"];
            }
        }

        private void AbrirFormPermiso_Click(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvPermisos.GetSelectedRows();
            // Acts only when exactly one valid row is selected; the other row actions use the same
            // check.
            if (filasSeleccionadas.Length != 1) return;

            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            var COD_CONDUCTOR = Convert.ToInt32(gvPermisos.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));

            var frm = new Frm_Conductor_PanelExterior(COD_CONDUCTOR);
            frm.ShowDialog();

            // Reloads after the modal dialog closes so any changes made there show in the grid.
            this.CargarDatos();
            this.PosicionarRegistro(filasSeleccionadas[0]);
        }

        private void gvPermisos_DoubleClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvPermisos.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;

            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            if (gvPermisos.FocusedColumn == null) return;
            string permiso = gvPermisos.FocusedColumn.FieldName;
            // Only image cells respond; double-clicks on code, name or button cells do nothing.
            if (!permiso.StartsWith("IMG_")) return;
            permiso = permiso.Replace("IMG_", string.Empty);

            var permisoValue = gvPermisos.GetRowCellValue(filasSeleccionadas[0], permiso);
            var permisoBool = Convert.ToBoolean(permisoValue);
            var COD_CONDUCTOR = Convert.ToInt32(gvPermisos.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));

            // This permission is a bool on the driver record, so it is flipped there. Example: a
            // current value of true is saved as false.
            if (permiso == "ES_JEFE_DE_TRAFICO")
            {
                Capa_Negocio.Conductor conductor = new ConsultaConductor().CargarFicha(COD_CONDUCTOR);
                conductor.ES_JEFE_DE_TRAFICO = !permisoBool;
                var result = conductor.Update();
                if (result != 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            else
            {
                ConductorPermisosMobile ficha = new ConsultaConductorPermisosMobile().CargarFicha(COD_CONDUCTOR);

                // The other permissions are set by reflection on the property named like the
                // column, stored as the integer opposite of the current value (true becomes 0).
                PropertyInfo prop = typeof(ConductorPermisosMobile).GetProperty(permiso);
                prop.SetValue(ficha, permisoBool ? 0 : 1);
                var result = ficha.Update();

                // A single-record save counts any result other than 1 as failure, while the bulk
                // paths below only reject -1.
                if (result != 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }

            this.CargarDatos();
            this.PosicionarRegistro(filasSeleccionadas[0]);
        }

        private void AsignarPermisosConductor_Click(object sender, EventArgs e)
        {
            AsignarODesasignarPermisosAUnConductor(true);
        }

        private void DesasignarPermisosConductor_Click(object sender, EventArgs e)
        {
            AsignarODesasignarPermisosAUnConductor(false);
        }

        /// <summary>
        /// Sets every permission except ES_JEFE_DE_TRAFICO for the selected driver to 1 (valor
        /// true) or 0, in one save.
        /// </summary>
        private void AsignarODesasignarPermisosAUnConductor(bool valor)
        {
            int[] filasSeleccionadas = gvPermisos.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;

            if (filasSeleccionadas[0] == GridControl.InvalidRowHandle) return;

            var COD_CONDUCTOR = Convert.ToInt32(gvPermisos.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));

            // The same transaction is given to the query and the record, so the load and the
            // update run inside it.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            ConsultaConductorPermisosMobile consulta = new ConsultaConductorPermisosMobile();
            consulta.TRANS = trans;
            ConductorPermisosMobile ficha = consulta.CargarFicha(COD_CONDUCTOR);
            ficha.TRANS = trans;

            foreach (PermisoRow row in ListPermisosSinJefeDeTrafico)
            {
                PropertyInfo prop = typeof(ConductorPermisosMobile).GetProperty(row.PERMISO);
                prop.SetValue(ficha, valor ? 1 : 0);
            }

            int resultado = ficha.Update();

            // On -1 the transaction is rolled back and the grid is not reloaded; any other result
            // commits and reloads.
            if (resultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlActualizar", Uc_MessageBox.Tipo.Error);
                InterfaceSQL.RollbackTransaccion(trans);
                return;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(trans);
                this.CargarDatos();
                this.PosicionarRegistro(filasSeleccionadas[0]);
            }
        }

        private void BtAsignarPermiso_Click(object sender, EventArgs e)
        {
            AsignarODesasignarPermisoATodosLosConductores(true);
        }

        private void BtDesasignarPermiso_Click(object sender, EventArgs e)
        {
            AsignarODesasignarPermisoATodosLosConductores(false);
        }

        /// <summary>
        /// Applies the combo's permission to every loaded driver inside one transaction; the first
        /// -1 result rolls back all earlier updates and stops the loop.
        /// </summary>
        private void AsignarODesasignarPermisoATodosLosConductores(bool valor)
        {
            // Saved before reloading so CargarDatos reselects the same combo item afterwards.
            permisoCombo = Convert.ToString(CmbPermisos.EditValue);

            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

            foreach (DataRow row in dtConsultaPermisos.Rows)
            {
                int COD_CONDUCTOR = Convert.ToInt32(row["COD_CONDUCTOR"]);
                ConsultaConductorPermisosMobile consulta = new ConsultaConductorPermisosMobile();
                consulta.TRANS = trans;
                ConductorPermisosMobile ficha = consulta.CargarFicha(COD_CONDUCTOR);
                ficha.TRANS = trans;
                
                PropertyInfo prop = typeof(ConductorPermisosMobile).GetProperty(permisoCombo);
                prop.SetValue(ficha, valor ? 1 : 0);
                int resultado = ficha.Update();

                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlActualizar", Uc_MessageBox.Tipo.Error);
                    InterfaceSQL.RollbackTransaccion(trans);
                    return;
                }
            }

            InterfaceSQL.CommitTransaccion(trans);
            // No row is refocused here, because the action covers all rows.
            this.CargarDatos();
        }

        private void gvPermisos_LeftCoordChanged(object sender, EventArgs e)
        {
            ultimaLeftCoord = gvPermisos.LeftCoord;
        }
    }

    /// <summary>
    /// Pairs a permission column name with its display text; PERMISO is also used as the property
    /// name on ConductorPermisosMobile when setting values by reflection.
    /// </summary>
    public class PermisoRow
    {
        public string PERMISO { get; set; }
        public string DESCRIPCION { get; set; }
    }

}
