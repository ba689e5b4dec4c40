/*
 * Edits one characteristic of a survey as up to eight language descriptions. The two constructors
 * choose insert or update mode. On load, the form reads the survey, locks the boxes for languages
 * the survey does not use, and in update mode fills the boxes from the stored record. Accept
 * re-reads the survey, requires every enabled language box, and builds the record from box text
 * for enabled languages and from the stored values for disabled ones. It then inserts or updates
 * and closes only on success. The v_idiomas array carries the stored values from loading to
 * saving.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Caracteristicas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors to "INSERT" or "UPDATE"; it selects both the loading branch
        /// in CargarDatos and the saving branch in BtAceptar_Click.
        /// </summary>
        String estado;
        int cod_encuesta;

        /// <summary>
        /// Slot order is ES, CA, EN, EU, GA, DE, FR, PT, which the assignments in CargarDatos and
        /// BtAceptar_Click both rely on. In insert mode it stays all empty strings, so disabled
        /// languages are saved empty.
        /// </summary>
        string[] v_idiomas = new string[8] { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };

        /// <summary>
        /// In insert mode this is assigned the new id when Accept is pressed, so the caller can
        /// read it after the form closes.
        /// </summary>
        public int cod_encuesta_caracteristicas;


        /// <summary>
        /// Insert mode: the characteristic id stays 0 until Accept computes it.
        /// </summary>
        public Frm_EncuestaUsuario_Caracteristicas(int cod_encuesta)
        {
            Init();
            
            estado = "INSERT";
            this.cod_encuesta = cod_encuesta;
        }

        /// <summary>
        /// Update mode: the pair of ids identifies the record that CargarDatos loads and
        /// BtAceptar_Click overwrites.
        /// </summary>
        public Frm_EncuestaUsuario_Caracteristicas(int cod_encuesta, int cod_encuesta_caracteristicas)
        {
            Init();
            
            estado = "UPDATE";
            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_caracteristicas = cod_encuesta_caracteristicas;
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the form is passed to the
        /// language and focus utilities.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_EncuestaUsuario_Caracteristicas_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            // The survey's per-language flags decide which boxes stay editable; each disabled
            // language's box is locked.
            EncuestaUsuario encuestaUsuario = new ConsultaEncuestaUsuario().CargarFicha(cod_encuesta);
            if (!encuestaUsuario.IDIOMA_ES) Utilidades.BloquearTxt(TxtDescripcionES);
            if (!encuestaUsuario.IDIOMA_CA) Utilidades.BloquearTxt(TxtDescripcionCA);
            if (!encuestaUsuario.IDIOMA_EN) Utilidades.BloquearTxt(TxtDescripcionEN);
            if (!encuestaUsuario.IDIOMA_EU) Utilidades.BloquearTxt(TxtDescripcionEU);
            if (!encuestaUsuario.IDIOMA_GA) Utilidades.BloquearTxt(TxtDescripcionGA);
            if (!encuestaUsuario.IDIOMA_DE) Utilidades.BloquearTxt(TxtDescripcionDE);
            if (!encuestaUsuario.IDIOMA_FR) Utilidades.BloquearTxt(TxtDescripcionFR);
            if (!encuestaUsuario.IDIOMA_PT) Utilidades.BloquearTxt(TxtDescripcionPT);

            if (estado == "UPDATE")
            {
                // Loaded only in update mode; insert mode keeps the designer's empty boxes.
                EncuestaUsuarioCaracteristicas encuestaUsuarioCaracteristicas = new ConsultaEncuestaUsuarioCaracteristicas().CargarFicha(cod_encuesta, cod_encuesta_caracteristicas);
                TxtDescripcionES.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_ES;
                TxtDescripcionCA.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_CA;
                TxtDescripcionEN.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_EN;
                TxtDescripcionEU.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_EU;
                TxtDescripcionGA.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_GA;
                TxtDescripcionDE.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_DE;
                TxtDescripcionFR.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_FR;
                TxtDescripcionPT.Text = encuestaUsuarioCaracteristicas.DESCRIPCION_PT;


                // Every stored description is kept, including those for disabled languages, so
                // saving writes them back unchanged instead of losing them.
                v_idiomas[0] = encuestaUsuarioCaracteristicas.DESCRIPCION_ES;
                v_idiomas[1] = encuestaUsuarioCaracteristicas.DESCRIPCION_CA;
                v_idiomas[2] = encuestaUsuarioCaracteristicas.DESCRIPCION_EN;
                v_idiomas[3] = encuestaUsuarioCaracteristicas.DESCRIPCION_EU;
                v_idiomas[4] = encuestaUsuarioCaracteristicas.DESCRIPCION_GA;
                v_idiomas[5] = encuestaUsuarioCaracteristicas.DESCRIPCION_DE;
                v_idiomas[6] = encuestaUsuarioCaracteristicas.DESCRIPCION_FR;
                v_idiomas[7] = encuestaUsuarioCaracteristicas.DESCRIPCION_PT;


                // Disabled languages are blanked on screen; their text now survives only in
                // v_idiomas.
                if (!encuestaUsuario.IDIOMA_ES) TxtDescripcionES.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_CA) TxtDescripcionCA.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_EN) TxtDescripcionEN.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_EU) TxtDescripcionEU.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_GA) TxtDescripcionGA.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_DE) TxtDescripcionDE.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_FR) TxtDescripcionFR.Text = string.Empty;
                if (!encuestaUsuario.IDIOMA_PT) TxtDescripcionPT.Text = string.Empty;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> v_ctrl_obl = new List<string>();

            // The survey is read again here rather than reused from loading, so the required boxes
            // follow the current flags. For example, with only ES and EN enabled, v_ctrl_obl is
            // ["TxtDescripcionES", "TxtDescripcionEN"].
            EncuestaUsuario encuestaUsuario = new ConsultaEncuestaUsuario().CargarFicha(cod_encuesta);
            if (encuestaUsuario.IDIOMA_ES) v_ctrl_obl.Add(TxtDescripcionES.Name.ToString());
            if (encuestaUsuario.IDIOMA_CA) v_ctrl_obl.Add(TxtDescripcionCA.Name.ToString());
            if (encuestaUsuario.IDIOMA_EN) v_ctrl_obl.Add(TxtDescripcionEN.Name.ToString());
            if (encuestaUsuario.IDIOMA_EU) v_ctrl_obl.Add(TxtDescripcionEU.Name.ToString());
            if (encuestaUsuario.IDIOMA_GA) v_ctrl_obl.Add(TxtDescripcionGA.Name.ToString());
            if (encuestaUsuario.IDIOMA_DE) v_ctrl_obl.Add(TxtDescripcionDE.Name.ToString());
            if (encuestaUsuario.IDIOMA_FR) v_ctrl_obl.Add(TxtDescripcionFR.Name.ToString());
            if (encuestaUsuario.IDIOMA_PT) v_ctrl_obl.Add(TxtDescripcionPT.Name.ToString());

            // When validation fails the handler returns without saving and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, v_ctrl_obl.ToArray())) return;
            
            EncuestaUsuarioCaracteristicas encuestaUsuarioCaracteristicas = new EncuestaUsuarioCaracteristicas();
            encuestaUsuarioCaracteristicas.COD_ENCUESTA = cod_encuesta;

            // Each language takes the box text when enabled, otherwise the value kept at load
            // time.
            if (encuestaUsuario.IDIOMA_ES) encuestaUsuarioCaracteristicas.DESCRIPCION_ES = TxtDescripcionES.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_ES = v_idiomas[0];
            if (encuestaUsuario.IDIOMA_CA) encuestaUsuarioCaracteristicas.DESCRIPCION_CA = TxtDescripcionCA.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_CA = v_idiomas[1];
            if (encuestaUsuario.IDIOMA_EN) encuestaUsuarioCaracteristicas.DESCRIPCION_EN = TxtDescripcionEN.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_EN = v_idiomas[2];
            if (encuestaUsuario.IDIOMA_EU) encuestaUsuarioCaracteristicas.DESCRIPCION_EU = TxtDescripcionEU.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_EU = v_idiomas[3];
            if (encuestaUsuario.IDIOMA_GA) encuestaUsuarioCaracteristicas.DESCRIPCION_GA = TxtDescripcionGA.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_GA = v_idiomas[4];
            if (encuestaUsuario.IDIOMA_DE) encuestaUsuarioCaracteristicas.DESCRIPCION_DE = TxtDescripcionDE.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_DE = v_idiomas[5];
            if (encuestaUsuario.IDIOMA_FR) encuestaUsuarioCaracteristicas.DESCRIPCION_FR = TxtDescripcionFR.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_FR = v_idiomas[6];
            if (encuestaUsuario.IDIOMA_PT) encuestaUsuarioCaracteristicas.DESCRIPCION_PT = TxtDescripcionPT.Text; else encuestaUsuarioCaracteristicas.DESCRIPCION_PT = v_idiomas[7];
            
            if (estado == "INSERT")
            {
                // The new id is one more than RecuperaId returns for this survey; if it returns 4,
                // the record gets 5. The field is set before Insert, so it holds that id even if
                // the insert fails.
                cod_encuesta_caracteristicas = new ConsultaEncuestaUsuarioCaracteristicas().RecuperaId(cod_encuesta) + 1;
                encuestaUsuarioCaracteristicas.COD_ENCUESTA_CARACTERISTICAS = cod_encuesta_caracteristicas;
                decimal result = encuestaUsuarioCaracteristicas.Insert();
                // Only -1 counts as a failed insert; any other result closes the form.
                if (result == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else Close();
            }
            else if(estado == "UPDATE")
            {
                encuestaUsuarioCaracteristicas.COD_ENCUESTA_CARACTERISTICAS = cod_encuesta_caracteristicas;
                decimal result = encuestaUsuarioCaracteristicas.Update();
                // A result below 1 counts as a failed update and shows an alert, leaving the form
                // open for another try.
                if (result < 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else Close();
            }
        }

        /// <summary>
        /// Closes without saving anything.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
