/*
 * Lists the active company's expenses still pending driver settlement for a date range, optionally
 * narrowed to one driver, and lets the user tick rows, see their total, and settle or print them.
 * Every filter change (date or driver Leave, F3, the lookup buttons) goes through CargarDatos,
 * which rebuilds the bound DataTable with an extra SELECCIONADO column starting at 0. Checkbox
 * edits and the select-all box write into that column and then call CalcularTotalALiquidar, which
 * reads the same bound table. BtLiquidar and BtImprimir also read the bound table, so they depend
 * on CargarDatos having run first.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;


namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_LiquidacionConductor : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Gasto_LiquidacionConductor()
        {
            // InitializeComponent must come first because every call below works on controls it
            // creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);
            Utilidades.BloquearTxt(TxtConductor_Des);
            Utilidades.BloquearTxt(TxtTotal);

            AnadirColumnas();
        }

        /// <summary>
        /// Builds the grid columns in display order, using i as the running position index; the
        /// first three columns get width 0 and a false flag.
        /// </summary>
        private void AnadirColumnas()
        {
            int i = 0;
            Utilidades.AnadirColumna(gvGastos, "COD_GASTO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvGastos, "COD_EMPRESA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvGastos, "PAGADO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridGastos, gvGastos, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, i++, 20);
            Utilidades.AnadirColumna(gvGastos, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), i++, 90);
            Utilidades.AnadirColumnaFecha(gvGastos, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), i++, 90);
            Utilidades.AnadirColumnaHora(gvGastos, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), i++, 90);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION_SERVICIO", Utilidades.Traducir("tServicio"), i++, 150);
            Utilidades.AnadirColumnaFecha(gvGastos, "FACTURA_FECHA", Utilidades.Traducir("tFecha"), i++, 90);
            Utilidades.AnadirColumna(gvGastos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), i++, 50);
            Utilidades.AnadirColumna(gvGastos, "CONDUCTOR", Utilidades.Traducir("tConductor"), i++, 100);
            Utilidades.AnadirColumna(gvGastos, "DESCRIPCION_GASTO", Utilidades.Traducir("tDescripcion"), i++, 150);
            Utilidades.AnadirColumnaImporte(gvGastos, "TOTAL", Utilidades.Traducir("tTotal"), i++, 90);

            List<string> Columnas = new List<string>();
            Columnas.Add("SELECCIONADO");
            Utilidades.ColumnasEditables(gvGastos, Columnas);

            // Looks up the checkbox editor by the name SELECCIONADO, so the AnadirColumnaCheckBox
            // call above must have registered it before this line runs.
            GridGastos.RepositoryItems["SELECCIONADO"].EditValueChanged += Frm_Gasto_LiquidacionConductor_EditValueChanged;
        }

        /// <summary>
        /// CloseEditor and UpdateCurrentRow push the checkbox value still held by the active editor
        /// into the DataRow; without them the total would be computed from the value before the
        /// click.
        /// </summary>
        private void Frm_Gasto_LiquidacionConductor_EditValueChanged(object sender, EventArgs e)
        {
            gvGastos.CloseEditor();
            gvGastos.UpdateCurrentRow();
            CalcularTotalALiquidar();
        }

        private void CargarDatos()
        {
            // Only these three controls are passed to ValidarForm; if it fails, the grid keeps
            // whatever it showed before.
            List<string> Controles = new List<string>();
            Controles.Add(TxtFechaIni.Name);
            Controles.Add(TxtFechaFin.Name);
            Controles.Add(TxtConductor_Cod.Name);
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            int CodEmpresa = Globals.Empresa_Activa;
            DateTime FechaIni = TxtFechaIni.DateTime;
            DateTime FechaFin = TxtFechaFin.DateTime;
            // Stays -1 when the driver box is empty, and that value is passed unchanged to the
            // query.
            int CodConductor = -1;
            if (TxtConductor_Cod.Text.Length > 0)
                CodConductor = Convert.ToInt32(TxtConductor_Cod.Text);


            DataTable Datos = new ConsultaGasto().ConsultaGastosPendientesDeLiquidarConConductor(CodEmpresa, FechaIni, FechaFin, CodConductor);
            // The selection column is added as an int and set to 0 on every row, so the
            // 'SELECCIONADO = 1' filters used for the total and for settling match only rows the
            // user ticks.
            Datos.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow Fila in Datos.Rows)
                Fila["SELECCIONADO"] = 0;

            GridGastos.DataSource = Datos;

            // After rebinding, no row is ticked, so the total shown here is always zero.
            CalcularTotalALiquidar();
            GridGastos.Focus();
        }

        /// <summary>
        /// Adds TOTAL over the ticked rows only; for example, ticked rows of 12.50 and 7.50 give
        /// 20.00, formatted by ImporteToString.
        /// </summary>
        private void CalcularTotalALiquidar()
        {
            decimal Total = 0;
            DataTable Datos = GridGastos.DataSource as DataTable;
            Datos.AcceptChanges();

            DataRow[] FilaDatos = Datos.Select("SELECCIONADO = 1");
            foreach (DataRow fIla in FilaDatos)
                Total += Convert.ToDecimal(fIla["TOTAL"]);

            TxtTotal.Text = Utilidades.ImporteToString(Total);
        }

        /// <summary>
        /// Unlike CargarDatos, this checks only the two dates; the driver is chosen in a dialog
        /// limited to the company and period, and a returned code of -1 leaves the filter
        /// untouched.
        /// </summary>
        private void BuscarConductores()
        {
            List<string> Controles = new List<string>();
            Controles.Add(TxtFechaIni.Name);
            Controles.Add(TxtFechaFin.Name);
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            int CodEmpresa = Globals.Empresa_Activa;
            DateTime FechaIni = TxtFechaIni.DateTime;
            DateTime FechaFin = TxtFechaFin.DateTime;

            Frm_Gasto_LiquidacionConductor_BuscarConductores Frm = new Frm_Gasto_LiquidacionConductor_BuscarConductores(CodEmpresa, FechaIni, FechaFin);
            Frm.ShowDialog();
            if (Frm.CodConductor != -1)
            {
                Conductor D = new ConsultaConductor().CargarFicha(Frm.CodConductor);

                TxtConductor_Cod.Text = Convert.ToString(Frm.CodConductor);
                TxtConductor_Des.Text = D.NOMBRE;
                CargarDatos();
            }
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            // If only the start date is filled, the end date defaults to the last day of the start
            // month (DaysInMonth handles leap years, so February can end on the 29th); the data
            // reloads either way.
            if (TxtFechaFin.Text.Length == 0 && TxtFechaIni.Text.Length > 0)
            {
                DateTime FechaHasta = TxtFechaIni.DateTime;
                FechaHasta = new DateTime(FechaHasta.Year, FechaHasta.Month, DateTime.DaysInMonth(FechaHasta.Year, FechaHasta.Month));
                TxtFechaFin.DateTime = FechaHasta;
            }
            CargarDatos();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            // Convert.ToInt32 relies on the numeric mask set in the constructor to keep the text
            // numeric.
            TextEdit Caja = (TextEdit)sender;
            if (Caja.Text != string.Empty)
            {
                int Codigo = Convert.ToInt32(Caja.Text);
                ConsultaConductor Tabla = new ConsultaConductor();
                if (Tabla.Existe(Codigo))
                {
                    Conductor D = Tabla.CargarFicha(Codigo);
                    TxtConductor_Des.Text = D.NOMBRE;
                }
                else
                {
                    // For an unknown code, both boxes are cleared and focus returns to the code
                    // box; CargarDatos below still runs, now with an empty driver code.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Caja.Text = string.Empty;
                    TxtConductor_Des.Text = string.Empty;
                    Caja.Focus();
                }
            }
            else
                TxtConductor_Des.Text = string.Empty;

            CargarDatos();
        }

        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same driver lookup as the small button beside the box.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
                CargarDatos();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
            CargarDatos();
        }

        private void BtLiquidar_Click(object sender, EventArgs e)
        {
            // Leaves silently when nothing is bound or nothing is ticked, before any confirmation
            // is asked.
            DataTable Datos = GridGastos.DataSource as DataTable;
            if (Datos == null)
                return;
            Datos.AcceptChanges();

            DataRow[] FilaDatos = Datos.Select("SELECCIONADO = 1");
            if (FilaDatos.Length == 0)
                return;

            bool confirmacion = Uc_MessageBox.Confirm("tAtencion", "MVaALiquidarLosGastosSeleccionadosContinuar");
            if (!confirmacion)
                return;

            Utilidades.MostrarWaitingForm();
            // One timestamp is taken before the loop, so every expense in this batch gets the same
            // FECHA_LIQUIDADO_CONDUCTOR.
            DateTime Fecha = DateTime.Now;

            foreach (DataRow Fila in FilaDatos)
            {
                // Each row is reloaded by its expense and company codes and saved one at a time;
                // rows updated before a failure stay saved.
                int CodGasto = Convert.ToInt32(Fila["COD_GASTO"]);
                int CodEmpresa = Convert.ToInt32(Fila["COD_EMPRESA"]);
                Gasto DatFicha = new ConsultaGasto().CargarFicha(CodGasto, CodEmpresa);
                DatFicha.FECHA_LIQUIDADO_CONDUCTOR = Fecha;
                DatFicha.Update();
            }


            // Settlement is already written at this point, so cancelling the notes dialog skips
            // only the report, and the grid is reloaded.
            Frm_AnotacionesImpDatatables Frm = new Frm_AnotacionesImpDatatables();
            Frm.ShowDialog();
            if (Frm.cancelado)
            {
                Utilidades.CerrarWaitingForm();
                CargarDatos();
                return;
            }

            string texto = Frm.texto;
            // The report header is the driver code and name, then the period, then a blank line,
            // then the user's notes.
            texto = Utilidades.Traducir("tConductor") + ": " + TxtConductor_Cod.Text + " - " + TxtConductor_Des.Text + Environment.NewLine +
                  Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(TxtFechaIni.DateTime) + " - " + Utilidades.FechaToString(TxtFechaFin.DateTime) + Environment.NewLine +
                  Environment.NewLine + texto;

            // Clone copies only the schema and ImportRow adds the ticked rows, so the report lists
            // just the expenses settled in this batch.
            DataTable Data = Datos.Clone();
            foreach (DataRow Fila in FilaDatos)
                Data.ImportRow(Fila);


            Impresion Imp = new Impresion();
            // Each entry pairs a column with the translation key for its heading; rows are sorted
            // by FACTURA_FECHA ascending.
            string colsFechaHora = "FACTURA_FECHA:tFecha,DESCRIPCION_GASTO:tDescripcion,TOTAL:tTotal";
            string Letrero = Imp.ImpresionDataTable(Data, Utilidades.Traducir("tLiquidacion"), colsFechaHora, "FACTURA_FECHA ASC", string.Empty, "TOTAL", texto);
            Utilidades.CerrarWaitingForm();
            Frm_Report FrmReport = new Frm_Report(Letrero);
            FrmReport.ShowDialog();

            // The list is reloaded so the grid reflects what the query returns after the update.
            CargarDatos();
        }

        private void BtBuscarConductores_Click(object sender, EventArgs e)
        {
            BuscarConductores();
        }

        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Row handles 0 to RowCount-1 are the rows the view currently shows, so rows hidden by
            // the auto-filter row keep their selection.
            if (gvGastos.RowCount == 0)
                return;

            for (int i = 0; i < gvGastos.RowCount; i++)
                gvGastos.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked);

            CalcularTotalALiquidar();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // Prints every row in the bound table whether ticked or not, and changes no data.
            if (gvGastos.RowCount == 0)
                return;

            DataTable Datos = GridGastos.DataSource as DataTable;
            Frm_AnotacionesImpDatatables Frm = new Frm_AnotacionesImpDatatables();
            Frm.ShowDialog();
            if (Frm.cancelado)
                return;

            // The header text is built the same way as in the settlement report.
            string texto = Frm.texto;
            texto = Utilidades.Traducir("tConductor") + ": " + TxtConductor_Cod.Text + " - " + TxtConductor_Des.Text + Environment.NewLine +
                  Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(TxtFechaIni.DateTime) + " - " + Utilidades.FechaToString(TxtFechaFin.DateTime) + Environment.NewLine +
                  Environment.NewLine + texto;


            Impresion Imp = new Impresion();
            string colsFechaHora = "FACTURA_FECHA:tFecha,DESCRIPCION_GASTO:tDescripcion,TOTAL:tTotal";
            string Letrero = Imp.ImpresionDataTable(Datos, Utilidades.Traducir("tLiquidacion"), colsFechaHora, "FACTURA_FECHA ASC", string.Empty, "TOTAL", texto);
            Utilidades.CerrarWaitingForm();
            Frm_Report FrmReport = new Frm_Report(Letrero);
            FrmReport.ShowDialog();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
