/*
 * Shows fuel loads for the diesel deposits between two dates in a read-only grid, which can then
 * be printed or exported. The constructor sets the default range to the current month and defines
 * the grid columns. The Load handler fills the deposit combo. The search button validates the
 * dates, queries with the chosen filters and binds the returned DataTable to the grid. Printing
 * and exporting read that bound grid, so their buttons start disabled and are only enabled once a
 * search has been run.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Drawing;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_DepositoGasoilCargas_Listado : XtraForm
    {
        #region Metodos

        public Frm_DepositoGasoilCargas_Listado()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // The range covers the current calendar month. It starts on day 1, and the end date is
            // the 1st of the next month minus one day, which gives the 28th, 29th, 30th or 31st as
            // the month needs.
            DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

            TxtFechaIni.DateTime = now;
            TxtFechaFin.DateTime = now.AddMonths(1).AddDays(-1);


            // ID_CARGA is added with the false flag and an empty caption, so it stays in the data
            // without showing a heading.
            Utilidades.AnadirColumna(gvCargas, "ID_CARGA", string.Empty, 0, 10, false);
            Utilidades.AnadirColumna(gvCargas, "DEPOSITO", Utilidades.Traducir("tDeposito"), 1, 200);
            Utilidades.AnadirColumnaFecha(gvCargas, "FECHA", Utilidades.Traducir("tFecha"), 1, 100);
            Utilidades.AnadirColumnaImporte(gvCargas, "LITROS", Utilidades.Traducir("tLitros"), 1, 80);
            Utilidades.AnadirColumnaImporte(gvCargas, "IMPORTE_TOTAL", Utilidades.Traducir("tImporteTotal"), 2, 80);
            Utilidades.AnadirColumnaImporte(gvCargas, "IMPORTE_LITRO", Utilidades.Traducir("tPrecioPorLitro"), 2, 80);
            Utilidades.AnadirColumna(gvCargas, "NUM_FACTURA", Utilidades.Traducir("tFactura"), 2, 150);

        }

        #endregion

        #region Eventos

        private void Frm_DepositoGasoilCargas_Listado_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboDepositoGasoil(CboDeposito, ImgList, 0, 0);
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            Frm_Exportar frmExportar = new Frm_Exportar(GridCargas, Text);
            frmExportar.ShowDialog();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            var frmimprimir = new Frm_AnotacionesImpDatatables();
            frmimprimir.ShowDialog();
            // If the annotations dialog is cancelled, the method returns before the waiting form
            // is shown.
            if (frmimprimir.cancelado) return;
            string textoAnotaciones = frmimprimir.texto;

            Utilidades.MostrarWaitingForm();
            Impresion Imprimir = new Impresion();
            DataTable Dt = GridCargas.DataSource as DataTable;

            // Each entry maps a field to a translation key. NUM_FACTURA and ID_CARGA are left out
            // of the printed report.
            string columnas = "DEPOSITO:tDeposito,FECHA:tFecha,LITROS:tLitros,IMPORTE_TOTAL:tImporteTotal,IMPORTE_LITRO:tPrecioPorLitro";
            // The rows are sorted by deposit and then by date, DEPOSITO is passed as the grouping
            // field, and LITROS and IMPORTE_TOTAL are passed as the columns to total.
            string htmlOut = Imprimir.ImpresionDataTable(Dt, Utilidades.Traducir("tConsumoGasoilInternoPorDia"), columnas, "DEPOSITO ASC, FECHA ASC", "DEPOSITO", "LITROS,IMPORTE_TOTAL", textoAnotaciones);

            Utilidades.CerrarWaitingForm();
            Frm_Report frmReport = new Frm_Report(htmlOut);
            frmReport.ShowDialog();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();

            // These buttons are enabled even when CargarDatos stopped at validation, because it
            // does not report whether it loaded anything.
            BtImprimir.Enabled = true;
            BtExportar.Enabled = true;
        }

        private void CargarDatos()
        {

            List<string> camposVacios = new List<string>();
            // The two date editors are passed by name as required fields. If validation fails, the
            // grid keeps its previous data.
            camposVacios.Add(TxtFechaIni.Name.ToString());
            camposVacios.Add(TxtFechaFin.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, camposVacios.ToArray()))
                return;

            Dictionary<string, object> parametros = new Dictionary<string, object> {
                { "FECHA_INI", TxtFechaIni.DateTime },
                { "FECHA_FIN", TxtFechaFin.DateTime },
            };

            // The deposit filter is only sent when an item is selected. Without a selection, loads
            // from every deposit in the range are returned.
            if (CboDeposito.SelectedIndex > -1)
                parametros.Add("COD_DEPOSITO_GASOIL", CboDeposito.EditValue);

            DataTable dt = new ConsultaDepositoGasoilCarga().ConsultaGrid(parametros);
            GridCargas.DataSource = dt;
        }


        #endregion
    }
}
