/*
 * Shows a vehicle's pending expiry alarms in one grid, one list at a time, with a button per list
 * across the top. CargarDatos fills eight DataTables from AlarmasVehiculo, then MostrarAlarmas
 * colors each button by whether its table has rows and binds the first non-empty list in a fixed
 * order. Each Alarmas* method rebuilds the grid's columns, editors and title for its own table,
 * and the top buttons call them to switch lists without reloading data. Only the components list
 * shows the bottom panel, where marked revisions become workshop work orders, each in its own SQL
 * transaction, and everything is then reloaded.
 */
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Modulos.MantPrincipales.Vehiculo;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Alarmas
{
    public partial class Frm_Alarma_Vehiculo : XtraForm
    {
        /// <summary>
        /// One table per alarm list. All are refilled by CargarDatos and bound to GridAlarmas by
        /// the matching Alarmas* method, so whichever table is bound is the one the grid reads and
        /// writes.
        /// </summary>
        DataTable DtRevisionITV;
        DataTable DtRevisionTacografos;
        DataTable DtRevisionPolizasSeguro;
        DataTable DtAlarmasGenericas;
        DataTable DtRevisionAvisoGarantias;
        DataTable DtRevisionComponentesVehiculo;
        DataTable DtDescargaTacografos;
        DataTable DtCaducidadExtintores;
        /// <summary>
        /// Used here only as a source of the BtModificar image for the BT_ABRIR button column that
        /// every list adds.
        /// </summary>
        Pnl_Acciones BTimgs = new Pnl_Acciones();

        public Frm_Alarma_Vehiculo()
        {
            InitializeComponent();
            // Applies translation and focus styling to the controls after the designer has created
            // them, so it must run after InitializeComponent.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The designer leaves a placeholder title. It stays empty until an Alarmas* method
            // binds a list, and stays empty if every list has no rows.
            LblTitulo.Text = string.Empty;
        }

        private void Frm_Alarma_Vehiculo_Load(object sender, EventArgs e)
        {
            // Data is loaded in Load rather than in the constructor. The waiting form is closed
            // later, in Shown.
            CargarDatos();
        }

        /// <summary>
        /// Queries every alarm list, prepares the components table for selection, then refreshes
        /// the buttons and the grid. It is called again after a transfer to the workshop.
        /// </summary>
        private void CargarDatos()
        {
            AlarmasVehiculo a = new AlarmasVehiculo();

            // Every list except components receives the same day window,
            // Globals.AppNumDiasAvisoCaducidades.
            DtRevisionITV = a.CargarAlarmasITV(Globals.AppNumDiasAvisoCaducidades);
            DtRevisionTacografos = a.CargarAlarmasTacografos(Globals.AppNumDiasAvisoCaducidades);
            DtRevisionPolizasSeguro = a.CargarAlarmasPolizasSeguro(Globals.AppNumDiasAvisoCaducidades);
            DtAlarmasGenericas = a.CargarAlarmasAlarmasGenericas(Globals.AppNumDiasAvisoCaducidades);
            DtRevisionAvisoGarantias = a.CargarAlarmasAvisoGarantias(Globals.AppNumDiasAvisoCaducidades);
            DtDescargaTacografos = a.CargarAlarmasDescargaTacografos(Globals.AppNumDiasAvisoCaducidades);
            DtCaducidadExtintores = a.CargarAlarmasExtintores(Globals.AppNumDiasAvisoCaducidades);
            DtRevisionComponentesVehiculo = a.CargarAlarmasComponentesVehiculos();
            // SELECCIONADO is a client-side column backing the grid's checkbox. A freshly added
            // column holds DBNull, which Convert.ToInt32 in BtTrasapasarATaller_Click rejects, so
            // the loop below sets every row to 0 (unmarked).
            DtRevisionComponentesVehiculo.Columns.Add("SELECCIONADO", typeof(Int32));
            for (int f = 0; f < DtRevisionComponentesVehiculo.Rows.Count; f++)
            {
                DtRevisionComponentesVehiculo.Rows[f]["SELECCIONADO"] = 0;
            }

            // Runs only after all eight tables are assigned, because MostrarAlarmas reads the row
            // count of each one.
            MostrarAlarmas();
        }

        /// <summary>
        /// The checks run in a fixed order: components, ITV, extinguishers, tachographs, policies,
        /// generic, warranties, tachograph downloads. Only the first non-empty list is bound,
        /// because after that GridAlarmas.DataSource is no longer null. For example, if components
        /// is empty and ITV has 3 rows, ITV is shown and the later lists only get their button
        /// colored. If all are empty, nothing is bound.
        /// </summary>
        private void MostrarAlarmas()
        {
            if (DtRevisionComponentesVehiculo.Rows.Count > 0)
            {
                ColorBotonConAviso(BtRevisionComponentesVehiculo);
                if (GridAlarmas.DataSource == null) AlarmasComponentesVehiculo();
            }
            else
            {
                ColorBotonSinAviso(BtRevisionComponentesVehiculo);
            }
            if (DtRevisionITV.Rows.Count > 0)
            {
                ColorBotonConAviso(BtRevisionITV);
                if (GridAlarmas.DataSource == null) AlarmasITV();
            }
            else
            {
                ColorBotonSinAviso(BtRevisionITV);
            }
            if (DtCaducidadExtintores.Rows.Count > 0)
            {
                ColorBotonConAviso(BtExtintores);
                if (GridAlarmas.DataSource == null) AlarmasExtintores();
            }
            else
            {
                ColorBotonSinAviso(BtExtintores);
            }
            if (DtRevisionTacografos.Rows.Count > 0)
            {
                ColorBotonConAviso(BtRevisionTacografos);
                if (GridAlarmas.DataSource == null) AlarmasTacografos();
            }
            else
            {
                ColorBotonSinAviso(BtRevisionTacografos);
            }
            if (DtRevisionPolizasSeguro.Rows.Count > 0)
            {
                ColorBotonConAviso(BtRevisionPolizasSeguro);
                if (GridAlarmas.DataSource == null) AlarmasPolizasSeguro();
            }
            else
            {
                ColorBotonSinAviso(BtRevisionPolizasSeguro);
            }
            if (DtAlarmasGenericas.Rows.Count > 0)
            {
                ColorBotonConAviso(BtRevisionAlarmasGenericas);
                if (GridAlarmas.DataSource == null) AlarmasGenericas();
            }
            else
            {
                ColorBotonSinAviso(BtRevisionAlarmasGenericas);
            }
            if (DtRevisionAvisoGarantias.Rows.Count > 0)
            {
                ColorBotonConAviso(BtAvisoDeGarantias);
                if (GridAlarmas.DataSource == null) AlarmasGarantias();
            }
            else
            {
                ColorBotonSinAviso(BtAvisoDeGarantias);
            }
            if (DtDescargaTacografos.Rows.Count > 0)
            {
                ColorBotonConAviso(BtDescargaTacografo);
                if (GridAlarmas.DataSource == null) AlarmasDescargaTacografos();
            }
            else
            {
                ColorBotonSinAviso(BtDescargaTacografo);
            }
        }

        /// <summary>
        /// Turning off the default look and feel and switching to the UltraFlat style lets the
        /// button draw its own BackColor instead of the skin's. The color is copied from the hidden
        /// LblConAvisos label, so changing that label's color in the designer changes every button
        /// with alarms.
        /// </summary>
        private void ColorBotonConAviso(SimpleButton btn)
        {
            btn.LookAndFeel.UseDefaultLookAndFeel = false;
            btn.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.BackColor = LblConAvisos.BackColor;
        }

        /// <summary>
        /// Same as ColorBotonConAviso, but takes the color of the hidden LblSinAvisos label for
        /// lists with no rows.
        /// </summary>
        private void ColorBotonSinAviso(SimpleButton btn)
        {
            btn.LookAndFeel.UseDefaultLookAndFeel = false;
            btn.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            btn.Appearance.Options.UseBackColor = true;
            btn.Appearance.BackColor = LblSinAvisos.BackColor;
        }

        /// <summary>
        /// Binds the maintenance-revision list, the only one with a selection column and the
        /// workshop transfer panel.
        /// </summary>
        private void AlarmasComponentesVehiculo()
        {
            // Each list has its own columns and editors, so the previous list's repository items
            // and columns are removed before rebuilding. This also drops the previous BT_ABRIR
            // item, so the Click handler attached below is not stacked on an old editor.
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            // The view is made editable, but the call after the column list limits editing to
            // SELECCIONADO and BT_ABRIR.
            gvAlarmas.OptionsBehavior.Editable = true;
            // ID_REVISION and COD_VEHICULO are read back per row by the transfer code, so the
            // table must keep these field names.
            Utilidades.AnadirColumna(gvAlarmas, "ID_REVISION", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvAlarmas, "INTERVALO_TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridAlarmas, gvAlarmas, "SELECCIONADO", Utilidades.Traducir("tSeleccionar"), 1, 0, 0, 20);
            Utilidades.AnadirColumnaEntero(gvAlarmas, "REVISION", Utilidades.Traducir("tRevision"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "FALTAN", Utilidades.Traducir("tFaltan"), 3, 85);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 5, 0);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 6, 90);
            Utilidades.AnadirColumna(gvAlarmas, "MANTENIMIENTO_DESCRIPCION", Utilidades.Traducir("tMantenimiento"), 7, 300);
            Utilidades.AnadirColumnaEntero(gvAlarmas, "KMS_VEHICULO", Utilidades.Traducir("tKms"), 8, 50);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "SELECCIONADO", "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            // Looks up the editor by the name "BT_ABRIR", the same field name given to
            // AnadirColumnaBoton, so the two names must match.
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtRevisionComponentesVehiculo;
            LblTitulo.Text = BtRevisionComponentesVehiculo.Text;
            // The bottom panel is shown only for this list. Every other Alarmas* method hides it,
            // because the transfer needs SELECCIONADO and ID_REVISION.
            PanelInferior.Visible = true;

        }

        /// <summary>
        /// Same rebuild steps as the components list, without the selection column. The title gets
        /// two leading spaces and the bottom panel is hidden. The next six methods follow this
        /// pattern and differ only in the date field, widths, extra columns and bound table.
        /// </summary>
        private void AlarmasITV()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_FINAL_ITV", Utilidades.Traducir("tFechaRevision"), 0, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 500);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtRevisionITV;
            LblTitulo.Text = "  " + BtRevisionITV.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Extinguisher expiry list, keyed on FECHA_CADUCIDAD_EXTINTORES.
        /// </summary>
        private void AlarmasExtintores()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_CADUCIDAD_EXTINTORES", Utilidades.Traducir("tFechaRevision"), 0, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 500);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtCaducidadExtintores;
            LblTitulo.Text = "  " + BtExtintores.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Tachograph revision list, keyed on FECHA_FINAL_TACOGRAFO.
        /// </summary>
        private void AlarmasTacografos()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_FINAL_TACOGRAFO", Utilidades.Traducir("tFechaRevision"), 0, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 500);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtRevisionTacografos;
            LblTitulo.Text = "  " + BtRevisionTacografos.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Insurance list. Besides date and vehicle, it shows the EMPRESA, MODALIDAD and
        /// POLIZA_SEGURO fields.
        /// </summary>
        private void AlarmasPolizasSeguro()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_FINAL_SEGURO", Utilidades.Traducir("tVencimiento"), 0, 5);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 120);
            Utilidades.AnadirColumna(gvAlarmas, "EMPRESA", Utilidades.Traducir("tCompañia"), 4, 200);
            Utilidades.AnadirColumna(gvAlarmas, "MODALIDAD", Utilidades.Traducir("tTipo"), 5, 250);
            Utilidades.AnadirColumna(gvAlarmas, "POLIZA_SEGURO", Utilidades.Traducir("tPoliza"), 6, 200);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtRevisionPolizasSeguro;
            LblTitulo.Text = "  " + BtRevisionPolizasSeguro.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Generic alarm list. It adds the DESCRIPCION field after the vehicle columns.
        /// </summary>
        private void AlarmasGenericas()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA", Utilidades.Traducir("tDescripcion"), 0, 30);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 100);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 300);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtAlarmasGenericas;
            LblTitulo.Text = "  " + BtRevisionAlarmasGenericas.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Warranty list. It adds the DESCRIPCION and COD_GASTO fields.
        /// </summary>
        private void AlarmasGarantias()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_FIN_GARANTIA", Utilidades.Traducir("tFecha"), 0, 5);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 130);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 400);
            Utilidades.AnadirColumna(gvAlarmas, "COD_GASTO", Utilidades.Traducir("tGasto"), 5, 85);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtRevisionAvisoGarantias;
            LblTitulo.Text = "  " + BtAvisoDeGarantias.Text;
            PanelInferior.Visible = false;
        }

        /// <summary>
        /// Tachograph download list, keyed on FECHA_DESC_TACOGRAFO.
        /// </summary>
        private void AlarmasDescargaTacografos()
        {
            GridAlarmas.RepositoryItems.Clear();
            gvAlarmas.Columns.Clear();
            gvAlarmas.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA_DESC_TACOGRAFO", Utilidades.Traducir("tFecha"), 0, 5);
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 1, 85, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "COD_VEHICULO", Utilidades.Traducir("tCodigo"), 2, 85);
            Utilidades.AnadirColumna(gvAlarmas, "MATRICULA", Utilidades.Traducir("tMatricula"), 3, 500);
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            List<string> columnasEditableAcceso = new List<string> { "BT_ABRIR" };
            Utilidades.ColumnasEditables(gvAlarmas, columnasEditableAcceso);
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;

            GridAlarmas.DataSource = DtDescargaTacografos;
            LblTitulo.Text = "  " + BtDescargaTacografo.Text;
            PanelInferior.Visible = false;
        }

        private void Frm_Alarma_Vehiculo_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load has finished loading every list, so the waiting form stays up
            // for the whole query time.
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// The list buttons only rebind a table already held in memory. Nothing is queried and the
        /// button colors are not recomputed.
        /// </summary>
        private void BtRevisionITV_Click(object sender, EventArgs e)
        {
            AlarmasITV();
        }

        private void BtRevisionTacografos_Click(object sender, EventArgs e)
        {
            AlarmasTacografos();
        }

        private void BtRevisionPolizasSeguro_Click(object sender, EventArgs e)
        {
            AlarmasPolizasSeguro();
        }

        private void BtRevisionAlarmasGenericas_Click(object sender, EventArgs e)
        {
            AlarmasGenericas();
        }

        private void BtAvisoDeGarantias_Click(object sender, EventArgs e)
        {
            AlarmasGarantias();
        }

        private void BtRevisionComponentesVehiculo_Click(object sender, EventArgs e)
        {
            AlarmasComponentesVehiculo();
        }

        /// <summary>
        /// Writes 1 or 0 into SELECCIONADO for each row the view currently shows. RowCount covers
        /// only rows that pass the auto-filter row, so rows hidden by a filter keep their previous
        /// mark.
        /// </summary>
        private void ChkSeleccionarTodos_CheckedChanged(object sender, EventArgs e)
        {
            Int32 seleccionado = 0;
            if (ChkSeleccionarTodos.Checked) seleccionado = 1;
            for (int f = 0; f < gvAlarmas.RowCount; f++)
            {
                gvAlarmas.SetRowCellValue(f, "SELECCIONADO", seleccionado);
            }
        }

        /// <summary>
        /// Turns every marked revision into a new workshop work order with copies of its
        /// maintenance operations, and links the revision to that order.
        /// </summary>
        private void BtTrasapasarATaller_Click(object sender, EventArgs e)
        {
            bool seleccionadas = false;
            // The first pass only checks whether any row is marked, so the error message appears
            // before any transaction is opened.
            for (int f = 0; f < gvAlarmas.RowCount; f++)
            {
                if (Convert.ToInt32(gvAlarmas.GetRowCellValue(f, "SELECCIONADO")) == 1)
                {
                    seleccionadas = true; break;
                }
            }
            if (!seleccionadas)
            {
                Uc_MessageBox.Alert("tAtencion", "MSeleccioneAlMenosUnaRevisionParaTraspasarATaller", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                bool huboError = false;
                for (int f = 0; f < gvAlarmas.RowCount; f++)
                {
                    if (Convert.ToInt32(gvAlarmas.GetRowCellValue(f, "SELECCIONADO")) == 1)
                    {
                        int codVehiculo = Convert.ToInt32(gvAlarmas.GetRowCellValue(f, "COD_VEHICULO"));
                        int codRevision = Convert.ToInt32(gvAlarmas.GetRowCellValue(f, "ID_REVISION"));
                        bool realizadoCorrectamente = true;
                        // Each marked row gets its own transaction. A failure rolls back only that
                        // row's order, and rows already committed stay committed. huboError
                        // records that at least one row failed.
                        SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();
                        try
                        {
                        // The revision supplies COD_TALLER_MANTENIMIENTO and NOTAS. The
                        // maintenance record loaded next supplies the description and estimated
                        // time copied into the order.
                        VehiculoRevision re = new ConsultaVehiculoRevision() { TRANS = TRANS }.CargarFicha(codRevision, codVehiculo);
                        TallerOrdenTrabajo ot = new TallerOrdenTrabajo() { TRANS = TRANS };
                        TallerMantenimiento m = new ConsultaTallerMantenimiento() { TRANS = TRANS }.CargarFicha(re.COD_TALLER_MANTENIMIENTO);
                        m.TRANS = TRANS;
                        // The new order id is one more than RecuperaId's result, read inside the
                        // same transaction. For example, a result of 120 gives order 121, and the
                        // operations and the revision below are then linked to 121.
                        ot.COD_TALLER_ORDEN_TRABAJO = new ConsultaTallerOrdenTrabajo() { TRANS = TRANS }.RecuperaId() + 1;
                        ot.ESTADO = "N";
                        ot.PRIORIDAD = "N";
                        ot.COD_VEHICULO = codVehiculo;
                        ot.COD_TALLER_MANTENIMIENTO = re.COD_TALLER_MANTENIMIENTO;
                        ot.MANTENIMIENTO_DESCRIPCION = m.DESCRIPCION;
                        // The observations join the maintenance description, a dashed separator
                        // line and the revision notes, each on its own line.
                        ot.OBSERVACIONES = m.DESCRIPCION + Environment.NewLine + "------------------" + Environment.NewLine + re.NOTAS;
                        ot.FECHA_ENTRADA = DateTime.Today;
                        ot.HORA_ENTRADA = DateTime.Now;
                        ot.TIPO_TALLER = "I";
                        ot.COD_REVISION_PREVENTIVA = codRevision;
                        ot.PRIORIDAD = "N";
                        ot.TIEMPO_HORA = m.TIEMPO_HORA;
                        ot.TIEMPO_MIN = m.TIEMPO_MIN;
                        int retorno = ot.Insert();
                        // An insert failure only marks the row as failed. The remaining steps
                        // still run inside the transaction, and the decision to commit or roll
                        // back is made afterwards.
                        if (retorno == -1)
                        {
                            realizadoCorrectamente = false;
                        }
                        // Cargo las operaciones de ese mantenimiento
                        DataTable DtOperaciones = new ConsultaTallerMantenimiento() { TRANS = TRANS }.ListarOperaciones(ot.COD_TALLER_MANTENIMIENTO);
                        // Each operation row is copied with LlenaDatos, pointed at the new order
                        // and marked as not done. This insert counts as successful only when it
                        // returns exactly 1, unlike the order insert and the revision update,
                        // which fail only on -1.
                        for (int g = 0; g < DtOperaciones.Rows.Count; g++)
                        {
                            DataRow dr = DtOperaciones.Rows[g];
                            TallerOrdenTrabajoOperacion o = new TallerOrdenTrabajoOperacion() { TRANS = TRANS };
                            o.LlenaDatos(dr);
                            o.COD_TALLER_ORDEN_TRABAJO = ot.COD_TALLER_ORDEN_TRABAJO;
                            o.REALIZADA = "N";
                            int retornoOperacion = o.Insert();
                            if (retornoOperacion != 1) realizadoCorrectamente = false;
                        }

                        // The revision is loaded again on the same transaction and given the new
                        // order id, linking the two.
                        VehiculoRevision v = new ConsultaVehiculoRevision() { TRANS = TRANS }.CargarFicha(codRevision, codVehiculo);
                        v.TRANS = TRANS;
                        v.COD_TALLER_ORDEN_TRABAJO = ot.COD_TALLER_ORDEN_TRABAJO;
                        int resultadoUpdate = v.Update();
                        if (resultadoUpdate == -1) realizadoCorrectamente = false;
                        // The commit happens only if the order insert, every operation insert and
                        // the revision update all succeeded. Otherwise the transaction is rolled
                        // back and a warning names the vehicle and the maintenance.
                        if (realizadoCorrectamente)
                        {
                            InterfaceSQL.CommitTransaccion(TRANS);
                        }
                        else
                        {
                            huboError = true;
                            InterfaceSQL.RollbackTransaccion(TRANS);
                            string mensaje = Environment.NewLine + "--------------------------";
                            mensaje = mensaje + Environment.NewLine + Utilidades.Traducir("tVehiculo") + ": " + re.COD_VEHICULO.ToString();
                            mensaje = mensaje + Environment.NewLine + Utilidades.Traducir("tMantenimiento") + ": " + m.DESCRIPCION;
                            Uc_MessageBox.Alert("tAtencion", "MSeHaProducidoUnErrorAlGenerarLaOrdenDeTrabajo", Uc_MessageBox.Tipo.Warning, mensaje);
                        }
                        }
                        catch (Exception ex)
                        {
                            // Once a SqlTransaction has been committed or rolled back, its
                            // Connection is null. The check avoids a second rollback when the
                            // exception came after that point, for example from the message box.
                            huboError = true;
                            if (TRANS.Connection != null)
                                InterfaceSQL.RollbackTransaccion(TRANS);
                            Uc_MessageBox.Alert("tAtencion", "MSeHaProducidoUnErrorAlGenerarLaOrdenDeTrabajo", Uc_MessageBox.Tipo.Warning, Environment.NewLine + ex.Message);
                        }
                    }
                }
                // Failed rows have already been reported one by one, so the summary message
                // appears only when every row succeeded.
                if (!huboError)
                {
                    Uc_MessageBox.Alert("tAtencion", "MOrdenesDeTrabajoGeneradasCorrectamente", Uc_MessageBox.Tipo.Info);
                }

                // The lists are loaded again so the marks are not kept, then
                // AlarmasComponentesVehiculo rebuilds the columns and binds the components table
                // again.
                GridAlarmas.DataSource = null;
                CargarDatos();
                // CargarDatos ends in MostrarAlarmas, which binds the first non-empty list. This
                // call then puts the components list back in the grid even if that list is now
                // empty.
                AlarmasComponentesVehiculo();


            }
        }

        private void LblTitulo_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the vehicle record only when exactly one valid row is selected. The dialog is
        /// modal and the alarm lists are not reloaded after it closes.
        /// </summary>
        private void AbrirFichaVehiculo()
        {
            int[] indices = gvAlarmas.GetSelectedRows();
            if (indices.Length != 1) return;
            if (indices[0] == GridView.InvalidRowHandle) return;
            int codVehiculo = Convert.ToInt32(gvAlarmas.GetRowCellValue(indices[0], "COD_VEHICULO"));
            Frm_Vehiculo frm = new Frm_Vehiculo(codVehiculo);
            frm.ShowDialog();
        }

        private void GridAlarmas_DoubleClick(object sender, EventArgs e)
        {
            // Repeats the single-row and invalid-handle checks that AbrirFichaVehiculo also does
            // before opening the vehicle.
            int[] indices = gvAlarmas.GetSelectedRows();
            if (indices.Length != 1) return;
            if (indices[0] == GridView.InvalidRowHandle) return;
            AbrirFichaVehiculo();
        }

        /// <summary>
        /// Attached to the BT_ABRIR editor on every rebuild. It opens the vehicle of the selected
        /// row; sender is not used to find the clicked row.
        /// </summary>
        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirFichaVehiculo();
        }

        private void BtDescargaTacografo_Click(object sender, EventArgs e)
        {
            // Shows the tachograph download list.
            AlarmasDescargaTacografos();
        }

        private void BtExtintores_Click(object sender, EventArgs e)
        {
            // Shows the extinguisher list.
            AlarmasExtintores();
        }
    }
}
