/*
 * Shows a paged, sortable grid of FALTA records linked to conductors, backed by
 * ConsultaConductorFalta queries that always take their conditions from FrmFiltro.Filtros. Filter
 * values flow both ways: Base_AsignarFiltros copies cells typed in the grid's auto-filter row into
 * the filter form, and Base_RecuperarFiltros writes the filter form's values back into that row
 * after a reload. FrmFiltro is created in the Load handler, so CargarDatos and every print or
 * export method need Load to have run first. Opening or deleting a row reads its two keys, acts on
 * them, then reloads the page and refocuses the same row handle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_Faltas_Grid : Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Taken from the selected row before opening or deleting, and overwritten with the values
        /// the detail dialog returns.
        /// </summary>
        private int COD_CONDUCTOR;
        private int COD_CONDUCTOR_FALTA;

        /// <summary>
        /// One instance is reused for every ShowDialog, so filter values persist between openings;
        /// it stays null until the Load handler runs.
        /// </summary>
        public Frm_Conductor_Faltas_Filtro FrmFiltro;

        public Frm_Conductor_Faltas_Grid()
        {
            InitializeComponent();

            this.Tag = "tFaltas";
            Utilidades.AplicarIdiomaFormulario(this);

            // The default order shows the newest FECHA first; camposOrden lists the columns
            // accepted for sorting.
            _columnaID = "COD_CONDUCTOR_FALTA"; 
            campoOrden = "FECHA";
            dirOrden = "DESC";
            camposOrden.Add("FECHA");
            camposOrden.Add("NOMBRE_CONDUCTOR");
            camposOrden.Add("TIPO_CONDUCTOR");
            camposOrden.Add("FALTA_DESCRIPCION");
            camposOrden.Add("IMG_GRAVEDAD");

            // Both strings use comma-separated "FIELD:translationKey" pairs. The filterable
            // columns are the ones Base_AsignarFiltros has a branch for.
            camposExportacion = "NOMBRE_CONDUCTOR:tPersonal,TIPO_CONDUCTOR:tTipoPersonal,FALTA_DESCRIPCION:tTipo,FECHA:tFecha,GRAVEDAD_DESC:tGravedad,NOTAS:tNotas,MEDIDAS_CORRECTIVAS:tMedidasCorrectivas";
            ColumnasFiltrables = new List<string> { "NOMBRE_CONDUCTOR", "FALTA_DESCRIPCION", "FECHA", "GRAVEDAD_DESC","NOTAS", "MEDIDAS_CORRECTIVAS" };

            AnadirGrupo("Utilidades", "tUtilidades", 0);
            // The last argument of the three print entries matches the names of the public print
            // methods below.
            AnadirUtilidad("Utilidades", "Imprimir", "tImprimir", 1, "Imprimir");
            AnadirUtilidad("Utilidades", "Imprimir por Persona", "tImprimirPorPersona", 1, "ImprimirPorPersona");
            AnadirUtilidad("Utilidades", "Imprimir por Falta Tipo", "tImprimirPorFaltaTipo", 1, "ImprimirPorFaltaTipo");
            AnadirUtilidad("Utilidades", "Exportar", "tExportar", 1, "ExportarDatos");

            this.Load += new System.EventHandler(Frm_Conductor_Faltas_Grid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Frm_Conductor_Faltas_Grid_KeyDown);
            // The image column has no field in the data source, so its value is supplied per row
            // by this handler.
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvConsulta_CustomUnboundColumnData);
        }

        private void Frm_Conductor_Faltas_Grid_Load(object sender, System.EventArgs e)
        {
            // Created before CargarDatos below, which reads FrmFiltro.Filtros.
            FrmFiltro = new Frm_Conductor_Faltas_Filtro();
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += new System.EventHandler(BtLimpiarFiltro_Click);
            panel.LblNumRegistros.Visible = true;
            panel.BtCrear.Click += BtCrear_Click;
            CargarDatos();
        }
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Goes back to the first page, clears and recounts the filters, reloads, then writes
            // the now empty filter values back into the auto-filter row so grid and filter form
            // agree.
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // GRAVEDAD "A" maps to image 0, "M" to 1 and "B" to 2, following the key order set on
            // ImgGravedadFaltas. Any other value, including null, leaves e.Value unset, so that
            // row shows no icon.
            if (e.Column.FieldName == "IMG_GRAVEDAD")
            {
                string gravedad = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "GRAVEDAD"));
                switch (gravedad)
                {
                    case "B": //bajo
                        e.Value = ImgGravedadFaltas.Images[2];
                        break;
                    case "M": //medio
                        e.Value = ImgGravedadFaltas.Images[1];
                        break;
                    case "A": //alto
                        e.Value = ImgGravedadFaltas.Images[0];
                        break;
                }
            }
        }
        private void BtCrear_Click(object sender, System.EventArgs e)
        {
            // New records cannot be created from this grid; the Create button only shows this
            // warning.
            Uc_MessageBox.Alert("tAviso", "tDebeCrearLaFaltaDesdeElDetalleDeLaPersona", Uc_MessageBox.Tipo.Warning);
        }

        protected override void Base_Inicializar_gvConsulta()
        {
            // The position argument is j++, so columns appear in the order of these calls.
            // COD_CONDUCTOR and COD_CONDUCTOR_FALTA must exist because Base_AbrirFicha and
            // Base_Eliminar read them with GetRowCellValue.
            int j = 0;
            Utilidades.AnadirColumna(gvConsulta, "GRAVEDAD", "", j++, 200, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR_FALTA", Utilidades.Traducir("tCodigo"), j++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), j++, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_GRAVEDAD", Utilidades.Traducir("tGravedad"), j++, 20);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), j++, 50); 
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tPersonal"), j++, 150);
            Utilidades.AnadirColumna(gvConsulta, "TIPO_CONDUCTOR", Utilidades.Traducir("tTipoPersonal"), j++, 150);
            Utilidades.AnadirColumna(gvConsulta, "FALTA_DESCRIPCION", Utilidades.Traducir("tFalta"), j++, 150);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tNotas"), j++, 150);
            Utilidades.AnadirColumna(gvConsulta, "MEDIDAS_CORRECTIVAS", Utilidades.Traducir("tMedidasCorrectivas"), j++, 150);
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaConductorFalta consulta = new ConsultaConductorFalta();
                // The total uses the same filters as the page query and feeds the paging. The page
                // then holds iBloqueRegistros rows starting at iOffset, in the current campoOrden
                // and dirOrden.
                iNumTotalRegistros = consulta.ContarRegistros(FrmFiltro.Filtros);
                gridControlConsulta.DataSource = consulta.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros, false);
                Utilidades.CerrarWaitingForm();
            }
            catch (Exception ex)
            {
                // The waiting form is closed on both paths so a failed query does not leave it
                // open.
                Utilidades.CerrarWaitingForm();
                MessageBox.Show(sOrigenError + ex.Message, Utilidades.Traducir("tError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Base_AbrirFicha()
        {
            // Opens the detail form only when exactly one row is selected.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rowHandles = gridConsulta.GetSelectedRows();

                //evitar error al hacer doble click sin fila seleccionada
                if (rowHandles[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                COD_CONDUCTOR = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_CONDUCTOR"));
                COD_CONDUCTOR_FALTA = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_CONDUCTOR_FALTA"));


                // The dialog is modal, so the reload below runs only after it closes. The refocus
                // uses the old row handle, which is a position and may point to a different record
                // if the reload changed the order.
                Frm_ConductorFalta FrmDatos = new Frm_ConductorFalta(COD_CONDUCTOR, COD_CONDUCTOR_FALTA);
                FrmDatos.ShowDialog();
                COD_CONDUCTOR = FrmDatos.CodConductor;
                COD_CONDUCTOR_FALTA = FrmDatos.IdFalta;

                CargarDatos();
                gvConsulta.FocusedRowHandle = rowHandles[0];
                gvConsulta.Focus();
            }
        }
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int filas;

                int[] rowHandles = gridConsulta.GetSelectedRows();

                //evitar error al hacer doble click sin fila seleccionada
                if (rowHandles[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                COD_CONDUCTOR = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_CONDUCTOR"));
                COD_CONDUCTOR_FALTA = Convert.ToInt32(gvConsulta.GetRowCellValue(rowHandles[0], "COD_CONDUCTOR_FALTA"));

                ConductorFalta elem = new ConductorFalta();
                elem.COD_CONDUCTOR = COD_CONDUCTOR;
                elem.COD_CONDUCTOR_FALTA = COD_CONDUCTOR_FALTA;

                // Delete returning -1 shows the cannot-delete message and 1 confirms and reloads.
                // Any other count, such as 0, does nothing.
                filas = elem.Delete();
                if (filas == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (filas == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                    gvConsulta.FocusedRowHandle = rowHandles[0];
                    gvConsulta.Focus();
                }
            }
        }

        protected override void Base_Exportar()
        {
            try
            {
                ConsultaConductorFalta consulta = new ConsultaConductorFalta();
                // Fetches every filtered row (offset 0, block int.MaxValue) sorted by CF.FECHA
                // DESC, whatever page or grid sort is current. Errors are stored in sErrorAlCargar
                // instead of being shown here.
                gridControlExport.DataSource = consulta.ConsultaGrid(FrmFiltro.Filtros, "CF.FECHA", "DESC", 0, int.MaxValue, false);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        public void Imprimir()
        {
            // The annotations dialog comes first; cancelling returns before any query runs or the
            // waiting form opens.
            Frm_AnotacionesImpDatatables frmAnot = new Frm_AnotacionesImpDatatables();
            frmAnot.ShowDialog();
            if (frmAnot.cancelado) return;
            string anotaciones = frmAnot.texto;

            string columnasReport = "FECHA:tFecha,NOMBRE_CONDUCTOR:tPersona,TIPO_CONDUCTOR:tTipoPersonal,FALTA_DESCRIPCION:tFaltaTipo,GRAVEDAD_DESC:tGravedad";

            Utilidades.MostrarWaitingForm();
            ConsultaConductorFalta consulta = new ConsultaConductorFalta();
            // The full filtered set is fetched unpaged, as in Base_Exportar, and printed newest
            // first.
            DataTable dt = consulta.ConsultaGrid(FrmFiltro.Filtros, "CF.FECHA", "DESC", 0, int.MaxValue, false);

            Capa_Presentacion.Reports.Impresion impresion = new Impresion();
            string file_name = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tFaltas"), columnasReport, "FECHA DESC", string.Empty, string.Empty, anotaciones);
    
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report vw = new Capa_Presentacion.Reports.Frm_Report(file_name);
            vw.ShowDialog();
        }
        public void ImprimirPorPersona()
        {
            Frm_AnotacionesImpDatatables frmAnot = new Frm_AnotacionesImpDatatables();
            frmAnot.ShowDialog();
            if (frmAnot.cancelado) return;
            string anotaciones = frmAnot.texto;

            string columnasReport = "COD_NOMBRE_CONDUCTOR:tPersona,FECHA:tFecha,TIPO_CONDUCTOR:tTipoPersonal,FALTA_DESCRIPCION:tFaltaTipo,GRAVEDAD_DESC:tGravedad";

            Utilidades.MostrarWaitingForm();
            ConsultaConductorFalta consulta = new ConsultaConductorFalta();
            // The ordering string already carries ASC for its first field, and the separate
            // direction argument is ASC as well.
            DataTable dt = consulta.ConsultaGrid(FrmFiltro.Filtros, "CF.COD_CONDUCTOR ASC, FECHA", "ASC", 0, int.MaxValue, false);

            // Builds the grouping label, e.g. COD_CONDUCTOR 12 gives "12 - " followed by the name.
            // A database null reads as DBNull, whose ToString is empty, so the ?. operators do not
            // turn it into the word null.
            dt.Columns.Add("COD_NOMBRE_CONDUCTOR", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                dr["COD_NOMBRE_CONDUCTOR"] = dr["COD_CONDUCTOR"]?.ToString() + " - " + dr["NOMBRE_CONDUCTOR"]?.ToString();
            }

            Capa_Presentacion.Reports.Impresion impresion = new Impresion();
            // The report is sorted and grouped by the combined column, so each conductor gets one
            // group.
            string file_name = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tFaltas"), columnasReport, "COD_NOMBRE_CONDUCTOR ASC, FECHA ASC", "COD_NOMBRE_CONDUCTOR", "GRAVEDAD_DESC(C)", anotaciones);

            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report vw = new Capa_Presentacion.Reports.Frm_Report(file_name);
            vw.ShowDialog();
        }
        public void ImprimirPorFaltaTipo()
        {
            Frm_AnotacionesImpDatatables frmAnot = new Frm_AnotacionesImpDatatables();
            frmAnot.ShowDialog();
            if (frmAnot.cancelado) return;
            string anotaciones = frmAnot.texto;

            string columnasReport = "FECHA:tFecha,NOMBRE_CONDUCTOR:tPersonal,TIPO_CONDUCTOR:tTipoPersonal,FALTA_DESCRIPCION:tTipoFalta,GRAVEDAD_DESC:tGravedad";

            Utilidades.MostrarWaitingForm();
            ConsultaConductorFalta consulta = new ConsultaConductorFalta();
            // Rows are fetched ordered by CF.COD_FALTA_TIPO, while the report itself sorts and
            // groups by the FALTA_DESCRIPCION text.
            DataTable dt = consulta.ConsultaGrid(FrmFiltro.Filtros, "CF.COD_FALTA_TIPO ASC, FECHA", "ASC", 0, int.MaxValue, false);

            Capa_Presentacion.Reports.Impresion impresion = new Impresion();
            string file_name = impresion.ImpresionDataTable(dt, Utilidades.Traducir("tFaltas"), columnasReport, "FALTA_DESCRIPCION ASC, FECHA ASC", "FALTA_DESCRIPCION", "GRAVEDAD_DESC(C)", anotaciones);

            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report vw = new Capa_Presentacion.Reports.Frm_Report(file_name);
            vw.ShowDialog();
        }

        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // The handle addresses the grid's auto-filter row, which is the row this method may
            // clear for FECHA.
            int iIndexRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            string sValor = Convert.ToString(Valor);
            DateTime fecha;

            if (Columna == "NOMBRE_CONDUCTOR") FrmFiltro.TxtDesConductor.Text = sValor;
            else if (Columna == "FALTA_DESCRIPCION") FrmFiltro.TxtDesFaltaTipo.Text = sValor;
            else if (Columna == "FECHA")
            {
                // An empty or parseable date sets both start and end to the same value, filtering
                // on that single date; an empty value clears both. Parsing uses DateTime.TryParse
                // with the current culture. An unparseable value shows an error and clears the
                // FECHA cell.
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out fecha))
                {
                    FrmFiltro.TxtFechaIni.Text = sValor;
                    FrmFiltro.TxtFechaFin.Text = sValor;
                }
                else if (sValor.Length > 0) {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(iIndexRow, "FECHA", string.Empty);
                }
            }
            else if (Columna == "GRAVEDAD_DESC")
            {
                // The combo is matched by its visible description text, not by the GRAVEDAD code.
                Utilidades.SeleccionarItemComboPorDescripcion(FrmFiltro.CboGravedad, sValor);
            }
            else if (Columna == "NOTAS") FrmFiltro.TxtNotas.Text = sValor;
            else if (Columna == "MEDIDAS_CORRECTIVAS") FrmFiltro.TxtMedidasCorrectivas.Text = sValor;

            // Recounts after every change so the filter form's record count stays in step with
            // each typed value.
            FrmFiltro.ContarRegistros();
        }

        protected override void Base_RecuperarFiltros()
        {
            int iIndexRow = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            
            gvConsulta.SetRowCellValue(iIndexRow, "NOMBRE_CONDUCTOR", FrmFiltro.TxtDesConductor.Text); 
            gvConsulta.SetRowCellValue(iIndexRow, "FALTA_DESCRIPCION", FrmFiltro.TxtDesFaltaTipo.Text);

            // FECHA is written back only when both dates are equal and the start text is empty,
            // which clears the cell; a date already set in the filter form is not copied into the
            // cell by this step.
            if (FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime && FrmFiltro.TxtFechaIni.Text == string.Empty)
            {
                gvConsulta.SetRowCellValue(iIndexRow, "FECHA", FrmFiltro.TxtFechaIni.Text);
            }

            // With no gravity selected (index -1) the cell is cleared rather than left holding an
            // earlier value.
            if (FrmFiltro.CboGravedad.SelectedIndex > -1) {
                gvConsulta.SetRowCellValue(iIndexRow, "GRAVEDAD_DESC", FrmFiltro.CboGravedad.Text);
            } else gvConsulta.SetRowCellValue(iIndexRow, "GRAVEDAD_DESC", string.Empty);
            
            gvConsulta.SetRowCellValue(iIndexRow, "NOTAS", FrmFiltro.TxtNotas.Text);
            gvConsulta.SetRowCellValue(iIndexRow, "MEDIDAS_CORRECTIVAS", FrmFiltro.TxtMedidasCorrectivas.Text);
        }

        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            // Only EstadoCierre 1 reloads from the first page and resyncs the filter row; any
            // other close leaves the grid as it was.
            if (FrmFiltro.EstadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_Conductor_Faltas_Grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 opens the filter dialog and Escape closes the form; other keys are ignored here.
            if (e.KeyCode == Keys.F3) MostrarFiltro();
            else if (e.KeyCode == Keys.Escape) this.Close();
        }
    }
}
