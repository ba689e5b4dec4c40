/*
 * Edits one question under an encuesta and type, in insert or update mode depending on the
 * constructor. In update mode, Load fetches the record by all three keys through
 * ConsultaEncuestaTipoPregunta.CargarFicha and shows its text. BtAceptar_Click validates the
 * question box, builds an EncuestaTipoPregunta from the keys and text and calls Insert or Update;
 * after a successful insert the public CodEncuestaTipoPregunta holds the id from RecuperaId.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Tipo_Pregunta : DevExpress.XtraEditors.XtraForm
    {
        private int CodEncuesta = 0;
        private int CodEncuestaTipo = 0;
        /// <summary>
        /// Public, so it can be read from the instance after Close; stays 0 in insert mode until an
        /// insert succeeds.
        /// </summary>
        public int CodEncuestaTipoPregunta = 0;
        /// <summary>
        /// "INSERT" or "UPDATE", fixed by the constructor; Load and BtAceptar_Click branch on it.
        /// </summary>
        private string Estado;

        #region Init

        public Frm_Encuesta_Tipo_Pregunta(int CodEncuesta, int CodEncuestaTipo)
        {
            InitForm();
            Estado = "INSERT";
            this.CodEncuesta = CodEncuesta;
            this.CodEncuestaTipo = CodEncuestaTipo;
        }

        public Frm_Encuesta_Tipo_Pregunta(int CodEncuesta, int CodEncuestaTipo, int CodEncuestaTipoPregunta)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodEncuesta = CodEncuesta;
            this.CodEncuestaTipo = CodEncuestaTipo;
            this.CodEncuestaTipoPregunta = CodEncuestaTipoPregunta;
        }

        /// <summary>
        /// InitializeComponent must run before the language and focus helpers, which work on the
        /// built controls.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }

        #endregion Init

        #region Carga inical de datos

        private void Frm_Encuesta_Tipo_Pregunta_Load(object sender, EventArgs e)
        {
            // Insert mode keeps the empty text box from the designer.
            if (Estado == "UPDATE")
            {
                EncuestaTipoPregunta EncuestaTipoPregunta = new ConsultaEncuestaTipoPregunta().CargarFicha(CodEncuesta, CodEncuestaTipo, CodEncuestaTipoPregunta);
                TxtPregunta.Text = EncuestaTipoPregunta.PREGUNTA;
            }
        }

        #endregion Carga inical de datos

        // Start: Botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Start: Validacion de datos del formulario
            List<string> lista = new List<string>();
            lista.Add(TxtPregunta.Name.ToString());

            // Only TxtPregunta is passed by name; a false result returns before anything is saved,
            // leaving the form open.
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, lista.ToArray())) return; // Validacion de datos del formulario
                                                                                                         // End: Validacion de datos del formulario

            EncuestaTipoPregunta EncuestaTipoPregunta = new EncuestaTipoPregunta();
            EncuestaTipoPregunta.COD_ENCUESTA = CodEncuesta;
            EncuestaTipoPregunta.COD_ENCUESTA_TIPO = CodEncuestaTipo;
            EncuestaTipoPregunta.PREGUNTA = TxtPregunta.Text;
            // Keys and text are set before branching, so both modes send the same fields; update
            // adds its own key below.
            if (Estado == "INSERT")
            {
                #region Insert
                int retorno = EncuestaTipoPregunta.Insert();

                // Only -1 counts as failure; the error is shown and the form stays open.
                if (retorno == -1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // The id is looked up by encuesta and type and kept in the public field before
                    // closing.
                    CodEncuestaTipoPregunta = new ConsultaEncuestaTipoPregunta().RecuperaId(CodEncuesta, CodEncuestaTipo);
                    this.Close();
                }
                #endregion Insert
            }

            else if (Estado == "UPDATE")
            {
                #region Update
                EncuestaTipoPregunta.COD_ENCUESTA_TIPO_PREGUNTA = CodEncuestaTipoPregunta;
                int retorno = EncuestaTipoPregunta.Update();
                // Success here needs exactly 1, e.g. 0 or 2 shows the error and keeps the form
                // open.
                if (retorno != 1) // Error
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                    this.Close();
                #endregion Update
            }
        }
        // End: Botones
    }
}
