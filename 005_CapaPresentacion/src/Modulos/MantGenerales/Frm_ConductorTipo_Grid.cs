/*
 * Lists driver types (records keyed by COD_CONDUCTOR_TIPO) in a DevExpress grid, filling it from
 * ConsultaConductorTipo when the form loads. New and edit open Frm_ConductorTipo as a dialog, and
 * delete goes through ConductorTipo.Delete. The hidden PERMITIR_ELIMINAR flag drives both the icon
 * in the unbound image column and the refusal to delete a row. Each create, edit and delete first
 * sets _RegistroActual and then calls Refrescar. Export and print both read only the rows
 * currently visible in gvConsulta.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_ConductorTipo_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        
        public Frm_ConductorTipo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // The key column name; it must match the field that Base_Eliminar and Base_AbrirFicha
            // read with GetRowCellValue.
            this._columnaID = "COD_CONDUCTOR_TIPO";
            // Comma-separated "field:translation key" pairs, passed as they are to
            // Impresion.ImpresionDataTable when printing.
            this.camposExportacion = "COD_CONDUCTOR_TIPO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            AnadirGrupo("utilidades", "tUtilidades", 0);
            // The last argument is a method name given as text; "Imprimir" matches the public
            // method below.
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
            
            
            this.Text = Utilidades.Traducir("tConductorTipo");

            // Loading waits for the Load event, so the constructor only configures the grid.
            this.Load += new System.EventHandler(this.Frm_ConductorTipo_Grid_Load);
            
            
            this.gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvConsulta_CustomUnboundColumnData);
            
            
            
        }

        /// <summary>
        /// Supplies the value of the unbound IMG_PERMITIR_ELIMINAR cell. It reads the flag by list
        /// source index, which points at the underlying data row whatever the sort or filter. Only
        /// "N" gets Imgs.Images[2]; any other value, or a null that Convert.ToString turns into an
        /// empty string, leaves e.Value unset and the cell blank.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_PERMITIR_ELIMINAR")
            {
                string estado_resolucion = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PERMITIR_ELIMINAR"));
                if (estado_resolucion == "N")
                {
                    e.Value = Imgs.Images[2];
                }
            }

        }
        
        private void Frm_ConductorTipo_Grid_Load(object sender, EventArgs e)
        {
            this.CargarDatos();
            
            

        }

        /// <summary>
        /// Metodo que se ejecuta en el Init del BaseGrid, inicializando la consulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Hidden flag column; its value is read by the unbound handler and by Base_Eliminar.
            Utilidades.AnadirColumna(this.gvConsulta, "PERMITIR_ELIMINAR", string.Empty, 0, 0, false);
            
            Utilidades.AnadirColumna(this.gvConsulta, "COD_CONDUCTOR_TIPO", Utilidades.Traducir("tCodigo"), 10, 90);
            Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_PERMITIR_ELIMINAR", string.Empty, 15, 20);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 300);

            
        }
        protected override void Base_Nuevo()
        {
            Frm_ConductorTipo frm_ConductorTipo = new Frm_ConductorTipo();
            frm_ConductorTipo.ShowDialog();
            this._RegistroActual = frm_ConductorTipo.iUltimoIdInsertado; //Para que la pantalla tenga en cuenta el que hemos creado
            this.Refrescar();
        }


        /// <summary>
        /// Acts only when exactly one valid row is selected; no selection, several selected rows or
        /// an invalid handle do nothing and show no message.
        /// </summary>
        protected override void Base_Eliminar()
        {
            int[] myArr = gvConsulta.GetSelectedRows();
            if (myArr.Length == 1) //Comprobamos que haya 1 registro seleccionado
            {
                if (myArr[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle) //Comprobamos que esté seleccionado o que no sea un New row
                {
                    int iCodRegistroAEliminar = Convert.ToInt32(gvConsulta.GetRowCellValue(myArr[0], "COD_CONDUCTOR_TIPO"));
                    string permitir_eliminar = Convert.ToString(gvConsulta.GetRowCellValue(myArr[0], "PERMITIR_ELIMINAR"));
                    // The "N" flag blocks the deletion here, before Delete is ever called.
                    if (permitir_eliminar == "N")
                    {
                        Uc_MessageBox.Alert("tInformacion", "MEsteRegistroNoSePuedeEliminar", Uc_MessageBox.Tipo.Info);
                        return;
                    }
                    
                    this._RegistroActual = iCodRegistroAEliminar;
                    
                    {
                        ConductorTipo oConductorTipo = new ConductorTipo();
                        oConductorTipo.COD_CONDUCTOR_TIPO = iCodRegistroAEliminar;
                        // A result of -1 means the record is in use; 1 means it was deleted. Any
                        // other value shows no message and does not refresh the grid.
                        int res = oConductorTipo.Delete();
                        if (res == -1) //Si no lo ha eliminado porque está Usado en el sistema
                        {
                            Mostrar_Mensaje_Imposible_Eliminar_Registro();
                        }
                        if (res == 1) //si lo ha eliminado
                        {
                            Mostrar_Mensaje_Registro_Eliminado();
                            this.Refrescar();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same single-row selection checks as Base_Eliminar. Refrescar runs after the
        /// dialog closes whether or not the user saved anything.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            int[] myArr = gvConsulta.GetSelectedRows();
            if (myArr.Length == 1) //Comprobamos que haya 1 registro seleccionado
            {
                if (myArr[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle) //Comprobamos que esté seleccionado o que no sea un New row
                {
                    int iCodRegistroAEditar = Convert.ToInt32(gvConsulta.GetRowCellValue(myArr[0], "COD_CONDUCTOR_TIPO"));
                    this._RegistroActual = iCodRegistroAEditar;
                    
                    Frm_ConductorTipo frm_ConductorTipo = new Frm_ConductorTipo(iCodRegistroAEditar);
                    frm_ConductorTipo.ShowDialog();
                    this.Refrescar();
                }
            }
        }

        protected override void CargarDatos()
        {
            // Any exception is swallowed, so a failed query shows nothing and leaves the grid with
            // its previous data source.
            try
            {
                ConsultaConductorTipo oConductorTipo = new ConsultaConductorTipo();
                gridControlConsulta.DataSource = oConductorTipo.ConsultaGrid();
                
                
            }
            catch (Exception)
            {
                
                
            }



        }
        protected override void Base_Exportar()
        {
            //Cramos un datatable y reemplazamos las columnas con los datos a exportar del datasource
            //Si no no podemos establecer los datos el num de columnas cambia
            DataTable datatable_a_exportar = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Binds the copied table to gridControlExport rather than gvConsulta, which keeps the
            // on-screen grid unchanged.
            gridControlExport.DataSource = datatable_a_exportar;
        }
        /// <summary>
        /// Asks for annotation text first and stops before the waiting form appears if the user
        /// cancels. It then builds a report from the visible rows, sorted by code ascending, and
        /// shows it in Frm_Report.
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables frm_anotacionesimp = new Frm_AnotacionesImpDatatables();
            frm_anotacionesimp.ShowDialog();

            if (frm_anotacionesimp.cancelado)
                return;

            string textos_anadidos = frm_anotacionesimp.texto;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();

            //Por defecto leemos los datos visibles    
            DataTable datatable_a_exportar = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // Passes camposExportacion to pick and label the printed columns, and this.Text as the
            // title.
            string reportPath = impresion.ImpresionDataTable(datatable_a_exportar, this.Text, this.camposExportacion, "COD_CONDUCTOR_TIPO ASC", string.Empty, string.Empty, textos_anadidos);

            // The waiting form closes before the report dialog opens, because ShowDialog blocks
            // until the user closes the report.
            Utilidades.CerrarWaitingForm();

            Frm_Report frm_exportar = new Frm_Report(reportPath);
            frm_exportar.ShowDialog();

        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are disposed when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frm_ConductorTipo_Grid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 426);
            this.Name = "Frm_ConductorTipo_Grid";
            this.Text = "Frm_ConductorTipo_Grid";
            this.ResumeLayout(false);

        }


        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;

    }
}
