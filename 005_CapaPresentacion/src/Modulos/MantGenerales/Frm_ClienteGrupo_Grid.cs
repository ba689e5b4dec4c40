using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ClienteGrupo_Grid : Frm_Grid_MantGenerales
    {

        #region CONSTRUCTORES
        public Frm_ClienteGrupo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            //Inicializo variables
            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_CLIENTE_GRUPO";
            // Comma-separated pairs of field name and translation key; Imprimir prints only these
            // fields.
            this.camposExportacion = "COD_CLIENTE_GRUPO:tCodigo,DESCRIPCION:tDescripcion";      
            
            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            //Utilidades del desplegable de la lupa
            AnadirGrupo("utilidades", "tUtilidades", 0);

            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument is the same text as the public Imprimir method below; keep both
            // equal if either is renamed.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }
        #endregion CONSTRUCTORES

        #region Imabos capa base 
        #region 1.Drivers

        private void Frm_ClienteGrupo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #endregion

        #region 2.Grid
        /// <summary>
        /// Reescribimos el método heredado de Frm_Grid_MantGenerales con el detalle en concreto de como añadir
        /// cada una de las columnas necesarias al grid si no queremos que salgan todas por defecto del datatable
        /// usado en el método CargarGrid de la Capa de Negocio asociado a este fichero.
        /// Declara una por una cada columna, su título y su ancho ya moduladas con las funciones de Utilidades.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_CLIENTE_GRUPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }
        #endregion
        #region 3.AnadirNuevo(), AbrirFicha(), Eliminar()

        /// <summary>
        /// Método heredado de Frm_Grid_MantGenerales en el que sobreescribimos lo que tiene que hacer el formulario
        /// cuando le llega la orden desde el usuario de insertar un nuevo registro desde  el Frm_Grid
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_ClienteGrupo frm = new Frm_ClienteGrupo();
            frm.ShowDialog();
            // The dialog result is not checked. The last inserted id becomes the current record
            // and the grid refreshes however the dialog was closed.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }

        /// <summary>
        /// Método heredado de Frm_Grid_MantGenerales en el que sobreescribimos lo que tiene que hacer el formulario
        /// cuando le llega la orden desde el usuario de eliminar un registro desde el formulario del Frm_Grid
        /// </summary>
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected. A result of -1 shows the cannot-delete
            // message and 1 shows the deleted message and refreshes; any other value does neither.
            int succes = 0;
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] SRows = gridConsulta.GetSelectedRows();
                // The group code is an int, so _RegistroActual holds an int here. Grid rows must
                // be ClienteGrupo objects, or the cast throws.
                int iCodigo = ((ClienteGrupo)(gridConsulta.GetRow(SRows[0]))).COD_CLIENTE_GRUPO;
                _RegistroActual = iCodigo;
                ClienteGrupo clienteGrupo = new ClienteGrupo();
                clienteGrupo.COD_CLIENTE_GRUPO = iCodigo;

                succes = clienteGrupo.Delete();
                if (succes == -1) Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (succes == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        /// <summary>
        ///  Método heredado de Frm_Grid_MantGenerales en el que sobreescribimos lo que tiene que hacer el formulario
        ///  cuando le llega la orden desde el usuario de abrir la ficha del registro seleccionado en el formulario del Frm_Grid
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] SRows = gridConsulta.GetSelectedRows();
                _RegistroActual = ((ClienteGrupo)(gridConsulta.GetRow(SRows[0]))).COD_CLIENTE_GRUPO;
                // The value was just stored from the int code, so the conversion back to int
                // always succeeds.
                Frm_ClienteGrupo frm = new Frm_ClienteGrupo(Convert.ToInt32(_RegistroActual));
                frm.ShowDialog();
                Refrescar();
            }
        }
        #endregion
        #region 4. CargarDatos
        /// <summary>
        /// A load failure is not rethrown. The message goes to sErrorAlCargar after the type name,
        /// and the grid keeps its previous data.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaClienteGrupo objConsulta = new ConsultaClienteGrupo();
                gridControlConsulta.DataSource = objConsulta.CargarGrid();
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion
        #endregion

        #region UTILIDADES GRID
        protected override void Base_Exportar()
        {
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables fAn = new Frm_AnotacionesImpDatatables();
            fAn.ShowDialog();

            // Cancelling returns before the waiting form is shown, so nothing is left open.
            if (fAn.cancelado) return;

            string anotaciones = fAn.texto;

            Utilidades.MostrarWaitingForm();
            Impresion report = new Impresion();

            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // Rows are ordered by code ascending, and the report is titled with the form's Text.
            string rutaInforme = report.ImpresionDataTable(dt, base.Text, camposExportacion, "COD_CLIENTE_GRUPO ASC", "", "", anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report fReport = new Frm_Report(rutaInforme);
            fReport.ShowDialog();
        }
        #endregion
    }
}
