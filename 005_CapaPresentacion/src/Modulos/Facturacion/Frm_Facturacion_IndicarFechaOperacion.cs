/*
 * Shows the pending invoice headers in a grid and collects an operation date for each before
 * billing can go on. Loading fills the grid's DataTable, which every other method reads and edits.
 * The user can set one row's date through a date picker, or fill all empty dates at once. Both
 * paths only accept dates inside the window from GetPeriodoFechaOperacion. Continue writes each
 * row's date back through CargarFicha and Update, sets FechasDefinidas and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Comunes;
using Utilidades = Capa_Presentacion.Utiles.Utilidades;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Facturacion_IndicarFechaOperacion : XtraForm
    {
        /// <summary>
        /// Becomes true only when no row is left without a date and every update succeeded; it
        /// stays false if the form is closed without pressing Continue.
        /// </summary>
        public bool FechasDefinidas { get; set; } = false;

        public Frm_Facturacion_IndicarFechaOperacion()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);

            // i gives each column its position in order. COD_EMPRESA and SERIE are hidden with
            // width 0 but must stay, because saving reads them to load each record.
            int i = 0;
            Utilidades.AnadirColumna(gvFacturas, "COD_FACTURA", Utilidades.Traducir("tCodFactura"), i++, 90);
            Utilidades.AnadirColumna(gvFacturas, "COD_EMPRESA", "", i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "SERIE", "", i++, 0, false);
            Utilidades.AnadirColumna(gvFacturas, "CLI_NOMBRE", Utilidades.Traducir("tCliente"), i++, 200);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IMPORTE", Utilidades.Traducir("tBaseImponible"), i++, 90);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL_IVA", Utilidades.Traducir("tIVA"), i++, 90);
            Utilidades.AnadirColumnaImporte(gvFacturas, "TOTAL", Utilidades.Traducir("tTotal"), i++, 90);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA", Utilidades.Traducir("tFechaFactura"), i++, 90);
            Utilidades.AnadirColumnaFecha(gvFacturas, "FECHA_OPERACION", Utilidades.Traducir("tFechaOperacion"), i++, 90);
            Utilidades.AnadirColumnaBoton(GridFacturas, gvFacturas, "BTN_EDITAR", Utilidades.Traducir("tEditar"), i++, 20, ImgAcciones.Images["editar"]);

            // The grid is read-only apart from the edit button column.
            Utilidades.ColumnasEditables(gvFacturas, new List<string> { "BTN_EDITAR" });

            // The row button and a double-click on the grid open the same single-row date editor.
            GridFacturas.RepositoryItems["BTN_EDITAR"].Click += Frm_Facturacion_IndicarFechaOperacion_Click;
            this.GridFacturas.DoubleClick += new EventHandler(GridFacturas_DoubleClick);
        }

        private void LoadDatos()
        {
            // The other methods cast DataSource back to DataTable, so this query must keep
            // returning one.
            GridFacturas.DataSource = new ConsultaTmpFacturaCabecera().ConsultaGrid();            
        }

        private void DefinirFechaOperacionMasiva()
        {
            DataTable dtFacturas = GridFacturas.DataSource as DataTable;
            // Only empty dates are filled; dates already set are kept even if they fall outside
            // the window.
            DataRow[] drFacturasSinFechaOperacion = dtFacturas.Select("FECHA_OPERACION IS NULL");
            foreach (DataRow drFacturaSinFechaOperacion in drFacturasSinFechaOperacion)
            {
                var fechaDefinida = Convert.ToDateTime(drFacturaSinFechaOperacion["FECHA"]);
                // The invoice date is used when it lies in the window, otherwise the window start.
                // On the 20th of a month, an invoice dated in the previous month gets the 1st of
                // the current month.
                if (!IsValidFechaOperacion(fechaDefinida))
                {
                    fechaDefinida = GetPeriodoFechaOperacion().Min;
                }
                drFacturaSinFechaOperacion["FECHA_OPERACION"] = fechaDefinida;
            }
            // The new dates exist only in memory until Continue saves them.
            dtFacturas.AcceptChanges();
            GridFacturas.RefreshDataSource();
        }

        private void ActualizarFechaOperacionEnPrefacturacion()
        {
            var dtFacturas = GridFacturas.DataSource as DataTable;
            var hayErrorEnGuardado = false;
            var consultaTmpFacturaCabecera = new ConsultaTmpFacturaCabecera();
            foreach (DataRow drFactura in dtFacturas.Rows)
            {
                var codFactura = Convert.ToString(drFactura["COD_FACTURA"]);
                var codEmpresa = Convert.ToInt32(drFactura["COD_EMPRESA"]);
                var serie = Convert.ToString(drFactura["SERIE"]);
                // DateTime.MinValue marks a missing date so the check below can treat it as an
                // error.
                var fechaOperacion = drFactura["FECHA_OPERACION"] != DBNull.Value ? Convert.ToDateTime(drFactura["FECHA_OPERACION"]) : DateTime.MinValue;
                if (fechaOperacion > DateTime.MinValue)
                {
                    var tmpFacturaCabecera = consultaTmpFacturaCabecera.CargarFicha(codFactura, codEmpresa, serie);
                    tmpFacturaCabecera.FECHA_OPERACION = fechaOperacion;
                    int resultado = tmpFacturaCabecera.Update();
                    // An update result of 0 or less counts as a failure, but the loop still saves
                    // the remaining rows.
                    hayErrorEnGuardado = hayErrorEnGuardado || (resultado <= 0);
                }
                else
                {
                    hayErrorEnGuardado = true;
                }
            }
            FechasDefinidas = (dtFacturas.Select("FECHA_OPERACION IS NULL").Length == 0) && !hayErrorEnGuardado;
            // The form closes even after errors; callers must check FechasDefinidas.
            this.Close();
        }

        private void DefinirFechaOperacion()
        {
            int[] iFilasSeleccionadas = this.gvFacturas.GetSelectedRows();
            // Acts only when exactly one real row is selected, not the auto-filter row.
            if (iFilasSeleccionadas.Length == 1 && iFilasSeleccionadas[0] != GridControl.AutoFilterRowHandle)
            {
                var (dtMinFecha, dtMaxFecha) = GetPeriodoFechaOperacion();

                Frm_SeleccionarFecha frm_fecha = new Frm_SeleccionarFecha();
                frm_fecha.FechaMin = dtMinFecha;
                frm_fecha.FechaMax = dtMaxFecha;
                frm_fecha.ShowDialog();
                // A result of MinValue means no date was chosen. The window is checked again
                // before the value is written.
                if (frm_fecha.Fecha > DateTime.MinValue && IsValidFechaOperacion(frm_fecha.Fecha))
                {
                    this.gvFacturas.SetRowCellValue(iFilasSeleccionadas[0], "FECHA_OPERACION", frm_fecha.Fecha);
                    GridFacturas.RefreshDataSource();
                }
            }
        }
                
        private bool IsValidFechaOperacion(DateTime fechaOperacion)
        {
            (DateTime dtMinFecha, DateTime dtMaxFecha) = GetPeriodoFechaOperacion();
            return fechaOperacion >= dtMinFecha && fechaOperacion <= dtMaxFecha;
        }

        /// <summary>
        /// Builds the allowed period. On the 10th of March it runs from 1 February to 16 April. On
        /// the 20th of March it runs from 1 March to 16 April.
        /// </summary>
        private (DateTime Min, DateTime Max) GetPeriodoFechaOperacion()
        {
            var today = DateTime.Today;

            DateTime startDate;
            // Up to and including the 16th, the previous month stays open.
            if (today.Day <= 16)
            {
                var lastMonth = today.AddMonths(-1);
                startDate = new DateTime(lastMonth.Year, lastMonth.Month, 1);
            }
            else
            {
                startDate = new DateTime(today.Year, today.Month, 1);
            }

            var endDate = today.AddMonths(1);
            // AddMonths clamps the day, so on 31 January this gives 16 February, and in December
            // it rolls into January of the next year.
            endDate = new DateTime(endDate.Year, endDate.Month, 16);

            return (startDate, endDate);
        }

        private void Frm_Facturacion_IndicarFechaOperacion_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void labelControl2_Click(object sender, EventArgs e)
        {
            DefinirFechaOperacionMasiva();
        }

        private void Frm_Facturacion_IndicarFechaOperacion_Click(object sender, EventArgs e)
        {
            DefinirFechaOperacion();
        }      
        
        private void GridFacturas_DoubleClick(object sender, EventArgs e)
        {
            DefinirFechaOperacion();
        }    
        
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            ActualizarFechaOperacionEnPrefacturacion();
        }
    }
}
