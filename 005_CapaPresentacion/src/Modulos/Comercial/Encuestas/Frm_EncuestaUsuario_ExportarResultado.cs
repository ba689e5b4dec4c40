/*
 * Lets the user pick a survey by code and a date range, then exports its answers. The code box
 * fills the read-only description on leave, and F3 or the search button opens a lookup. On export,
 * the answer rows are fetched in the survey's language and pivoted into one row per response, with
 * a column per question text and per non-empty characteristic description plus a running mean. The
 * result is sorted by FECHA_HORA, bound to the hidden GridExportar, and handed to Frm_Exportar.
 * The form closes once that dialog returns.
 */
using System;
using Capa_Presentacion.UserControls;
using System.Data;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_ExportarResultado : DevExpress.XtraEditors.XtraForm
    {
        public Frm_EncuestaUsuario_ExportarResultado()
        {
            Init();
        }

        /// <summary>
        /// InitializeComponent must run first, because every following helper call reads controls
        /// that it creates; the fixed grid columns are built once here, at construction.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraEntero(TxtCodEncuesta);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.BloquearTxt(TxtDesEncuesta);
            CargarGridExportar();
        }

        /// <summary>
        /// These field names must match the ones BtExportar_Click writes into tAExportar, or the
        /// bound grid shows empty cells; the question and description columns are appended later,
        /// per export.
        /// </summary>
        private void CargarGridExportar()
        {
            int contAlCmd = 0;
            
            Utilidades.AnadirColumna(gvExportar, "COD_ENCUESTA_RESPUESTA", " ", contAlCmd, 0, false);
            Utilidades.AnadirColumna(gvExportar, "COD_ENCUESTA", " ", contAlCmd, 0, false);
            Utilidades.AnadirColumna(gvExportar, "CODIGO_SERVICIO", Utilidades.Traducir("tServicio"), contAlCmd, 20);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), contAlCmd, 20);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_HORA", Utilidades.Traducir("tFechaContestacion"), contAlCmd, 70);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_SALIDA", Utilidades.Traducir("tFechaServicio"), contAlCmd, 70);
            Utilidades.AnadirColumna(gvExportar, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), contAlCmd, 100);
            Utilidades.AnadirColumnaImporte(gvExportar, "MEDIA", Utilidades.Traducir("tMedia"), 500, 20);
        }

        /// <summary>
        /// Only the survey code and both dates are checked by control name; if ValidarForm rejects
        /// any of them, nothing is queried.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<string> aControlesARevisar = new System.Collections.Generic.List<string>();
            aControlesARevisar.Add(TxtCodEncuesta.Name.ToString());
            aControlesARevisar.Add(TxtFechaIni.Name.ToString());
            aControlesARevisar.Add(TxtFechaFin.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, aControlesARevisar.ToArray())) return;

            int iIdEncuesta = Convert.ToInt32(TxtCodEncuesta.Text);
            Capa_Negocio.EncuestaUsuario RegEncuesta = new Capa_Negocio.ConsultaEncuestaUsuario().CargarFicha(iIdEncuesta);
            // Each later check overrides the earlier ones, so the effective priority is ES, CA,
            // EN, EU, GA, DE, FR, PT; ES is also the fallback when no flag is set. For example,
            // with IDIOMA_PT and IDIOMA_EN both true, the result is "EN".
            string sIdiomaEncuesta = "ES";

            if (RegEncuesta.IDIOMA_PT) sIdiomaEncuesta = "PT";
            if (RegEncuesta.IDIOMA_FR) sIdiomaEncuesta = "FR";
            if (RegEncuesta.IDIOMA_DE) sIdiomaEncuesta = "DE";
            if (RegEncuesta.IDIOMA_GA) sIdiomaEncuesta = "GA";
            if (RegEncuesta.IDIOMA_EU) sIdiomaEncuesta = "EU";
            if (RegEncuesta.IDIOMA_EN) sIdiomaEncuesta = "EN";
            if (RegEncuesta.IDIOMA_CA) sIdiomaEncuesta = "CA";
            if (RegEncuesta.IDIOMA_ES) sIdiomaEncuesta = "ES";

            // These become column names such as "PREGUNTA_EN" and "DESCRIPCION_EN", so the query
            // returns texts in the chosen language, and the loops below read the question text
            // from the same column.
            string sPreguntaIdioma = "PREGUNTA_" + sIdiomaEncuesta;
            string sDescripcionIdioma = "DESCRIPCION_" + sIdiomaEncuesta;

            DataTable tRespuestas = new Capa_Negocio.ConsultaEncuestaUsuarioRespuesta().ConsultaEncuestasUsuariosRespuestas(iIdEncuesta, TxtFechaIni.DateTime, TxtFechaFin.DateTime, sPreguntaIdioma, sDescripcionIdioma);
           
            // An empty result leaves the form open with no dynamic columns added, so the user can
            // change the filters and retry.
            if (tRespuestas.Rows.Count == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else {
                //Crear un objeto DataTable para excel
                DataTable tAExportar = new DataTable();

                //Añadir las columnas a la nueva DataTable obteniendo el tipo de datos de los DataTable existentes  
                tAExportar.Columns.Add("CODIGO_SERVICIO", typeof(System.Int32));
                tAExportar.Columns.Add("DESCRIPCION", typeof(System.String));
                tAExportar.Columns.Add("COD_ENCUESTA_RESPUESTA", typeof(System.Int32));
                tAExportar.Columns.Add("COD_ENCUESTA", typeof(System.Int32));
                tAExportar.Columns.Add("FECHA_HORA", typeof(System.DateTime));
                tAExportar.Columns.Add("FECHA_SALIDA", typeof(System.DateTime));
                tAExportar.Columns.Add("OBSERVACIONES", typeof(System.String));
                tAExportar.Columns.Add("MEDIA", typeof(System.Double));

                //Recorrer las columnas de la tabla origen y añadir a la grid valores
                System.Collections.Generic.List<string> aColumnasAñadidas = new System.Collections.Generic.List<string>();
                string sPregunta = string.Empty;
                string sDescripcion = string.Empty;
                {
                    // First pass: collect every distinct question text and non-empty DESC_CARAC
                    // value and add each one once as a column to both tables and to the grid. One
                    // shared list guards both kinds, so a description that equals a question text
                    // does not add a second column.
                    for (int i = 0; i < tRespuestas.Rows.Count; i++)
                    {
                        sPregunta = Convert.ToString(tRespuestas.Rows[i][sPreguntaIdioma]);
                        sDescripcion = Convert.ToString(tRespuestas.Rows[i]["DESC_CARAC"]);

                        if (!aColumnasAñadidas.Contains(sPregunta)) {
                            tRespuestas.Columns.Add(sPregunta, typeof(System.Int32));
                            tAExportar.Columns.Add(sPregunta, typeof(System.Int32));

                            Utilidades.AnadirColumna(gvExportar, sPregunta, sPregunta, 21, 80);
                            aColumnasAñadidas.Add(sPregunta);
                        }

                        if (!aColumnasAñadidas.Contains(sDescripcion) && !string.IsNullOrEmpty(sDescripcion)) {
                            tRespuestas.Columns.Add(sDescripcion, typeof(System.String));
                            tAExportar.Columns.Add(sDescripcion, typeof(System.String));

                            Utilidades.AnadirColumna(gvExportar, sDescripcion, sDescripcion, 401, 80);
                            aColumnasAñadidas.Add(sDescripcion);
                        }
                    }
                }

                // Sorting by response id makes all answer rows of one response consecutive; the
                // next loop starts a new output row whenever the id changes, so unsorted input
                // would split a response across several rows.
                DataView viewConsulta = new DataView(tRespuestas);
                viewConsulta.Sort = "COD_ENCUESTA_RESPUESTA ASC";
                tRespuestas = viewConsulta.ToTable();

                double dMedia = 0;
                int iMediaConsulta = 1;

                int iIdPregunta = 0;

                DataRow drNueva = tAExportar.NewRow();
                {
                    // Second pass: iIdPregunta holds the id of the row being built. On each id
                    // change, a new row is started and the mean accumulators are reset.
                    for (int i = 0; i < tRespuestas.Rows.Count; i++)
                    {
                        int iId = Convert.ToInt32(tRespuestas.Rows[i]["COD_ENCUESTA_RESPUESTA"]);
                        if (iIdPregunta != iId) {
                            //Crea una nueva linea
                            drNueva = tAExportar.NewRow();
                            dMedia = 0;
                            iMediaConsulta = 1;
                        }

                        sPregunta = Convert.ToString(tRespuestas.Rows[i][sPreguntaIdioma]);
                        // If one response has the same question twice, the cell keeps the last
                        // value, but both values count toward MEDIA.
                        drNueva[sPregunta] = Convert.ToInt32(tRespuestas.Rows[i]["VALOR"]);
                        dMedia += Convert.ToInt32(tRespuestas.Rows[i]["VALOR"]);
                        // MEDIA is rewritten after every answer, so it ends as the average of the
                        // whole response. For example, values 4, 2, 3 give 4/1, then 6/2, then 9/3
                        // = 3.
                        drNueva["MEDIA"] = dMedia / iMediaConsulta;

                        sDescripcion = Convert.ToString(tRespuestas.Rows[i]["DESC_CARAC"]);

                        if (!string.IsNullOrEmpty(sDescripcion)) 
                            drNueva[sDescripcion] = Convert.ToString(tRespuestas.Rows[i]["DESC_CARAC_VALOR"]);

                        // Only on the first answer of a response are the fixed fields filled and
                        // the row added to tAExportar. Later answers keep writing into that same
                        // DataRow object, which is already in the table.
                        if (iIdPregunta != iId)
                        {
                            sDescripcion = Convert.ToString(tRespuestas.Rows[i]["DESC_CARAC"]);

                            if (!string.IsNullOrEmpty(sDescripcion))
                                drNueva[sDescripcion] = Convert.ToString(tRespuestas.Rows[i]["DESC_CARAC_VALOR"]);

                            sPregunta = Convert.ToString(tRespuestas.Rows[i][sPreguntaIdioma]);
                            drNueva[sPregunta] = Convert.ToInt32(tRespuestas.Rows[i]["VALOR"]);

                            iIdPregunta = iId;

                            drNueva["COD_ENCUESTA_RESPUESTA"] = iId;
                            drNueva["COD_ENCUESTA"] = Convert.ToInt32(tRespuestas.Rows[i]["COD_ENCUESTA"]);
                            drNueva["CODIGO_SERVICIO"] = Convert.ToInt32(tRespuestas.Rows[i]["CODIGO_SERVICIO"]);
                            drNueva["DESCRIPCION"] = Convert.ToString(tRespuestas.Rows[i]["DESCRIPCION"]);
                            drNueva["FECHA_HORA"] = Convert.ToDateTime(tRespuestas.Rows[i]["FECHA_HORA"]);
                            drNueva["FECHA_SALIDA"] = Convert.ToDateTime(tRespuestas.Rows[i]["FECHA_SALIDA"]);
                            drNueva["OBSERVACIONES"] = Convert.ToString(tRespuestas.Rows[i]["OBSERVACIONES"]);
                            tAExportar.Rows.Add(drNueva); //Añadir la fila a la nueva DataTable
                        }

                        // The divisor grows after each answer, so on the n-th answer of a response
                        // it equals n.
                        iMediaConsulta += 1;
                    }
                }

                // ToTable copies the rows in view order, so the exported table is ordered by
                // answer date rather than by response id.
                DataView viewClaseFichas = new DataView(tAExportar);
                viewClaseFichas.Sort = "FECHA_HORA ASC";
                tAExportar = viewClaseFichas.ToTable();

                // The grid stays hidden; it only carries the data and the column layout that
                // Frm_Exportar receives together with the form title. The dialog is modal, so the
                // close below runs only after it is dismissed.
                GridExportar.DataSource = tAExportar;
                Frm_Exportar ver = new Frm_Exportar(GridExportar, this.Text);
                ver.ShowDialog();

                this.Close();
            }
        }

        /// <summary>
        /// Validates the code when focus leaves the box. A known survey fills its name; an unknown
        /// code shows an error, clears both boxes and returns focus. An empty box only clears the
        /// description.
        /// </summary>
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Txt = TxtCodEncuesta;
            if (Txt.Text != string.Empty)
            {
                int iCodEncuesta = Convert.ToInt32(Txt.Text);
                Capa_Negocio.ConsultaEncuestaUsuario consulta = new Capa_Negocio.ConsultaEncuestaUsuario();
                if (consulta.Existe(iCodEncuesta))
                {
                    Capa_Negocio.EncuestaUsuario reg = consulta.CargarFicha(iCodEncuesta);
                    TxtDesEncuesta.Text = reg.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Txt.Text = string.Empty;
                    TxtDesEncuesta.Text = string.Empty;
                    Txt.Focus();
                }
            }
            else
            {
                TxtDesEncuesta.Text = string.Empty;
            }
        }

        /// <summary>
        /// F3 in the code box opens the same lookup as the search button.
        /// </summary>
        private void TxtCodEncuesta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F3 -> Buscar       
            if (e.KeyCode == System.Windows.Forms.Keys.F3) BuscarEncuesta();
        }

        private void BtBuscarEncuesta_Click(object sender, EventArgs e)
        {
            BuscarEncuesta();
        }

        /// <summary>
        /// The lookup is given both boxes and the table key, so the code and description are filled
        /// together from one call.
        /// </summary>
        private void BuscarEncuesta()
        {       
            Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA_USUARIO");
        } 
    }
}
