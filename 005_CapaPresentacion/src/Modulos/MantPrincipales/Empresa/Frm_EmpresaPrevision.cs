/*
 * Loads, shows and saves a company's monthly forecast amounts for one fiscal year, next to the
 * actual monthly totals, the difference for each month and a chart. The constructor builds and
 * locks the controls and stores the company and year. Load calls LoadDatos, which fills the
 * forecast boxes, then the actual boxes, then the difference boxes, then the chart. Each step
 * reads what the one before wrote into the text boxes. The arrow buttons change the year and run
 * LoadDatos again. Accept saves only the twelve forecast boxes, updating or inserting depending on
 * whether a record already exists.
 */
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaPrevision : XtraForm
    {
        /// <summary>
        /// Company code passed to every query and to the saved record; it is set once in the
        /// constructor.
        /// </summary>
        private int _codEmpresa;
        /// <summary>
        /// Fiscal year being shown; the arrow buttons change it, and every query and the save use
        /// its current value.
        /// </summary>
        private int _ejercicio;
        private string sEstado;

        //Manejo de errores al cargar
        public string sErrorAlCargar = string.Empty;
        /// <summary> Placeholder para cualquier posible error al cargar el formulario </summary>
        public string sOrigenError = string.Empty;

        /// <summary>
        /// Frm_InicializarForm runs before the two fields are assigned; it does not read them, and
        /// Load, which does, fires later.
        /// </summary>
        public Frm_EmpresaPrevision(int p_Empresa, int p_Ejercicio)
        {
            Frm_InicializarForm();
            _codEmpresa = p_Empresa;
            _ejercicio = p_Ejercicio;
        }

        /// <summary>
        /// Any exception from LoadDatos is caught here and only recorded, so the form still opens
        /// with whatever boxes were filled before the failure.
        /// </summary>
        private void Frm_EmpresaPrevision_Load(object sender, EventArgs e)
        {
            try
            {
                LoadDatos();
            }
            #region CATCH
            catch (System.Exception res_err)
            {
                // The message is prefixed with sOrigenError so the caller can inspect
                // sErrorAlCargar after construction and decide what to show.
                sErrorAlCargar = this.sOrigenError + res_err.Message;
            }
            #endregion
        }

        /// <summary>
        /// The order matters: CalcularPrevision subtracts values it reads from the forecast and
        /// actual boxes, so both must be filled first; the chart comes last and queries its own
        /// data.
        /// </summary>
        private void LoadDatos()
        {
            LblAno.Text = this._ejercicio.ToString();
            var consulta = new ConsultaEmpresaPrevision();
            // The record returned here supplies the stored forecast for each month, as fields
            // MES_1_FAC through MES_12_FAC.
            var objFicha = consulta.CargarFicha(this._codEmpresa, this._ejercicio);

            TxtImporteFac1.Text = objFicha.MES_1_FAC.ToString();
            TxtImporteFac2.Text = objFicha.MES_2_FAC.ToString();
            TxtImporteFac3.Text = objFicha.MES_3_FAC.ToString();
            TxtImporteFac4.Text = objFicha.MES_4_FAC.ToString();
            TxtImporteFac5.Text = objFicha.MES_5_FAC.ToString();
            TxtImporteFac6.Text = objFicha.MES_6_FAC.ToString();
            TxtImporteFac7.Text = objFicha.MES_7_FAC.ToString();
            TxtImporteFac8.Text = objFicha.MES_8_FAC.ToString();
            TxtImporteFac9.Text = objFicha.MES_9_FAC.ToString();
            TxtImporteFac10.Text = objFicha.MES_10_FAC.ToString();
            TxtImporteFac11.Text = objFicha.MES_11_FAC.ToString();
            TxtImporteFac12.Text = objFicha.MES_12_FAC.ToString();
            // Runs twelve monthly queries for the year passed in and writes the actual boxes that
            // CalcularPrevision reads next.
            ActualizarTotales(this._ejercicio);
            CalcularPrevision();
            CargarGrafico();
        }

        /// <summary>
        /// Rebuilds the chart from scratch with two step-area series sharing MES as the numeric
        /// argument and IMPORTE as the value.
        /// </summary>
        private void CargarGrafico()
        {
            ConsultaEmpresaPrevision consulta = new ConsultaEmpresaPrevision();

            // Clearing first keeps a year change from stacking new series on top of those of the
            // previous year.
            grafico.Series.Clear();
            Series SeriesReal = new Series(Traducir("tReal"), DevExpress.XtraCharts.ViewType.StepArea);
            // The "A" code is the same one ActualizarTotales passes to ConsultaQuery, so the chart
            // and the actual boxes come from the same kind of records.
            SeriesReal.DataSource = consulta.ConsultaGraficoFacturas(this._codEmpresa, "A", this._ejercicio);
            SeriesReal.ArgumentScaleType = ScaleType.Numerical;
            SeriesReal.ArgumentDataMember = "MES";
            SeriesReal.ValueScaleType = ScaleType.Numerical;
            SeriesReal.ValueDataMembers.AddRange(new string[] { "IMPORTE" });
            grafico.Series.Add(SeriesReal);
            
            Series SeriesPrevision = new Series(Traducir("tPrevision"), DevExpress.XtraCharts.ViewType.StepArea);
            // DataTablePrevision returns null when no forecast record exists for the year, leaving
            // this series with no data source.
            SeriesPrevision.DataSource = DataTablePrevision();
            SeriesPrevision.ArgumentScaleType = ScaleType.Numerical;
            SeriesPrevision.ArgumentDataMember = "MES";
            SeriesPrevision.ValueScaleType = ScaleType.Numerical;
            SeriesPrevision.ValueDataMembers.AddRange(new string[] { "IMPORTE" });
            grafico.Series.Add(SeriesPrevision);
            this.Controls.Add(grafico);
        }

        /// <summary>
        /// Turns the single stored forecast row into twelve rows of year, month and amount so the
        /// chart can plot it like the actual series.
        /// </summary>
        private DataTable DataTablePrevision()
        {
            DataTable dtDatos = new DataTable();
            ConsultaEmpresaPrevision consulta = new ConsultaEmpresaPrevision();
            DataTable dt = consulta.ConsultaFicha(this._codEmpresa, this._ejercicio);

            // With no stored forecast there is nothing to plot, and the method returns null
            // instead of an empty table.
            if (dt.Rows.Count != 0)
            {
                dtDatos.Columns.Add("ANO", typeof(System.Int32));
                dtDatos.Columns.Add("MES", typeof(System.Int32));
                dtDatos.Columns.Add("IMPORTE", typeof(System.Int32));
                DataRow dr = null;

                for (int i = 0; i < 12; i++)
                {
                    dr = dtDatos.NewRow();
                    dr["ANO"] = this._ejercicio;
                    dr["MES"] = i + 1;
                    // The column name is built from the month number, e.g. i = 2 gives month 3 and
                    // reads MES_3_FAC from the first row.
                    dr["IMPORTE"] = dt.Rows[0]["MES_" + (i + 1) + "_FAC"];
                    dtDatos.Rows.Add(dr);
                }
                return dtDatos;
            }
            return null;
        }

        /// <summary>
        /// Each result box gets actual minus forecast for its month, e.g. actual 1500 and forecast
        /// 1200 give 300. Convert.ToDecimal throws FormatException on an empty string, so every
        /// source box must hold a number by this point.
        /// </summary>
        private void CalcularPrevision()
        {
            TxtImporteResultado1.Text = (Convert.ToDecimal(TxtImporteReal1.Text) - Convert.ToDecimal(TxtImporteFac1.Text)).ToString();
            TxtImporteResultado2.Text = (Convert.ToDecimal(TxtImporteReal2.Text) - Convert.ToDecimal(TxtImporteFac2.Text)).ToString();
            TxtImporteResultado3.Text = (Convert.ToDecimal(TxtImporteReal3.Text) - Convert.ToDecimal(TxtImporteFac3.Text)).ToString();
            TxtImporteResultado4.Text = (Convert.ToDecimal(TxtImporteReal4.Text) - Convert.ToDecimal(TxtImporteFac4.Text)).ToString();
            TxtImporteResultado5.Text = (Convert.ToDecimal(TxtImporteReal5.Text) - Convert.ToDecimal(TxtImporteFac5.Text)).ToString();
            TxtImporteResultado6.Text = (Convert.ToDecimal(TxtImporteReal6.Text) - Convert.ToDecimal(TxtImporteFac6.Text)).ToString();
            TxtImporteResultado7.Text = (Convert.ToDecimal(TxtImporteReal7.Text) - Convert.ToDecimal(TxtImporteFac7.Text)).ToString();
            TxtImporteResultado8.Text = (Convert.ToDecimal(TxtImporteReal8.Text) - Convert.ToDecimal(TxtImporteFac8.Text)).ToString();
            TxtImporteResultado9.Text = (Convert.ToDecimal(TxtImporteReal9.Text) - Convert.ToDecimal(TxtImporteFac9.Text)).ToString();
            TxtImporteResultado10.Text = (Convert.ToDecimal(TxtImporteReal10.Text) - Convert.ToDecimal(TxtImporteFac10.Text)).ToString();
            TxtImporteResultado11.Text = (Convert.ToDecimal(TxtImporteReal11.Text) - Convert.ToDecimal(TxtImporteFac11.Text)).ToString();
            TxtImporteResultado12.Text = (Convert.ToDecimal(TxtImporteReal12.Text) - Convert.ToDecimal(TxtImporteFac12.Text)).ToString();

            // A positive difference is shown in LimeGreen. Zero or a negative difference is shown
            // in Gainsboro. For example, 300 turns green, while 0 and -50 turn grey.
            if (Convert.ToDecimal(TxtImporteResultado1.Text) > 0) TxtImporteResultado1.BackColor = Color.LimeGreen; else TxtImporteResultado1.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado2.Text) > 0) TxtImporteResultado2.BackColor = Color.LimeGreen; else TxtImporteResultado2.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado3.Text) > 0) TxtImporteResultado3.BackColor = Color.LimeGreen; else TxtImporteResultado3.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado4.Text) > 0) TxtImporteResultado4.BackColor = Color.LimeGreen; else TxtImporteResultado4.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado5.Text) > 0) TxtImporteResultado5.BackColor = Color.LimeGreen; else TxtImporteResultado5.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado6.Text) > 0) TxtImporteResultado6.BackColor = Color.LimeGreen; else TxtImporteResultado6.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado7.Text) > 0) TxtImporteResultado7.BackColor = Color.LimeGreen; else TxtImporteResultado7.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado8.Text) > 0) TxtImporteResultado8.BackColor = Color.LimeGreen; else TxtImporteResultado8.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado9.Text) > 0) TxtImporteResultado9.BackColor = Color.LimeGreen; else TxtImporteResultado9.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado10.Text) > 0) TxtImporteResultado10.BackColor = Color.LimeGreen; else TxtImporteResultado10.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado11.Text) > 0) TxtImporteResultado11.BackColor = Color.LimeGreen; else TxtImporteResultado11.BackColor = Color.Gainsboro;
            if (Convert.ToDecimal(TxtImporteResultado12.Text) > 0) TxtImporteResultado12.BackColor = Color.LimeGreen; else TxtImporteResultado12.BackColor = Color.Gainsboro;
        }

        /// <summary>
        /// Per-month actual totals, index 0 for month 1. This buffer is overwritten on each call to
        /// ActualizarTotales, so it holds only the year loaded last.
        /// </summary>
        private decimal[] SumaImportes = new decimal[12];

        /// <summary>
        /// Runs one query per month (1 to 12) and takes the TOTAL column of the first row. A DBNull
        /// total, meaning no matching records, becomes 0, so the box shows zero instead of failing.
        /// </summary>
        private void ActualizarTotales(int ejercicio)
        {
            ConsultaEmpresaPrevision consulta = new ConsultaEmpresaPrevision();
            
            DataTable dt;
            for (int i = 0; i < 12; i++)
            {
                dt = new DataTable();
                dt = consulta.ConsultaQuery(this._codEmpresa, ejercicio, "A", i + 1);
                if (dt.Rows[0]["TOTAL"] != System.DBNull.Value) 
                    SumaImportes[i] = Convert.ToDecimal(dt.Rows[0]["TOTAL"]);
                else
                    SumaImportes[i] = 0;
            }

            TxtImporteReal1.Text = SumaImportes[0].ToString();
            TxtImporteReal2.Text = SumaImportes[1].ToString();
            TxtImporteReal3.Text = SumaImportes[2].ToString();
            TxtImporteReal4.Text = SumaImportes[3].ToString();
            TxtImporteReal5.Text = SumaImportes[4].ToString();
            TxtImporteReal6.Text = SumaImportes[5].ToString();
            TxtImporteReal7.Text = SumaImportes[6].ToString();
            TxtImporteReal8.Text = SumaImportes[7].ToString();
            TxtImporteReal9.Text = SumaImportes[8].ToString();
            TxtImporteReal10.Text = SumaImportes[9].ToString();
            TxtImporteReal11.Text = SumaImportes[10].ToString();
            TxtImporteReal12.Text = SumaImportes[11].ToString();
        }

        /// <summary>
        /// Builds the record only from the twelve forecast boxes; actual and result values are
        /// derived each time and are not saved.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            int Resultado;
            ConsultaEmpresaPrevision consulta = new ConsultaEmpresaPrevision();
            EmpresaPrevision objEmpresaPrevision = new EmpresaPrevision();

            objEmpresaPrevision.COD_EMPRESA = Convert.ToInt32(this._codEmpresa);
            objEmpresaPrevision.EJERCICIO = this._ejercicio;

            objEmpresaPrevision.MES_1_FAC = Convert.ToDecimal(TxtImporteFac1.Text);
            objEmpresaPrevision.MES_2_FAC = Convert.ToDecimal(TxtImporteFac2.Text);
            objEmpresaPrevision.MES_3_FAC = Convert.ToDecimal(TxtImporteFac3.Text);
            objEmpresaPrevision.MES_4_FAC = Convert.ToDecimal(TxtImporteFac4.Text);
            objEmpresaPrevision.MES_5_FAC = Convert.ToDecimal(TxtImporteFac5.Text);
            objEmpresaPrevision.MES_6_FAC = Convert.ToDecimal(TxtImporteFac6.Text);
            objEmpresaPrevision.MES_7_FAC = Convert.ToDecimal(TxtImporteFac7.Text);
            objEmpresaPrevision.MES_8_FAC = Convert.ToDecimal(TxtImporteFac8.Text);
            objEmpresaPrevision.MES_9_FAC = Convert.ToDecimal(TxtImporteFac9.Text);
            objEmpresaPrevision.MES_10_FAC = Convert.ToDecimal(TxtImporteFac10.Text);
            objEmpresaPrevision.MES_11_FAC = Convert.ToDecimal(TxtImporteFac11.Text);
            objEmpresaPrevision.MES_12_FAC = Convert.ToDecimal(TxtImporteFac12.Text);

            // Existe decides between Update and Insert, so a year is saved as one record per
            // company and year.
            if (consulta.Existe(this._codEmpresa, this._ejercicio))
            {
                // A return of -1 is treated as failure; the form stays open with the user's values
                // so they can retry.
                Resultado = objEmpresaPrevision.Update();
                if (Resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                }
                else
                {
                    Close();
                }
            }
            else
            {
                // Same failure convention as the update branch: -1 shows the error, and any other
                // value closes the form.
                Resultado = objEmpresaPrevision.Insert();
                if (Resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                }
                else
                {
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Escape closes the form without saving, the same as Cancel.
        /// </summary>
        private void Frm_EmpresaPrevision_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// Moves to the next year and reloads everything; forecast edits not yet accepted are
        /// overwritten by the stored values for the new year.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this._ejercicio++;
            LoadDatos();
        }

        /// <summary>
        /// Moves to the previous year with the same full reload, and unsaved edits are overwritten
        /// in the same way.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this._ejercicio--;
            LoadDatos();
        }

        /// <summary>
        /// When focus leaves Cancel, it jumps back to January's forecast box, so tabbing cycles
        /// through the editable fields again.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtImporteFac1.Focus();
        }

        /// <summary>
        /// InitializeComponent must run first because every later line works on controls it
        /// creates. The actual and result boxes are locked so only the forecast boxes can be
        /// edited, and all thirty-six boxes get the amount mask.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();

            TxtImporteReal1.BloquearTxt();
            TxtImporteReal2.BloquearTxt();
            TxtImporteReal3.BloquearTxt();
            TxtImporteReal4.BloquearTxt();
            TxtImporteReal5.BloquearTxt();
            TxtImporteReal6.BloquearTxt();
            TxtImporteReal7.BloquearTxt();
            TxtImporteReal8.BloquearTxt();
            TxtImporteReal9.BloquearTxt();
            TxtImporteReal10.BloquearTxt();
            TxtImporteReal11.BloquearTxt();
            TxtImporteReal12.BloquearTxt();
            TxtImporteResultado1.BloquearTxt();
            TxtImporteResultado2.BloquearTxt();
            TxtImporteResultado3.BloquearTxt();
            TxtImporteResultado4.BloquearTxt();
            TxtImporteResultado5.BloquearTxt();
            TxtImporteResultado6.BloquearTxt();
            TxtImporteResultado7.BloquearTxt();
            TxtImporteResultado8.BloquearTxt();
            TxtImporteResultado9.BloquearTxt();
            TxtImporteResultado10.BloquearTxt();
            TxtImporteResultado11.BloquearTxt();
            TxtImporteResultado12.BloquearTxt();

            TxtImporteReal1.AplicarMascaraImporte();
            TxtImporteReal2.AplicarMascaraImporte();
            TxtImporteReal3.AplicarMascaraImporte();
            TxtImporteReal4.AplicarMascaraImporte();
            TxtImporteReal5.AplicarMascaraImporte();
            TxtImporteReal6.AplicarMascaraImporte();
            TxtImporteReal7.AplicarMascaraImporte();
            TxtImporteReal8.AplicarMascaraImporte();
            TxtImporteReal9.AplicarMascaraImporte();
            TxtImporteReal10.AplicarMascaraImporte();
            TxtImporteReal11.AplicarMascaraImporte();
            TxtImporteReal12.AplicarMascaraImporte();

            TxtImporteFac1.AplicarMascaraImporte();
            TxtImporteFac2.AplicarMascaraImporte();
            TxtImporteFac3.AplicarMascaraImporte();
            TxtImporteFac4.AplicarMascaraImporte();
            TxtImporteFac5.AplicarMascaraImporte();
            TxtImporteFac6.AplicarMascaraImporte();
            TxtImporteFac7.AplicarMascaraImporte();
            TxtImporteFac8.AplicarMascaraImporte();
            TxtImporteFac9.AplicarMascaraImporte();
            TxtImporteFac10.AplicarMascaraImporte();
            TxtImporteFac11.AplicarMascaraImporte();
            TxtImporteFac12.AplicarMascaraImporte();

            TxtImporteResultado1.AplicarMascaraImporte();
            TxtImporteResultado2.AplicarMascaraImporte();
            TxtImporteResultado3.AplicarMascaraImporte();
            TxtImporteResultado4.AplicarMascaraImporte();
            TxtImporteResultado5.AplicarMascaraImporte();
            TxtImporteResultado6.AplicarMascaraImporte();
            TxtImporteResultado7.AplicarMascaraImporte();
            TxtImporteResultado8.AplicarMascaraImporte();
            TxtImporteResultado9.AplicarMascaraImporte();
            TxtImporteResultado10.AplicarMascaraImporte();
            TxtImporteResultado11.AplicarMascaraImporte();
            TxtImporteResultado12.AplicarMascaraImporte();
        }
    }
}
