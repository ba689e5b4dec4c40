/*
 * Edits one value of a survey characteristic, whose description can be kept in eight languages.
 * The constructor used sets estado to INSERT or UPDATE. On load, the survey's language flags lock
 * the text boxes of languages it does not enable, and in UPDATE mode the boxes are filled from the
 * stored record. Aceptar reads the survey again and validates only the enabled boxes. It then
 * builds the record, taking disabled languages from v_idiomas, and either inserts it under a new
 * id or updates it, closing the form only on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Caracteristicas_Valor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Either "INSERT" or "UPDATE", set by the constructor. CargarDatos and BtAceptar_Click
        /// both branch on it, and with any other value Aceptar would validate but save nothing.
        /// </summary>
        private String estado;
        private int cod_encuesta;
        private int cod_encuesta_caracteristicas;
        /// <summary>
        /// Public field. In INSERT mode it stays 0 until Aceptar computes the new id, so after a
        /// successful insert it holds the id of the created value.
        /// </summary>
        public int cod_encuesta_caracteristicas_valor;
        /// <summary>
        /// Stored descriptions indexed ES, CA, EN, EU, GA, DE, FR, PT (0 to 7). On save they stand
        /// in for languages the survey does not enable, so that text is written back unchanged. In
        /// INSERT mode they stay empty strings, so disabled languages are saved empty.
        /// </summary>
        private String[] v_idiomas = { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty, String.Empty };

        public Frm_EncuestaUsuario_Caracteristicas_Valor(int cod_encuesta, int cod_encuesta_caracteristicas)
        {
            this.estado = "INSERT";
            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_caracteristicas = cod_encuesta_caracteristicas;
            this.Init();
        }

        public Frm_EncuestaUsuario_Caracteristicas_Valor(int cod_encuesta, int cod_encuesta_caracteristicas, int cod_encuesta_caracteristicas_valor)
        {
            this.estado = "UPDATE";
            this.cod_encuesta = cod_encuesta;
            this.cod_encuesta_caracteristicas = cod_encuesta_caracteristicas;
            this.cod_encuesta_caracteristicas_valor = cod_encuesta_caracteristicas_valor;
            this.Init();
        }

        /// <summary>
        /// InitializeComponent must run first, because the language and focus-style utilities act
        /// on the controls it creates.
        /// </summary>
        private void Init()
        {
            this.InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
        }

        private void Frm_EncuestaUsuario_Caracteristicas_Valor_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
        }

        private void CargarDatos()
        {
            // The survey is loaded only for its IDIOMA flags, which decide which boxes are locked
            // here and which are cleared below.
            EncuestaUsuario o_encuesta = new ConsultaEncuestaUsuario().CargarFicha(this.cod_encuesta);

            //BLOQUEO DE IDIOMAS
            if (!o_encuesta.IDIOMA_ES) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionES);
            if (!o_encuesta.IDIOMA_CA) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionCA);
            if (!o_encuesta.IDIOMA_EN) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionEN);
            if (!o_encuesta.IDIOMA_EU) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionEU);
            if (!o_encuesta.IDIOMA_GA) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionGA);
            if (!o_encuesta.IDIOMA_DE) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionDE);
            if (!o_encuesta.IDIOMA_FR) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionFR);
            if (!o_encuesta.IDIOMA_PT) Utilidades.BloquearTxt((DevExpress.XtraEditors.TextEdit)this.TxtDescripcionPT);




            //CARGAR DATOS
            if (this.estado == "UPDATE")
            {
                // The record is looked up by the full three-part key, which only the UPDATE
                // constructor supplies.
                EncuestaUsuarioCaracteristicasValor o_ficha = new ConsultaEncuestaUsuarioCaracteristicasValor().CargarFicha(this.cod_encuesta, this.cod_encuesta_caracteristicas, this.cod_encuesta_caracteristicas_valor);
                this.TxtDescripcionES.Text = o_ficha.DESCRIPCION_ES;
                this.TxtDescripcionCA.Text = o_ficha.DESCRIPCION_CA;
                this.TxtDescripcionEN.Text = o_ficha.DESCRIPCION_EN;
                this.TxtDescripcionEU.Text = o_ficha.DESCRIPCION_EU;
                this.TxtDescripcionGA.Text = o_ficha.DESCRIPCION_GA;
                this.TxtDescripcionDE.Text = o_ficha.DESCRIPCION_DE;
                this.TxtDescripcionFR.Text = o_ficha.DESCRIPCION_FR;
                this.TxtDescripcionPT.Text = o_ficha.DESCRIPCION_PT;

                //Para idioma no marcados
                this.v_idiomas[0] = o_ficha.DESCRIPCION_ES;
                this.v_idiomas[1] = o_ficha.DESCRIPCION_CA;
                this.v_idiomas[2] = o_ficha.DESCRIPCION_EN;
                this.v_idiomas[3] = o_ficha.DESCRIPCION_EU;
                this.v_idiomas[4] = o_ficha.DESCRIPCION_GA;
                this.v_idiomas[5] = o_ficha.DESCRIPCION_DE;
                this.v_idiomas[6] = o_ficha.DESCRIPCION_FR;
                this.v_idiomas[7] = o_ficha.DESCRIPCION_PT;
                // Boxes for disabled languages are cleared after the copy above, so the locked
                // fields show nothing while the stored text survives in v_idiomas for the save.
                if (!o_encuesta.IDIOMA_ES) this.TxtDescripcionES.Text = String.Empty;
                if (!o_encuesta.IDIOMA_CA) this.TxtDescripcionCA.Text = String.Empty;
                if (!o_encuesta.IDIOMA_EN) this.TxtDescripcionEN.Text = String.Empty;
                if (!o_encuesta.IDIOMA_EU) this.TxtDescripcionEU.Text = String.Empty;
                if (!o_encuesta.IDIOMA_GA) this.TxtDescripcionGA.Text = String.Empty;
                if (!o_encuesta.IDIOMA_DE) this.TxtDescripcionDE.Text = String.Empty;
                if (!o_encuesta.IDIOMA_FR) this.TxtDescripcionFR.Text = String.Empty;
                if (!o_encuesta.IDIOMA_PT) this.TxtDescripcionPT.Text = String.Empty;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> v = new List<string>();
            // The survey is read again rather than reused from load, so the enabled languages come
            // from its stored state at the moment of saving.
            EncuestaUsuario o_encuesta = new ConsultaEncuestaUsuario().CargarFicha(this.cod_encuesta);

            // Only the names of boxes for enabled languages are passed to ValidarForm, which
            // leaves locked boxes out; a false result stops the save and keeps the form open.
            if (o_encuesta.IDIOMA_ES) v.Add(this.TxtDescripcionES.Name.ToString());
            if (o_encuesta.IDIOMA_CA) v.Add(this.TxtDescripcionCA.Name.ToString());
            if (o_encuesta.IDIOMA_EN) v.Add(this.TxtDescripcionEN.Name.ToString());
            if (o_encuesta.IDIOMA_EU) v.Add(this.TxtDescripcionEU.Name.ToString());
            if (o_encuesta.IDIOMA_GA) v.Add(this.TxtDescripcionGA.Name.ToString());
            if (o_encuesta.IDIOMA_DE) v.Add(this.TxtDescripcionDE.Name.ToString());
            if (o_encuesta.IDIOMA_FR) v.Add(this.TxtDescripcionFR.Name.ToString());
            if (o_encuesta.IDIOMA_PT) v.Add(this.TxtDescripcionPT.Name.ToString());

            //VALIDAR
            if (!ValidarFormularios.ValidarForm(this, v.ToArray())) return;

            EncuestaUsuarioCaracteristicasValor o = new EncuestaUsuarioCaracteristicasValor();
            o.COD_ENCUESTA = this.cod_encuesta;
            o.COD_ENCUESTA_CARACTERISTICAS = this.cod_encuesta_caracteristicas;
            // Example in UPDATE mode with ES enabled and CA disabled: DESCRIPCION_ES takes the box
            // text, and DESCRIPCION_CA takes v_idiomas[1], the text loaded from the record.
            if (o_encuesta.IDIOMA_ES) o.DESCRIPCION_ES = this.TxtDescripcionES.Text; else o.DESCRIPCION_ES = this.v_idiomas[0];
            if (o_encuesta.IDIOMA_CA) o.DESCRIPCION_CA = this.TxtDescripcionCA.Text; else o.DESCRIPCION_CA = this.v_idiomas[1];
            if (o_encuesta.IDIOMA_EN) o.DESCRIPCION_EN = this.TxtDescripcionEN.Text; else o.DESCRIPCION_EN = this.v_idiomas[2];
            if (o_encuesta.IDIOMA_EU) o.DESCRIPCION_EU = this.TxtDescripcionEU.Text; else o.DESCRIPCION_EU = this.v_idiomas[3];
            if (o_encuesta.IDIOMA_GA) o.DESCRIPCION_GA = this.TxtDescripcionGA.Text; else o.DESCRIPCION_GA = this.v_idiomas[4];
            if (o_encuesta.IDIOMA_DE) o.DESCRIPCION_DE = this.TxtDescripcionDE.Text; else o.DESCRIPCION_DE = this.v_idiomas[5];
            if (o_encuesta.IDIOMA_FR) o.DESCRIPCION_FR = this.TxtDescripcionFR.Text; else o.DESCRIPCION_FR = this.v_idiomas[6];
            if (o_encuesta.IDIOMA_PT) o.DESCRIPCION_PT = this.TxtDescripcionPT.Text; else o.DESCRIPCION_PT = this.v_idiomas[7];

            if (this.estado == "INSERT")
            {
                // The new id is RecuperaId plus one; for example, if it returns 4, the value is
                // inserted as 5. The id is stored in the field before Insert runs and is worked
                // out again on each retry.
                this.cod_encuesta_caracteristicas_valor = new ConsultaEncuestaUsuarioCaracteristicasValor().RecuperaId(this.cod_encuesta, this.cod_encuesta_caracteristicas) + 1;
                o.COD_ENCUESTA_CARACTERISTICAS_VALOR = this.cod_encuesta_caracteristicas_valor;

                int result = o.Insert();
                // A result of -1 counts as failure: an error is shown and the form stays open so
                // the user can retry.
                if (result == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
            else if (this.estado == "UPDATE")
            {
                o.COD_ENCUESTA_CARACTERISTICAS_VALOR = this.cod_encuesta_caracteristicas_valor;

                int result = o.Update();
                // Only a result of exactly 1 counts as success; any other count shows an error and
                // keeps the form open.
                if (result != 1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else this.Close();
            }

        }
        /// <summary>
        /// Closes without saving anything, leaving cod_encuesta_caracteristicas_valor as it was.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
