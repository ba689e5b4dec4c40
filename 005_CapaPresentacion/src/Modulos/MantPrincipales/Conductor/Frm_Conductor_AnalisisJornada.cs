/*
 * Lets the user pick an optional driver and a date range, then either build a journey analysis
 * report or export per-service times through the hidden grid. A driver code typed in the code box
 * is looked up when the box is left, and the driver's name is shown in the locked description box;
 * F3 or the search button opens a picker instead. Consulting asks for free-text notes and passes
 * the dates, driver, notes and both check boxes to the report builder. Exporting queries a table,
 * adds formatted duration columns row by row, shows the export window and then closes this form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_AnalisisJornada : XtraForm
    {
        #region INICIALIZACIONES
        /// <summary>
        /// Sets date masks on both date editors and a numeric mask on the code box, and locks the
        /// description box so that only the lookup below fills the name.
        /// </summary>
        public Frm_Conductor_AnalisisJornada()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
        }
        #endregion

        #region TEXTBOXs
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // This local shadows the field of the same name and refers to the sender, which is the
            // code box, since this handler is wired only to it.
            TextEdit TxtCodConductor = (TextEdit)sender;
            // An empty code clears the name; otherwise the code is parsed and checked with Existe
            // before the record is loaded with CargarFicha.
            if(TxtCodConductor.Text != string.Empty)
            {
                Int32 CodConductor = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor ObjConductor = new ConsultaConductor();
                if(ObjConductor.Existe(CodConductor))
                {
                    Capa_Negocio.Conductor ObjFichaConductor = ObjConductor.CargarFicha(CodConductor);
                    TxtDesConductor.Text = ObjFichaConductor.NOMBRE;
                }
                else
                {
                    // An unknown code shows an error, clears both boxes and puts focus back in the
                    // code box so the user must correct it.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConductor.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    TxtCodConductor.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
        }
        #endregion
        #region BOTONES
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }
        private void BtConsultar_Click(object sender, EventArgs e)
        {
            // Both date editors are passed by name to the form validation; if it fails, nothing
            // else runs.
            List<String> ControlesNoValidados = new List<String>();
            ControlesNoValidados.Add(TxtFechaIni.Name.ToString());
            ControlesNoValidados.Add(TxtFechaFin.Name.ToString());

            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, ControlesNoValidados.ToArray()))
                return;

            Frm_AnotacionesImpDatatables Fm = new Frm_AnotacionesImpDatatables();
            Fm.ShowDialog();
            // Cancelling the notes dialog stops here, so no report is built.
            if (Fm.cancelado)
                return;

            // Line breaks become <br>, so "a" + newline + "b" reaches the report as "a<br>b".
            string texto = Fm.texto.Replace(Environment.NewLine, "<br>");

            // An empty code box sends -1 in place of a driver code.
            int Conductor = -1;
            if (TxtCodConductor.Text.Length > 0)
                Conductor = Convert.ToInt32(TxtCodConductor.Text);

            string informe = new Impresion().AnalisisJornada(TxtFechaIni.DateTime, TxtFechaFin.DateTime, Conductor, texto, ChkResumido.Checked, ChkMostrarTotales.Checked);

            Frm_Report verReport = new Frm_Report(informe);
            verReport.ShowDialog();
        }
         private void BtExportar_Click(object sender, EventArgs e)
        {
            List<String> ControlesNoValidados = new List<String>();
            ControlesNoValidados.Add(TxtFechaIni.Name.ToString());
            ControlesNoValidados.Add(TxtFechaFin.Name.ToString());

            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, ControlesNoValidados.ToArray()))
                return;

            Int32 Conductor = -1;
            if(TxtCodConductor.Text != string.Empty)
                Conductor = Convert.ToInt32(TxtCodConductor.Text);

            DateTime FechaIni = TxtFechaIni.DateTime;
            DateTime FechaFin = TxtFechaFin.DateTime;

            Dictionary<string, object> filtros = new Dictionary<string, object>();
            
            // The same -1 rule for an empty driver code applies to this query.
            DataTable Tabla = new ConsultaVServUnificada().ConsultaAnalisisJornadaConductor(FechaIni, FechaFin, Conductor);

            // These string columns hold the formatted values computed in the row loop below.
            Tabla.Columns.Add("DURACION", typeof(string));
            Tabla.Columns.Add("HORAS", typeof(string));
            Tabla.Columns.Add("HORA_SALIDA_S", typeof(string));
            Tabla.Columns.Add("HORA_LLEGADA_S", typeof(string));

            gridViewExport.Columns.Clear();
            // Each entry is "field:caption key". For example, "COD_SERV:tServicio" adds a column
            // bound to COD_SERV at position 1, with the translated tServicio text as its caption.
            string[] SColumns = "TIPO:tTipo,COD_SERV:tServicio,NOMBRE_CONDUCTOR:tConductor,DESCRIPCION:tDescripcion,FECHA_SALIDA:tFechaSalida,HORA_SALIDA_S:tHoraSalida,FECHA_LLEGADA:tFechaLlegada,HORA_LLEGADA_S:tHoraLlegada,DURACION:tDuracion,HORAS:tHoras".Split(',');
            int iCols = SColumns.Length;

            for (int i = 0; i < iCols; i++)
            {
                string[] Col = SColumns[i].Split(':');
                string Texto = Col[0];
                string Traducir = Col[1];
                Utilidades.AnadirColumna(gridViewExport, Texto, Utilidades.Traducir(Traducir), i, 0);
            }

            for (int i = 0; i < Tabla.Rows.Count; i++)
            {
                DateTime FechaSalida = Convert.ToDateTime(Tabla.Rows[i]["FECHA_SALIDA"]);
                DateTime FechaLlegada = Convert.ToDateTime(Tabla.Rows[i]["FECHA_LLEGADA"]);
                string HoraSalida = Convert.ToString(Tabla.Rows[i]["HORA_SALIDA"]);
                string HoraLlegada = Convert.ToString(Tabla.Rows[i]["HORA_LLEGADA"]);

                // The date and the time come from separate fields. Hour and minute are read from
                // characters 0–1 and 3–4 of the time text, and seconds are set to 0.
                DateTime Salida = new DateTime(FechaSalida.Year, FechaSalida.Month,
                        FechaSalida.Day,
                        Convert.ToInt32(HoraSalida.Substring(0, 2)),
                        Convert.ToInt32(HoraSalida.Substring(3, 2)),
                        0);

                DateTime Llegada = new DateTime(FechaLlegada.Year, FechaLlegada.Month,
                        FechaLlegada.Day,
                        Convert.ToInt32(HoraLlegada.Substring(0, 2)),
                        Convert.ToInt32(HoraLlegada.Substring(3, 2)),
                        0);

                // A departure at 08:15 and an arrival at 17:45 on the same day give 9:30. DURACION
                // then becomes "09:30", and HORAS becomes TotalHours with the N format, such as
                // 9.50.
                TimeSpan diff = (Llegada - Salida);
               

                // The hh format shows only the hours part of the span and drops whole days, while
                // HORAS uses TotalHours. A 26-hour span therefore shows "02:00" here and 26.00 in
                // HORAS.
                Tabla.Rows[i]["DURACION"] = diff.ToString(@"hh\:mm");
                Tabla.Rows[i]["HORAS"] = string.Format("{0:N}", diff.TotalHours);

                // Only the first five characters of each time are kept for display.
                Tabla.Rows[i]["HORA_SALIDA_S"] = Convert.ToString(Tabla.Rows[i]["HORA_SALIDA"]).Substring(0, 5);
                Tabla.Rows[i]["HORA_LLEGADA_S"] = Convert.ToString(Tabla.Rows[i]["HORA_LLEGADA"]).Substring(0, 5);
 
            }

            // The grid stays hidden; binding the table gives the export window its rows and the
            // columns built above.
            gridControlExport.DataSource = Tabla;
            Frm_Exportar Ventana = new Frm_Exportar(gridControlExport, this.Text);
            Ventana.ShowDialog();

            // This form closes once the export window returns.
            this.Close();
        }


        #endregion
    }
}
