/*
 * Asks for a 0–10 score for one survey question and saves it as a survey-client detail record. The
 * constructor that is called sets the mode: without a detail code it inserts, and with one it
 * updates that record. Estado keeps this choice for the Load and accept handlers. After a
 * successful insert, the new detail code is left in CodEncuestaClienteDetalle for the caller.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Resultado_Valorar : DevExpress.XtraEditors.XtraForm
    {
        private int CodEncuestaCliente;
        private int CodEncuestaTipo;
        private int CodEncuestaTipoPregunta;

        /// <summary>
        /// This is an input in update mode. In insert mode it stays 0 until a successful insert
        /// sets it.
        /// </summary>
        public int CodEncuestaClienteDetalle;

        /// <summary>
        /// The handlers act only on the exact strings "INSERT" or "UPDATE".
        /// </summary>
        private string Estado;

        //*******************************************************************************
        // Insert
        public Frm_Encuesta_Resultado_Valorar(int CodEncuestaCliente, int CodEncuestaTipo, int CodEncuestaTipoPregunta)
        {
            InitForm();

            this.CodEncuestaCliente = CodEncuestaCliente;
            this.CodEncuestaTipo = CodEncuestaTipo;
            this.CodEncuestaTipoPregunta = CodEncuestaTipoPregunta;

            this.Estado = "INSERT";
        }

        //*******************************************************************************
        // Actualización
        public Frm_Encuesta_Resultado_Valorar(int CodEncuestaCliente, int CodEncuestaTipo, int CodEncuestaTipoPregunta, int CodEncuestaClienteDetalle)
        {
            InitForm();

            this.CodEncuestaCliente = CodEncuestaCliente;
            this.CodEncuestaTipo = CodEncuestaTipo;
            this.CodEncuestaTipoPregunta = CodEncuestaTipoPregunta;
            this.CodEncuestaClienteDetalle = CodEncuestaClienteDetalle;

            this.Estado = "UPDATE";

        }

        //**************************************************
        private void InitForm()
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }
        
        //**************************************************
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving, so CodEncuestaClienteDetalle keeps whatever value it had.
            this.Close();
        }

        //**************************************************
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The score is clamped to 0–10 and rounded to a whole number. Math.Round uses banker's
            // rounding by default, so 6.5 becomes 6, 7.5 becomes 8, and 12 is first cut to 10.
            decimal valorDecimal = Convert.ToDecimal(SpinValor.Value);
            if (valorDecimal < 0)
                valorDecimal = 0;
            if (valorDecimal > 10)
                valorDecimal = 10;
            SpinValor.Value = Math.Round(valorDecimal, 0);

            if (Estado == "INSERT")
            {
                Capa_Negocio.EncuestaClienteDetalle encuestaClienteDetalle = new Capa_Negocio.EncuestaClienteDetalle();
                encuestaClienteDetalle.COD_ENCUESTA_CLIENTE = CodEncuestaCliente;
                encuestaClienteDetalle.COD_ENCUESTA_TIPO = CodEncuestaTipo;
                encuestaClienteDetalle.COD_ENCUESTA_TIPO_PREGUNTA = CodEncuestaTipoPregunta;
                // The value is read back through Text, so this relies on the rounded Value set
                // above being shown in the editor's text.
                encuestaClienteDetalle.VALOR = Convert.ToInt32(SpinValor.Text);

                int res = encuestaClienteDetalle.Insert();

                // Insert signals success by returning 1. Any other result shows an error and
                // leaves the form open.
                if (res != 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // RecuperaId finds the new record's code from the survey-client code alone,
                    // not from the insert result.
                    CodEncuestaClienteDetalle = new ConsultaEncuestaClienteDetalle().RecuperaId(CodEncuestaCliente);
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                // Reloads the stored record and changes only VALOR, so its other fields are
                // written back as they were loaded.
                Capa_Negocio.EncuestaClienteDetalle encuestaClienteDetalle = new ConsultaEncuestaClienteDetalle().CargarFicha(CodEncuestaCliente, CodEncuestaClienteDetalle);

                encuestaClienteDetalle.VALOR = Convert.ToInt32(SpinValor.Text);

                encuestaClienteDetalle.Update();
                this.Close();
            }
        }

        //*******************************************************************************
        private void Frm_Encuesta_Resultado_Valorar_Load(object sender, EventArgs e)
        {
            if (Estado == "UPDATE")
            {
                // In insert mode this step is skipped, and the editor keeps its design-time value
                // of 10.
                SpinValor.Text = new ConsultaEncuestaClienteDetalle().CargarFicha(CodEncuestaCliente, CodEncuestaClienteDetalle).VALOR.ToString();
            }
        }
    }
}
