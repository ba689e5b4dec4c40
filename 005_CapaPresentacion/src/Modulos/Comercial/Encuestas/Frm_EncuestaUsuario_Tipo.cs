/*
 * Creates or edits one question type of a survey, holding a description in eight languages and an
 * optional link to a vehicle or a driver. The constructor used picks insert or update mode. On
 * Load, CargarDatos reads the survey to see which languages it enables and, in update mode, fills
 * the fields and keeps the stored descriptions. On Accept the survey is read again, only the
 * enabled language fields are validated, and a new record is built, taking disabled languages from
 * the kept values, then inserted under the next id or updated.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Tipo : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Either "INSERT" or "UPDATE", set only by the constructor. CargarDatos and
        /// BtAceptar_Click branch on it, and any other value would make Accept validate and then do
        /// nothing.
        /// </summary>
        string estado;
        int cod_encuesta;
        /// <summary>
        /// In insert mode BtAceptar_Click overwrites this with the new id before the form closes,
        /// and being public it can be read from outside afterwards.
        /// </summary>
        public int cod_encuesta_tipo;
        /// <summary>
        /// Stored descriptions in the fixed order ES, CA, EN, EU, GA, DE, FR, PT, the same indices
        /// used when loading and saving. In insert mode they stay empty strings, so disabled
        /// languages are saved empty.
        /// </summary>
        string[] v_idiomas = new string[8] { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };

        #endregion

        #region Constructor

        public Frm_EncuestaUsuario_Tipo(int cod_encuesta)
        {
            this.Init();
            this.estado = "INSERT";
            this.cod_encuesta = cod_encuesta;
        }

        public Frm_EncuestaUsuario_Tipo(int cod_encuesta, int cod_encuesta_tipo)
        {
            this.Init();
            this.estado = "UPDATE";
            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_tipo = cod_encuesta_tipo;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Builds the controls before applying the language and focus utilities to them, so it must
        /// run first in both constructors.
        /// </summary>
        private void Init()
        {
            InitializeComponent();

            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
        }
        private void CargarDatos()
        {
            // The survey's IDIOMA_* flags decide which description fields stay usable; each field
            // of a disabled language is passed to Utilidades.BloquearTxt.
            Capa_Negocio.EncuestaUsuario encuesta = new Capa_Negocio.ConsultaEncuestaUsuario().CargarFicha(this.cod_encuesta);

            if (!encuesta.IDIOMA_ES) Utilidades.BloquearTxt(TxtDescripcionES);
            if (!encuesta.IDIOMA_CA) Utilidades.BloquearTxt(TxtDescripcionCA);
            if (!encuesta.IDIOMA_EN) Utilidades.BloquearTxt(TxtDescripcionEN);
            if (!encuesta.IDIOMA_EU) Utilidades.BloquearTxt(TxtDescripcionEU);
            if (!encuesta.IDIOMA_GA) Utilidades.BloquearTxt(TxtDescripcionGA);
            if (!encuesta.IDIOMA_DE) Utilidades.BloquearTxt(TxtDescripcionDE);
            if (!encuesta.IDIOMA_FR) Utilidades.BloquearTxt(TxtDescripcionFR);
            if (!encuesta.IDIOMA_PT) Utilidades.BloquearTxt(TxtDescripcionPT);

            if (this.estado == "UPDATE")
            {
                Capa_Negocio.EncuestaUsuarioTipo tipo = new Capa_Negocio.ConsultaEncuestaUsuarioTipo().CargarFicha(this.cod_encuesta, this.cod_encuesta_tipo);

                TxtDescripcionES.Text = tipo.DESCRIPCION_ES;
                TxtDescripcionCA.Text = tipo.DESCRIPCION_CA;
                TxtDescripcionEN.Text = tipo.DESCRIPCION_EN;
                TxtDescripcionEU.Text = tipo.DESCRIPCION_EU;
                TxtDescripcionGA.Text = tipo.DESCRIPCION_GA;
                TxtDescripcionDE.Text = tipo.DESCRIPCION_DE;
                TxtDescripcionFR.Text = tipo.DESCRIPCION_FR;
                TxtDescripcionPT.Text = tipo.DESCRIPCION_PT;

                // Keeps every stored description, including those of languages the survey no
                // longer enables, because Accept writes these back for disabled languages instead
                // of reading their text boxes.
                this.v_idiomas[0] = tipo.DESCRIPCION_ES;
                this.v_idiomas[1] = tipo.DESCRIPCION_CA;
                this.v_idiomas[2] = tipo.DESCRIPCION_EN;
                this.v_idiomas[3] = tipo.DESCRIPCION_EU;
                this.v_idiomas[4] = tipo.DESCRIPCION_GA;
                this.v_idiomas[5] = tipo.DESCRIPCION_DE;
                this.v_idiomas[6] = tipo.DESCRIPCION_FR;
                this.v_idiomas[7] = tipo.DESCRIPCION_PT;

                // Cleared only after caching above, so disabled fields show nothing while their
                // stored text is still saved unchanged.
                if (!encuesta.IDIOMA_ES) TxtDescripcionES.Text = string.Empty;
                if (!encuesta.IDIOMA_CA) TxtDescripcionCA.Text = string.Empty;
                if (!encuesta.IDIOMA_EN) TxtDescripcionEN.Text = string.Empty;
                if (!encuesta.IDIOMA_EU) TxtDescripcionEU.Text = string.Empty;
                if (!encuesta.IDIOMA_GA) TxtDescripcionGA.Text = string.Empty;
                if (!encuesta.IDIOMA_DE) TxtDescripcionDE.Text = string.Empty;
                if (!encuesta.IDIOMA_FR) TxtDescripcionFR.Text = string.Empty;
                if (!encuesta.IDIOMA_PT) TxtDescripcionPT.Text = string.Empty;

                // Any value other than these two, such as an empty string, leaves both boxes
                // unchecked.
                if (tipo.RELACIONADO_CON == "VEHICULO")
                {
                    this.ChkRelacionadoVehiculo.Checked = true;
                }
                else if (tipo.RELACIONADO_CON == "CONDUCTOR")
                {
                    this.ChkRelacionadoConductor.Checked = true;
                }
            }
        }

        #endregion

        #region Eventos

        private void Frm_EncuestaUsuario_Tipo_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> Campos = new List<string>();

            // Read again here instead of reusing the copy from Load, and its flags drive both the
            // required fields and the source of each description.
            Capa_Negocio.EncuestaUsuario encuesta = new Capa_Negocio.ConsultaEncuestaUsuario().CargarFicha(this.cod_encuesta);

            if (encuesta.IDIOMA_ES) Campos.Add(TxtDescripcionES.Name.ToString());
            if (encuesta.IDIOMA_CA) Campos.Add(TxtDescripcionCA.Name.ToString());
            if (encuesta.IDIOMA_EN) Campos.Add(TxtDescripcionEN.Name.ToString());
            if (encuesta.IDIOMA_EU) Campos.Add(TxtDescripcionEU.Name.ToString());
            if (encuesta.IDIOMA_GA) Campos.Add(TxtDescripcionGA.Name.ToString());
            if (encuesta.IDIOMA_DE) Campos.Add(TxtDescripcionDE.Name.ToString());
            if (encuesta.IDIOMA_FR) Campos.Add(TxtDescripcionFR.Name.ToString());
            if (encuesta.IDIOMA_PT) Campos.Add(TxtDescripcionPT.Name.ToString());

            // Only the names of enabled language fields are passed as required; if validation
            // fails nothing is saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray())) return;

            Capa_Negocio.EncuestaUsuarioTipo tipo = new Capa_Negocio.EncuestaUsuarioTipo();

            tipo.COD_ENCUESTA = this.cod_encuesta;

            if (encuesta.IDIOMA_ES) tipo.DESCRIPCION_ES = TxtDescripcionES.Text; else tipo.DESCRIPCION_ES = this.v_idiomas[0];
            if (encuesta.IDIOMA_CA) tipo.DESCRIPCION_CA = TxtDescripcionCA.Text; else tipo.DESCRIPCION_CA = this.v_idiomas[1];
            if (encuesta.IDIOMA_EN) tipo.DESCRIPCION_EN = TxtDescripcionEN.Text; else tipo.DESCRIPCION_EN = this.v_idiomas[2];
            if (encuesta.IDIOMA_EU) tipo.DESCRIPCION_EU = TxtDescripcionEU.Text; else tipo.DESCRIPCION_EU = this.v_idiomas[3];
            if (encuesta.IDIOMA_GA) tipo.DESCRIPCION_GA = TxtDescripcionGA.Text; else tipo.DESCRIPCION_GA = this.v_idiomas[4];
            if (encuesta.IDIOMA_DE) tipo.DESCRIPCION_DE = TxtDescripcionDE.Text; else tipo.DESCRIPCION_DE = this.v_idiomas[5];
            if (encuesta.IDIOMA_FR) tipo.DESCRIPCION_FR = TxtDescripcionFR.Text; else tipo.DESCRIPCION_FR = this.v_idiomas[6];
            if (encuesta.IDIOMA_PT) tipo.DESCRIPCION_PT = TxtDescripcionPT.Text; else tipo.DESCRIPCION_PT = this.v_idiomas[7];

            // Vehicle wins if both were somehow checked; with neither checked the relation is
            // stored as an empty string.
            if (this.ChkRelacionadoVehiculo.Checked) tipo.RELACIONADO_CON = "VEHICULO";
            else if (this.ChkRelacionadoConductor.Checked) tipo.RELACIONADO_CON = "CONDUCTOR";
            else tipo.RELACIONADO_CON = string.Empty;

            if (estado == "INSERT")
            {
                // The new id is one more than what RecuperaId returns for this survey, for example
                // 4 gives 5. It is stored in the field before Insert runs, so it holds the tried
                // id even if the insert fails.
                this.cod_encuesta_tipo = new Capa_Negocio.ConsultaEncuestaUsuarioTipo().RecuperaId(this.cod_encuesta) + 1;
                tipo.COD_ENCUESTA_TIPO = this.cod_encuesta_tipo;

                int retorno = tipo.Insert();

                // Insert reports failure as -1; any other value counts as success and closes the
                // form.
                if (retorno == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else this.Close();
            }
            else if (estado == "UPDATE")
            {
                tipo.COD_ENCUESTA_TIPO = this.cod_encuesta_tipo;

                int retorno = tipo.Update();

                // For updates any result below 1, such as 0, is treated as failure and the form
                // stays open.
                if (retorno < 1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else this.Close();
            }
        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Checking one relation unchecks the other. Unchecking does nothing, so both may end
        /// unchecked, and the nested CheckedChanged call stops at once because its box is then
        /// unchecked.
        /// </summary>
        private void ChkRelacionadoVehiculo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkRelacionadoVehiculo.Checked) this.ChkRelacionadoConductor.Checked = false;
        }

        private void ChkRelacionadoConductor_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkRelacionadoConductor.Checked) this.ChkRelacionadoVehiculo.Checked = false;
        }
    }
}
