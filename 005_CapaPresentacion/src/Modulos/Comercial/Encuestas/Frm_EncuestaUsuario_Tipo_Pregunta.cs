/*
 * Edits one question of a survey type, with a text box for each of eight languages. The
 * constructor you call picks insert or update mode. Load reads which languages the survey has
 * enabled and locks the boxes of the rest. In update mode it also fills the boxes and keeps every
 * stored text in v_idiomas. On accept, the form reads the language flags again and validates only
 * the enabled boxes. It then builds the record from the enabled boxes plus the kept texts, and
 * either inserts it under the next id or updates it.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Tipo_Pregunta : XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set by the constructor and read by Load and BtAceptar_Click.
        /// Those are the only two values either method checks.
        /// </summary>
        private string estado;

        private int cod_encuesta;
        private int cod_encuesta_tipo;
        /// <summary>
        /// Public, unlike the other keys. In insert mode it stays 0 until BtAceptar_Click assigns
        /// the newly computed id.
        /// </summary>
        public int cod_encuesta_tipo_pregunta;

        /// <summary>
        /// Eight slots in the order ES, CA, EN, EU, GA, DE, FR, PT, matching the PREGUNTA_ fields.
        /// In insert mode they stay empty strings, so a disabled language is saved as "".
        /// </summary>
        private string[] v_idiomas = { "", "", "", "", "", "", "", "" };

        #region CONSTRUCTOR

        /// <summary>
        /// Insert mode: the question id is not known yet and is computed when the user accepts.
        /// </summary>
        public Frm_EncuestaUsuario_Tipo_Pregunta(int cod_encuesta, int cod_encuesta_tipo)
        {
            estado = "INSERT";

            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_tipo = cod_encuesta_tipo;

            Init();
        }

        public Frm_EncuestaUsuario_Tipo_Pregunta(int cod_encuesta, int cod_encuesta_tipo, int cod_encuesta_tipo_pregunta)
        {
            estado = "UPDATE";

            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_tipo = cod_encuesta_tipo;
            this.cod_encuesta_tipo_pregunta = cod_encuesta_tipo_pregunta;

            Init();
        }
        /// <summary>
        /// InitializeComponent must run first, so that the controls exist before language texts and
        /// focus styling are applied to them.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }
        #endregion

        #region LOAD

        private void Frm_EncuestaUsuario_Tipo_Pregunta_Load(object sender, EventArgs e)
        {
            // The survey's IDIOMA_ flags decide which language boxes can be edited.
            EncuestaUsuario m_encuestaUsuario = new ConsultaEncuestaUsuario().CargarFicha(cod_encuesta);

            if (!m_encuestaUsuario.IDIOMA_ES) Utilidades.BloquearTxt(TxtPreguntaES);
            if (!m_encuestaUsuario.IDIOMA_CA) Utilidades.BloquearTxt(TxtPreguntaCA);
            if (!m_encuestaUsuario.IDIOMA_EN) Utilidades.BloquearTxt(TxtPreguntaEN);
            if (!m_encuestaUsuario.IDIOMA_EU) Utilidades.BloquearTxt(TxtPreguntaEU);
            if (!m_encuestaUsuario.IDIOMA_GA) Utilidades.BloquearTxt(TxtPreguntaGA);
            if (!m_encuestaUsuario.IDIOMA_DE) Utilidades.BloquearTxt(TxtPreguntaDE);
            if (!m_encuestaUsuario.IDIOMA_FR) Utilidades.BloquearTxt(TxtPreguntaFR);
            if (!m_encuestaUsuario.IDIOMA_PT) Utilidades.BloquearTxt(TxtPreguntaPT);

            // Only update mode has a stored question to load. In insert mode every box starts
            // empty.
            if (estado == "UPDATE")
            {
                EncuestaUsuarioTipoPregunta m_encuestaUsuarioTipoPregunta = new ConsultaEncuestaUsuarioTipoPregunta().CargarFicha(cod_encuesta, cod_encuesta_tipo, cod_encuesta_tipo_pregunta);

                TxtPreguntaES.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_ES;
                TxtPreguntaCA.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_CA;
                TxtPreguntaEN.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_EN;
                TxtPreguntaEU.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_EU;
                TxtPreguntaGA.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_GA;
                TxtPreguntaDE.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_DE;
                TxtPreguntaFR.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_FR;
                TxtPreguntaPT.Text = m_encuestaUsuarioTipoPregunta.PREGUNTA_PT;

                // Copies every stored text, enabled or not, so BtAceptar_Click can write back the
                // texts of disabled languages unchanged.
                v_idiomas[0] = m_encuestaUsuarioTipoPregunta.PREGUNTA_ES;
                v_idiomas[1] = m_encuestaUsuarioTipoPregunta.PREGUNTA_CA;
                v_idiomas[2] = m_encuestaUsuarioTipoPregunta.PREGUNTA_EN;
                v_idiomas[3] = m_encuestaUsuarioTipoPregunta.PREGUNTA_EU;
                v_idiomas[4] = m_encuestaUsuarioTipoPregunta.PREGUNTA_GA;
                v_idiomas[5] = m_encuestaUsuarioTipoPregunta.PREGUNTA_DE;
                v_idiomas[6] = m_encuestaUsuarioTipoPregunta.PREGUNTA_FR;
                v_idiomas[7] = m_encuestaUsuarioTipoPregunta.PREGUNTA_PT;

                // Runs after the copy above, so a disabled language's text is hidden from the
                // locked box but still kept for saving.
                if (!m_encuestaUsuario.IDIOMA_ES) TxtPreguntaES.Text = "";
                if (!m_encuestaUsuario.IDIOMA_CA) TxtPreguntaCA.Text = "";
                if (!m_encuestaUsuario.IDIOMA_EN) TxtPreguntaEN.Text = "";
                if (!m_encuestaUsuario.IDIOMA_EU) TxtPreguntaEU.Text = "";
                if (!m_encuestaUsuario.IDIOMA_GA) TxtPreguntaGA.Text = "";
                if (!m_encuestaUsuario.IDIOMA_DE) TxtPreguntaDE.Text = "";
                if (!m_encuestaUsuario.IDIOMA_FR) TxtPreguntaFR.Text = "";
                if (!m_encuestaUsuario.IDIOMA_PT) TxtPreguntaPT.Text = "";
            }


        }

        #endregion

        #region BOTONES

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> campos = new List<String>();
            // The survey is read again here rather than reused from Load. The flags checked below
            // are the ones current at accept time.
            EncuestaUsuario m_encuestaUsuario = new ConsultaEncuestaUsuario().CargarFicha(cod_encuesta);

            if (m_encuestaUsuario.IDIOMA_ES) campos.Add(TxtPreguntaES.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_CA) campos.Add(TxtPreguntaCA.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_EN) campos.Add(TxtPreguntaEN.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_EU) campos.Add(TxtPreguntaEU.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_GA) campos.Add(TxtPreguntaGA.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_DE) campos.Add(TxtPreguntaDE.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_FR) campos.Add(TxtPreguntaFR.Name.ToString());
            if (m_encuestaUsuario.IDIOMA_PT) campos.Add(TxtPreguntaPT.Name.ToString());

            // Only the names of enabled boxes are passed, so locked boxes are never validated. If
            // validation fails, nothing is saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            EncuestaUsuarioTipoPregunta m_encuestaUsuarioTipo = new EncuestaUsuarioTipoPregunta();

            m_encuestaUsuarioTipo.COD_ENCUESTA = cod_encuesta;
            m_encuestaUsuarioTipo.COD_ENCUESTA_TIPO = cod_encuesta_tipo;

            // An enabled language takes the box text. A disabled one takes the kept value: the
            // stored text in update mode, or "" in insert mode.
            if (m_encuestaUsuario.IDIOMA_ES) m_encuestaUsuarioTipo.PREGUNTA_ES = TxtPreguntaES.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_ES = v_idiomas[0];

            if (m_encuestaUsuario.IDIOMA_CA) m_encuestaUsuarioTipo.PREGUNTA_CA = TxtPreguntaCA.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_CA = v_idiomas[1];

            if (m_encuestaUsuario.IDIOMA_EN) m_encuestaUsuarioTipo.PREGUNTA_EN = TxtPreguntaEN.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_EN = v_idiomas[2];

            if (m_encuestaUsuario.IDIOMA_EU) m_encuestaUsuarioTipo.PREGUNTA_EU = TxtPreguntaEU.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_EU = v_idiomas[3];

            if (m_encuestaUsuario.IDIOMA_GA) m_encuestaUsuarioTipo.PREGUNTA_GA = TxtPreguntaGA.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_GA = v_idiomas[4];

            if (m_encuestaUsuario.IDIOMA_DE) m_encuestaUsuarioTipo.PREGUNTA_DE = TxtPreguntaDE.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_DE = v_idiomas[5];

            if (m_encuestaUsuario.IDIOMA_FR) m_encuestaUsuarioTipo.PREGUNTA_FR = TxtPreguntaFR.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_FR = v_idiomas[6];

            if (m_encuestaUsuario.IDIOMA_PT) m_encuestaUsuarioTipo.PREGUNTA_PT = TxtPreguntaPT.Text;
            else m_encuestaUsuarioTipo.PREGUNTA_PT = v_idiomas[7];

            if (estado == "INSERT")
            {
                // The new id is the value from RecuperaId for this survey and type, plus one. For
                // example, if RecuperaId returns 4, the question is saved as 5. The result is also
                // stored in the public field.
                cod_encuesta_tipo_pregunta = new ConsultaEncuestaUsuarioTipoPregunta().RecuperaId(cod_encuesta, cod_encuesta_tipo) + 1;
                m_encuestaUsuarioTipo.COD_ENCUESTA_TIPO_PREGUNTA = cod_encuesta_tipo_pregunta;

                int resultado = m_encuestaUsuarioTipo.Insert();

                // Only -1 is treated as failure. Any other return value closes the form.
                if (resultado == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Close();
                }
            }
            else if (estado == "UPDATE")
            {
                m_encuestaUsuarioTipo.COD_ENCUESTA_TIPO_PREGUNTA = cod_encuesta_tipo_pregunta;

                int resultado = m_encuestaUsuarioTipo.Update();

                // Success requires exactly 1 from Update. A return of 0, for example, shows the
                // error and leaves the form open for another try.
                if (resultado != 1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// Closes without validating or saving anything.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
