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
    public partial class Frm_Comisionista_Grid : Frm_Grid_MantGenerales
    {

        #region CONSTRUCTORES
        public Frm_Comisionista_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            //Inicializo variables
            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_COMISIONISTA";
            // Agents are listed by NOMBRE, not DESCRIPCION, so the printed fields differ from the
            // other maintenance grids.
            this.camposExportacion = "COD_COMISIONISTA:tCodigo,NOMBRE:tNombre";

            this.splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            //Utilidades del desplegable de la lupa
            AnadirGrupo("Utilidades", "tUtilidades", 0);

            AnadirUtilidad("Utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("Utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            // Opens commission settlement. The last argument is the same text as the public method
            // at the end of this class; keep both equal when renaming.
            AnadirUtilidad("Utilidades", "CalculoComisiones", "tCalculoComisiones", 1, "Abrir_Frm_DiscrecionalComisionistas");
        }
        #endregion CONSTRUCTORES

        #region Imabos capa base 
        #region 1.Drivers
        private void Frm_Comisionista_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
            // Runs after CargarDatos, which catches its own exceptions, so this also closes the
            // waiting form when loading fails.
            Utilidades.CerrarWaitingForm();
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
            Utilidades.AnadirColumna(gvConsulta, "COD_COMISIONISTA", Utilidades.Traducir("tCodigo"),     0,   5);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE",           Utilidades.Traducir("tNombre"),     1, 143);
        }

        #endregion
        #region 3.AnadirNuevo(), AbrirFicha(), Eliminar()

        /// <summary>
        /// Método heredado de Frm_Grid_MantGenerales en el que sobreescribimos lo que tiene que hacer el formulario
        /// cuando le llega la orden desde el usuario de insertar un nuevo registro desde  el Frm_Grid
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_Comisionista frm = new Frm_Comisionista();
            frm.ShowDialog();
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
                // Grid rows must be Comisionista objects, or this cast throws; the code is an int.
                int iCodigo = ((Comisionista)(gridConsulta.GetRow(SRows[0]))).COD_COMISIONISTA;
                _RegistroActual = iCodigo;
                Comisionista comisionista = new Comisionista();
                comisionista.COD_COMISIONISTA = iCodigo;

                succes = comisionista.Delete();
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
                int iCodigo = ((Comisionista)(gridConsulta.GetRow(SRows[0]))).COD_COMISIONISTA;
                _RegistroActual = iCodigo;
                Frm_Comisionista frm = new Frm_Comisionista(iCodigo);
                frm.ShowDialog();
                Refrescar();
            }
        }
        #endregion
        #region 4. CargarDatos
        protected override void CargarDatos()
        {
            try
            {
                ConsultaComisionista objConsulta = new ConsultaComisionista();
                gridControlConsulta.DataSource = objConsulta.CargarGrid();
            }
            catch (Exception ex)
            {
                // A load failure is not rethrown. The message goes to sErrorAlCargar after the
                // type name, and the grid keeps its previous data.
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
            string rutaInforme = report.ImpresionDataTable(dt, base.Text, camposExportacion, "COD_COMISIONISTA ASC", "", "", anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report fReport = new Frm_Report(rutaInforme);
            fReport.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The settlement form is modal, and the agent list is not reloaded after it closes.
        /// </summary>
        public void Abrir_Frm_DiscrecionalComisionistas()
        {
            Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Liquidacion_Comisionista f = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_Liquidacion_Comisionista();
            f.ShowDialog();
        }
    }

}
