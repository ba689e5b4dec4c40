using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Base
{
    /// <summary>
    /// Panel de estadísticas de las rejillas de facturas, gastos y dietas: tres gráficos que llena
    /// la pantalla que lo usa (A: reparto del importe, B: evolución, C: facturado y cobrado por
    /// mes) y el importe pendiente. Tipo (FACTURA, GASTO, DIETA, PRESUPUESTO o ENCUESTA) dice en
    /// qué preferencia del usuario se guarda si se muestra.
    /// </summary>
    public class Pnl_Estadisticas_Factura : UserControl
    {
        public string Tipo = string.Empty;

        public ChartControl GraficoA;
        public ChartControl GraficoB;
        public ChartControl GraficoC;
        public LabelControl labelControl5;
        public LabelControl LblImportePendientes;

        protected readonly PanelControl PnlResumen;

        public Pnl_Estadisticas_Factura()
        {
            Height = 220;
            GraficoA = new ChartControl { Name = "GraficoA", Dock = DockStyle.Left, Width = 220 };
            GraficoB = new ChartControl { Name = "GraficoB", Dock = DockStyle.Left, Width = 260 };
            GraficoC = new ChartControl { Name = "GraficoC", Dock = DockStyle.Fill };
            PnlResumen = new PanelControl { Dock = DockStyle.Left, Width = 160 };
            labelControl5 = new LabelControl { Name = "labelControl5", Tag = "tPendiente", Text = "tPendiente", Location = new Point(10, 70) };
            LblImportePendientes = new LabelControl { Name = "LblImportePendientes", Location = new Point(10, 95) };
            LblImportePendientes.Appearance.Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Bold);
            PnlResumen.Controls.Add(labelControl5);
            PnlResumen.Controls.Add(LblImportePendientes);
            Controls.Add(GraficoC);
            Controls.Add(GraficoB);
            Controls.Add(PnlResumen);
            Controls.Add(GraficoA);
            labelControl5.Text = Utilidades.Traducir("tPendiente");
        }

        public void MostrarGrafica()
        {
            MostrarOcultar(true);
        }

        public void OcultarGrafica()
        {
            MostrarOcultar(false);
        }

        /// <summary>
        /// La elección se guarda en la preferencia del usuario de este tipo de rejilla.
        /// </summary>
        private void MostrarOcultar(bool mostrar)
        {
            Visible = mostrar;
            if (Tipo == "FACTURA") Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_FACTURAS = mostrar;
            else if (Tipo == "GASTO") Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_GASTOS = mostrar;
            else if (Tipo == "DIETA") Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_DIETAS = mostrar;
            else if (Tipo == "PRESUPUESTO") Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_PRESUPUESTOS = mostrar;
            else if (Tipo == "ENCUESTA") Capa_Presentacion.Inicio.LogIn.Default.MOSTRAR_GRAFICA_ENCUESTAS = mostrar;
            else return;
            Capa_Presentacion.Inicio.LogIn.Default.Save();
        }
    }
}
