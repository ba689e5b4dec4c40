#region Importaciones
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using System.Data;
using DevExpress.XtraCharts;
using System.Collections.Generic;
using Capa_Presentacion.Comunes;
#endregion

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    /// <summary>
    /// Define el formulario <c>Frm_LiquidacionColaborador_Beneficio</c> que muestra, para un periodo,
    /// el beneficio obtenido por colaborador (importe cliente, importe colaborador, diferencia y porcentaje)
    /// junto con un gráfico de barras de las diferencias.
    /// </summary>
    public partial class Frm_LiquidacionColaborador_Beneficio : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>Inicializa el formulario aplicando estilos, idioma y columnas del datagrid.</summary>
        public Frm_LiquidacionColaborador_Beneficio()
        {
            // Runs after InitializeComponent so the date editors and the grid view already exist
            // when the helpers below touch them.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // The grid is read-only, so the totals row's percentage is only ever written by
            // CargarDatos.
            gvFacturacionColaborador.OptionsBehavior.Editable = false;

            Utilidades.AnadirColumna(gvFacturacionColaborador, "NOMBRE", Utilidades.Traducir("tColaborador"), 0, 100);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_CLIENTE", Utilidades.Traducir("tCliente"), 1, 75);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_COLABORADOR", Utilidades.Traducir("tImporte") + " " + Utilidades.Traducir("tColaborador"), 2, 75);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "DIFERENCIA", Utilidades.Traducir("tDiferencia"), 3, 75);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "PORCENTAJE", Utilidades.Traducir("tDiferencia") + " %", 4, 75);

            // The totals highlight depends on this handler, which is attached here and not in the
            // designer.
            this.gvFacturacionColaborador.RowStyle += gvFacturacionColaborador_RowStyle;

        }
        /// <summary>
        /// Resalta la última fila (totales) del grid.
        /// </summary>
        /// <param name="sender">Objeto que lanza el evento.</param>
        /// <param name="e">Información sobre el estado de la fila y el estilo a aplicar.</param>
        private void gvFacturacionColaborador_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Assumes the totals row added by CalcularTotalesGrid is the last row of the view.
            if (e.RowHandle == gvFacturacionColaborador.RowCount - 1)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 185, 7); // Color de fondo para toda la fila
            }
        }

        /// <summary>Copia la fecha inicial en la fecha fin si ésta está vacía al salir del campo.</summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            // An empty end date becomes the start date, which turns the query into a single-day
            // range.
            if (TxtFechaFin.Text.Length == 0)
                TxtFechaFin.DateTime = TxtFechaIni.DateTime;
        }

        /// <summary>Ejecuta la consulta al detectar tecla Enter sobre fecha fin.</summary>
        private void TxtFechaFin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CargarDatos();
            }
        }

        /// <summary>Manejador del botón Consultar. Dispara la recarga del grid y el gráfico.</summary>
        private void BtConsultar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Consulta y muestra la liquidación por colaborador en el rango indicado,
        /// calcula diferencias/porcentajes y pinta un gráfico sencillo.
        /// </summary>
        private void CargarDatos()
        {

            List<string> lstTextBoxRequeridos = new List<string>();
            lstTextBoxRequeridos.Add(TxtFechaIni.Name.ToString());
            lstTextBoxRequeridos.Add(TxtFechaFin.Name.ToString());

            // If either date is empty, the method returns before querying and the previous results
            // stay on screen.
            if (!ValidarFormularios.ValidarForm(this, lstTextBoxRequeridos.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();
            try
            {
            // The chart and the grid are cleared before querying, so old results never appear next
            // to the new range.
            Grafico.Series.Clear();
            GridFacturacionColaborador.DataSource = null;

            DataTable dtLiquidacionColaborador = new ConsultaVServUnificada().ConsultaLiquidacionColaboradorBeneficio(TxtFechaIni.DateTime, TxtFechaFin.DateTime);
            GridFacturacionColaborador.DataSource = dtLiquidacionColaborador;

            // CalcularTotalesGrid takes the grid, so the raw table must be bound first. Its
            // returned table, with the totals row, replaces the binding.
            GridFacturacionColaborador.DataSource = Utilidades.CalcularTotalesGrid(GridFacturacionColaborador, gvFacturacionColaborador, 1, true);
            dtLiquidacionColaborador = GridFacturacionColaborador.DataSource as DataTable;

            int ultimaFila = dtLiquidacionColaborador.Rows.Count - 1;
            decimal totalCliente = Convert.ToDecimal(dtLiquidacionColaborador.Rows[ultimaFila]["TOTAL_CLIENTE"]);
            decimal diferencia = Convert.ToDecimal(dtLiquidacionColaborador.Rows[ultimaFila]["DIFERENCIA"]);

            // A zero client total would make the division below throw. The grid keeps its rows,
            // but the chart stays empty and the totals percentage is left unset.
            if (totalCliente == 0)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }

            // For example, a difference of 250 on a client total of 1000 gives 25.
            decimal porcentaje = (diferencia * 100) / totalCliente;

            // Porcentaje de la diferencia sobre el total cliente en la fila de totales
            dtLiquidacionColaborador.Rows[ultimaFila]["PORCENTAJE"] = porcentaje;
            // Rebinding makes the grid show the percentage just written to the totals row.
            GridFacturacionColaborador.DataSource = dtLiquidacionColaborador;

            Grafico.Series.Clear();

            // Configurar la nueva serie con los datos para los colaboradores
            Series colaboradorSeries = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), DevExpress.XtraCharts.ViewType.Bar);
            // This table still holds the totals row, so the chart gets a bar for it as well.
            colaboradorSeries.DataSource = dtLiquidacionColaborador;
            colaboradorSeries.ArgumentScaleType = ScaleType.Auto;
            colaboradorSeries.ArgumentDataMember = "NOMBRE"; // Campo de los colaboradores
            colaboradorSeries.ValueScaleType = ScaleType.Numerical;
            colaboradorSeries.ValueDataMembers.AddRange(new string[] { "DIFERENCIA" }); // Campo de la diferencia

            Grafico.Series.Add(colaboradorSeries);
            // With a single series, a legend adds nothing.
            Grafico.Legend.Visible = false;
            Utilidades.CerrarWaitingForm();
            }
            catch
            {
                Utilidades.CerrarWaitingForm();
                throw;
            }

        }

        /// <summary>Exporta el grid de liquidación por colaborador (beneficio) al formulario de exportación.</summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            // An empty grid opens no export dialog.
            if (gvFacturacionColaborador.RowCount < 1) return;
            Frm_Exportar Exportar = new Frm_Exportar(GridFacturacionColaborador, this.Text);
            Exportar.ShowDialog();
        }
    }
}
