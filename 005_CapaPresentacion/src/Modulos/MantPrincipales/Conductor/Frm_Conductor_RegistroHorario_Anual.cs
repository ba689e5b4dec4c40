/*
 * Shows, for the year picked in CmbAno, each driver's hours per month in a read-only grid,
 * optionally filtered by driver type. The constructor builds the grid columns. The Load handler
 * fills both combos and then runs the first query, and BtBuscar reruns it. CargarDatos stores the
 * type filter in TipoConductorFiltro, queries the whole calendar year, appends a computed
 * TOTAL_HORAS column and binds the resulting DataTable. Printing and exporting both start from
 * that bound table, so they do nothing until a load has succeeded.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using System.Drawing;
using Capa_Negocio;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario_Anual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Driver-type filter passed to the query; 0 stands for no type chosen, and
        /// RecuperarFiltros rewrites it before every query.
        /// </summary>
        int TipoConductorFiltro = 0;

        public Frm_Conductor_RegistroHorario_Anual()
        {
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because the grid view it fills only exists once
            // the designer code has created it.
            IniciarGrid();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void IniciarGrid()
        {
            // Field names must match the DataTable column names returned by
            // ConsultaConductoresJornadaAnual, plus TOTAL_HORAS, which CargarDatos adds itself.
            Utilidades.AnadirColumna(this.gvRegistroHorarioAnual, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 0, 7);
            Utilidades.AnadirColumna(this.gvRegistroHorarioAnual, "NOMBRE", Utilidades.Traducir("tNombre"), 10, 70);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "ENERO", Utilidades.Traducir("tEnero"), 20, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "FEBRERO", Utilidades.Traducir("tFebrero"), 30, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "MARZO", Utilidades.Traducir("tMarzo"), 40, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "ABRIL", Utilidades.Traducir("tAbril"), 50, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "MAYO", Utilidades.Traducir("tMayo"), 60, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "JUNIO", Utilidades.Traducir("tJunio"), 70, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "JULIO", Utilidades.Traducir("tJulio"), 80, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "AGOSTO", Utilidades.Traducir("tAgosto"), 90, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "SEPTIEMBRE", Utilidades.Traducir("tSeptiembre"), 100, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "OCTUBRE", Utilidades.Traducir("tOctubre"), 110, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "NOVIEMBRE", Utilidades.Traducir("tNoviembre"), 120, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "DICIEMBRE", Utilidades.Traducir("tDiciembre"), 130, 80, true);
            Utilidades.AnadirColumnaImporte(this.gvRegistroHorarioAnual, "TOTAL_HORAS", Utilidades.Traducir("tTotalHoras"), 130, 80, true);

            // Odd months (January, March, … November) get a light grey background so adjacent
            // months are easy to tell apart across the wide row.
            Color Sombreado = Color.FromArgb(236, 236, 236);
            //Indicar color de sombreado cada 2 meses
            this.gvRegistroHorarioAnual.Columns["ENERO"].AppearanceCell.BackColor = Sombreado;
            this.gvRegistroHorarioAnual.Columns["MARZO"].AppearanceCell.BackColor = Sombreado;
            this.gvRegistroHorarioAnual.Columns["MAYO"].AppearanceCell.BackColor = Sombreado;
            this.gvRegistroHorarioAnual.Columns["JULIO"].AppearanceCell.BackColor = Sombreado;
            this.gvRegistroHorarioAnual.Columns["SEPTIEMBRE"].AppearanceCell.BackColor = Sombreado;
            this.gvRegistroHorarioAnual.Columns["NOVIEMBRE"].AppearanceCell.BackColor = Sombreado;
            // Pinning the total to the right edge keeps it visible while the month columns scroll
            // horizontally.
            this.gvRegistroHorarioAnual.Columns["TOTAL_HORAS"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gvRegistroHorarioAnual.Columns["TOTAL_HORAS"].AppearanceCell.BackColor = Color.LemonChiffon;
        }

        private void Frm_Conductor_RegistroHorario_Anual_Load(object sender, EventArgs e)
        {
            // The year combo has to be filled before CargarDatos, which converts CmbAno.EditValue
            // into the year for the date range.
            Utilidades.CargarComboAnyosGenerico(CmbAno, 5, 0);
            Utilidades.CargarCombo(CboTipoConductor, "CONDUCTOR_TIPO", "COD_CONDUCTOR_TIPO", "DESCRIPCION", string.Empty);

            CargarDatos();

            // Closes the waiting form only after the first load has finished, so it stays up
            // during the initial query.
            Utilidades.CerrarWaitingForm();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            RecuperarFiltros();

            // The range spans the whole selected year, e.g. 2023 gives 2023-01-01 to 2023-12-31; a
            // year must be selected, since new DateTime rejects the 0 that Convert.ToInt32 gives
            // for a null value.
            DateTime FechaDesde = new DateTime(Convert.ToInt32(CmbAno.EditValue), 1, 1);
            DateTime FechaHasta = new DateTime(Convert.ToInt32(CmbAno.EditValue), 12, 31);

            DataTable dtDatos = new ConsultaConductorJornada().ConsultaConductoresJornadaAnual(TipoConductorFiltro, FechaDesde, FechaHasta);

            //Calcular total de horas
            dtDatos.Columns.Add("TOTAL_HORAS", typeof(decimal));
            // TOTAL_HORAS is not part of the query result; each row's total is the sum of its
            // twelve months, with DBNull months counted as 0, e.g. ENERO 10.5, FEBRERO null, MARZO
            // 4 and the rest null gives 14.5.
            foreach (DataRow Fila in dtDatos.Rows)
            {
                decimal TotalHoras = 0;

                TotalHoras += Fila["ENERO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["ENERO"]);
                TotalHoras += Fila["FEBRERO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["FEBRERO"]);
                TotalHoras += Fila["MARZO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["MARZO"]);
                TotalHoras += Fila["ABRIL"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["ABRIL"]);
                TotalHoras += Fila["MAYO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["MAYO"]);
                TotalHoras += Fila["JUNIO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["JUNIO"]);
                TotalHoras += Fila["JULIO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["JULIO"]);
                TotalHoras += Fila["AGOSTO"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["AGOSTO"]);
                TotalHoras += Fila["SEPTIEMBRE"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["SEPTIEMBRE"]);
                TotalHoras += Fila["OCTUBRE"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["OCTUBRE"]);
                TotalHoras += Fila["NOVIEMBRE"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["NOVIEMBRE"]);
                TotalHoras += Fila["DICIEMBRE"] == DBNull.Value ? 0 : Convert.ToDecimal(Fila["DICIEMBRE"]);

                Fila["TOTAL_HORAS"] = TotalHoras;
            }

            // Rebinding replaces the previous table, and the print and export handlers later read
            // this DataSource.
            GridRegistroHorarioAnual.DataSource = dtDatos;
        }

        private void RecuperarFiltros()
        {
            // SelectedIndex -1 means nothing is chosen, which maps to the 0 filter; otherwise the
            // selected item's EditValue is used as the type code.
            TipoConductorFiltro = CboTipoConductor.SelectedIndex != -1 ? Convert.ToInt32(CboTipoConductor.EditValue) : 0;
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            DataTable dtDatos = new DataTable();
            // The table is copied so that the CONDUCTOR column added below changes only the print
            // data, not the table bound to the grid; with no data loaded, printing stops here.
            if (GridRegistroHorarioAnual.DataSource != null)
                dtDatos = (GridRegistroHorarioAnual.DataSource as DataTable).Copy();
            else
                return;

            Frm_AnotacionesImpDatatables _Form = new Frm_AnotacionesImpDatatables();
            _Form.ShowDialog();

            // Cancelling the annotations dialog aborts the print, so no report is built.
            if (_Form.cancelado)
                return;

            string Anotaciones = _Form.texto;

            dtDatos.Columns.Add("CONDUCTOR", typeof(string));

            foreach (DataRow row in dtDatos.Rows)
            {
                // Joins code and name into one label, e.g. code 7 and name X give "7 - X".
                row["CONDUCTOR"] = row["COD_CONDUCTOR"]?.ToString() + " - " + row["NOMBRE"]?.ToString();
            }

            // Comma-separated pairs of field name and translation key, in the order of the grid
            // columns; CONDUCTOR is not among them.
            string campos = "COD_CONDUCTOR:tCodigo,NOMBRE:tNombre,ENERO:tEnero,FEBRERO:tFebrero,MARZO:tMarzo,ABRIL:tAbril,MAYO:tMayo,JUNIO:tJunio,JULIO:tJulio,AGOSTO:tAgosto,SEPTIEMBRE:tSeptiembre,OCTUBRE:tOctubre,NOVIEMBRE:tNoviembre,DICIEMBRE:tDiciembre,TOTAL_HORAS:tTotalHoras";

            // Builds the report from the copied table, the translated title, the field list and
            // the annotations, and returns the path that Frm_Report then opens.
            string rutaReport = new Impresion().ImpresionDataTable(dtDatos, Utilidades.Traducir("tResumenAnual"), campos, "NOMBRE", "", "", Anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report _Form2 = new Frm_Report(rutaReport);
            _Form2.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            DataTable dtDatos = new DataTable();
            // Export returns early when nothing has been loaded; the copy made here is not passed
            // on, because the export dialog receives the grid itself.
            if (GridRegistroHorarioAnual.DataSource != null)
                dtDatos = (GridRegistroHorarioAnual.DataSource as DataTable).Copy();
            else
                return;

            // The form's translated caption is passed as the export title.
            Comunes.Frm_Exportar Exportar = new Comunes.Frm_Exportar(GridRegistroHorarioAnual, this.Text);
            Exportar.ShowDialog();
        }
    }

}
