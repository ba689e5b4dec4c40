/*
 * Builds a printable report of daily shift hours for one person code, or for all when none is
 * given, over a date range. The code box is filled by typing, by pressing F3 or by the search
 * button. Leaving the box looks the code up and fills the name box. On Consultar, the form is
 * validated and rows are fetched from ConsultaConductorJornada. Each row is rebuilt with a
 * weekday-labelled date, up to ten start/end time strings and an hour total. After a notes dialog,
 * a column list holding only the shift columns that had any value is passed to Impresion, and the
 * result opens in Frm_Report.
 */
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_CierresDeJornada : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Conductor_CierresDeJornada()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            // The name box is only written by the code lookups below, never typed into directly.
            Utilidades.BloquearTxt(TxtDesConductor);
        }

        private void BtConsultar_Click(object sender, EventArgs e)
        {
            // The two date editors are passed to ValidarForm as names to exclude, so the dates are
            // not checked there.
            List<string> CamposExcluir = new List<string>
            {
                TxtFechaIni.Name.ToString(),
                TxtFechaFin.Name.ToString(),
            };

         if (!ValidarFormularios.ValidarForm(this,CamposExcluir.ToArray())) { return; }

            // -1 is what the query receives when the code box is empty.
            int Conductor = -1;
            if (TxtCodConductor.Text.Length > 0) Conductor = Convert.ToInt32(TxtCodConductor.Text);

            DataTable dtDatosOrig = new ConsultaConductorJornada().ConsultaGrid_LiquidacionDeHoras(Conductor, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            // Clone copies only the schema, so the display columns are added after every source
            // column and the rows are filled in by hand below.
            DataTable dtDatos = dtDatosOrig.Clone();
            dtDatos.Columns.Add("FECHA_DISPLAY", typeof(string));

            for (int i = 1; i <= 10; i++)
            {
                dtDatos.Columns.Add(i.ToString() + "_INI", typeof(string));
                dtDatos.Columns.Add(i.ToString() + "_FIN", typeof(string));
            }

            dtDatos.Columns.Add("HORAS", typeof(TimeSpan));
            dtDatos.Columns.Add("TOTAL", typeof(double));

            // A flag turns true once any row has a value in that shift column. Only flagged
            // columns reach the report, so shifts nobody used are left out.
            Dictionary<string, bool> columnasOcultar = new Dictionary<string, bool>();
            for (int i = 1; i <= 10; i++)
            {
                columnasOcultar["colTurnoIni" + i.ToString()] = false;
                columnasOcultar["colTurnoFin" + i.ToString()] = false;
            }

            foreach (DataRow fila in dtDatosOrig.Rows)
            {
                DataRow nuevaFila = dtDatos.NewRow();
                DateTime fechaJornada = Convert.ToDateTime(fila["FECHA_JORNADA"]);
                string textoFecha = Utilidades.FechaToString(fechaJornada);
                switch (fechaJornada.DayOfWeek)
                {
                    case DayOfWeek.Monday: textoFecha += " " + Utilidades.Traducir("tLunes"); break;
                    case DayOfWeek.Tuesday: textoFecha += " " + Utilidades.Traducir("tMartes"); break;
                    case DayOfWeek.Wednesday: textoFecha += " " + Utilidades.Traducir("tMiercoles"); break;
                    case DayOfWeek.Thursday: textoFecha += " " + Utilidades.Traducir("tJueves"); break;
                    case DayOfWeek.Friday: textoFecha += " " + Utilidades.Traducir("tViernes"); break;
                    case DayOfWeek.Saturday: textoFecha += " " + Utilidades.Traducir("tSabado"); break;
                    case DayOfWeek.Sunday: textoFecha += " " + Utilidades.Traducir("tDomingo"); break;
                }
                nuevaFila["FECHA_DISPLAY"] = textoFecha;

                // Copies every source column by name; this works because dtDatos was cloned from
                // dtDatosOrig.
                foreach (DataColumn columna in dtDatosOrig.Columns)
                {
                    nuevaFila[columna.ColumnName] = fila[columna.ColumnName];
                }
                nuevaFila["NOTAS"] = fila["NOTAS"];

                double TalHoras = 0;
                // Null times become empty strings. Hours are added only for shifts with both ends
                // set; for example, 08:00–12:30 and 14:00–18:00 give 4.5 + 4 = 8.5.
                for (int i = 1; i <= 10; i++)
                {
                    nuevaFila[i.ToString() + "_INI"] = fila["TURNO_" + i.ToString() + "_INI"] == DBNull.Value ? string.Empty : Utilidades.HoraToString(Convert.ToDateTime(fila["TURNO_" + i.ToString() + "_INI"]));
                    nuevaFila[i.ToString() + "_FIN"] = fila["TURNO_" + i.ToString() + "_FIN"] == DBNull.Value ? string.Empty : Utilidades.HoraToString(Convert.ToDateTime(fila["TURNO_" + i.ToString() + "_FIN"]));

                    if (nuevaFila[i.ToString() + "_INI"] != string.Empty) columnasOcultar["colTurnoIni" + i.ToString()] = true;
                    if (nuevaFila[i.ToString() + "_FIN"] != string.Empty) columnasOcultar["colTurnoFin" + i.ToString()] = true;

                    if (fila["TURNO_" + i.ToString() + "_INI"] != DBNull.Value && fila["TURNO_" + i.ToString() + "_FIN"] != DBNull.Value)
                    {
                        DateTime horaInicio = Convert.ToDateTime(fila["TURNO_" + i.ToString() + "_INI"]);
                        DateTime horaFin = Convert.ToDateTime(fila["TURNO_" + i.ToString() + "_FIN"]);
                        TalHoras += horaFin.Subtract(horaInicio).TotalHours;
                    }
                }

                // If shift 1 lacks either end, HORAS and TOTAL are left null even when later
                // shifts added hours to TalHoras.
                if (fila["TURNO_1_INI"] == DBNull.Value || fila["TURNO_1_FIN"] == DBNull.Value)
                {
                    nuevaFila["HORAS"] = DBNull.Value;
                    nuevaFila["TOTAL"] = DBNull.Value;
                }
                else
                {
                    // HORAS holds the same total as a TimeSpan, so 8.5 becomes 08:30:00, while
                    // TOTAL keeps the decimal hours.
                    TimeSpan tsTotal = TimeSpan.FromHours(TalHoras);
                    nuevaFila["HORAS"] = tsTotal;
                    nuevaFila["TOTAL"] = TalHoras;
                }

                dtDatos.Rows.Add(nuevaFila);
            }
            dtDatos.AcceptChanges();

            // Cancelling the notes dialog ends the click before the waiting form is shown or any
            // report is built.
            Frm_AnotacionesImpDatatables notas = new Frm_AnotacionesImpDatatables();
            notas.ShowDialog();
            if(notas.cancelado) return;
            string textoNotas = notas.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();
            string rpColVisiblites = string.Empty;
            // With only shift 1 used this yields "1_INI:Turno 1 Ini,1_FIN:Turno 1 Fin,". The
            // trailing comma joins it to the fixed columns that follow.
            for (int i = 1; i <= 10; i++)
            {
                if (columnasOcultar["colTurnoIni" + i.ToString()])
                    rpColVisiblites += i.ToString() + "_INI" + ":" + "Turno " + i.ToString() + " Ini" + ",";
                if (columnasOcultar["colTurnoFin" + i.ToString()])
                    rpColVisiblites += i.ToString() + "_FIN" + ":" + "Turno " + i.ToString() + " Fin" + ",";
            }

            string rpCols = "NOMBRE:tConductor,FECHA_DISPLAY:tFecha," + rpColVisiblites + "TOTAL:tTotal,HORAS:tHoras,NOTAS:tNotas";
            // Sorts by NOMBRE then FECHA_JORNADA, passes NOMBRE and "TOTAL,HORAS(TS)" along with
            // the notes, and the returned string is handed to Frm_Report.
            string rpFichero = imp.ImpresionDataTable(dtDatos, Utilidades.Traducir("tConductores"), rpCols, "NOMBRE ASC, FECHA_JORNADA ASC", "NOMBRE", "TOTAL,HORAS(TS)", textoNotas);

            Utilidades.CerrarWaitingForm();
            Frm_Report frm = new Frm_Report(rpFichero);
            frm.ShowDialog();
        }
   
        /// <summary>
        /// Any non-empty code is converted with Convert.ToInt32 and checked with Existe before the
        /// full record is loaded. An unknown code shows an alert, clears both boxes and puts focus
        /// back on the code box. An empty code just clears the name.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtCodigo = (DevExpress.XtraEditors.TextEdit)sender;

            if (txtCodigo.Text != string.Empty)
            {
                int codigo = Convert.ToInt32(txtCodigo.Text);

                ConsultaConductor cnt = new ConsultaConductor();

                if (cnt.Existe(codigo))
                {
                    Capa_Negocio.Conductor ficha = cnt.CargarFicha(codigo);
                    TxtDesConductor.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtCodigo.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txtCodigo.Focus();
                }
            }
            else TxtDesConductor.Text = string.Empty;
        }

        /// <summary>
        /// F3 opens the same lookup as the search button, which writes into both the code and name
        /// boxes.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }
    }
}
