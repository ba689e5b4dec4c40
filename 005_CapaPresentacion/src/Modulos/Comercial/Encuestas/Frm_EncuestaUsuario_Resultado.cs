/*
 * Shows one stored survey response without allowing edits. The constructor takes the response
 * code, and Init builds the controls, locks every editor and defines the two grid layouts. The
 * Load event then calls CargarDatos, which fills the header, finds the linked service by its type,
 * picks a survey language, binds both grids to that language and shows the average. CargarDatos
 * also saves cod_servicio, serie_fact and tipo_servicio, which BtConsultarServicio_Click later
 * uses to open the service form. The button therefore only finds a service once Load has run.
 */
using System;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Resultado : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        /// <summary>
        /// Read only by CargarDatos when the form loads, so changing it later does not reload
        /// anything.
        /// </summary>
        public int cod_encuesta_respuesta;
        /// <summary>
        /// These defaults (0 and empty) stay in place until CargarDatos runs. With them,
        /// BtConsultarServicio_Click finds no service to open.
        /// </summary>
        int cod_servicio = 0;
        string serie_fact = string.Empty;
        string tipo_servicio = string.Empty;

        #endregion

        #region Constructores

        /// <summary>
        /// Init has to run before the button is touched, because InitializeComponent inside it
        /// creates the button. The designer leaves the button hidden and this constructor makes it
        /// visible.
        /// </summary>
        public Frm_EncuestaUsuario_Resultado(int cod_encuesta_respuesta)
        {
            Init();
            this.cod_encuesta_respuesta = cod_encuesta_respuesta;
            this.BtConsultarServicio.Visible = true;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// InitializeComponent must come first, because the language, focus style, masks and locks
        /// all work on controls it creates. Every editor is locked, including the survey code box
        /// that has a Leave handler.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFechaYHora(TxtFechaHora);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaHoraAcceso);
            Utilidades.AplicarMascaraFecha(TxtFechaServicio);
            Utilidades.BloquearTxt(TxtCodEncuesta);
            Utilidades.BloquearTxt(TxtDesEncuesta);
            Utilidades.BloquearTxt(TxtFechaHora);
            Utilidades.BloquearTxt(TxtFechaHoraAcceso);
            Utilidades.BloquearTxt(TxtFechaServicio);
            Utilidades.BloquearTxt(TxtDescripcionServicio);
            Utilidades.BloquearTxt(TxtCodServicio);
            Utilidades.BloquearTxt(TxtEmail);
            Utilidades.BloquearTxt(TxtObservaciones);


            // The value 0 is passed by value to every AnadirColumna call. The three code columns
            // get no caption, width 0 and a false flag. The other columns get translated captions
            // and widths.
            int indexColumna = 0;
            Utilidades.AnadirColumna(gvTipo_Pregunta, "COD_ENCUESTA_RESPUESTA_DETALLES", string.Empty, indexColumna, 0, false);
            Utilidades.AnadirColumna(gvTipo_Pregunta, "COD_ENCUESTA_TIPO", string.Empty, indexColumna, 0, false);
            Utilidades.AnadirColumna(gvTipo_Pregunta, "COD_ENCUESTA_TIPO_PREGUNTA", string.Empty, indexColumna, 0, false);
            Utilidades.AnadirColumna(gvTipo_Pregunta, "GRUPO", Utilidades.Traducir("tGrupo"), indexColumna, 275);
            Utilidades.AnadirColumna(gvTipo_Pregunta, "PREGUNTA", Utilidades.Traducir("tPregunta"), indexColumna, 275);
            Utilidades.AnadirColumna(gvTipo_Pregunta, "VALOR", Utilidades.Traducir("tValor"), indexColumna, 50);
            // This runs after InitializeComponent, so it overrides the designer setting that
            // turned the auto-filter row on.
            gvTipo_Pregunta.OptionsView.ShowAutoFilterRow = false;

            int indexColumna2 = 0;
            Utilidades.AnadirColumna(gvCaracteristicas_Valor, "COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", string.Empty, indexColumna2, 0, false);
            Utilidades.AnadirColumna(gvCaracteristicas_Valor, "COD_ENCUESTA_CARACTERISTICAS", string.Empty, indexColumna2, 0, false);
            Utilidades.AnadirColumna(gvCaracteristicas_Valor, "COD_ENCUESTA_CARACTERISTICAS_VALOR", string.Empty, indexColumna2, 0, false);
            Utilidades.AnadirColumna(gvCaracteristicas_Valor, "CARACTERISTICA", Utilidades.Traducir("tDescripcion"), indexColumna2, 100);
            Utilidades.AnadirColumna(gvCaracteristicas_Valor, "CARACTERISTICA_VALOR", Utilidades.Traducir("tValor"), indexColumna2, 50);
            gvCaracteristicas_Valor.OptionsView.ShowAutoFilterRow = false;

        }

        private void Frm_EncuestaUsuario_Resultado_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// The header fields come from the response record. The survey name is read with a separate
        /// CargarFicha call on the survey.
        /// </summary>
        private void CargarDatos()
        {
            ConsultaEncuestaUsuarioRespuesta consulta = new ConsultaEncuestaUsuarioRespuesta();
            EncuestaUsuarioRespuesta item = consulta.CargarFicha(cod_encuesta_respuesta);

            TxtFechaHora.DateTime = item.FECHA_HORA;
            TxtFechaHoraAcceso.DateTime = item.FECHA_HORA_ACCESO;
            TxtCodEncuesta.Text = item.COD_ENCUESTA.ToString();
            TxtDesEncuesta.Text = new ConsultaEncuestaUsuario().CargarFicha(item.COD_ENCUESTA).NOMBRE;
            TxtEmail.Text = item.EMAIL;
            cod_servicio = item.COD_SERVICIO;
            serie_fact = item.SERIE_FACT;
            TxtObservaciones.Text = item.OBSERVACIONES;

            tipo_servicio = item.TIPO_SERVICIO;
            // For type "D" the service is found by its code and invoice series. For type "R" the
            // code names a reiteration, whose route supplies the description, and the route's code
            // is what gets shown. Any other type leaves the three service fields empty.
            if (item.TIPO_SERVICIO == "D")
            {
                ServicioDiscrecional servicio = new ConsultaServicioDiscrecional().CargarFicha(item.COD_SERVICIO, item.SERIE_FACT);
                TxtFechaServicio.DateTime = servicio.FECHA_SALIDA;
                TxtDescripcionServicio.Text = servicio.DESCRIPCION;
                TxtCodServicio.Text = Convert.ToString(servicio.COD_SERV_DISCRE);
            }
            else if (item.TIPO_SERVICIO == "R")
            {
                ServReiteracion reiteracion = new ConsultaServReiteracion().CargarFicha(item.COD_SERVICIO);
                TxtFechaServicio.DateTime = reiteracion.FECHA_SALIDA;
                ServicioRuta ruta = new ConsultaServicioRuta().CargarFicha(reiteracion.COD_SERV_RUTA);
                TxtDescripcionServicio.Text = ruta.DESCRIPCION;
                TxtCodServicio.Text = Convert.ToString(ruta.COD_SERV_RUTA);
            }

            EncuestaUsuario encuesta = new ConsultaEncuestaUsuario().CargarFicha(item.COD_ENCUESTA);
            // The last true flag checked wins, and ES is checked last. For example, if PT and EN
            // are both true the result is "EN", but if ES is also true it is "ES". If no flag is
            // true the result stays "ES".
            string Idioma = "ES";
            if (encuesta.IDIOMA_PT == true) Idioma = "PT";
            if (encuesta.IDIOMA_FR == true) Idioma = "FR";
            if (encuesta.IDIOMA_DE == true) Idioma = "DE";
            if (encuesta.IDIOMA_GA == true) Idioma = "GA";
            if (encuesta.IDIOMA_EU == true) Idioma = "EU";
            if (encuesta.IDIOMA_EN == true) Idioma = "EN";
            if (encuesta.IDIOMA_CA == true) Idioma = "CA";
            if (encuesta.IDIOMA_ES == true) Idioma = "ES";

            // Both grids are filtered by the same response code and the language chosen above.
            GridTipo_Pregunta.DataSource = new ConsultaEncuestaUsuarioRespuestaDetalles().ConsultaGrid(cod_encuesta_respuesta, Idioma);
            GridCaracteristicas_Valor.DataSource = new ConsultaEncuestaUsuarioRespuestaCaracteristicasValor().ConsultaGrid(cod_encuesta_respuesta, Idioma);

            // The query object that loaded the record also computes the average. ImporteToString
            // formats it for the large label.
            LblMedia.Text = Utilidades.ImporteToString(consulta.CalcularMedia(cod_encuesta_respuesta));
        }



        #endregion

        #region Eventos

        /// <summary>
        /// A non-empty code is looked up. If it is found, the survey name is shown. If not, an
        /// alert appears, both boxes are cleared and focus goes back to the code box. Clearing the
        /// code also clears the name.
        /// </summary>
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit textbox = TxtCodEncuesta;

            if (textbox.Text != string.Empty)
            {
                int cod = System.Convert.ToInt32(textbox.Text);
                ConsultaEncuestaUsuario consulta_encuesta = new ConsultaEncuestaUsuario();

                if (consulta_encuesta.Existe(cod))
                {
                    var encuestaUsuario = consulta_encuesta.CargarFicha(cod);
                    TxtDesEncuesta.Text = encuestaUsuario.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodEncuesta.Text = string.Empty;
                    TxtDesEncuesta.Text = string.Empty;
                    TxtCodEncuesta.Focus();
                }
            }
            else
                TxtDesEncuesta.Text = string.Empty;
        }
        /// <summary>
        /// Only closes the form. Nothing on it can be edited, so there is nothing to save.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The values used here are the ones saved by CargarDatos. For "D", an empty series or a
        /// code of 0 does nothing and shows no alert. A series that differs from
        /// Globals.SerieFact_Activa shows an alert. For "R", the code passed on is the reiteration
        /// code, not the route code shown in TxtCodServicio, and a code of 0 shows an alert. Any
        /// other type also shows an alert.
        /// </summary>
        private void BtConsultarServicio_Click(object sender, EventArgs e)
        {
            if(tipo_servicio == "D")
            {
                if (serie_fact != string.Empty && cod_servicio > 0)
                {
                    if (serie_fact != Globals.SerieFact_Activa)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAbrirLaFichaDelServicio", Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    Frm_Discrecional frm = new Frm_Discrecional(cod_servicio, serie_fact);
                    frm.ShowDialog();
                }
            }
            else if(tipo_servicio == "R")
            {
                if(cod_servicio > 0)
                {
                    Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(cod_servicio);
                    frm.ShowDialog();
                }
                else
                {
                    Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAbrirLaFichaDelServicio", Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSePuedeAbrirLaFichaDelServicio", Uc_MessageBox.Tipo.Error);
            }
        }

       

        #endregion
    }
}
