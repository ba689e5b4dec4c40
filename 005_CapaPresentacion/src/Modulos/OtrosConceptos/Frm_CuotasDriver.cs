/*
 * Builds, for a chosen date range, a per-company table of extra charges for four services (driver
 * accesses, Localiza vehicles, Alarm calls and VTC communications), shows it in the grid with one
 * total per service, and can turn it into invoice concepts. Changing either date calls
 * CargarDatos, which calls CargarDatosDriver. That method starts from a copy of the driver query,
 * adds each service's columns in turn, and binds the result to the grid. BtFacturar_Click reads
 * that bound table back together with dtClientes, so invoicing always uses the data from the last
 * load. Load sets both dates to the current month, which triggers the first load. The waiting form
 * is opened in Load and closed in Shown.
 */
using Capa_Negocio;
using Capa_Negocio.Administracion;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;

using Capa_Presentacion.UserControls;

using Capa_Presentacion.Comunes;


namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public partial class Frm_CuotasDriver : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Client list, reloaded on every CargarDatosDriver call. It supplies the NOMBRE column
        /// and, during invoicing, the OBSERVACION text that decides the VAT code.
        /// </summary>
        DataTable dtClientes;
        /// <summary>
        /// Column field names here must match the columns CargarDatosDriver adds, or the grid shows
        /// empty cells. The colour lines below look columns up by these names, so they must stay
        /// after the columns are added. idx gives each visible column its position in order.
        /// </summary>
        public Frm_CuotasDriver()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.BloquearTxt(TxtTotal);

            Utilidades.AplicarMascaraImporte(TxtTotalLocaliza);
            Utilidades.BloquearTxt(TxtTotalLocaliza);

            Utilidades.AplicarMascaraImporte(TxtTotalAlarm);
            Utilidades.BloquearTxt(TxtTotalAlarm);

            Utilidades.AplicarMascaraImporte(TxtTotalVTC);
            Utilidades.BloquearTxt(TxtTotalVTC);

            int idx = 0;
            Utilidades.AnadirColumna(gvConceptos, "ID_COMPANY", "Id Company", idx++, 75);
            Utilidades.AnadirColumna(gvConceptos, "COD_EMP", "Company", idx++, 200, true, true);
            Utilidades.AnadirColumna(gvConceptos, "COD_CLIENTE_OBMERIX", "Cod Cliente", idx++, 75, true, true);
            Utilidades.AnadirColumna(gvConceptos, "NOMBRE", "Cliente", idx++, 200);


            // DRIVER
            Utilidades.AnadirColumna(gvConceptos, "NUM_ACCESOS", "Núm. Accesos", idx++, 80, true, true);
            Utilidades.AnadirColumnaImporte(gvConceptos, "PRECIO_CONDUCTOR_DRIVER", "Precio/Conductor", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL", "Total", idx++, 80);

            // LOCALIZA
            Utilidades.AnadirColumna(gvConceptos, "NUM_VEHICULOS", "Núm. Vehiculos (Localiza)", idx++, 80, true, true);
            Utilidades.AnadirColumnaImporte(gvConceptos, "PRECIO_VEHICULO_LOCALIZA", "Precio / Vehículo (Localiza)", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL_LOCALIZA", "Total Localiza", idx++, 80);

            // ALARM
            Utilidades.AnadirColumna(gvConceptos, "TIENE_ALARM_ACTIVADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvConceptos, "NUM_LLAMADAS", "Núm. Llamadas (Alarm)", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "PRECIO_LLAMADA_ALARM", "Precio / llamada (Alarm)", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "PRECIO_BASE_ALARM", "Precio base (Alarm)", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL_ALARM", "Total (Alarm)", idx++, 80);


            // VTC
            Utilidades.AnadirColumna(gvConceptos, "VTC_NUM_VEHICULOS", "Núm. Vehículos (VTC)", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "VTC_PRECIO_POR_VEHICULO", "Precio / Vehículo", idx++, 80);
            Utilidades.AnadirColumnaImporte(gvConceptos, "VTC_TOTAL", "Total VTC", idx++, 80);


            Utilidades.AnadirColumnaImporte(gvConceptos, "TOTAL_EXTRAS", "Total de extras", idx++, 80);


            Utilidades.SetContainsFilter(gvConceptos);

            Color colorDriver = Color.LemonChiffon;
            gvConceptos.Columns["NUM_ACCESOS"].AppearanceCell.BackColor = colorDriver;
            gvConceptos.Columns["PRECIO_CONDUCTOR_DRIVER"].AppearanceCell.BackColor = colorDriver;
            gvConceptos.Columns["TOTAL"].AppearanceCell.BackColor = colorDriver;
            
            TxtTotal.Properties.Appearance.BackColor = colorDriver;


            Color colorLocaliza = Color.FromArgb(241, 227, 215);
            gvConceptos.Columns["NUM_VEHICULOS"].AppearanceCell.BackColor = colorLocaliza;
            gvConceptos.Columns["PRECIO_VEHICULO_LOCALIZA"].AppearanceCell.BackColor = colorLocaliza;
            gvConceptos.Columns["TOTAL_LOCALIZA"].AppearanceCell.BackColor = colorLocaliza;

            TxtTotalLocaliza.Properties.Appearance.BackColor = colorLocaliza;


            Color colorAlarm = Color.FromArgb(255, 210, 155);
            gvConceptos.Columns["NUM_LLAMADAS"].AppearanceCell.BackColor = colorAlarm;
            gvConceptos.Columns["PRECIO_LLAMADA_ALARM"].AppearanceCell.BackColor = colorAlarm;
            gvConceptos.Columns["PRECIO_BASE_ALARM"].AppearanceCell.BackColor = colorAlarm;
            gvConceptos.Columns["TOTAL_ALARM"].AppearanceCell.BackColor = colorAlarm;

            TxtTotalAlarm.Properties.Appearance.BackColor = colorAlarm;


            Color colorVTC = Color.FromArgb(232, 171, 130);
            gvConceptos.Columns["VTC_NUM_VEHICULOS"].AppearanceCell.BackColor = colorVTC;
            gvConceptos.Columns["VTC_PRECIO_POR_VEHICULO"].AppearanceCell.BackColor = colorVTC;
            gvConceptos.Columns["VTC_TOTAL"].AppearanceCell.BackColor = colorVTC;

            TxtTotalVTC.Properties.Appearance.BackColor = colorVTC;
        }

        /// <summary>
        /// Setting either date, including from Load, reloads everything. Each edit therefore
        /// re-runs every query.
        /// </summary>
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        void CargarDatos()
        {
            CargarDatosDriver();
        }

        void CargarDatosDriver()
        {
            // Both dates must be filled before querying. Otherwise the grid is unbound and the
            // method returns, leaving the total boxes with whatever they last showed. During Load
            // the first date is set while the second is still empty, so that first call ends here.
            if (TxtFechaIni.Text.Length == 0 || TxtFechaFin.Text.Length == 0 || TxtFechaIni.DateTime == DateTime.MinValue ||
                TxtFechaFin.DateTime == DateTime.MinValue)
            {
                gridConceptos.DataSource = null;
                return;
            }

            // The times are fixed to midnight and 23:59:59 so the whole last day counts. For
            // example, picking days 1 to 31 queries from day 1 at 00:00:00 to day 31 at 23:59:59.
            DateTime dtIni = new DateTime(TxtFechaIni.DateTime.Year, TxtFechaIni.DateTime.Month, TxtFechaIni.DateTime.Day, 00, 00, 00);
            DateTime dtFin = new DateTime(TxtFechaFin.DateTime.Year, TxtFechaFin.DateTime.Month, TxtFechaFin.DateTime.Day, 23, 59, 59);
            ConsultaAuth objAuth = new ConsultaAuth();

            // GET USO DRIVER
            dtClientes = (new ConsultaCliente().ConsultaGrid());
            DataTable dtDriver = objAuth.ConsultaAccesoDriver(dtIni, dtFin);
            dtDriver.Columns.Add("NOMBRE", typeof(String));



            // LOCALIZA

            DataTable dtLocaliza = objAuth.ConsultaUsoLocaliza(dtIni, dtFin);
            // The rows come only from the driver result. A company that appears only in the
            // Localiza result finds no match below and is skipped.
            DataTable dtLocalizaModificado = dtDriver.Copy();
            dtLocalizaModificado.Columns.Add("NUM_VEHICULOS", typeof(int));
            dtLocalizaModificado.Columns.Add("PRECIO_VEHICULO_LOCALIZA", typeof(decimal));
            dtLocalizaModificado.Columns.Add("TOTAL_LOCALIZA", typeof(decimal));
            foreach (DataRow row in dtLocaliza.Rows)
            {
                int idCompany = Convert.ToInt32(row["ID_COMPANY"]);
                // Only the first row with that company id gets the Localiza values.
                DataRow[] dr = dtLocalizaModificado.Select(string.Format("ID_COMPANY = {0}", idCompany));
                DataRow welvatiaTecRow = dr.Length == 0 ? null : dr[0];

                if (welvatiaTecRow == null)
                    continue;

                welvatiaTecRow["NUM_VEHICULOS"] = row["NUM_VEHICULOS"];
                welvatiaTecRow["PRECIO_VEHICULO_LOCALIZA"] = row["PRECIO_VEHICULO_LOCALIZA"];
                welvatiaTecRow["TOTAL_LOCALIZA"] = row["TOTAL_LOCALIZA"];
            }



            dtLocalizaModificado.AcceptChanges();





            ///////////////////////
            // ALARM PARA EL MES
            ///////////////////////
            DateTime dtIniAlarm = new DateTime(dtIni.Year, dtIni.Month, dtIni.Day, 00, 00, 00);
            DateTime dtFinAlarm = new DateTime(dtFin.Year, dtFin.Month, dtFin.Day, 23, 59, 59);


            // The configured base is passed only to the usage query. The total computed in the
            // loop below uses its own fixed threshold of 10 calls.
            int alarmBase = Convert.ToInt32(Utilidades.GetDynVar("num_llamadas_base_welvatia_alarm"));
            DataTable dtAlarmha = new ConsultaAlarmaTelefonicaLlamada().ConsultaUsoWelvatiaAlarm(dtIniAlarm, dtFinAlarm, alarmBase);

            DataTable dtAlarmPrice = objAuth.ConsultaPreciosAlarm();







            dtLocalizaModificado.Columns.Add("PRECIO_BASE_ALARM", typeof(decimal));
            dtLocalizaModificado.Columns.Add("PRECIO_LLAMADA_ALARM", typeof(decimal));
            dtLocalizaModificado.Columns.Add("TIENE_ALARM_ACTIVADO", typeof(int));
            dtLocalizaModificado.Columns.Add("NUM_LLAMADAS", typeof(int));
            dtLocalizaModificado.Columns.Add("TOTAL_ALARM", typeof(decimal));

            foreach (DataRow row in dtLocalizaModificado.Rows)
            {
                int idCompany = Convert.ToInt32(row["ID_COMPANY"]);
                DataRow[] arrayDtAlarmPrice = dtAlarmPrice.Select(string.Format("ID_COMPANY = {0}", idCompany));
                DataRow[] dtAlarmHa = dtAlarmha.Select(string.Format("ID_COMPANY = {0}", idCompany));
                
                // This assumes the price table has a row for every company. If one is missing, [0]
                // throws and the whole load stops.
                row["TIENE_ALARM_ACTIVADO"] = arrayDtAlarmPrice[0]["TIENE_ALARM_ACTIVADO"];

                row["PRECIO_BASE_ALARM"] = arrayDtAlarmPrice[0]["PRECIO_BASE_ALARM"];
                row["PRECIO_LLAMADA_ALARM"] = arrayDtAlarmPrice[0]["PRECIO_LLAMADA_ALARM"];

                // A company with no call row counts as zero calls.
                int numLlamadas = Convert.ToInt32(dtAlarmHa.Length == 0 ? 0 : dtAlarmHa[0]["NUM_LLAMADAS"]);

                row["NUM_LLAMADAS"] = numLlamadas;

                bool tieneAlarmActivado = Convert.ToInt32(row["TIENE_ALARM_ACTIVADO"]) == 1;
                decimal precioBaseAlarm = Convert.ToDecimal(row["PRECIO_BASE_ALARM"]);
                decimal precioLlamadasAlarm = Convert.ToDecimal(row["PRECIO_LLAMADA_ALARM"]);
                // The first 10 calls are not charged. For example, with 25 calls, a base of 20 and
                // 0.50 per call, 15 calls are charged, so 20 + 7.50 = 27.50. With 8 calls only the
                // base of 20 applies. Companies without Alarm activated get 0.
                int numLlamadasConBase = numLlamadas <= 10 ? 0 : numLlamadas - 10;
                row["TOTAL_ALARM"] = tieneAlarmActivado ? precioBaseAlarm + (precioLlamadasAlarm * numLlamadasConBase) : 0;
            }

            dtLocalizaModificado.AcceptChanges();

            // VTC

            DataTable dtVTC = (new ConsultaServicioDiscrecional()).ConsultaUsoComunicacionRVTC(dtIniAlarm, dtFinAlarm);
            DataTable dtPrecios = (new ConsultaAuth()).ConsultaGridPrecios();

            dtLocalizaModificado.Columns.Add("VTC_NUM_VEHICULOS", typeof(int));
            dtLocalizaModificado.Columns.Add("VTC_PRECIO_POR_VEHICULO", typeof(decimal));
            dtLocalizaModificado.Columns.Add("VTC_TOTAL", typeof(decimal));

            foreach (DataRow row in dtLocalizaModificado.Rows)
            {
                int idCompany = Convert.ToInt32(row["ID_COMPANY"]);
                // As with Alarm, every company must have a price row, or [0] throws. A null price
                // is treated as 0.
                DataRow dataRow = dtPrecios.Select(string.Format("ID_COMPANY = {0}", idCompany))[0];
                decimal precioVehiculo = dataRow["PRECIO_VEHICULO_COMUNICACION_FOMENTO"] == DBNull.Value ? 0 : Convert.ToDecimal(dataRow["PRECIO_VEHICULO_COMUNICACION_FOMENTO"]);

                DataRow[] dataRowUsosVtc = dtVTC.Select(string.Format("ID_COMPANY = {0}", idCompany));
                // No VTC row means 0 services, so VTC_TOTAL is 0.
                int usosVtc = dataRowUsosVtc.Length != 0 ? Convert.ToInt32(dataRowUsosVtc[0]["NUM_SERVICIOS_PUBLICADOS"]) : 0;

                row["VTC_NUM_VEHICULOS"] = usosVtc;
                row["VTC_PRECIO_POR_VEHICULO"] = precioVehiculo;
                row["VTC_TOTAL"] = usosVtc * precioVehiculo;
            }

            dtLocalizaModificado.AcceptChanges();



            foreach (DataRow row in dtLocalizaModificado.Rows)
            {
                // Rows without a client code keep a null name. A name is only copied when exactly
                // one client matches the code.
                if (row["COD_CLIENTE_OBMERIX"] == DBNull.Value) continue;

                int codCliente = Convert.ToInt32(row["COD_CLIENTE_OBMERIX"]);
                DataRow[] cliente = dtClientes.Select("COD_CLIENTE = " + codCliente);

                if (cliente.Length != 1) continue;

                row["NOMBRE"] = cliente[0]["NOMBRE"];
            }

            dtLocalizaModificado.AcceptChanges();

            dtLocalizaModificado.Columns.Add("TOTAL_EXTRAS", typeof(decimal));
            foreach (DataRow row in dtLocalizaModificado.Rows)
            {
                // Per-row sum of the four service totals. It is added last because it reads all
                // four total columns.
                row["TOTAL_EXTRAS"] = (Convert.ToDecimal(row["TOTAL"]) + Convert.ToDecimal(row["TOTAL_LOCALIZA"]) + Convert.ToDecimal(row["TOTAL_ALARM"]) + Convert.ToDecimal(row["VTC_TOTAL"]));
            }
            dtLocalizaModificado.AcceptChanges();

            // Compute over an empty table returns DBNull, which cannot convert to decimal, so zero
            // rows are handled separately.
            decimal totalDrivers = dtLocalizaModificado.Rows.Count == 0 ? 0 : Convert.ToDecimal(dtLocalizaModificado.Compute("SUM(TOTAL)", String.Empty));
            TxtTotal.Text = Utilidades.ImporteToString(totalDrivers);

            decimal totalLocaliza = dtLocalizaModificado.Rows.Count == 0 ? 0 : Convert.ToDecimal(dtLocalizaModificado.Compute("SUM(TOTAL_LOCALIZA)", String.Empty));
            TxtTotalLocaliza.Text = Utilidades.ImporteToString(totalLocaliza);


            decimal totalAlarm = dtLocalizaModificado.Rows.Count == 0 ? 0 : Convert.ToDecimal(dtLocalizaModificado.Compute("SUM(TOTAL_ALARM)", String.Empty));
            TxtTotalAlarm.Text = Utilidades.ImporteToString(totalAlarm);

            decimal totalVtc = dtLocalizaModificado.Rows.Count == 0 ? 0 : Convert.ToDecimal(dtLocalizaModificado.Compute("SUM(VTC_TOTAL)", String.Empty));
            TxtTotalVTC.Text = Utilidades.ImporteToString(totalVtc);

            // Binding comes last, so the grid and the total boxes always show the same table.
            gridConceptos.DataSource = dtLocalizaModificado;
        }

        private void Frm_CuotasDriver_Load(object sender, EventArgs e)
        {
            // Closed again in Frm_CuotasDriver_Shown.
            Utilidades.MostrarWaitingForm();

            DateTime fechaHoy = DateTime.Today;
            // First and last day of the current month. DaysInMonth gives 30 for a 30-day month, so
            // the end date is day 30.
            TxtFechaIni.DateTime = new DateTime(fechaHoy.Year, fechaHoy.Month, 1);
            TxtFechaFin.DateTime = new DateTime(fechaHoy.Year, fechaHoy.Month, DateTime.DaysInMonth(fechaHoy.Year, fechaHoy.Month));
        }

        /// <summary>
        /// Writes the grid's data as invoice concepts into each client's most recent concept
        /// header. Before inserting, it deletes that header's existing concepts of each service, so
        /// running it again replaces the lines instead of adding duplicates.
        /// </summary>
        private void BtFacturar_Click(object sender, EventArgs e)
        {
            bool confirmado = Uc_MessageBox.ConfirmMensajeNoTag("Atención", "Se van a crear los nuevos conceptos de facturación. ¿Continuar?");
                     
            if (!confirmado) return;


            // The bound table is used rather than a fresh query. Invoicing therefore matches what
            // is on screen for the dates chosen at the last load.
            var dt = gridConceptos.DataSource as DataTable;
            if (dt == null) return;

            // Default VAT code, taken from the main company. It applies unless the client is
            // marked otherwise.
            int codIva = new ConsultaEmpresa().CargarFichaEmpresaPrincipal().COD_IVA;

            //Preparo y muestro el progress bar
            ProgressBar.Maximum = dt.Rows.Count;
            ProgressBar.Minimum = 0;
            LblProgressBar.Text = "0 / " + ProgressBar.Maximum.ToString();
            PnlProgressBar.Visible = true;

            BtFacturar.Enabled = false;

            var consultaConceptosFactura = new ConsultaOtrosConceptosFactura();
            // The loop walks the rows in the view, so the auto filter row limits which clients are
            // processed. Several rows can share a client code. Each repeat deletes and re-inserts
            // the same concepts, so the final result is the same as doing it once.
            for (int i = 0; i < gvConceptos.RowCount; ++i)
            {
                if (gvConceptos.GetRowCellValue(i, "COD_CLIENTE_OBMERIX") == DBNull.Value) continue;

                int codCliente = Convert.ToInt32(gvConceptos.GetRowCellValue(i, "COD_CLIENTE_OBMERIX"));


                var otrosConceptosFactura = consultaConceptosFactura.CargarFichaUltimoOtrosConceptosCliente(codCliente);

                // Clients without an existing concept header get nothing written.
                if (otrosConceptosFactura.COD_OTROS_CONCEPTOS > 0)
                {
                    // All companies mapped to the same client are merged into one driver concept.
                    // For example, rows with 3 and 5 accesses give 8 in the text, with the summed
                    // total as the amount. The price shown is the one from the last row read.
                    DataRow[] conceptos = dt.Select("COD_CLIENTE_OBMERIX = " + codCliente);


                    // DRIVER
                    int totalConductores = 0;
                    decimal precioDriver = 0.0m;
                    decimal totalConceptoDriver = 0.0m;
                    foreach (DataRow conceptoObj in conceptos)
                    {
                        totalConductores += Convert.ToInt32(conceptoObj["NUM_ACCESOS"]);
                        precioDriver = Convert.ToDecimal(conceptoObj["PRECIO_CONDUCTOR_DRIVER"]);
                        totalConceptoDriver += Convert.ToDecimal(conceptoObj["TOTAL"]);
                    }

                    // The delete runs even when there are no accesses, so a zero count leaves the
                    // client with no driver concept.
                    otrosConceptosFactura.DeleteConceptosDriver(otrosConceptosFactura.COD_OTROS_CONCEPTOS);
                    if (totalConductores > 0)
                    {
                        OtrosConceptosFacturaImporte conceptoCondutor = new OtrosConceptosFacturaImporte();
                        conceptoCondutor.COD_OTROS_CONCEPTOS = otrosConceptosFactura.COD_OTROS_CONCEPTOS;
                        conceptoCondutor.SERIE_FACT = otrosConceptosFactura.SERIE_FACT;
                        conceptoCondutor.CONCEPTO = string.Format("Driver {0} - {1}: {2} x {3}€", new object[] {
                        Utilidades.FechaToString(TxtFechaIni.DateTime),
                        Utilidades.FechaToString(TxtFechaFin.DateTime),
                        totalConductores,
                        Utilidades.ImporteToString(precioDriver),
                    });
                        conceptoCondutor.IMPORTE = totalConceptoDriver;

                        // This assumes the client is present in dtClientes, or [0] throws. The
                        // %NO_APLICAR_IVA% marker in OBSERVACION sets VAT code 0 on the line.
                        DataRow[] datosCliente = dtClientes.Select("COD_CLIENTE = " + codCliente);
                        if (Convert.ToString(datosCliente[0]["OBSERVACION"]).Contains("%NO_APLICAR_IVA%"))
                        {
                            conceptoCondutor.COD_IVA = 0;
                        }
                        else
                        {
                            conceptoCondutor.COD_IVA = codIva;
                        }

                        conceptoCondutor.Insert();
                    }



                    // LOCALIZA
                    DataRow[] conceptosLocaliza = dt.Select(string.Format("COD_CLIENTE_OBMERIX = {0}", codCliente));
                    otrosConceptosFactura.DeleteConceptosLocaliza(otrosConceptosFactura.COD_OTROS_CONCEPTOS);
                    foreach (DataRow conceptoObj in conceptosLocaliza)
                    {
                        OtrosConceptosFacturaImporte conceptoLocaliza = new OtrosConceptosFacturaImporte();
                        conceptoLocaliza.COD_OTROS_CONCEPTOS = otrosConceptosFactura.COD_OTROS_CONCEPTOS;
                        conceptoLocaliza.SERIE_FACT = otrosConceptosFactura.SERIE_FACT;

                        int numVehiculos = Convert.ToInt32(conceptoObj["NUM_VEHICULOS"]);

                        if (numVehiculos == 0) continue;

                        decimal precioLocaliza = Convert.ToDecimal(conceptoObj["PRECIO_VEHICULO_LOCALIZA"]);
                        decimal totalConceptoLocaliza = Convert.ToDecimal(conceptoObj["TOTAL_LOCALIZA"]);
                        conceptoLocaliza.CONCEPTO = string.Format("Localiza {2} - {3}: {0} x {1}€", new object[] {
                        numVehiculos,
                        Utilidades.ImporteToString(precioLocaliza),
                        Utilidades.FechaToString(TxtFechaIni.DateTime),
                        Utilidades.FechaToString(TxtFechaFin.DateTime),
                    });
                        conceptoLocaliza.IMPORTE = totalConceptoLocaliza;

                        DataRow[] datosClienteLocaliza = dtClientes.Select("COD_CLIENTE = " + codCliente);
                        if (Convert.ToString(datosClienteLocaliza[0]["OBSERVACION"]).Contains("%NO_APLICAR_IVA%"))
                        {
                            conceptoLocaliza.COD_IVA = 0;
                        }
                        else
                        {
                            conceptoLocaliza.COD_IVA = codIva;
                        }

                        conceptoLocaliza.Insert();
                    }



                    // ALARM
                    DataRow[] conceptosAlarm = dt.Select(string.Format("COD_CLIENTE_OBMERIX = {0} AND TIENE_ALARM_ACTIVADO = {1}", codCliente, 1));
                    otrosConceptosFactura.DeleteConceptosAlarm(otrosConceptosFactura.COD_OTROS_CONCEPTOS);

                    foreach (DataRow conceptoObj in conceptosAlarm)
                    {
                        OtrosConceptosFacturaImporte conceptoAlarm = new OtrosConceptosFacturaImporte();
                        conceptoAlarm.COD_OTROS_CONCEPTOS = otrosConceptosFactura.COD_OTROS_CONCEPTOS;
                        conceptoAlarm.SERIE_FACT = otrosConceptosFactura.SERIE_FACT;


                        decimal precioBase = Convert.ToDecimal(conceptoObj["PRECIO_BASE_ALARM"]);
                        decimal precioLlamada = Convert.ToDecimal(conceptoObj["PRECIO_LLAMADA_ALARM"]);
                        int numLlamadasRealizadas = Convert.ToInt32(conceptoObj["NUM_LLAMADAS"]);
                        decimal totalAlarm = Convert.ToDecimal(conceptoObj["TOTAL_ALARM"]);


                        // PRECIO = PRECIO_BASE + (CALLS_MINUS_BASE * PRECIO_POR_LLAMADA)
                        conceptoAlarm.CONCEPTO = string.Format("Alarm {3} - {4}: {0} + ({1} llamadas x {2}€)", new object[] {
                        Utilidades.ImporteToString(precioBase),
                        numLlamadasRealizadas,
                        Utilidades.ImporteToString(precioLlamada),
                        Utilidades.FechaToString(TxtFechaIni.DateTime),
                        Utilidades.FechaToString(TxtFechaFin.DateTime),
                    });
                        conceptoAlarm.IMPORTE = totalAlarm;

                        DataRow[] datosCliente2 = dtClientes.Select("COD_CLIENTE = " + codCliente);
                        if (Convert.ToString(datosCliente2[0]["OBSERVACION"]).Contains("%NO_APLICAR_IVA%"))
                        {
                            conceptoAlarm.COD_IVA = 0;
                        }
                        else
                        {
                            conceptoAlarm.COD_IVA = codIva;
                        }

                        conceptoAlarm.Insert();
                    }



                    // VTC
                    DataRow[] conceptosVtc = dt.Select(string.Format("COD_CLIENTE_OBMERIX = {0}", codCliente));
                    otrosConceptosFactura.DeleteConceptosVtc(otrosConceptosFactura.COD_OTROS_CONCEPTOS);
                    foreach (DataRow conceptoObj in conceptosVtc)
                    {
                        OtrosConceptosFacturaImporte conceptoVtc = new OtrosConceptosFacturaImporte();
                        conceptoVtc.COD_OTROS_CONCEPTOS = otrosConceptosFactura.COD_OTROS_CONCEPTOS;
                        conceptoVtc.SERIE_FACT = otrosConceptosFactura.SERIE_FACT;


                        int numVehiculos = Convert.ToInt32(conceptoObj["VTC_NUM_VEHICULOS"]);

                        if (numVehiculos == 0) continue;

                        decimal precioVtc = Convert.ToDecimal(conceptoObj["VTC_PRECIO_POR_VEHICULO"]);
                        // Recomputed from count times price. This gives the same value as
                        // VTC_TOTAL in the grid.
                        decimal totalConceptoVtc = (numVehiculos * precioVtc);
                        conceptoVtc.CONCEPTO = string.Format("Comunicación Fomento VTC {2} - {3}: {0} x {1}€", new object[] {
                        numVehiculos,
                        Utilidades.ImporteToString(precioVtc),
                        Utilidades.FechaToString(TxtFechaIni.DateTime),
                        Utilidades.FechaToString(TxtFechaFin.DateTime)
                    });

                        conceptoVtc.IMPORTE = totalConceptoVtc;


                        DataRow[] datosClienteAuxiliar = dtClientes.Select("COD_CLIENTE = " + codCliente);
                        if (Convert.ToString(datosClienteAuxiliar[0]["OBSERVACION"]).Contains("%NO_APLICAR_IVA%"))
                        {
                            conceptoVtc.COD_IVA = 0;
                        }
                        else
                        {
                            conceptoVtc.COD_IVA = codIva;
                        }

                       conceptoVtc.Insert();
                    }
                }


                //Actualizo el progresso
                LblProgressBar.Text = (i + 1).ToString() + " / " + ProgressBar.Maximum.ToString();
                ProgressBar.Value = i;
                gvConceptos.FocusedRowHandle = i;
                gvConceptos.Focus();
                gridConceptos.Refresh();
                LblProgressBar.Refresh();
            }

            
            // Hides the progress panel and re-enables the button only after the loop finishes. An
            // exception part-way through leaves the button disabled.
            PnlProgressBar.Visible = false;
            BtFacturar.Enabled = true;
        }

        private void Frm_CuotasDriver_Shown(object sender, EventArgs e)
        {
            // Closes the waiting form opened in Frm_CuotasDriver_Load, once the first load has run
            // and the form is on screen.
            Utilidades.CerrarWaitingForm();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The export form gets the grid itself, so the export uses what the grid currently
            // shows.
            Frm_Exportar frm = new Frm_Exportar(gridConceptos, Name);
            frm.ShowDialog();
        }
    }
}
