/*
 * Builds a stop-punctuality report for one route service over a date range and shows it. Load
 * fills the tolerance from the company configuration and the route caption from the route service.
 * Aceptar asks for annotations, then fetches the stop-passage rows and pivots them into one row
 * per distinct date and one text column per distinct stop. Each cell holds the passage time and
 * its minute offset from the schedule. The table is then printed with a header table and the
 * negated tolerance, shown in a report viewer, and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_PuntualidadParadas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Route service code from the constructor, used for every lookup in Load and Aceptar.
        /// </summary>
        private int CodServRuta = -1;

        public Frm_PuntualidadParadas(int CodServRuta)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtTolerancia, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            this.CodServRuta = CodServRuta;
        }

        private void Frm_PuntualidadParadas_Load(object sender, EventArgs e)
        {
            CompanyConfig companyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            // Company-wide default; the user may edit it before accepting.
            TxtTolerancia.Text = companyConfig.PASO_POR_PARADA_MINUTOS_TOLERANCIA.ToString();
            ServicioRuta servicioRuta = new ConsultaServicioRuta().CargarFicha(CodServRuta);
            // This caption text is also passed to the report as the route name.
            LblRuta.Text = servicioRuta.COD_SERV_RUTA.ToString() + " - " + servicioRuta.DESCRIPCION;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Anotaciones
            Frm_AnotacionesImpDatatables frm = new Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // If the annotations dialog is cancelled, nothing is queried and this form stays open.
            if (frm.cancelado) return;
            string anotaciones = frm.texto;
            Utilidades.MostrarWaitingForm();
           
            {
                DataTable dt = new Geolocalizacion().PasoPorParada(CodServRuta, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

                DataTable dtPresentacion = new DataTable();
                // Column 0 is FECHA, so stop columns start at index 1, which the fill loop below
                // relies on.
                dtPresentacion.Columns.Add("FECHA", typeof(System.DateTime));
                //Añadir todas las paradas (con distinc) como columnas
                foreach (DataRow dr in dt.DefaultView.ToTable(true, new string[] { "NUM_PARADA" }).Rows)
                {
                    // Each distinct NUM_PARADA becomes a string column named after it.
                    string numParada = Convert.ToString(dr["NUM_PARADA"]);
                    dtPresentacion.Columns.Add(numParada, typeof(System.String));
                }

                //Bucle fechas
                DataTable dt_fechas = dt.DefaultView.ToTable(true, new string[] { "FECHA" });
                // One empty presentation row per distinct date; cells are filled in the next loop.
                for (int i = 0; i < dt_fechas.Rows.Count; i++) //Para cada dia de paradas anotado 
                {
                    DataRow drFecha = dtPresentacion.NewRow();
                    drFecha["FECHA"] = dt_fechas.Rows[i]["FECHA"];
                    dtPresentacion.Rows.Add(drFecha);
                }

                //2º Bucle para añadir paradas
                try
                {
                    // Any exception in these loops is swallowed, so the cells not yet reached stay
                    // empty while the report is still built.
                    for (int i = 0; i < dtPresentacion.Rows.Count; i++)
                    {  
                        // Starts at 1 to skip the FECHA column.
                        for (int c = 1; c < dtPresentacion.Columns.Count; c++)
                        {
                            // Para cada parada de cada día le adjuntamos la informacion correspondiente
                            DateTime fecha = Convert.ToDateTime(dtPresentacion.Rows[i]["FECHA"]);
                            // Parts are not zero-padded, so month 3 gives "3" rather than "03".
                            String fecha_select = fecha.Year.ToString() + "-" + fecha.Month.ToString() + "-" + fecha.Day.ToString();
                            String num_parada_select = Convert.ToString(dtPresentacion.Columns[c].ColumnName);
                            // Only the first matching row is used when several share a date and
                            // stop.
                            DataRow[] sources = dt.Select("FECHA = '" + fecha_select + "' AND NUM_PARADA = '"+ num_parada_select +"'");

                            if (sources.Length > 0 && sources[0]["FECHA_HORA"] != DBNull.Value)
                            {

                                DateTime fechahora_anotacion = Convert.ToDateTime(sources[0]["FECHA_HORA"]);
                                // Seconds are dropped so the offset counts whole minutes.
                                fechahora_anotacion = new DateTime(fechahora_anotacion.Year, fechahora_anotacion.Month, fechahora_anotacion.Day, fechahora_anotacion.Hour, fechahora_anotacion.Minute, 0);

                                string horaparada = Convert.ToString(sources[0]["HORA_PARADA"]);
                                // HORA_PARADA is read as "hours:minutes" and the scheduled time is
                                // placed on the passage's day.
                                DateTime horarioparada = new DateTime(fechahora_anotacion.Year, fechahora_anotacion.Month, fechahora_anotacion.Day, Convert.ToInt32(horaparada.Split(':')[0]), Convert.ToInt32(horaparada.Split(':')[1]), 0);
                                // Positive means the passage came before the schedule: scheduled
                                // 08:10 and passed 08:07 gives 3.
                                TimeSpan ts = horarioparada - fechahora_anotacion;

                                // Cell text is the formatted passage time, a bar, then the offset
                                // in minutes, e.g. "…|3".
                                dtPresentacion.Rows[i][c] = Utilidades.HoraToString(fechahora_anotacion) + "|" + ((ts.Hours * 60 + ts.Minutes)).ToString();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                dtPresentacion.AcceptChanges();

                //Cabecera
                DataTable dtCabecera = dt.DefaultView.ToTable(true, new string[] { "HORA_PARADA", "DESCRIPCION" });
                // The client comes from the route service's COD_CLIENTE, so the route service is
                // loaded again here.
                Cliente cliente = new ConsultaCliente().CargarFicha(new ConsultaServicioRuta().CargarFicha(CodServRuta).COD_CLIENTE);
                // An empty tolerance is treated as zero so the conversion below does not fail on
                // it.
                if (TxtTolerancia.Text.Length == 0) TxtTolerancia.Text = "0";
                int tolerancia = Convert.ToInt32(TxtTolerancia.Text);
                // Tolerance is negated, so an entry of 5 reaches the report as -5.
                tolerancia = -1 * tolerancia;
                string file = new Impresion().PasoPorParada(dtPresentacion, dtCabecera, TxtFechaIni.DateTime, TxtFechaFin.DateTime, cliente.COD_CLIENTE.ToString() + " - " + cliente.NOMBRE, LblRuta.Text, anotaciones, tolerancia);
                // The waiting form is closed before the modal report viewer opens.
                Utilidades.CerrarWaitingForm();
                Frm_Report frm_report = new Frm_Report(file);
                frm_report.ShowDialog();
            }

            // Runs only after the report viewer is dismissed.
            this.Close();
        }
    }
}
