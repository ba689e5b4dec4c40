/*
 * Filters completed survey results by survey, client and date range, shows the average score per
 * question grouped by description, and prints that grid as a report. The survey is chosen by
 * typing a code, pressing F3 or using the search button, and NoHayEncuestas then counts how many
 * were completed and sets hayEncuestas. Apply loads data only when that flag is true, and
 * CargarDatos replaces dtPreguntas and binds it to the grid. Printing reads the same dtPreguntas
 * together with the filter boxes, so it shows whatever the last load returned.
 */
using System;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using System.Data;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_MediaEncuesta : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Written only by NoHayEncuestas, which BtAceptar_Click calls just before reading it. It
        /// keeps its previous value when the survey code box is empty.
        /// </summary>
        bool hayEncuestas = false;
        DevExpress.XtraGrid.GridControl GridEncuestas;
        DevExpress.XtraGrid.Views.Grid.GridView gvEncuestas;
        DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit3;
        DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        System.Windows.Forms.Panel panel1;
        DevExpress.XtraEditors.SimpleButton BtImprimir;
        System.Windows.Forms.Panel PanelSuperior;
        DevExpress.XtraEditors.DateEdit dateEditFin;
        DevExpress.XtraEditors.DateEdit dateEditInicio;
        DevExpress.XtraEditors.LabelControl labelControl15;
        DevExpress.XtraEditors.LabelControl labelControl25;
        DevExpress.XtraEditors.SimpleButton BtBuscarCliente;
        UserControls.Uc_TextBox TxtDesCliente;
        UserControls.Uc_TextBox TxtCodCliente;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.SimpleButton BtnBuscarEncuesta;
        UserControls.Uc_TextBox TxtEncuestaDesc;
        UserControls.Uc_TextBox TxtCodEncuesta;
        DevExpress.XtraEditors.SimpleButton BtAceptar;
        DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DataTable dt = new DataTable();
        /// <summary>
        /// Replaced on every load and read by BtImprimir_Click, so printing before any load sends
        /// this empty initial table.
        /// </summary>
        private DataTable dtPreguntas = new DataTable();
        public Frm_Encuesta_MediaEncuesta()
        {
            Utilidades.MostrarWaitingForm();
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            // These calls must follow InitializeComponent, because the controls they receive do
            // not exist before it.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Text = Utilidades.Traducir("tEncuestas");

            //Habilitamos mascara de fecha
            Utilidades.AplicarMascaraFecha(dateEditInicio);
            Utilidades.AplicarMascaraFecha(dateEditFin);

            //Habilitamos mascaras enteras
            Utilidades.AplicarMascaraEntero(TxtCodCliente);
            Utilidades.AplicarMascaraEntero(TxtCodEncuesta);
            
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtEncuestaDesc);

            // The field names must match the columns returned by ConsutaMediaEncuestaGrupos,
            // because the grid binds to that table.
            Utilidades.AnadirColumna(gvEncuestas, "DESCRIPCION", Utilidades.Traducir("tGrupo"), 10, 60);
            Utilidades.AnadirColumna(gvEncuestas, "PREGUNTA", Utilidades.Traducir("tPregunta"), 20, 85);
            Utilidades.AnadirColumnaImporte(gvEncuestas, "MEDIA", Utilidades.Traducir("tMedia"), 30, 65);

            // Grouping by DESCRIPCION works with the designer's Average summary on MEDIA. A group
            // whose questions have means 4 and 3 shows 3.50 in its header, formatted as {0:0.00}.
            gvEncuestas.Columns["DESCRIPCION"].GroupIndex = 0;

            dt.Columns.Add("DESCRIPCION", typeof(string));
            dt.Columns.Add("PREGUNTA", typeof(string));
            dt.Columns.Add("COD_ENCUESTA", typeof(int));
            dt.Columns.Add("COD_ENCUESTA_TIPO", typeof(int));
            dt.Columns.Add("MEDIA", typeof(decimal));
        }

        /// <summary>
        /// Opens with the survey chosen in the surveys' grid already in the filter.
        /// </summary>
        public Frm_Encuesta_MediaEncuesta(int CodEncuesta) : this()
        {
            // Sets the code and name directly, without the Leave check or the completed-count
            // check. hayEncuestas stays false until NoHayEncuestas runs, which Apply does.
            TxtCodEncuesta.Text = CodEncuesta.ToString();
            TxtEncuestaDesc.Text = new ConsultaEncuesta().CargarFicha(CodEncuesta).NOMBRE;
        }

        private void CargarDatos()
        {

            int codCliente = 0;
            int codEncuesta = 0;

            if (dateEditInicio.EditValue == "" || dateEditInicio.EditValue == null || dateEditInicio.EditValue == "") dateEditInicio.EditValue = "";
            if (dateEditFin.EditValue == "" || dateEditFin.EditValue == null || dateEditFin.EditValue == "") dateEditFin.EditValue = "";
            // An empty client or survey box is passed to the query as 0. The integer masks set in
            // the constructor keep Convert.ToInt32 fed with digits.
            if (TxtCodCliente.Text != "") codCliente = Convert.ToInt32(TxtCodCliente.Text);
            if (TxtCodEncuesta.Text != "") codEncuesta = Convert.ToInt32(TxtCodEncuesta.Text);

            ConsultaEncuesta consulta = new ConsultaEncuesta();
            dtPreguntas = consulta.ConsutaMediaEncuestaGrupos(Convert.ToDateTime(dateEditInicio.DateTime), Convert.ToDateTime(dateEditFin.DateTime), codCliente, codEncuesta, true);
            
            GridEncuestas.DataSource = dtPreguntas;

            // Expands the groups of the newly bound table so every question row is visible at
            // once.
            gvEncuestas.ExpandAllGroups();
        }

        private void GridEncuestas_DoubleClick(object sender, EventArgs e)
        {

        }

        #region Filtros
        /// <summary>
        /// Checks a typed client code when the box loses focus. A known code fills the name box. An
        /// unknown code alerts, clears both boxes and returns focus so the user can retype.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodCliente;

            if (txt.Text != "")
            {
                int codigo = Convert.ToInt32(txt.Text);

                ConsultaCliente cliente = new ConsultaCliente();

                if (cliente.Existe(codigo))
                {
                    Cliente seleccionado = cliente.CargarFicha(codigo);
                    TxtDesCliente.Text = seleccionado.NOMBRE;

                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else
            {
                TxtDesCliente.Text = "";
            }

        }
        /// <summary>
        /// F3 opens the client search and then reloads the grid at once. The search button only
        /// fills the boxes.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                CargarDatos();
            }
        }
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        /// <summary>
        /// F3 on the survey code opens the search and then runs the completed-count check, but does
        /// not load the grid.
        /// </summary>
        private void TxtCodEncuesta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodEncuesta, TxtEncuestaDesc, "ENCUESTA");
                NoHayEncuestas();
            }   
        }

        /// <summary>
        /// A survey with zero completed answers clears both boxes, sets hayEncuestas to false and
        /// alerts. Any other count sets it to true. An empty box only asks the user to select a
        /// survey.
        /// </summary>
        private void NoHayEncuestas()
        {
            if (TxtCodEncuesta.Text != "")
            {
                int codigo = Convert.ToInt32(TxtCodEncuesta.Text);

                ConsultaEncuesta consulta = new ConsultaEncuesta();
                int hechas = consulta.ContarEncuestasHechas(codigo);
                if (hechas == 0)
                {
                    TxtCodEncuesta.Text = "";
                    TxtEncuestaDesc.Text = "";
                    hayEncuestas = false;
                    Uc_MessageBox.Alert("tError", "MNoHayEncuestas", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    hayEncuestas = true;
                }
            }
            else
            {
                Uc_MessageBox.Alert(Utilidades.Traducir(""), Utilidades.Traducir("MSeleccionaUnaEncuesta"), Uc_MessageBox.Tipo.Error);
            }
            
            if (TxtCodEncuesta.Text == "")
            {
                TxtEncuestaDesc.Text = "";
            }
        }
        /// <summary>
        /// Runs the same check as F3 and then clears the name box if the check or the search left
        /// the code empty.
        /// </summary>
        private void BtnBuscarEncuesta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodEncuesta, TxtEncuestaDesc, "ENCUESTA");
            NoHayEncuestas();
            if (TxtCodEncuesta.Text == "")
            {
                TxtEncuestaDesc.Text = "";
            }
        }
        #endregion


        /// <summary>
        /// Re-runs the check so the flag matches the code in the box at the moment of Apply, and
        /// loads only when it passes.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            NoHayEncuestas();
            if (hayEncuestas)
            {
                CargarDatos();
            }
            else
            {
                TxtEncuestaDesc.Text = "";
            }
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            string filtros = string.Empty;
            if (TxtDesCliente.Text != "") filtros += TxtDesCliente.Text;
            if (dateEditInicio.EditValue != "")
            {
                if (filtros != string.Empty) filtros += "\n";
                filtros += "Desde " + "\u0008" + dateEditInicio.DateTime.ToString("dd/MM/yyyy") + "\u0008";
            }
            if (dateEditFin.EditValue != "")
            {


                if (filtros != string.Empty) filtros += "\n";
                filtros += "Hasta " + "\u0008" + dateEditFin.DateTime.ToString("dd/MM/yyyy") + "\u0008";
            }
            Frm_AnotacionesImpDatatables anotaciones = new Frm_AnotacionesImpDatatables();
            anotaciones.ShowDialog();
            if (anotaciones.cancelado) return;
            string txtAnotaciones = string.Empty;
            txtAnotaciones = anotaciones.texto;
            if (txtAnotaciones != string.Empty)
            {
                if (filtros != string.Empty) filtros += "\n";
                filtros += "Anotaciones: " + txtAnotaciones;
            }

            // The waiting form covers only the report generation. It is closed before the preview
            // dialog opens.
            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();
            string imagen_pie = string.Empty;
            string configuracion = "DESCRIPCION:tDescripcion,PREGUNTA:tPregunta,MEDIA:tMedia";
            // Sends the grid's table, the survey name as the title, the column-to-label pairs,
            // DESCRIPCION as the grouping field and the filter text. The returned file is then
            // shown in Frm_Report.
            string file = impresion.ImpresionDataTable(dtPreguntas, TxtEncuestaDesc.Text, configuracion, imagen_pie, "DESCRIPCION", "(M)MEDIA", filtros);
            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(file);
            frm.ShowDialog();

        }

        /// <summary>
        /// Checks a typed survey code when the box loses focus. A known code fills the name and
        /// then runs the completed-count check. An unknown code alerts, clears both boxes and
        /// refocuses.
        /// </summary>
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txt = TxtCodEncuesta;

            if (txt.Text != "")
            {
                int codigo = Convert.ToInt32(txt.Text);

                ConsultaEncuesta encuesta = new ConsultaEncuesta();

                if (encuesta.Existe(codigo))
                {

                    Encuesta seleccionado = encuesta.CargarFicha(codigo);
                    TxtEncuestaDesc.Text = seleccionado.NOMBRE;
                    NoHayEncuestas();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtEncuestaDesc.Text = "";
                    txt.Focus();
                }
            }
            else
            {
                TxtEncuestaDesc.Text = "";
            }
        }

        /// <summary>
        /// The bottom button closes the form.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }


    }
}
