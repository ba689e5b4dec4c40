/*
 * Shows a per-driver summary of diet records for a date range, optionally limited to one driver
 * code, in a grid grouped by a combined code and name column. On load the range is set to the
 * current month and data is loaded at once; the query button checks the required dates first and
 * then reloads. Each load rebuilds the grid columns before it binds a new DataTable. Export and
 * print both read the table currently bound to the grid, so they reflect the last successful load.
 * The driver code box fills in the driver name when focus leaves it, and F3 or the search button
 * open a lookup that fills both boxes.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_DietaLiquidacion_Resumen : XtraForm
    {
        public Dictionary<String, Object> Filtros = new Dictionary<string, object>();

        public Frm_DietaLiquidacion_Resumen()
        {
            // The masks and read-only setting below act on these controls, so they must already be
            // created here.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.BloquearTxt(TxtDescConductor);
        }

        private void Frm_DietaLiquidacion_Resumen_Load(object sender, EventArgs e)
        {
            // The default range covers the whole current month: for a 30-day month it runs from
            // day 1 to day 30.
            DateTime hoy = DateTime.Today;
            int diasMes = DateTime.DaysInMonth(hoy.Year, hoy.Month);

            TxtFechaIni.DateTime = new DateTime(hoy.Year, hoy.Month, 1);
            TxtFechaFin.DateTime = new DateTime(hoy.Year, hoy.Month, diasMes);

            CargarDatos();
        }

        /// <summary>
        /// Both date boxes are required here, even though the load itself allows empty dates.
        /// </summary>
        private void BtConsulta_Click(object sender, EventArgs e)
        {
            List<String> obligatorios = new List<string>();
            obligatorios.Add(Convert.ToString(TxtFechaIni.Name));
            obligatorios.Add(Convert.ToString(TxtFechaFin.Name));
            if (!ValidarFormularios.ValidarForm(this, obligatorios.ToArray()))
                return;

            CargarDatos();
        }

        private void CargarDatos()
        {
            AnadirColumnas();

            // An empty date box leaves that end of the range open, using DateTime.MinValue or
            // DateTime.MaxValue.
            DateTime fIni = DateTime.MinValue;
            DateTime fFin = DateTime.MaxValue;
            if (TxtFechaIni.Text != string.Empty)
                fIni = Convert.ToDateTime(TxtFechaIni.EditValue);
            if (TxtFechaFin.Text != string.Empty)
                fFin = Convert.ToDateTime(TxtFechaFin.EditValue);

            // An inverted range clears both dates and returns without rebinding, so the grid keeps
            // its previous data source.
            if (fIni > fFin)
            {
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                TxtFechaIni.EditValue = string.Empty;
                TxtFechaFin.EditValue = string.Empty;
                return;
            }

            string cod_con = string.Empty;

            // A typed code must match an existing driver. With no code, an empty string is passed
            // on to the query.
            if (TxtCodConductor.Text.Length > 0)
            {
                int codConductor = Convert.ToInt32(TxtCodConductor.Text);
                if (!new ConsultaConductor().Existe(codConductor))
                {
                    Uc_MessageBox.Alert("tError", "MElConductorNoExiste", Uc_MessageBox.Tipo.Error);
                    return;
                }
                cod_con = Convert.ToString(codConductor);
            }

            DataTable dt = new ConsultaDieta().ConsultaResumenPorConductor(fIni, fFin, cod_con);

            // CONDUCTOR joins code and name, so code 12 with name X becomes "12 - X". It is moved
            // to the first column, and AcceptChanges stops the filled rows from counting as
            // modified.
            if (dt.Rows.Count > 0)
            {
                DataColumn o = dt.Columns.Add("CONDUCTOR", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["CONDUCTOR"] = string.Format("{0} - {1}", dr["COD_CONDUCTOR"], dr["NOMBRE"]);
                }
                o.SetOrdinal(0);
                dt.AcceptChanges();
            }

            GridDietas.DataSource = dt;
            // This runs even for an empty result, which has no CONDUCTOR data column. The grid
            // column found here was created by AnadirColumnas, so the lookup still works.
            gvDietas.Columns["CONDUCTOR"].GroupIndex = 0;
            gvDietas.ExpandAllGroups();
        }

        private void AnadirColumnas()
        {
            // Clearing first stops columns from piling up across repeated loads. posicion numbers
            // the columns 0 to 5 in the order they are added.
            gvDietas.Columns.Clear();

            int posicion = 0;
            Utilidades.AnadirColumna(gvDietas, "CONDUCTOR", Utilidades.Traducir("tConductor"), posicion++, 200);
            // COD_CONDUCTOR and NOMBRE are set up with false as the extra argument; the combined
            // CONDUCTOR column is built from these two fields.
            Utilidades.AnadirColumna(gvDietas, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), posicion++, 20, false);
            Utilidades.AnadirColumna(gvDietas, "NOMBRE", Utilidades.Traducir("tNombre"), posicion++, 150, false);
            Utilidades.AnadirColumna(gvDietas, "DESCRIPCION", Utilidades.Traducir("tConcepto"), posicion++, 150);
            Utilidades.AnadirColumna(gvDietas, "NUM_DIETA", Utilidades.Traducir("tNumDietas"), posicion++, 20);
            Utilidades.AnadirColumnaImporte(gvDietas, "TOTAL_DIETA", Utilidades.Traducir("tTotal"), posicion++, 80);

            //Columnas de resalto
            gvDietas.Columns["TOTAL_DIETA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the driver lookup, which fills both the code box and the name box.
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
            }
        }
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = sender as TextEdit;

            if (txt.Text != string.Empty)
            {
                // Convert.ToInt32 depends on the integer mask applied to this box in the
                // constructor.
                int codigo = Convert.ToInt32(txt.Text);
                ConsultaConductor c = new ConsultaConductor();
                if (c.Existe(codigo))
                {
                    Conductor a = c.CargarFicha(codigo);
                    TxtDescConductor.Text = a.NOMBRE;
                }
                else
                {
                    // An unknown code clears both boxes and puts focus back, so the user cannot
                    // leave an invalid code behind.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDescConductor.Text = string.Empty;
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDescConductor);
        }

        private void BtAbrirConductor_Click(object sender, EventArgs e)
        {
            // With no code entered, the button does nothing.
            if (!(TxtCodConductor.Text.Length > 0))
                return;

            int cod_conductor = Convert.ToInt32(TxtCodConductor.Text);
            ConsultaConductor f_conductor = new ConsultaConductor();
            if (!f_conductor.Existe(cod_conductor))
            {
                Uc_MessageBox.Alert("tError", "MElConductorNoExiste", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The driver form is shown modally, so this form waits until it is closed.
            Frm_Conductor f = new Frm_Conductor(cod_conductor);
            f.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            List<String> cols = new List<String>();
            // Each entry pairs a field with its translated header, separated by ":::".
            // COD_CONDUCTOR and NOMBRE are left out because CONDUCTOR already holds both.
            cols.Add("CONDUCTOR" + ":::" + Utilidades.Traducir("tConductor"));
            cols.Add("DESCRIPCION" + ":::" + Utilidades.Traducir("tConcepto"));
            cols.Add("NUM_DIETA" + ":::" + Utilidades.Traducir("tNumDietas"));
            cols.Add("TOTAL_DIETA" + ":::" + Utilidades.Traducir("tTotal"));

            try
            {
                // The file name ends with today's date as formatted by FechaToDB. The returned
                // path is the one opened below.
                string resultado = Utilidades.DataTableToCSV(GridDietas.DataSource as DataTable, cols, true,
                "DietasLiquidadas-" + Utilidades.FechaToDB(DateTime.Today), ';', true, true);

                Uc_MessageBox.Alert("tAtencion", "MExportado", Uc_MessageBox.Tipo.Info);
                //abrimos el documento
                if (Uc_MessageBox.Confirm("tAtencion", "MDeseaAbrirElDocumento"))
                    System.Diagnostics.Process.Start(resultado);
            }
            catch (Exception ex)
            {
                // Any failure while building or opening the file is reported together with the
                // exception message.
                Uc_MessageBox.Alert("tError", Utilidades.Traducir("MErrorAlGenerarFicheroExcel") + ":" + Environment.NewLine + Environment.NewLine + ex.Message, Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            //Formulario de Impresiones para recoger el texto
            DataTable dt = (GridDietas.DataSource as DataTable).Copy();
            if (dt == null) return;
            // An empty result produces no report.
            if (dt.Rows.Count == 0) return;

            Frm_AnotacionesImpDatatables recogeImpresion = new Frm_AnotacionesImpDatatables();
            recogeImpresion.ShowDialog();
            // Cancelling the annotations dialog stops printing before the waiting form is shown.
            if (recogeImpresion.cancelado) return;

            string texto = recogeImpresion.texto;

            Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();
            string agrupar = "CONDUCTOR";
            // The "(SP)" suffix is added to the grouping spec only when the page-per-driver box is
            // checked.
            if (ChkPaginaPorConductor.Checked)
                agrupar += "(SP)";

            // Field-to-translation-key pairs used for the printed column headers.
            string traducir = "CONDUCTOR:tConductor,DESCRIPCION:tConcepto,NUM_DIETA:tNumDietas,TOTAL_DIETA:tTotal";

            // Rows are sorted by driver code and then concept, grouped as set above, with
            // TOTAL_DIETA as the summed column.
            string archivoTemporal = imp.ImpresionDataTable(dt, Utilidades.Traducir("tResumen"), traducir,
                "COD_CONDUCTOR ASC, DESCRIPCION ASC", agrupar, "TOTAL_DIETA", texto);

            // The waiting form is closed before the modal report opens, so it does not stay over
            // the report.
            Utilidades.CerrarWaitingForm();

            Frm_Report reporte = new Frm_Report(archivoTemporal);
            reporte.ShowDialog();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
