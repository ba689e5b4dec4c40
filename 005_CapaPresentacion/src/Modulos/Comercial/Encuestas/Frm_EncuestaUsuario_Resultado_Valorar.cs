/*
 * Dialog for entering or editing a whole-number score for one survey answer, up to the spin
 * editor's maximum of 10. The constructor chosen sets the mode: the four-code one inserts a new
 * detail record, and the five-code one edits the existing detail named by
 * cod_encuesta_respuesta_detalles. In edit mode, Load shows the stored value. Aceptar rounds the
 * value, then inserts or updates the record through Capa_Negocio and closes. After a successful
 * insert, the new detail id is read back into the public field for the caller.
 */
using System;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Resultado_Valorar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Survey keys supplied by the constructor. In update mode they also locate the record
        /// loaded through CargarFicha, both on Load and on Aceptar.
        /// </summary>
        int cod_encuesta;
        int cod_encuesta_respuesta;
        int cod_encuesta_tipo;
        int cod_encuesta_tipo_pregunta;
        /// <summary>
        /// An input in update mode. After a successful insert it holds the id returned by
        /// RecuperaId, for the caller to read once the form closes.
        /// </summary>
        public int cod_encuesta_respuesta_detalles;
        /// <summary>
        /// Holds either "INSERT" or "UPDATE" and is set only by the constructors. Load and
        /// BtAceptar_Click both branch on it.
        /// </summary>
        string estado;
        
        public Frm_EncuestaUsuario_Resultado_Valorar(int cod_encuesta, int cod_encuesta_respuesta, int cod_encuesta_tipo, int cod_encuesta_tipo_pregunta)
        {
            Init();

            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_respuesta = cod_encuesta_respuesta;
            this.cod_encuesta_tipo = cod_encuesta_tipo;
            this.cod_encuesta_tipo_pregunta = cod_encuesta_tipo_pregunta;

            estado = "INSERT";
        }

        public Frm_EncuestaUsuario_Resultado_Valorar(int cod_encuesta, int cod_encuesta_respuesta, int cod_encuesta_tipo, int cod_encuesta_tipo_pregunta, int cod_encuesta_respuesta_detalles)
        {
            Init();

            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_respuesta = cod_encuesta_respuesta;
            this.cod_encuesta_tipo = cod_encuesta_tipo;
            this.cod_encuesta_tipo_pregunta = cod_encuesta_tipo_pregunta;
            this.cod_encuesta_respuesta_detalles = cod_encuesta_respuesta_detalles;

            estado = "UPDATE";
        }

        /// <summary>
        /// Runs InitializeComponent first so the controls exist before the language and focus
        /// helpers are applied to the form.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            decimal resultado = Convert.ToDecimal(SpinValor.Value);

            if (resultado < 0)
                SpinValor.Value = 0;

            if (resultado > 10)
                SpinValor.Value = 10;

            // Math.Round on a decimal with zero digits rounds midpoints to even, so 2.5 becomes 2
            // and 3.5 becomes 4. VALOR is later parsed as an int from the spin editor's text.
            SpinValor.Value = System.Math.Round(resultado, 0);

            if (estado == "INSERT")
            {
                Capa_Negocio.EncuestaUsuarioRespuestaDetalles EncuestaUsuarioRespuestaDetalles = new Capa_Negocio.EncuestaUsuarioRespuestaDetalles();
                EncuestaUsuarioRespuestaDetalles.COD_ENCUESTA = cod_encuesta;
                EncuestaUsuarioRespuestaDetalles.COD_ENCUESTA_RESPUESTA = cod_encuesta_respuesta;
                EncuestaUsuarioRespuestaDetalles.COD_ENCUESTA_TIPO = cod_encuesta_tipo;
                EncuestaUsuarioRespuestaDetalles.COD_ENCUESTA_TIPO_PREGUNTA = cod_encuesta_tipo_pregunta;
                EncuestaUsuarioRespuestaDetalles.VALOR = Convert.ToInt32(SpinValor.Text);
                int resultadoOp = EncuestaUsuarioRespuestaDetalles.Insert();
                // Only a return of exactly 1 counts as success. Otherwise an error alert is shown
                // and the form stays open, so the user can retry or cancel.
                if (resultadoOp != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Capa_Negocio.ConsultaEncuestaUsuarioRespuestaDetalles ConsultaEncuestaUsuarioRespuestaDetalles = new Capa_Negocio.ConsultaEncuestaUsuarioRespuestaDetalles();
                    // The new id is looked up by answer code after the insert, because the value
                    // returned by Insert is used only as the success check.
                    cod_encuesta_respuesta_detalles = ConsultaEncuestaUsuarioRespuestaDetalles.RecuperaId(cod_encuesta_respuesta);

                    this.Close();
                }
            }
            else if (estado == "UPDATE")
            {
                Capa_Negocio.ConsultaEncuestaUsuarioRespuestaDetalles ConsultaEncuestaUsuarioRespuestaDetalles = new Capa_Negocio.ConsultaEncuestaUsuarioRespuestaDetalles();
                // Reloads the whole record and changes only VALOR, so Update receives every other
                // field exactly as it was loaded.
                Capa_Negocio.EncuestaUsuarioRespuestaDetalles EncuestaUsuarioRespuestaDetalles = ConsultaEncuestaUsuarioRespuestaDetalles.CargarFicha(cod_encuesta, cod_encuesta_respuesta, cod_encuesta_respuesta_detalles);
                EncuestaUsuarioRespuestaDetalles.VALOR = Convert.ToInt32(SpinValor.Text);
                EncuestaUsuarioRespuestaDetalles.Update();

                this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Frm_EncuestaUsuario_Resultado_Valorar_Load(object sender, EventArgs e)
        {
            if (estado == "UPDATE")
            {
                // Shows the stored score as text in the spin editor, replacing the initial value
                // of 10 set by the designer.
                SpinValor.Text = new Capa_Negocio.ConsultaEncuestaUsuarioRespuestaDetalles().CargarFicha(cod_encuesta, cod_encuesta_respuesta, cod_encuesta_respuesta_detalles).VALOR.ToString();
            }
        }
    }
}
