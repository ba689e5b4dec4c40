/*
 * Lets the user choose an issue date, a period, an optional driver, a company and a set of dieta
 * concepts, then list pending amounts per driver, print a preliquidation report, export the grid
 * or run the liquidation. The constructor builds the columns of both grids, and Load fills the
 * default dates, the company combo and the concept list with every concept ticked. Listing,
 * liquidating and the report each call CargarDatos first, which reads the ticked concept codes
 * from gvConceptos and loads the pending rows into GridDietas. The liquidation and report handlers
 * then rebuild the same concept list and driver code themselves before calling the business layer.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_DietaLiquidacion_Proceso : DevExpress.XtraEditors.XtraForm
    {
        #region VARIABLES

        /// <summary>
        /// Set in the constructor to the form's runtime type name; CargarDatos prefixes caught
        /// exception messages with it and stores the result in sErrorAlCargar.
        /// </summary>
        public string sOrigenError = string.Empty;
        public string sErrorAlCargar = string.Empty;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Columns are created here, after InitializeComponent and the language and style helpers,
        /// so both grids already have their columns when Load binds data to them. The driver
        /// description box is locked because it is only filled by the driver lookup.
        /// </summary>
        public Frm_DietaLiquidacion_Proceso()
        {
            
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); // PARA APLICAR IDIOMA
            Utilidades.EstiloFocus(this);             // PARA PONER EN COLOR NARANJA EL TEXTO
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtConductor_Cod, 20);
            Utilidades.BloquearTxt(TxtConductor_Des);
            sOrigenError = this.GetType().ToString();

            Inicializar_gvConsulta();
        }


        #endregion

        #region METODOS
        /// <summary>
        /// SELECCIONADO is the only editable column in gvConceptos. Its 1/0 values decide which
        /// COD_DIETA_CONCEPTO codes CargarDatos, the liquidation and the preliquidation report send
        /// on.
        /// </summary>
        public void Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvDietas, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 0, 30);
            Utilidades.AnadirColumna(gvDietas, "CONDUCTOR", Utilidades.Traducir("tNombre"), 3, 200);
            Utilidades.AnadirColumna(gvDietas, "DIETAS_A_LIQUIDAR", Utilidades.Traducir("tNumeroDeDietas"), 4, 100);
            Utilidades.AnadirColumnaFecha(gvDietas, "FECHA_INI", Utilidades.Traducir("tPeriodoInicial"), 4, 70);
            Utilidades.AnadirColumnaFecha(gvDietas, "FECHA_FIN", Utilidades.Traducir("tPeriodoFinal"), 4, 70);
            Utilidades.AnadirColumnaImporte(gvDietas, "SUMA", Utilidades.Traducir("tImporte"), 4, 70);
            gvDietas.Columns["SUMA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            Utilidades.AnadirColumnaCheckBox(GridConceptos, gvConceptos, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            
            Utilidades.AnadirColumna(gvConceptos, "COD_DIETA_CONCEPTO", Utilidades.Traducir("tDescripcion"), 30, 100, false);
            Utilidades.AnadirColumna(gvConceptos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 100);

            gvConceptos.OptionsView.ShowAutoFilterRow = false;

            Utilidades.ColumnasEditables(gvConceptos, new List<string> { "SELECCIONADO" });
            

        }

        /// <summary>
        /// The default period is the whole previous month. For example, if today is 15 March, the
        /// start is 1 February and the end is the day before 1 March, so 28 or 29 February. The
        /// issue date defaults to today.
        /// </summary>
        private void Frm_DietaLiquidacion_Proceso_Load(object sender, EventArgs e)
        {
            DateTime fechaActual = DateTime.Today;
            DateTime fechaInicioMesActual = new DateTime(fechaActual.Year, fechaActual.Month, 1);

            TxtFecha.DateTime = fechaActual;
            TxtFechaIni.DateTime = fechaInicioMesActual.AddMonths(-1);
            TxtFechaFin.DateTime = fechaInicioMesActual.AddDays(-1);
            Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, Globals.Empresa_Activa);
            DataTable dtCon = new ConsultaDietaConcepto().ConsultaGrid();
            // The int SELECCIONADO column is added to the query result and set to 1 on every row.
            // This matches ChkTodos, which starts checked, so all concepts are included until the
            // user unticks some.
            dtCon.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow dr in dtCon.Rows) dr["SELECCIONADO"] = 1;
            GridConceptos.DataSource = dtCon;
             
        }

        /// <summary>
        /// Fills GridDietas with the rows pending liquidation for the chosen company, period,
        /// driver code and ticked concepts. Callers read gvDietas.RowCount afterwards to decide
        /// whether to go on.
        /// </summary>
        public void CargarDatos()
        {
            int iConductor;
            // An empty driver box is sent as code 0.
            if (TxtConductor_Cod.Text == string.Empty) iConductor = 0; else iConductor = Convert.ToInt32(TxtConductor_Cod.Text);
            try
            {
                ConsultaVDietaUnificada dat = new ConsultaVDietaUnificada();
                List<int> sel = new List<int>();
                for(int i = 0; i < gvConceptos.RowCount; i++)
                {
                    int check = Convert.ToInt32(gvConceptos.GetRowCellValue(i, "SELECCIONADO"));
                    if (check == 1)
                    {
                        sel.Add(Convert.ToInt32(gvConceptos.GetRowCellValue(i, "COD_DIETA_CONCEPTO")));
                    }
                }
                // With no concept ticked, the grid is replaced by an empty table. This keeps
                // results from an earlier search from staying visible, and it makes the callers'
                // RowCount check see zero.
                if (sel.Count == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarConcepotosDietasALiqudar", Uc_MessageBox.Tipo.Error);
                    GridDietas.DataSource = new DataTable();
                    return;
                }
                DataTable dt = dat.ConsultaPendienteLiquidar(Convert.ToInt32(CmbEmpresa.EditValue),TxtFechaIni.DateTime, TxtFechaFin.DateTime,iConductor, sel);
                // The two columns are added untyped and filled with the editors' display text.
                // Every row therefore shows the same period that was queried, not a per-row date.
                dt.Columns.Add("FECHA_INI");
                dt.Columns.Add("FECHA_FIN");
                if (dt.Rows.Count == 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoDietasALiquidar", Uc_MessageBox.Tipo.Error);
                }
                else {
                    for(int i = 0; i < dt.Rows.Count; i++)
                    {
                        dt.Rows[i]["FECHA_INI"] = TxtFechaIni.Text;
                        dt.Rows[i]["FECHA_FIN"] = TxtFechaFin.Text;
                    }
                }
                GridDietas.DataSource = dt;

            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
                System.Windows.Forms.MessageBox.Show("error " + ex.ToString());
            }
            // Closes the wait form that BtListadoPreliquidacion opens before calling this method.
            Utilidades.CerrarWaitingForm();
        }

        private void BuscarConductor()
        {
            Utilidades.FormBuscarConductor(TxtConductor_Cod, TxtConductor_Des);
        }

        #endregion

        #region CONTROLES

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            BuscarConductor();
        }

        private void TxtConductor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductor();
            }
        }

        /// <summary>
        /// When the box loses focus, a non-empty code is checked against the driver table and its
        /// name is copied into the description box. An unknown code raises an alert, clears both
        /// boxes and returns focus so the user must re-enter it. An empty box just clears the
        /// description.
        /// </summary>
        private void TxtConductor_Cod_Leave(object sender, EventArgs e)
        {
            TextEdit o = (TextEdit)sender;
            if (o.Text != "")
            {
                int iCodigo = Convert.ToInt32(o.Text);
                ConsultaConductor dat = new ConsultaConductor();
                if (dat.Existe(iCodigo))
                {
                    Conductor o_datos = dat.CargarFicha(iCodigo);
                    TxtConductor_Des.Text = o_datos.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    o.Text = "";
                    TxtConductor_Des.Text = "";
                    o.Focus();
                }
            }
            else TxtConductor_Des.Text = "";
        }

        private void BtListar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// The pending rows are reloaded first, so the liquidation runs on the current filters and
        /// stops if nothing is pending. After the user confirms, the concept codes and driver code
        /// are rebuilt the same way CargarDatos builds them.
        /// </summary>
        private void BtLiquidar_Click(object sender, EventArgs e)
        {
            CargarDatos();
            if (gvDietas.RowCount == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoDietasALiquidar", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionLiquidarDietas"))
            {
                Utilidades.MostrarWaitingForm();
                List<int> sel = new List<int>();
                for (int i = 0; i < gvConceptos.RowCount; i++)
                {
                    int check = Convert.ToInt32(gvConceptos.GetRowCellValue(i, "SELECCIONADO"));
                    if (check == 1)
                    {
                        sel.Add(Convert.ToInt32(gvConceptos.GetRowCellValue(i, "COD_DIETA_CONCEPTO")));
                    }
                }
                if (sel.Count == 0)
                {
                    return;

                }
                // TxtFecha is passed as its own date alongside the period bounds; it is not part
                // of the period filter used when listing.
                DateTime fecha = TxtFecha.DateTime;
                DateTime periodoIni = TxtFechaIni.DateTime;
                DateTime periodoFin = TxtFechaFin.DateTime;
                int cOD_CONDUCTOR;
                if (TxtConductor_Cod.Text.Length > 0) 
                    cOD_CONDUCTOR=Convert.ToInt32(TxtConductor_Cod.Text);
                else
                    cOD_CONDUCTOR = 0;

               

                bool res = new VDietaUnificada().LiquidarDietas(Convert.ToInt32(CmbEmpresa.EditValue), fecha, periodoIni, periodoFin, cOD_CONDUCTOR, sel);
                
                Utilidades.CerrarWaitingForm();
                // On success the form closes. On failure it stays open with the same inputs, so
                // the user can retry.
                if (res)
                {
                    Uc_MessageBox.Alert("tInformacion", "MProcesoLiquidacionDietasOK", Uc_MessageBox.Tipo.Info);
                    Close();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MProcesoLiquidacionDietasKO", Uc_MessageBox.Tipo.Error);
                   
                }
            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so Escape closes it whichever control has focus.
        /// </summary>
        private void Frm_DietaLiquidacion_Proceso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) this.Close();
        }
        #endregion

        /// <summary>
        /// The wait form is opened before CargarDatos, and each branch closes it again before
        /// showing a message or the report. If there are no pending rows, no report is generated.
        /// </summary>
        private void BtListadoPreliquidacion_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            CargarDatos();
            if (gvDietas.RowCount == 0)
            {
                Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
                Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAtencion", "MNoDietasALiquidar", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                
            }
            else { 
                List<int> sel = new List<int>();
                for (int i = 0; i < gvConceptos.RowCount; i++)
                {
                    int check = Convert.ToInt32(gvConceptos.GetRowCellValue(i, "SELECCIONADO"));
                    if (check == 1)
                    {
                        sel.Add(Convert.ToInt32(gvConceptos.GetRowCellValue(i, "COD_DIETA_CONCEPTO")));
                    }
                }
                Capa_Presentacion.Reports.Impresion Informe = new Capa_Presentacion.Reports.Impresion();
                int COD_CONDUCTOR = 0;
                if (TxtConductor_Cod.Text.Length > 0) 
                    COD_CONDUCTOR = Convert.ToInt32(TxtConductor_Cod.Text);
                
              
                // The report is built from the same filters as the listing. A non-empty returned
                // string is handed to Frm_Report, and an empty one is treated as a failed
                // generation.
                string e2 = Informe.PreliquidacionDietas(Convert.ToInt32(CmbEmpresa.EditValue), TxtFechaIni.DateTime, TxtFechaFin.DateTime, COD_CONDUCTOR, sel);
                Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
                if (e2 != string.Empty)
                {
                    Capa_Presentacion.Reports.Frm_Report fr = new Capa_Presentacion.Reports.Frm_Report(e2);

                    fr.ShowDialog();
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
            }



        }

        /// <summary>
        /// Exports GridDietas as it currently stands, titled with the form's caption. No reload
        /// happens here, so the export reflects the last listing.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Exportar fe = new Capa_Presentacion.Comunes.Frm_Exportar(GridDietas, this.Text);
            fe.ShowDialog();
        }

        private void Frm_DietaLiquidacion_Proceso_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writes 1 or 0 into SELECCIONADO for each row that gvConceptos currently reports through
        /// RowCount. Individual ticks made earlier are overwritten.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            int check = ChkTodos.Checked ? 1 : 0;
            for(int i = 0; i < gvConceptos.RowCount; i++)
            {
                gvConceptos.SetRowCellValue(i, "SELECCIONADO", check);
            }
        }
    }
}
