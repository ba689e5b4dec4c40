using System;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.XtraGrid.Columns;
using System.Data;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_VehiculoIncidenciaTipo_Grid : Frm_Grid_MantGenerales
    {
        public Frm_VehiculoIncidenciaTipo_Grid()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_VEHICULO_INCIDENCIA_TIPO";
            // Comma-separated "COLUMN:translationKey" pairs, the same keys used for the grid
            // headers; Imprimir passes this list to the report.
            camposExportacion = "COD_VEHICULO_INCIDENCIA_TIPO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument matches the public Imprimir method below by name; keep the two in
            // step when renaming.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        private void Frm_VehiculoIncidenciaTipo_Grid_Load(object sender, EventArgs e)
        {
            
            this.CargarDatos();
        }

        /// <summary>
        /// Inicializa las columnas del grid y sus caracteristicas: width, visibilidad, headertext, etc
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_VEHICULO_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"),0,5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"),1,143);
        }

        /// <summary>
        /// Nuevo insert
        /// </summary>
        protected override void Base_Nuevo()
        {
            //Abrimos el formulario de fichaje
            Frm_VehiculoIncidenciaTipo x = new Frm_VehiculoIncidenciaTipo();
            x.ShowDialog();
            /*recogemos el ultimo id insertado. 
             Este id se guarda de cualquier mantenimiento aunque este tenga opción de multiinsercion. En este caso se guarda el último id */
            this._RegistroActual = x.iUltimoIdInsertado;
            //es obligatorio siempre que se inserte
            this.Refrescar();
        }

        /// <summary>
        /// Eliminamos el registro seleccionado.
        /// </summary>
        protected override void Base_Eliminar()
        {
            //Comprobamos que solo hay una registo marcado
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iResultado;
                int[] arrayRegistros = gridConsulta.GetSelectedRows();
                //Recogemos el id del registro
                int iCod_vehiculo_incidencia_tipo = ((VehiculoIncidenciaTipo)gridConsulta.GetRow(arrayRegistros[0])).COD_VEHICULO_INCIDENCIA_TIPO;
                this._RegistroActual = iCod_vehiculo_incidencia_tipo;
                VehiculoIncidenciaTipo x = new VehiculoIncidenciaTipo();
                x.COD_VEHICULO_INCIDENCIA_TIPO = iCod_vehiculo_incidencia_tipo;
                iResultado = x.Delete();
                // Only -1 and 1 are handled; any other result shows no message and leaves the grid
                // unrefreshed.
                if (iResultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        /// <summary>
        /// Abrimos la ficha del registro seleccionado
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            // Does nothing unless exactly one row is selected.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] arrayRegistros = gridConsulta.GetSelectedRows();
                // The grid rows must be VehiculoIncidenciaTipo objects; if CargarGrid returned
                // another row type this cast would throw.
                int iCod_vehiculo_incidencia_tipo = ((VehiculoIncidenciaTipo)gridConsulta.GetRow(arrayRegistros[0])).COD_VEHICULO_INCIDENCIA_TIPO;
                this._RegistroActual = iCod_vehiculo_incidencia_tipo;
                Frm_VehiculoIncidenciaTipo x = new Frm_VehiculoIncidenciaTipo(iCod_vehiculo_incidencia_tipo);
                x.ShowDialog();
                // Refreshes whether the dialog saved changes or was closed without them.
                this.Refrescar();
            }
        }

        /// <summary>
        /// Carga la consulta de personalizada, muy util cuando tenemos tablas relacionadas.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaVehiculoIncidenciaTipo x = new ConsultaVehiculoIncidenciaTipo();
                gridControlConsulta.DataSource = x.CargarGrid();
            }
            catch (Exception e)
            {
                // The error is not shown here; it is kept with the form type as prefix, and the
                // grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }

        #region PRIVATE VIRTUAL
        /// <summary>
        /// Este método carga los datos que hay en "gvConsulta" y los carga en un datatable, el cual se le asigna al control "gridControlExport"
        /// </summary>
        protected override void Base_Exportar()
        {
            DataTable dtt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dtt;
        }

        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables x = new Frm_AnotacionesImpDatatables();
            x.ShowDialog();
            // Cancelling the note dialog returns before the waiting form is shown, so nothing is
            // generated.
            if (x.cancelado) return;
            string texto = x.texto;
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            Impresion i = new Impresion();
            // Only the rows left visible by the current grid filter are printed, as in
            // Base_Exportar.
            DataTable dtt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The sort expression and the field list are plain strings naming data columns, so
            // renaming COD_VEHICULO_INCIDENCIA_TIPO means updating them here, in the constructor
            // and in the grid columns.
            string direc = i.ImpresionDataTable(dtt, this.Text, camposExportacion, "COD_VEHICULO_INCIDENCIA_TIPO ASC", string.Empty, string.Empty, texto);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            Frm_Report frm = new Frm_Report(direc);
            frm.ShowDialog();
        }

        #endregion

    }
}
