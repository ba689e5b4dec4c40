/*
 * Maintains incident types in a grid whose rows are IncidenciaTipo objects with string codes. The
 * constructor sets the ID column, the export field map and two utilities, export and print. New
 * and open both go through Frm_IncidenciaTipo and then call Refrescar. Deleting works like the
 * other grids: a single selected row, Delete returning -1 or 1. Base_Exportar and Imprimir both
 * read the rows from gvConsulta through RowsVisiblesToDataTable. Imprimir also builds a Word
 * report from those rows and shows it in Frm_Report.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using System.Data;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_IncidenciaTipo_Grid : Base.Frm_Grid_MantGeneralesS
    {
        /// <summary>
        /// 
        /// Constructores
        /// 
        /// </summary>
        public Frm_IncidenciaTipo_Grid()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            // The full type name becomes the prefix that CargarDatos puts on any load error
            // message.
            sOrigenError = GetType().ToString();
            _columnaID = "COD_INCIDENCIA_TIPO";
            // Comma-separated field:translation-key pairs; here two pairs map COD_INCIDENCIA_TIPO
            // to tCodigo and DESCRIPCION to tDescripcion. Imprimir passes the same string to the
            // report builder.
            this.camposExportacion = "COD_INCIDENCIA_TIPO:tCodigo,DESCRIPCION:tDescripcion";
            // Both split panels are shown for this grid.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The last argument "Imprimir" names the public print method below.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }


        /// <summary>
        /// 
        /// Eventos
        /// 
        /// </summary>

        private void Frm_IncidenciaTipo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Acciones Heredadas
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Position 0 with width 5 for the code and position 1 with width 143 for the
            // description.
            Utilidades.AnadirColumna(gvConsulta, "COD_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
        }

        protected override void Base_Nuevo()
        {
            Frm_IncidenciaTipo mantenimiento = new Frm_IncidenciaTipo();
            mantenimiento.ShowDialog();
            // The ID the maintenance form last inserted becomes the current record before the grid
            // refreshes.
            _RegistroActual = mantenimiento.iUltimoIdInsertado;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int valor;
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                // The row object is cast to IncidenciaTipo instead of reading a cell, so
                // CargarGrid must return IncidenciaTipo rows; here the code is a string.
                string COD_INCIDENCIA_TIPO = ((IncidenciaTipo)gridConsulta.GetRow(filasSeleccionadas[0])).COD_INCIDENCIA_TIPO;
                _RegistroActual = COD_INCIDENCIA_TIPO;

                IncidenciaTipo Eliminando = new IncidenciaTipo();
                Eliminando.COD_INCIDENCIA_TIPO = COD_INCIDENCIA_TIPO;
                // As in the holiday grid, -1 means Delete caught an exception and 1 means one row
                // was removed; other values show no message.
                valor = Eliminando.Delete(); //Eliminamos de la BD

                if (valor == -1) //si lanzo una excepcion el metodo delete
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (valor == 1) //si se borro bien de la base de datos
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        /// <summary>
        /// Opens the selected type for editing in a modal form, then refreshes; with zero or
        /// several rows selected nothing happens.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filasSeleccionadas = gridConsulta.GetSelectedRows();
                string COD_INCIDENCIA_TIPO = ((IncidenciaTipo)gridConsulta.GetRow(filasSeleccionadas[0])).COD_INCIDENCIA_TIPO;
                _RegistroActual = COD_INCIDENCIA_TIPO;
                Frm_IncidenciaTipo mantenimiento = new Frm_IncidenciaTipo(COD_INCIDENCIA_TIPO);
                mantenimiento.ShowDialog();
                Refrescar();
            }
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaIncidenciaTipo consulta = new ConsultaIncidenciaTipo();
                gridControlConsulta.DataSource = consulta.CargarGrid();
            }
            catch (Exception Ex)
            {
                // Errors are stored in sErrorAlCargar with the type-name prefix instead of being
                // thrown.
                sErrorAlCargar = this.sOrigenError + Ex.Message;
            }
        }

        protected override void Base_Exportar()
        {
            // The rows come from RowsVisiblesToDataTable on gvConsulta and are bound to
            // gridControlExport.
            DataTable myDataTable = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            this.gridControlExport.DataSource = myDataTable;
        }

        /// <summary>
        /// 
        /// Imprimir rapido
        /// 
        /// </summary>
        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables w = new Reports.Frm_AnotacionesImpDatatables();
            w.ShowDialog();

            // On cancel the method returns before the waiting form opens, so no report is built.
            if (w.cancelado)
                return;

            string anotacion = w.texto;

            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Reports.Impresion ImprimendoWord = new Capa_Presentacion.Reports.Impresion();            
            var myDataTable = Utilidades.RowsVisiblesToDataTable(this.gvConsulta);
            // The report gets the visible rows, the translated window title, the export field map,
            // sorting by code ascending, two empty arguments and the annotation text; the returned
            // string is what Frm_Report opens.
            string WordF = ImprimendoWord.ImpresionDataTable(myDataTable, this.Text, camposExportacion, "COD_INCIDENCIA_TIPO ASC", string.Empty, string.Empty, anotacion);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frm = new Reports.Frm_Report(WordF);
            frm.ShowDialog();
        }

    }
}
