/*
 * Filters clients' and contacts' e-mail data and shows the result in a grid. Init must run first,
 * from the constructor, because it styles the controls built by the designer file and defines the
 * grid columns; Load then fills the two combos. The query runs only when the Mostrar button calls
 * CargarDatos, which reads every filter control, calls ConsultaCliente.ConsultaObtenerEmails and
 * binds the returned data to GridCliente. Printing and exporting both work from whatever the grid
 * is bound to at that moment. The country filter is set through a search dialog that fills the
 * hidden code box and its description box together.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_ClienteEmails : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated "FIELD:translationKey" pairs; BtImprimir_Click declares its own local
        /// with the same name, so printing does not read this field.
        /// </summary>
        private string camposExportacion = "";

        #region Constructor
        public Frm_ClienteEmails()
        {
            Init();
        }

        #endregion

        #region Init
        private void Init()
        {
            // Must come before the Utilidades calls below, since they act on controls that exist
            // only after this call.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtPais_Desc);
            Utilidades.AplicarMascaraEntero(TxtFacturaMinima);

            Utilidades.AplicarMascaraFecha(dateEditInicio);
            Utilidades.AplicarMascaraFecha(dateEditFin);


            camposExportacion = "NOMBRE:tNombre,EMAIL:tEmail";

            // Incremented after each use, so the twelve columns get positions 0 to 11: COD_CLIENTE
            // at 0, NOMBRE at 3, DOMICILIO at 11.
            int columna = 0;

            Utilidades.AnadirColumna(gvObtenerEmails, "COD_CLIENTE", Utilidades.Traducir("tCodigoServicio"), columna++, 1, false);
            Utilidades.AnadirColumna(gvObtenerEmails, "ID_CONTACTO", Utilidades.Traducir("tIdContacto"), columna++, 10, false);
            Utilidades.AnadirColumna(gvObtenerEmails, "IDCONTACTO", Utilidades.Traducir("tIdContacto"), columna++, 11, false);
            Utilidades.AnadirColumna(gvObtenerEmails, "NOMBRE", Utilidades.Traducir("tNombre"), columna++, 90);
            Utilidades.AnadirColumna(gvObtenerEmails, "E_MAIL", Utilidades.Traducir("tEmail"), columna++, 130);
            Utilidades.AnadirColumna(gvObtenerEmails, "CLIENTE", Utilidades.Traducir("tCliente"), columna++, 130);
            Utilidades.AnadirColumna(gvObtenerEmails, "GRUPO_CLIENTE", Utilidades.Traducir("tGrupoCliente"), columna++, 130);
            Utilidades.AnadirColumna(gvObtenerEmails, "PAIS", Utilidades.Traducir("tPais"), columna++, 130);
            Utilidades.AnadirColumna(gvObtenerEmails, "PROVINCIA", Utilidades.Traducir("tProvincia"), columna++, 130);
            Utilidades.AnadirColumna(gvObtenerEmails, "POBLACION", Utilidades.Traducir("tPoblacion"), columna++, 130, true);
            Utilidades.AnadirColumna(gvObtenerEmails, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), columna++, 130, true);
            Utilidades.AnadirColumna(gvObtenerEmails, "DOMICILIO", Utilidades.Traducir("tDomicilio"), columna++, 130, true);
        }

        #endregion
        #region Eventos


        private void Frm_ClienteEmails_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboGrupoCliente(CmbGrupoClientes, ImgListTotal, 0, 0);

            Utilidades.AnadirImageItemCombo(CmbNoEnviosComerciales, Utilidades.Traducir("tTodos"), "TODOS", 0);
            Utilidades.AnadirImageItemCombo(CmbNoEnviosComerciales, Utilidades.Traducir("tEnvioPermitido"), "ENVIO_PERMITIDO", 0);
            Utilidades.AnadirImageItemCombo(CmbNoEnviosComerciales, Utilidades.Traducir("tEnvioNoPermitido"), "ENVIO_NO_PERMITIDO", 0);
        }

        #endregion

        #region Funciones

        private void CargarDatos()
        {
            // With both checkboxes unticked, any leftover client text is cleared so it cannot
            // reach the query as a filter.
            if (ChkCliente.Checked == false && ChkClienteContacto.Checked == false)
            {
                TxtCliente.Text = "";
            }

            // A group combo with no selection is set to -1, which is then the group value passed
            // to the query.
            if (CmbGrupoClientes.EditValue == null || Convert.ToString(CmbGrupoClientes.EditValue) == "") CmbGrupoClientes.EditValue = -1;

            if (dateEditInicio.EditValue == "" || dateEditInicio.EditValue == null) dateEditInicio.EditValue = null;
            if (dateEditFin.EditValue == "" || dateEditFin.EditValue == null) dateEditFin.EditValue = null;


            // The minimum invoice total goes as raw text; Init gives its box an integer mask.
            var data = new ConsultaCliente().ConsultaObtenerEmails(ChkCliente.Checked, ChkClienteContacto.Checked,
                Convert.ToString(TxtCliente.Text), Convert.ToString(TxtProvincia.Text), Convert.ToString(TxtPais.Text), Convert.ToInt32(CmbGrupoClientes.Value), dateEditInicio.DateTime, dateEditFin.DateTime,
                TxtFacturaMinima.Text,
                Convert.ToString(CmbNoEnviosComerciales.EditValue));

            // Runs after the query, so the client label and box are hidden only when both
            // checkboxes are unticked.
            ComponentesVisibles();

            // Each load replaces the previous result set in the grid.
            GridCliente.DataSource = data;
        }


        private void ComponentesVisibles()
        {
            if (ChkCliente.Checked == false && ChkClienteContacto.Checked == false)
            {
                lblCliente.Visible = false;
                TxtCliente.Visible = false;
            }
            else
            {
                lblCliente.Visible = true;
                TxtCliente.Visible = true;
            }
        }


        #endregion

        #region Eventos

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {

        }

        private void ChkCliente_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ChkClienteContacto_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            var form = new Frm_AnotacionesImpDatatables();
            form.ShowDialog();
            if (form.cancelado)
                return;

            string anotaciones = form.texto;
            // A copy is printed, not the grid's own table; before any load the grid has no
            // DataTable, so the method returns here even though the annotations dialog was already
            // shown.
            DataTable data = (GridCliente.DataSource as DataTable)?.Copy();
            if (data == null)
                return;

            // The printed columns (name, e-mail, client, client group) are set here and do not
            // come from the field set in Init.
            var camposExportacion = "NOMBRE:tNombre,E_MAIL:tEmail,CLIENTE:tCliente,GRUPO_CLIENTE:tGrupoCliente";
            // Returns the name of the generated file, which Frm_Report opens below.
            string nombreFichero = new Impresion().ImpresionDataTable(data, Utilidades.Traducir("tListaEmails"), camposExportacion, "NOMBRE", "", "", anotaciones);

            Utilidades.CerrarWaitingForm();

            var frm = new Frm_Report(nombreFichero);
            frm.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // The export dialog gets the grid itself, so it exports what the grid currently holds.
            var frm = new Frm_Exportar(GridCliente, this.Text);
            frm.ShowDialog();
        }

        private void TxtDesCliente_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void CmbGrupoClientes_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void TxtProvincia_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void TxtPais_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void dateEditInicio_Leave(object sender, EventArgs e)
        {

        }

        private void dateEditFin_Leave(object sender, EventArgs e)
        {

        }

        private void CmbGrupoClientes_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            var form = new Frm_Buscar("PAIS");
            form.ShowDialog();

            // The fields change only when the dialog returns a non-empty code, so closing it
            // without a choice keeps the current country.
            if (form.sCodigo != string.Empty)
            {
                // TxtPais is hidden and holds the code the query uses; TxtPais_Desc only shows the
                // name.
                TxtPais.Text = form.sCodigo.ToString();
                TxtPais_Desc.Text = form.sDescripcion.ToString();
            }

        }

        private void TxtPais_Desc_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void BtBorrarFiltroPais_Click(object sender, EventArgs e)
        {
            // Both boxes are cleared, so the next query gets an empty country.
            TxtPais.Text = "";
            TxtPais_Desc.Text = "";
        }

        private void TxtFacturaMinima_Leave(object sender, EventArgs e)
        {

        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Filter changes have no effect until this button is pressed.
            CargarDatos();
        }

        #endregion
    }
}
