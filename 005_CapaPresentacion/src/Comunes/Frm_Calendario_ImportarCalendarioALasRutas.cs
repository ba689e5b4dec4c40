/*
 * Lets the user pick routes or regular lines and copy one year's twelve monthly holiday values
 * onto each checked service. The constructor receives the holiday list and the year. Load shows
 * the year and fills the grid with routes. The two top buttons switch between the route query and
 * the line query, and record in cargado which one is shown so the checkbox can re-run that same
 * query. Accepting, after confirmation, replaces each checked service's holiday record for that
 * year and then closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Calendario_ImportarCalendarioALasRutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Year kept as text. It is passed as text to the query filter and to CargarFicha, and
        /// converted to int for Existe, so it must be numeric for accepting to succeed.
        /// </summary>
        private string AnoCalendario;
        /// <summary>
        /// Expected to hold at least twelve entries, one per month in calendar order; BtAceptar
        /// reads indexes 0 to 11 and throws if the list is shorter.
        /// </summary>
        List<string> Festivos = new List<string>();
        /// <summary>
        /// Holds either "rutas" or "lineas" so ChkNoCalAno_CheckedChanged reloads the list the user
        /// last chose; it starts as "rutas" to match the first load done in Load.
        /// </summary>
        private string cargado = "rutas";
        public Frm_Calendario_ImportarCalendarioALasRutas(List<string> Festivos,string AnoCalendario)
        {

            InitializeComponent();
            // Translation and focus styling run after InitializeComponent because they act on the
            // controls it creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.Festivos = Festivos;
            this.AnoCalendario = AnoCalendario;
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_Calendario_ImportarCalendarioALasRutas_Load(object sender, EventArgs e)
        {
            // Replaces the designer's placeholder text in LbAno with the received year.
            this.LbAno.Text = Convert.ToString(AnoCalendario);
            LoadDatos();
        }
        private void LoadDatos()
        {
            // Columns are cleared first so switching between routes and lines does not stack the
            // previous query's columns onto the grid.
            gvServicios.Columns.Clear();
            Utilidades.AnadirColumnaCheckBox(this.GridServicios, this.gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 17);
            Utilidades.AnadirColumna(this.gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), 1, 80, true, true);
            Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 150);
            Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), 3, 2);
            Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 4, 2);
            Utilidades.AnadirColumna(this.gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), 5, 80, true, true);
            Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 6, 2);
            Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 7, 2);
            Utilidades.AnadirColumna(this.gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 8, 2);
            Utilidades.AnadirColumna(this.gvServicios, "LUNES", Utilidades.Traducir("tL"), 9, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "MARTES", Utilidades.Traducir("tM"), 10, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "MIERCOLES", Utilidades.Traducir("tX"), 11, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "JUEVES", Utilidades.Traducir("tJ"), 12, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "VIERNES", Utilidades.Traducir("tV"), 13, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "SABADO", Utilidades.Traducir("tS"), 14, 20, true, false);
            Utilidades.AnadirColumna(this.gvServicios, "DOMINGO", Utilidades.Traducir("tD"), 15, 20, true, false);
            Dictionary<string, object> Parametros = new Dictionary<string, object>();
            // NO_CADUCADA is always sent, ANY_CALENDARIO only while ChkNoCalAno is checked, and
            // ES_LINEA is sent as false for this route list.
            Parametros.Add("NO_CADUCADA", 1);

            if(ChkNoCalAno.Checked)
                Parametros.Add("ANY_CALENDARIO", AnoCalendario);
            Parametros.Add("ES_LINEA", false);
            DataTable rutas = new ConsultaServicioRuta().ConsultaGrid(Parametros);

            // The selection column is added client-side and set to 0 in every row, so each
            // checkbox starts unchecked and BtAceptar's Convert.ToInt32 reads 0 instead of DBNull,
            // which would throw.
            rutas.Columns.Add("SELECCIONADO", typeof(int));
            for (int i = 0; i < rutas.Rows.Count; i++)
            {
                rutas.Rows[i]["SELECCIONADO"] = 0;
            }
            this.GridServicios.DataSource = rutas;
        }
private void LoadDatosLineas()
{
    // Builds the same columns as LoadDatos plus the regular line's code and description, and
    // fetches rows through the line query, whose parameters carry no ES_LINEA entry.
    gvServicios.Columns.Clear();
    Utilidades.AnadirColumnaCheckBox(this.GridServicios, this.gvServicios, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 0, 17);
    Utilidades.AnadirColumna(this.gvServicios, "COD_SERV_RUTA", Utilidades.Traducir("tRuta"), 1, 80, true, true);
    Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 150);
    Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_INICIO", Utilidades.Traducir("tFechaInicio"), 3, 2);
    Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 4, 2);
    Utilidades.AnadirColumna(this.gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tNumPlazas"), 5, 80, true, true);
    Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 6, 2);
    Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 7, 2);
    Utilidades.AnadirColumna(this.gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 8, 2);
    Utilidades.AnadirColumna(this.gvServicios, "LUNES", Utilidades.Traducir("tL"), 9, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "MARTES", Utilidades.Traducir("tM"), 10, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "MIERCOLES", Utilidades.Traducir("tX"), 11, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "JUEVES", Utilidades.Traducir("tJ"), 12, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "VIERNES", Utilidades.Traducir("tV"), 13, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "SABADO", Utilidades.Traducir("tS"), 14, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "DOMINGO", Utilidades.Traducir("tD"), 15, 20, true, false);
    Utilidades.AnadirColumna(this.gvServicios, "COD_SERV_RUTA_LINEA_REGULAR", Utilidades.Traducir("tCodigo"), 16, 10);
    Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION_LINEA_REGULAR", Utilidades.Traducir("tDescripcion"), 17, 100);
    Dictionary<string, object> Parametros = new Dictionary<string, object>();
    Parametros.Add("NO_CADUCADA", 1);

    if (ChkNoCalAno.Checked)
        Parametros.Add("ANY_CALENDARIO", AnoCalendario);

    DataTable rutas = new ConsultaServRutaLineaRegular().ObtenerListadoLineas_Calendario(Parametros);

    // As in LoadDatos, the selection column starts at 0 for every row so unchecked rows convert
    // cleanly on accept.
    rutas.Columns.Add("SELECCIONADO", typeof(int));
    for (int i = 0; i < rutas.Rows.Count; i++)
    {
        rutas.Rows[i]["SELECCIONADO"] = 0;
    }
    this.GridServicios.DataSource = rutas;
}


        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // If the user declines, nothing is written and the form stays open.
            if (Capa_Presentacion.UserControls.Uc_MessageBox.Confirm("tAtencion", "MSeProcederaAImportarLosFestivosEnLasRutasSeleccionadas.DeseaContinuar"))
            {
                // RowCount counts only rows currently shown, so rows hidden by the auto-filter row
                // are skipped even if checked; grouping is disabled, so each handle from 0 to
                // RowCount-1 is a data row.
                for (int Indice = 0; Indice < this.gvServicios.RowCount; Indice++)
                {
                    if (Convert.ToInt32(this.gvServicios.GetRowCellValue(Indice, "SELECCIONADO")) == 1)
                    {
                        ConsultaServRutaFestivo ctFestivo = new ConsultaServRutaFestivo();
                        // An existing record for this service and year is deleted before
                        // inserting, so importing replaces that year's calendar instead of adding
                        // a second one.
                        if (ctFestivo.Existe(Convert.ToInt32(gvServicios.GetRowCellValue(Indice, "COD_SERV_RUTA")), Convert.ToInt32(AnoCalendario)))
                        {
                            ServRutaFestivo srFestivo = ctFestivo.CargarFicha(Convert.ToInt32(gvServicios.GetRowCellValue(Indice, "COD_SERV_RUTA")), AnoCalendario);
                            srFestivo.Delete();
                        }
                        ServRutaFestivo Fes = new ServRutaFestivo();
                        Fes.COD_SERV_RUTA = Convert.ToInt32(this.gvServicios.GetRowCellValue(Indice, "COD_SERV_RUTA"));
                        // The new code is one more than the service's highest code in any year
                        // (3 gives 4), so it never collides with another year's calendar.
                        Fes.COD_FESTIVO = ctFestivo.RecuperaId(Convert.ToInt32(this.gvServicios.GetRowCellValue(Indice, "COD_SERV_RUTA"))) + 1;
                        Fes.ANY_CALENDARIO = AnoCalendario;
                        // Month n takes Festivos[n-1]: MES1 comes from index 0 and MES12 from
                        // index 11.
                        Fes.MES1 = this.Festivos[0];
                        Fes.MES2 = this.Festivos[1];
                        Fes.MES3 = this.Festivos[2];
                        Fes.MES4 = this.Festivos[3];
                        Fes.MES5 = this.Festivos[4];
                        Fes.MES6 = this.Festivos[5];
                        Fes.MES7 = this.Festivos[6];
                        Fes.MES8 = this.Festivos[7];
                        Fes.MES9 = this.Festivos[8];
                        Fes.MES10 = this.Festivos[9];
                        Fes.MES11 = this.Festivos[10];
                        Fes.MES12 = this.Festivos[11];                        
                        // Each service is inserted separately, so an exception on a later row
                        // leaves the earlier rows already written.
                        Fes.Insert();
                    }
                }
                // Closing happens only after every shown row has been checked and processed.
                this.Close();
            }
        }

        private void BtLineaRegular_Click(object sender, EventArgs e)
        {
            // cargado is set before the reload so a later checkbox toggle reloads the line list.
            this.cargado = "lineas";
            this.LoadDatosLineas();
        }

        private void BtRutas_Click(object sender, EventArgs e)
        {
            // Switching back resets cargado so the checkbox again reloads routes.
            this.cargado = "rutas";
            this.LoadDatos();
        }

        private void ChkNoCalAno_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the checkbox re-runs whichever query is on screen, so the year filter is
            // added to or removed from that list; any other cargado value leaves the grid
            // unchanged.
            if (this.cargado == "rutas")
                this.LoadDatos();
            else if(this.cargado == "lineas")
                this.LoadDatosLineas();
        }
    }
}
