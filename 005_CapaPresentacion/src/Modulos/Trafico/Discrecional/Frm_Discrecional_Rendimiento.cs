/*
 * Shows the profit breakdown of one discretionary service and invoice series in read-only amount
 * boxes. The constructor stores the key and prepares the boxes, and the Load handler does the
 * work. It asks ConsultaServicioDiscrecional for the cost totals and for the refuelling totals,
 * and merges the refuelling totals into the first table. It then derives a profit and a profit
 * percentage for each row and writes only the first row's figures into the boxes. The accept
 * button just closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional_Rendimiento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the service to report on, kept from the constructor for the query in Load;
        /// SerieFact below completes it.
        /// </summary>
        private int CodServDiscre;
        private string SerieFact;

        public Frm_Discrecional_Rendimiento(int CodServDiscre, string SerieFact)
        {
            // Must run first: the text boxes handled by the calls below are created inside
            // InitializeComponent.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;

            Utilidades.BloquearTxt(TxtSumaImportes);
            Utilidades.BloquearTxt(TxtGastos);
            Utilidades.BloquearTxt(TxtRepostajes);
            Utilidades.BloquearTxt(TxtColaborador);
            Utilidades.BloquearTxt(TxtComisionista);
            Utilidades.BloquearTxt(TxtDietas);
            Utilidades.BloquearTxt(TxtBeneficio);
            // TxtBeneficioPorcentaje gets no amount mask, because Load sets its text to the number
            // followed by " %".
            Utilidades.BloquearTxt(TxtBeneficioPorcentaje);

            Utilidades.AplicarMascaraImporte(TxtSumaImportes);
            Utilidades.AplicarMascaraImporte(TxtGastos);
            Utilidades.AplicarMascaraImporte(TxtRepostajes);
            Utilidades.AplicarMascaraImporte(TxtColaborador);
            Utilidades.AplicarMascaraImporte(TxtComisionista);
            Utilidades.AplicarMascaraImporte(TxtDietas);
            Utilidades.AplicarMascaraImporte(TxtBeneficio);
        }

        /// <summary>
        /// Only closes the form; nothing on it is editable or saved.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Discrecional_Rendimiento_Load(object sender, EventArgs e)
        {
            // Both queries below take the same "Codigo" and "SerieFact" parameters.
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("Codigo", CodServDiscre);
            parametros.Add("SerieFact", SerieFact);

            ConsultaServicioDiscrecional consultassdd = new ConsultaServicioDiscrecional();
            DataTable dtDatos = consultassdd.CargarGrid_Rendimientos(parametros);
            // The first table has no refuelling column, so one is added and filled from the second
            // query; rows with no match keep DBNull, which later counts as 0.
            dtDatos.Columns.Add("SUMA_REPOSTAJES", typeof(decimal));

            DataTable dtRepostajes = consultassdd.CargarGrid_Rendimientos_Repostajes(parametros);
            // Each refuelling row is compared with every data row, and a match needs both
            // COD_SERV_DISCRE and SERIE_FACT to be equal. If two refuelling rows match the same
            // data row, the later one overwrites the earlier.
            foreach (DataRow rowRepostajes in dtRepostajes.Rows)
            {
                int CodServDiscreRep = Convert.ToInt32(rowRepostajes["COD_SERV_DISCRE"]);
                string SerieFactRep = Convert.ToString(rowRepostajes["SERIE_FACT"]);

                for (int i = 0; i < dtDatos.Rows.Count; i++)
                {
                    // These locals hide the fields of the same names only inside this loop. The
                    // fields are not changed.
                    int CodServDiscre = Convert.ToInt32(dtDatos.Rows[i]["COD_SERV_DISCRE"]);
                    string SerieFact = Convert.ToString(dtDatos.Rows[i]["SERIE_FACT"]);

                    if ((CodServDiscreRep == CodServDiscre) && (SerieFactRep == SerieFact))
                    {
                        dtDatos.Rows[i]["SUMA_REPOSTAJES"] = rowRepostajes["SUMA_REPOSTAJE"];
                    }
                }
            }

            // Left as DBNull for any row whose SUMA_IMPORTES is null or not above 0, so such a row
            // later shows 0 profit and 0 %.
            dtDatos.Columns.Add("BENEFICIO", typeof(decimal));
            dtDatos.Columns.Add("PORCENTAJE", typeof(decimal));
            try
            {
                for (int i = 0; i < dtDatos.Rows.Count; i++)
                {
                    decimal SumaImportes = 0;
                    decimal SumaGastos = 0;
                    decimal SumaRepostajes = 0;
                    decimal SumaColaborador = 0;
                    decimal SumaComisionista = 0;
                    decimal SumaDietas = 0;

                    // A zero commission is stored as DBNull. Both read as 0 in the sum below, so
                    // the profit is the same either way.
                    var value = dtDatos.Rows[i]["SUMA_COMISIONISTA"];
                    if (value != DBNull.Value)
                    {
                        if (Convert.ToDecimal(value) == 0)
                        {
                            dtDatos.Rows[i]["SUMA_COMISIONISTA"] = DBNull.Value;
                        }
                    }

                    if (dtDatos.Rows[i]["SUMA_IMPORTES"] != DBNull.Value)
                    {
                        SumaImportes = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_IMPORTES"]);
                    }

                    // Guards the division further down: with no positive income, no profit or
                    // percentage is computed.
                    if (SumaImportes > 0)
                    {
                        if (dtDatos.Rows[i]["SUMA_GASTOS"] != DBNull.Value)
                        {
                            SumaGastos = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_GASTOS"]);
                        }

                        if (dtDatos.Rows[i]["SUMA_REPOSTAJES"] != DBNull.Value)
                        {
                            SumaRepostajes = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_REPOSTAJES"]);
                        }

                        if (dtDatos.Rows[i]["SUMA_COLABORADOR"] != DBNull.Value)
                        {
                            SumaColaborador = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_COLABORADOR"]);
                        }

                        if (dtDatos.Rows[i]["SUMA_COMISIONISTA"] != DBNull.Value)
                        {
                            SumaComisionista = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_COMISIONISTA"]);
                        }

                        if (dtDatos.Rows[i]["SUMA_DIETAS"] != DBNull.Value)
                        {
                            SumaDietas = Convert.ToDecimal(dtDatos.Rows[i]["SUMA_DIETAS"]);
                        }

                        //Calculamos el beneficio
                        decimal sBeneficio = SumaImportes - (SumaGastos + SumaRepostajes + SumaColaborador + SumaComisionista + SumaDietas);
                        dtDatos.Rows[i]["BENEFICIO"] = sBeneficio;

                        //Calculamos el porcentaje de beneficio
                        decimal sPorcentaje = (sBeneficio * 100) / SumaImportes;
                        sPorcentaje = decimal.Round(sPorcentaje, 2);
                        dtDatos.Rows[i]["PORCENTAJE"] = sPorcentaje;
                    }
                }
            }
            catch (Exception)
            { }

            // With no data the form closes during Load, before it is shown filled.
            if (dtDatos.Rows.Count == 0)
            {
                Close();
                return;
            }

            decimal SumaImportesGrid = 0;
            decimal SumaGastosGrid = 0;
            decimal SumaRepostajesGrid = 0;
            decimal SumaColaboradorGrid = 0;
            decimal SumaComisionistaGrid = 0;
            decimal SumaDietasGrid = 0;
            decimal SumaBeneficio = 0;
            decimal SumaPorcentaje = 0;

            // Only row 0 is read, even when the query returns several rows. Every null column
            // shows as 0.
            if (dtDatos.Rows[0]["SUMA_IMPORTES"] != DBNull.Value)
                SumaImportesGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_IMPORTES"]);

            if (dtDatos.Rows[0]["SUMA_GASTOS"] != DBNull.Value)
                SumaGastosGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_GASTOS"]);

            if (dtDatos.Rows[0]["SUMA_REPOSTAJES"] != DBNull.Value)
                SumaRepostajesGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_REPOSTAJES"]);

            if (dtDatos.Rows[0]["SUMA_COLABORADOR"] != DBNull.Value)
                SumaColaboradorGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_COLABORADOR"]);

            if (dtDatos.Rows[0]["SUMA_COMISIONISTA"] != DBNull.Value)
                SumaComisionistaGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_COMISIONISTA"]);

            if (dtDatos.Rows[0]["SUMA_DIETAS"] != DBNull.Value)
                SumaDietasGrid = Convert.ToDecimal(dtDatos.Rows[0]["SUMA_DIETAS"]);

            if (dtDatos.Rows[0]["BENEFICIO"] != DBNull.Value)
                SumaBeneficio = Convert.ToDecimal(dtDatos.Rows[0]["BENEFICIO"]);

            if (dtDatos.Rows[0]["PORCENTAJE"] != DBNull.Value)
                SumaPorcentaje = Convert.ToDecimal(dtDatos.Rows[0]["PORCENTAJE"]);

            TxtSumaImportes.Text = Utilidades.ImporteToString(SumaImportesGrid);
            TxtGastos.Text = Utilidades.ImporteToString(SumaGastosGrid);
            TxtRepostajes.Text = Utilidades.ImporteToString(SumaRepostajesGrid);
            TxtColaborador.Text = Utilidades.ImporteToString(SumaColaboradorGrid);
            TxtComisionista.Text = Utilidades.ImporteToString(SumaComisionistaGrid);
            TxtDietas.Text = Utilidades.ImporteToString(SumaDietasGrid);
            TxtBeneficio.Text = Utilidades.ImporteToString(SumaBeneficio);
            // The percentage uses decimal.ToString with the current culture, not
            // Utilidades.ImporteToString, so it has no amount formatting.
            TxtBeneficioPorcentaje.Text = SumaPorcentaje.ToString() + " %";
        }
    }
}
