/*
 * Exports the answers to one survey within a date range, one row per answered client survey. The
 * survey code is typed and checked when the box loses focus, or picked with F3 or the search
 * button. The code and the two dates feed a query that returns one answer per row.
 * BtExportar_Click pivots those rows so each distinct question becomes an integer column, computes
 * an average per client survey, binds the result to the hidden grid and hands that grid to
 * Frm_Exportar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_ExportarResultado : DevExpress.XtraEditors.XtraForm
    {
        #region Constructores

        /// <summary> Constructor </summary>
        public Frm_Encuesta_ExportarResultado()
        {
            InitForm();
        }
        #endregion
        #region Init

        /// <summary> Iniciar </summary>
        private void InitForm()
        {
            // InitializeComponent must run first, because every following call works on the
            // controls it creates.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraEntero(TxtCodEncuesta);


            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utilidades.BloquearTxt(TxtDesEncuesta);

            // The fixed grid columns are declared once here, while the question columns are added
            // later during export, since they depend on the query result.
            IniciarGridExportar();
        }

        /// <summary> Columnas del Grid </summary>
        private void IniciarGridExportar()
        {
            // These field names match the columns built in dtGrid in BtExportar_Click; a grid
            // column whose field name is missing from the bound table shows no data.
            Utilidades.AnadirColumna(gvExportar, "COD_ENCUESTA_CLIENTE", "tCodEncuestaCliente", 0, 90, false);
            Utilidades.AnadirColumna(gvExportar, "COD_ENCUESTA", "tCodEncuesta", 0, 0, false);
            Utilidades.AnadirColumnaEntero(gvExportar, "COD_SERV_DISCRE", Utilidades.Traducir("tServicio"), 0, 0);
            Utilidades.AnadirColumna(gvExportar, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 10, 20);
            Utilidades.AnadirColumna(gvExportar, "CLIENTE_NOMBRE", Utilidades.Traducir("tCliente"), 10, 20);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA", Utilidades.Traducir("tFechaContestacion"), 11, 70);
            Utilidades.AnadirColumnaFecha(gvExportar, "FECHA_SALIDA", Utilidades.Traducir("tFechaServicio"), 12, 70);
            Utilidades.AnadirColumna(gvExportar, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 13, 20);
            Utilidades.AnadirColumnaImporte(gvExportar, "MEDIA", Utilidades.Traducir("tMedia"), 100, 20);

        }
        #endregion
        #region Botones

        private void BtExportar_Click(object sender, EventArgs e)
        {
            List<string> pListaControles = new List<string>();
            pListaControles.Add(TxtCodEncuesta.Name.ToString());
            pListaControles.Add(TxtFechaIni.Name.ToString());
            pListaControles.Add(TxtFechaFin.Name.ToString());
            // Stops if the form validator rejects any of the three listed controls, so the
            // conversions below receive a survey code and both dates.
            if (!ValidarFormularios.ValidarForm(this, pListaControles.ToArray())) return;

            int lCodEncuesta = Convert.ToInt32(TxtCodEncuesta.Text);
            // Each returned row is one answer: a PREGUNTA and its VALOR, plus the client survey,
            // service, client and date data repeated on every answer of that client survey.
            DataTable dtValores = new ConsultaEncuestaCliente().ConsultaEncuestasCliente(lCodEncuesta, TxtFechaIni.DateTime, TxtFechaFin.DateTime);

            // An empty result only shows an error, and the form stays open for another search.
            if (dtValores.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                List<string> columnasPreguntas = new List<string>();
                string pregunta = string.Empty;

                //Cargamos un datatable para el gridControl
                DataTable dtGrid = new DataTable();
                dtGrid.Columns.Add("COD_SERV_DISCRE", typeof(int));
                dtGrid.Columns.Add("DESCRIPCION", typeof(string));
                dtGrid.Columns.Add("CLIENTE_NOMBRE", typeof(string));
                dtGrid.Columns.Add("COD_ENCUESTA_CLIENTE", typeof(int));
                dtGrid.Columns.Add("COD_ENCUESTA", typeof(int));
                dtGrid.Columns.Add("FECHA", typeof(DateTime));
                dtGrid.Columns.Add("FECHA_SALIDA", typeof(DateTime));
                dtGrid.Columns.Add("OBSERVACIONES", typeof(string));
                dtGrid.Columns.Add("MEDIA", typeof(double));

                //Añadimos las preguntas que se han contestado en la encuesta a las columnas del gridcontrol
                for (int i = 0; i < dtValores.Rows.Count; i++)
                {
                    pregunta = Convert.ToString(dtValores.Rows[i]["PREGUNTA"]);
                    // Each distinct question text gets exactly one integer column, both in the
                    // table and in the grid view, no matter how many answers mention it.
                    if (!columnasPreguntas.Contains(pregunta))
                    {
                        dtValores.Columns.Add(pregunta, typeof(int));
                        dtGrid.Columns.Add(pregunta, typeof(int));
                        Utilidades.AnadirColumna(gvExportar, pregunta, pregunta, 21, 80);
                        columnasPreguntas.Add(pregunta);
                    }
                }

                //Nos recorremos el conjunto de valores obtenidos
                DataView dvValores = new DataView(dtValores);
                // Sorting brings all answers of one client survey together, which the loop below
                // relies on, since it starts a new output row only when COD_ENCUESTA_CLIENTE
                // changes.
                dvValores.Sort = "COD_ENCUESTA_CLIENTE ASC";
                dtValores = dvValores.ToTable();
                double dSumatorio = 0;
                int cont = 1;
                int nEncuestaClienteActual = 0;
                // r_row is the output row being filled; it is added to dtGrid on the first answer
                // of its group, and later answers keep writing into that same DataRow object.
                DataRow r_row = dtGrid.NewRow();
                for (int i = 0; i < dtValores.Rows.Count; i++)
                {
                    int codEncuestaClienteNuevo = Convert.ToInt32(dtValores.Rows[i]["COD_ENCUESTA_CLIENTE"]);
                    // A new client survey begins: a fresh row, and the sum and answer counter are
                    // reset.
                    if (nEncuestaClienteActual != codEncuestaClienteNuevo)
                    {
                        r_row = dtGrid.NewRow();
                        dSumatorio = 0;
                        cont = 1;
                    }
                    pregunta = Convert.ToString(dtValores.Rows[i]["PREGUNTA"]);
                    // A null answer is stored as 0 and also counts as 0 in the average.
                    if (dtValores.Rows[i]["VALOR"] == DBNull.Value)
                        r_row[pregunta] = 0;
                    else
                        r_row[pregunta] = Convert.ToInt32(dtValores.Rows[i]["VALOR"]);

                    dSumatorio = dSumatorio + Convert.ToInt32(r_row[pregunta]);

                    // MEDIA is recomputed after every answer, so the last answer of a group leaves
                    // the group average; for example, values 4, null, 5 give 4/1, then 4/2, then
                    // 9/3 = 3.
                    r_row["MEDIA"] = dSumatorio / cont;

                    //Si estamos en una encuesta distinta
                    if (nEncuestaClienteActual != codEncuestaClienteNuevo)
                    {
                        pregunta = Convert.ToString(dtValores.Rows[i]["PREGUNTA"]);
                        r_row[pregunta] = dtValores.Rows[i]["VALOR"] == DBNull.Value ? 0 : Convert.ToInt32(dtValores.Rows[i]["VALOR"]);
                        nEncuestaClienteActual = codEncuestaClienteNuevo;
                        r_row["COD_ENCUESTA_CLIENTE"] = codEncuestaClienteNuevo;
                        r_row["COD_ENCUESTA"] = Convert.ToInt32(dtValores.Rows[i]["COD_ENCUESTA"]);
                        r_row["COD_SERV_DISCRE"] = Convert.ToInt32(dtValores.Rows[i]["COD_SERV_DISCRE"]);
                        r_row["DESCRIPCION"] = Convert.ToString(dtValores.Rows[i]["DESCRIPCION"]);
                        r_row["CLIENTE_NOMBRE"] = Convert.ToString(dtValores.Rows[i]["CLIENTE_NOMBRE"]);
                        r_row["FECHA"] = Convert.ToDateTime(dtValores.Rows[i]["FECHA"]);
                        r_row["FECHA_SALIDA"] = Convert.ToDateTime(dtValores.Rows[i]["FECHA_SALIDA"]);
                        r_row["OBSERVACIONES"] = Convert.ToString(dtValores.Rows[i]["OBSERVACIONES"]);
                        dtGrid.Rows.Add(r_row);
                    }
                    // cont counts the answers seen in the current group, null ones included, and
                    // serves as the divisor for MEDIA.
                    cont += 1;
                }
                
                DataView dvGrid = new DataView(dtGrid);
                // The exported rows are ordered by answer date rather than by client survey code.
                dvGrid.Sort = "FECHA ASC";
                dtGrid = dvGrid.ToTable();

                GridExportar.DataSource = dtGrid;

                // The grid stays hidden on this form; Frm_Exportar receives it together with the
                // form title, and this form closes once that dialog returns.
                Frm_Exportar frmExportar = new Frm_Exportar(GridExportar, Text);
                frmExportar.ShowDialog();
                this.Close();
            }
        }
        #endregion
        #region Eventos TxtBox

        private void TxtCodEncuesta_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same "ENCUESTA" lookup as the search button, which fills the code and
            // description boxes.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }

        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit controlCurrent = TxtCodEncuesta;
            // An empty code just clears the description; a code that does not exist shows an
            // error, clears both boxes and returns focus, so the box never keeps an unknown code.
            if (controlCurrent.Text != string.Empty)
            {
                int lCodigo = Convert.ToInt32(controlCurrent.Text);
                ConsultaEncuesta consultaEncuesta = new ConsultaEncuesta();
                if (consultaEncuesta.Existe(lCodigo))
                {
                    Encuesta c_Encuesta = consultaEncuesta.CargarFicha(lCodigo);
                    TxtDesEncuesta.Text = c_Encuesta.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    controlCurrent.Text = string.Empty;
                    TxtDesEncuesta.Text = string.Empty;
                    controlCurrent.Focus();
                }
            }
            else
                TxtDesEncuesta.Text = string.Empty;
        }

        private void BtBuscarEncuesta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodEncuesta, TxtDesEncuesta, "ENCUESTA");
        }
        #endregion
    }
}
