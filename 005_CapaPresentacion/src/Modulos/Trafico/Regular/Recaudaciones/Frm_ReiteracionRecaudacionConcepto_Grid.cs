/*
 * Lists service reiteration collection concepts in a grid and drives new, open, delete, export and
 * print through the base maintenance form. The constructor sets the ID column and export fields
 * that the base class reads, registers the utilities menu and hooks Load so that CargarDatos fills
 * gridControlConsulta from ConsultaServReiteracionRecaudacionConcepto. The new, open and delete
 * actions store the affected code in _RegistroActual and then call Refrescar. Export and print
 * both read only the rows currently visible in gvConsulta, so any user filter carries through to
 * them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using Capa_Negocio;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Recaudaciones
{
    public class Frm_ReiteracionRecaudacionConcepto_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        private System.ComponentModel.IContainer components = null;

        #region Constructores
        public Frm_ReiteracionRecaudacionConcepto_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            //Nombre de la columna donde está el ID de este mantenimiento 
            _columnaID = "COD_SERV_REITERACION_RECAUDACION_CONCEPTO";
            //Campos que saldrán en la exportación o en la impresión
            camposExportacion = "COD_SERV_REITERACION_RECAUDACION_CONCEPTO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            //Añadimos un menú de utilidades. 
            //El tercer parámetro indica el orden del menú, del 0 al X
            AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument is a method name, and "Imprimir" matches the public method below,
            // so renaming that method means changing this string too.
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1,"ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            //Cargamos la lista al cargar este formulario
            this.Load += Frm_ReiteracionRecaudacionConcepto_Grid_Load;
            // This replaces the placeholder title set in InitializeComponent, and Imprimir reuses
            // it as the report heading.
            this.Text = Utilidades.Traducir("tRecaudacionTipo");
        }

        private void Frm_ReiteracionRecaudacionConcepto_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion
        protected override void Base_Inicializar_gvConsulta()
        {
            // The field name must match _columnaID and the field read back in Base_Eliminar and
            // Base_AbrirFicha, or those lookups read nothing.
            Utilidades.AnadirColumna(gvConsulta, "COD_SERV_REITERACION_RECAUDACION_CONCEPTO", Utilidades.Traducir("tCodigo"), 10, 50);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 200);
            
        }

        /**************************************************************************************************
                                                METODOS DE LA BARRA DE HERRAMIENTAS
        **************************************************************************************************/
        protected override void Base_Nuevo()
        {
            Frm_ReiteracionRecaudacionConcepto f = new Frm_ReiteracionRecaudacionConcepto();
            f.ShowDialog();
            // A code of -1 is taken to mean nothing was saved, so the grid refreshes only when a
            // new record was created.
            if (f.CodServReiteracionRecaudacionConcepto != -1)
            {
                _RegistroActual = f.CodServReiteracionRecaudacionConcepto;
                Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            // Deletion acts on exactly one selected row; with none or several selected it does
            // nothing and shows no message.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int i;
                int[] rows = gridConsulta.GetSelectedRows();
                if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;
                int idSeleccionado = Convert.ToInt32(gvConsulta.GetRowCellValue(rows[0], "COD_SERV_REITERACION_RECAUDACION_CONCEPTO"));
                _RegistroActual = idSeleccionado;
                ServReiteracionRecaudacionConcepto c = new ServReiteracionRecaudacionConcepto();
                c.COD_SERV_REITERACION_RECAUDACION_CONCEPTO = idSeleccionado;

                //Eliminamos
                i = c.Delete();
                // -1 shows the cannot-delete message, and 1 confirms and refreshes; any other
                // result falls through with no message and no refresh.
                if (i == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (i == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = gridConsulta.GetSelectedRows();
                if (rows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;
                _RegistroActual = Convert.ToInt32(gvConsulta.GetRowCellValue(rows[0], "COD_SERV_REITERACION_RECAUDACION_CONCEPTO"));
                // The detail form is opened for the selected code, and Refrescar below runs after
                // it closes whether or not anything was changed.
                Frm_ReiteracionRecaudacionConcepto f = new Frm_ReiteracionRecaudacionConcepto(Convert.ToInt32(_RegistroActual));
                f.ShowDialog();

                Refrescar();
            }
        }
        #region Metodo
        protected override void CargarDatos()
        {
            try
            {
                ConsultaServReiteracionRecaudacionConcepto c = new ConsultaServReiteracionRecaudacionConcepto();
                gridControlConsulta.DataSource = c.ConsultaGrid();
            }
            catch (Exception ex)
            {
                // The error is not shown here; it is kept in sErrorAlCargar, prefixed with the
                // class name, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }

        }

        protected override void Base_Exportar()
        {
            // Rows hidden by filtering are left out, so the export matches what the user sees.
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dt;
        }
        #endregion

        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables f = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            f.ShowDialog();
            // Cancelling the annotations dialog stops printing before the waiting form appears.
            if (f.cancelado)
                return;
            //la variable f.texto contine el texto a insertar lo que ponemos en la caja de anotaciones
            string texto = f.texto;
            //ponemos el WaitingForm
            Utilidades.MostrarWaitingForm();
            //creo la clase impresion en la que tenemos un metodo para imprimir datatables
            Capa_Presentacion.Reports.Impresion imp = new Impresion();
            //creo un datatable con los datos del grid
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            //obtengo el codigo con el nombre del fichero temporal donde se ha guardado la impresion
            string codigoImpresion = imp.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_SERV_REITERACION_RECAUDACION_CONCEPTO ASC", string.Empty, string.Empty, texto);
            Utilidades.CerrarWaitingForm();
            //abro el formulario que me mostrara el pdf
            Frm_Report f1 = new Frm_Report(codigoImpresion);
            f1.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the container created in InitializeComponent is disposed here, and base.Dispose
            // runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only the container, scaling, size and a placeholder title are set here; grid columns
        /// come from Base_Inicializar_gvConsulta, and the constructor replaces the title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_ReiteracionRecaudacionConcepto_Grid";
        }
    }
}
