/*
 * Lets the user pick a client and lists that client's routes in a grid with a check column. On
 * accept, it builds a whole-month date range from the month and year combos and passes the checked
 * route codes, client name and tolerance to the report printer, then shows the returned PDF path
 * in a report viewer. Typing a code and leaving the box, pressing F3, or clicking the client
 * button each end in Buscar, which reloads the grid. The tolerance box is filled from the company
 * configuration at load and read again as an integer on accept.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_PuntualidadParadas_Masivo : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor
        /// <summary>
        /// Column setup has to follow InitializeComponent, because gvRutas only exists after it;
        /// SELECCIONADO is the only column passed to ColumnasEditables, since the designer makes
        /// the view non-editable.
        /// </summary>
        public Frm_PuntualidadParadas_Masivo()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            // The numeric mask matters because TxtCliente_Leave and BtAceptar_Click convert these
            // texts with Convert.ToInt32.
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCliente, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtTolerancia, 20);
            Utiles.Utilidades.BloquearTxt(TxtClienteDesc);

            Utiles.Utilidades.AnadirColumnaCheckBox(GridRutas, gvRutas, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), true, false, 1, 20);
            Utiles.Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tRuta"), 2, 80, true, true);
            Utiles.Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 3, 150);
            Utiles.Utilidades.AnadirColumna(gvRutas, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tNumPlazas"), 4, 80, true, true);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_PRESENTA", Utiles.Utilidades.Traducir("tHoraPresentacion"), 5, 55);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), 6, 2);
            Utiles.Utilidades.AnadirColumnaHora(gvRutas, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada"), 7, 2);
            Utiles.Utilidades.AnadirColumnaFecha(gvRutas, "FECHA_INICIO", Utiles.Utilidades.Traducir("tFechaInicio"), 8, 2);
            Utiles.Utilidades.AnadirColumnaFecha(gvRutas, "FECHA_FIN", Utiles.Utilidades.Traducir("tFechaFin"), 9, 2);

            Utiles.Utilidades.ColumnasEditables(gvRutas, new List<string>() { "SELECCIONADO" });
        }
        #endregion Constructor

        #region Eventos

        private void Frm_PuntualidadParadas_Masivo_Load(object sender, EventArgs e)
        {
            // Defaults the month combo to the previous month, e.g. a current month of March
            // preselects February; the year combo is loaded separately.
            DateTime mesaux = DateTime.Today;
            mesaux = mesaux.AddMonths(-1);

            Utiles.Utilidades.CargarComboMeses(CboMes, mesaux.Month);
            Utiles.Utilidades.CargarComboAnyosGenerico(CboAno, 5, 1);
            CompanyConfig config = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            TxtTolerancia.Text = config.PASO_POR_PARADA_MINUTOS_TOLERANCIA.ToString();
            // Falls back to "0" when the configured value gives empty text, so the later integer
            // conversion has a number.
            if (TxtTolerancia.Text.Length == 0) TxtTolerancia.Text = "0";
        }
        private void TxtCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Buscar runs right after the search form; it returns without querying if the code
                // or description box is still empty.
                Utiles.Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
                Buscar();
            }
        }
        private void TxtCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = (DevExpress.XtraEditors.TextEdit)sender;
            // An empty code only clears the description, so Buscar is not reached from here.
            if (txt.Text != string.Empty)
            {
                Int32 numero = Convert.ToInt32(txt.Text);
                ConsultaCliente consulta = new ConsultaCliente();
                if (consulta.Existe(numero))
                {
                    Cliente cliente = consulta.CargarFicha(numero);
                    TxtClienteDesc.Text = cliente.NOMBRE;
                    Buscar();
                }
                else
                {
                    // An unknown code clears both boxes and puts focus back, so no stale
                    // description keeps Buscar's guard satisfied.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtClienteDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtClienteDesc.Text = string.Empty;
        }
        private void BtCliente_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarCliente(TxtCliente, TxtClienteDesc);
            Buscar();
        }
        private void BtBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }

        private void Buscar()
        {
            // Both the code and its looked-up description must be present, so a grid load needs a
            // validated client.
            if (TxtCliente.Text.Length == 0 || TxtClienteDesc.Text.Length == 0) return;

            Dictionary<string, object> Valores = new Dictionary<string, object>();
            Valores.Add("COD_CLIENTE", TxtCliente.Text);
            ConsultaServicioRuta consulta = new ConsultaServicioRuta();
            // Page 0 with size int.MaxValue loads every route of the client in one call, sorted by
            // DESCRIPCION ascending.
            DataTable tablaAuxiliar = consulta.ConsultaGrid(Valores, "DESCRIPCION", "ASC", 0, int.MaxValue);
            // The check column is not part of the query result; it is added here and set to true
            // for every row, matching the checked default of ChkTodos.
            tablaAuxiliar.Columns.Add("SELECCIONADO", typeof(bool));
            for (int i = 0; i < tablaAuxiliar.Rows.Count; i++)
            {
                tablaAuxiliar.Rows[i]["SELECCIONADO"] = true;
            }
            GridRutas.DataSource = tablaAuxiliar;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            // Se seleccionan o desmarcan todos los servicios
            if (gvRutas.RowCount > 0)
            {
                // RowCount and row indexes follow the view, so with the auto-filter row in use
                // only the visible rows are changed.
                for (int i = 0; i < gvRutas.RowCount; i++)
                {
                    gvRutas.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked);
                }
            }
        }
        #endregion Eventos

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // comprobamos que hay registros y que hay mes y año seleccionados
            if (gvRutas.RowCount == 0) { this.Close(); return; }
            // A missing month or year closes the form without producing a report.
            if (CboMes.SelectedIndex == -1 || CboAno.SelectedIndex == -1) { this.Close(); return; }
            
            int mes = Convert.ToInt32(CboMes.EditValue);
            int ano = Convert.ToInt32(CboAno.EditValue);        
            

            List<Int32> ListaRutas = new List<Int32>();
            // Uses the same view-based indexing, so rows hidden by the auto-filter are not added
            // even if checked.
            for (int i = 0; i < gvRutas.RowCount; i++)
            {
                if (Convert.ToBoolean(gvRutas.GetRowCellValue(i, "SELECCIONADO")))
                {
                    ListaRutas.Add(Convert.ToInt32(gvRutas.GetRowCellValue(i, "COD_SERV_RUTA")));
                }
            }

            // DaysInMonth gives the last day, e.g. month 4 yields the range from the 1st to the
            // 30th.
            DateTime fechaini = new DateTime(ano, mes, 1);
            DateTime fechafin = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));

            Reports.Impresion printing = new Reports.Impresion();
            // Repeats the empty-text fallback, since the user may have cleared the box after load.
            if (TxtTolerancia.Text.Length == 0) TxtTolerancia.Text = "0";
            var pathPDF = printing.PasoPorParadaMasivo(ListaRutas, fechaini, fechafin, TxtClienteDesc.Text, string.Empty, Convert.ToInt32(TxtTolerancia.Text));
          
            // Called before ShowDialog, which blocks until the report viewer is closed.
            Utiles.Utilidades.CerrarWaitingForm();
            var vista = new Reports.Frm_Report(pathPDF);
            vista.ShowDialog();
        }
    }
}
