using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ServicioTipo_Grid : Frm_Grid_MantGeneralesS
    {

        #region CONSTRUCTORES
        /// <summary>
        /// Sets the key column and the print field list before the menu entries are added; the
        /// other maintenance grids repeat this setup with their own fields.
        /// </summary>
        public Frm_ServicioTipo_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            //Inicializo variables
            this.sOrigenError = this.GetType().ToString();
            this._columnaID = "COD_SERVICIO_TIPO";
            // Comma-separated pairs of field name and translation key. Imprimir passes this list
            // to the report, so only code and description are printed, even though the grid shows
            // more columns.
            this.camposExportacion = "COD_SERVICIO_TIPO:tCodigo,DESCRIPCION:tDescripcion";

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

        private void Frm_ServicioTipo_Grid_Load(object sender, EventArgs e)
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
            // colVisible gives consecutive positions in declaration order. The first three columns
            // have no caption and zero width; the two handlers below read their fields by name.
            int colVisible = 0;
            Utilidades.AnadirColumna(gvConsulta, "POR_DEFECTO", "", colVisible++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "VISIBLE_DRIVER", "", colVisible++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COLOR", "", colVisible++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_SERVICIO_TIPO", Utilidades.Traducir("tCodigo"), colVisible++, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), colVisible++, 150);
            Utilidades.AnadirColumna(gvConsulta, "CUENTA_CONTABLE", Utilidades.Traducir("tCuentaContable"), colVisible++, 100);
            // gvConsulta_CustomUnboundColumnData fills these image columns and matches them by
            // column Name, "col" plus the field name, so renaming a field here needs the same
            // change there.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_POR_DEFECTO", Utilidades.Traducir("tPorDefecto"), colVisible++, 17);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleVolcanoDriver"), colVisible++, 17);
            // Its background is painted from the COLOR field in gvConsulta_RowCellStyle.
            Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utilidades.Traducir("tColor"), colVisible++, 50, true, true);

            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
            gvConsulta.RowCellStyle += gvConsulta_RowCellStyle;

        }

        private void gvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "COLOR_DISPLAY")
            {
                if (gvConsulta.GetRowCellValue(e.RowHandle, "COLOR") != DBNull.Value)
                {
                    // The stored integer is read as ARGB with alpha in the top byte: -65536
                    // (0xFFFF0000) gives opaque red, while 16711680 (0x00FF0000) has alpha 0.
                    int rgbValue = Convert.ToInt32(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));
                    Color color = Color.FromArgb(rgbValue);
                    e.Appearance.BackColor = color;

                }
            }

        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // A cell gets an image only when the flag is true; false, null or DBNull leave e.Value
            // unset and the cell empty.
            if (e.Column.Name== "colIMG_POR_DEFECTO")
            {
                object value = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "POR_DEFECTO");
                if (value != null && value != DBNull.Value)
                {
                    bool bVal = Convert.ToBoolean(value);
                    if (bVal)
                    {
                        // Picked by position in ImgEstados, so reordering that collection changes
                        // this marker; the driver marker below is picked by key.
                        e.Value = ImgEstados.Images[3];
                    }

                }
            }

            if (e.Column.Name== "colIMG_VISIBLE_DRIVER")
            {
                object value = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
                if (value != null && value != DBNull.Value)
                {
                    bool bVal = Convert.ToBoolean(value);
                    if (bVal)
                    {
                        e.Value = ImgEstados.Images["push_notifications_16px.png"]; 
                    }

                }
            }
        }
        #endregion
        #region 3.AnadirNuevo(), AbrirFicha(), Eliminar()

        /// <summary>
        /// Método heredado de Frm_Grid_MantGenerales en el que sobreescribimos lo que tiene que hacer el formulario
        /// cuando le llega la orden desde el usuario de insertar un nuevo registro desde  el Frm_Grid
        /// </summary>
        protected override void Base_Nuevo()
        {
            // The dialog result is not checked. The last inserted id becomes the current record
            // and the grid refreshes however the dialog was closed.
            Frm_ServicioTipo frm = new Frm_ServicioTipo();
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
                // Grid rows must be ServicioTipo objects, or this cast throws.
                string sCodigo = ((ServicioTipo)(gridConsulta.GetRow(SRows[0]))).COD_SERVICIO_TIPO;
                _RegistroActual = sCodigo;
                ServicioTipo servicioTipo = new ServicioTipo();
                servicioTipo.COD_SERVICIO_TIPO = sCodigo;

                succes = servicioTipo.Delete();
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
                string sCodigo = ((ServicioTipo)(gridConsulta.GetRow(SRows[0]))).COD_SERVICIO_TIPO;
                _RegistroActual = sCodigo;
                Frm_ServicioTipo frm = new Frm_ServicioTipo(sCodigo);
                frm.ShowDialog();
                Refrescar();
            }
        }
        #endregion
        #region 4. CargarDatos
        /// <summary>
        /// A load failure is not rethrown. The message goes to sErrorAlCargar after the type name
        /// with no separator, e.g. "…Frm_ServicioTipo_Grid" + "Timeout expired", and DataSource
        /// keeps its previous value.
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                ConsultaServicioTipo objConsulta = new ConsultaServicioTipo();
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
            string rutaInforme = report.ImpresionDataTable(dt, base.Text, camposExportacion, "COD_SERVICIO_TIPO ASC", "", "", anotaciones);
            Utilidades.CerrarWaitingForm();
            Frm_Report fReport = new Frm_Report(rutaInforme);
            fReport.ShowDialog();
        }

        #endregion

    }



}
