/*
 * Edits one incident record in a dialog, either creating a new one or updating an existing one
 * picked by id. The constructor sets the mode in Estado, and the Load handler uses it to either
 * fill the fields from ConsultaIncidencia or set a default state. The type code is checked against
 * ConsultaIncidenciaTipo when the box loses focus, and F3 or the search button fill code and
 * description from a search dialog. Accept validates required fields, builds an Incidencia and
 * calls Insert or Update by mode; printing, shown only when updating, renders the stored id and
 * opens it in Frm_Report.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Incidencias
{
    public partial class Frm_Incidencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the record being edited; set only in UPDATE mode, where it feeds both Update and
        /// printing.
        /// </summary>
        private int IdIncidencia;
        /// <summary>
        /// Either "INSERT" or "UPDATE"; LoadDatos and BtAceptar_Click compare against these exact
        /// literals, so any other value leaves the form empty and makes save report an error.
        /// </summary>
        private string Estado;

        public Frm_Incidencia()
        {
            InitForm();
            this.Estado = "INSERT";
        }

        public Frm_Incidencia(int IdIncidencia)
        {
            InitForm();
            this.IdIncidencia = IdIncidencia;
            this.Estado = "UPDATE";
        }

        private void InitForm()
        {
            // InitializeComponent must run first, because the language, focus and lock helpers
            // below act on the controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtCodigoDisplay);
        }

        private void Frm_Incidencia_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            if (Estado == "INSERT")
            {
                // New records start with the state combo on "P" from the INCIDENCIA_ESTADO
                // fixed-value list.
                Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, "P", "INCIDENCIA_ESTADO");
            }
            else if (Estado == "UPDATE")
            {
                BtImprimir.Visible = true;
                Incidencia Ficha = new ConsultaIncidencia().CargarFicha(this.IdIncidencia);
                // Each field is copied only when the record holds a value: empty strings and
                // DateTime.MinValue count as no value and leave the editor blank. The type
                // description is fetched by a second lookup on the type code.
                if (Ficha.TIPO != string.Empty)
                {
                    TxtCodTipo.Text = Ficha.TIPO;
                    TxtDesTipo.Text = new ConsultaIncidenciaTipo().CargarFicha(Ficha.TIPO).DESCRIPCION;
                }
                if (Ficha.FECHA != DateTime.MinValue) TxtFecha.DateTime = Ficha.FECHA;
                if (Ficha.DESCRIPCION != string.Empty) TxtDescripcion.Text = Ficha.DESCRIPCION;
                if (Ficha.NOTAS != string.Empty) TxtNotas.Text = Ficha.NOTAS;
                Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, Ficha.ESTADO, "INCIDENCIA_ESTADO");
                if (Ficha.FECHA_SOLUCION != DateTime.MinValue) TxtFechaSolucion.DateTime = Ficha.FECHA_SOLUCION;
                if (Ficha.ACCIONES != string.Empty) TxtAcciones.Text = Ficha.ACCIONES;
                TxtCodigoDisplay.Text = Ficha.COD_INCIDENCIA_DISPLAY;
            }      
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtCodTipo_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodTipo, TxtDesTipo, "INCIDENCIA_TIPO");
        }

        private void TxtCodTipo_Leave(object sender, EventArgs e)
        {
            var txt = (DevExpress.XtraEditors.TextEdit)sender;
            // An empty code just clears the description. A code that Existe does not find shows an
            // error, clears both boxes and returns focus, so an unknown type cannot be left in
            // place.
            if (txt.Text != "")
            {
                string codigo = txt.Text;
                ConsultaIncidenciaTipo Consulta = new ConsultaIncidenciaTipo();
                if (Consulta.Existe(codigo) == true)
                {
                    IncidenciaTipo Ficha = Consulta.CargarFicha(codigo);
                    TxtDesTipo.Text = Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesTipo.Text = "";
                    txt.Focus();
                }
            }
            else
            {
                TxtDesTipo.Text = "";
            }
        }

        private void BtBuscarTipo_Click(object sender, EventArgs e)
        {
            Frm_Buscar Frm = new Frm_Buscar("INCIDENCIA_TIPO");
            Frm.ShowDialog();
            // An empty sCodigo after the dialog closes means nothing was picked, so the current
            // code and description are kept.
            if (Frm.sCodigo != string.Empty)
            {
                TxtCodTipo.Text = Frm.sCodigo.ToString();
                TxtDesTipo.Text = Frm.sDescripcion.ToString();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> TxtLista = new List<string>();
            TxtLista.Add(TxtCodTipo.Name.ToString());
            TxtLista.Add(TxtFecha.Name.ToString());
            TxtLista.Add(TxtDescripcion.Name.ToString());
            // Type, date and description are the required controls, passed by Name; if validation
            // fails nothing is saved.
            if (ValidarFormularios.ValidarForm(this, TxtLista.ToArray()) == false) return;

            Incidencia reg = new Incidencia();
            reg.TIPO = TxtCodTipo.Text;
            reg.FECHA = TxtFecha.DateTime;
            reg.DESCRIPCION = TxtDescripcion.Text;
            reg.NOTAS = TxtNotas.Text;
            reg.ESTADO = CmbEstado.EditValue.ToString();
            reg.FECHA_SOLUCION = TxtFechaSolucion.DateTime;
            reg.ACCIONES = TxtAcciones.Text;

            Utilidades.MostrarWaitingForm();
            // Stays -1 if Estado matches neither mode. Only a result of exactly 1 closes the form;
            // any other value shows the save error and keeps the user's input.
            int result = -1;
            if (Estado == "INSERT")
            {
                result = reg.Insert();
            }
            else if (Estado == "UPDATE")
            {
                // The id is set only for updates; inserts leave it at its default.
                reg.ID_INCIDENCIA = IdIncidencia;
                result = reg.Update();
            }
            Utilidades.CerrarWaitingForm();
            if (result == 1)
                this.Close();
            else
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Impresion Impresion = new Impresion();
            string CodigoDaluxFile = string.Empty;
            Utilidades.MostrarWaitingForm();
            CodigoDaluxFile = Impresion.Incidencia(this.IdIncidencia);
            Utilidades.CerrarWaitingForm();
            // An empty returned code means the document could not be generated; otherwise it is
            // shown modally in Frm_Report.
            if (CodigoDaluxFile != string.Empty)
            {
                Frm_Report Report = new Frm_Report(CodigoDaluxFile);
                Report.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
            }

        }
    }
}
