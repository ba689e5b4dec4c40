/*
 * Lists driver incident types in the shared maintenance grid inherited from
 * Frm_Grid_MantGenerales, and adds a colour column whose cells are painted from each row's stored
 * COLOR integer. The Load handler binds ConsultaConductorIncidenciaTipo.CargarGrid, whose rows are
 * ConductorIncidenciaTipo objects that the delete and open actions cast back to read the code.
 * New, delete and edit store a code in _RegistroActual and call Refrescar once the dialog closes
 * or a delete succeeds. Export and print both start from RowsVisiblesToDataTable over gvConsulta.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ConductorIncidenciaTipo_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_ConductorIncidenciaTipo_Grid()
        {
            // InitializeComponent must run first, because every later line uses controls the
            // designer creates and AplicarIdiomaFormulario is given the finished form.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);

            // sOrigenError becomes the full type name and prefixes load errors in CargarDatos;
            // _columnaID names the key column; camposExportacion is a comma list of
            // field:translation-key pairs that Imprimir passes to the PDF builder.
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_CONDUCTOR_INCIDENCIA_TIPO";
            camposExportacion = "COD_CONDUCTOR_INCIDENCIA_TIPO:tCodigo,DESCRIPCION:tDescripcion";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

            // One utilities group with export and print entries; the last argument of the print
            // entry matches the name of the public Imprimir method below.
            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");
        }

        void Frm_ConductorIncidenciaTipo_Grid_Load(object sender, EventArgs e)
        {
            // Loading waits for the Load event rather than the constructor, so the grid is filled
            // when the form first loads.
            CargarDatos();
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            // The raw COLOR integer gets its own column, added with false unlike the others; the
            // style handler reads that value to paint COLOR_DISPLAY.
            Utilidades.AnadirColumna(gvConsulta, "COLOR", "", 0, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR_INCIDENCIA_TIPO", Utilidades.Traducir("tCodigo"), 0, 5);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 143);
            // Añadir columna para mostrar el color
            Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utilidades.Traducir("tColor"), 3, 50, true, true);

            // Configurar el evento RowCellStyle para aplicar el color
            gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
        }

        private void GvConsulta_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only COLOR_DISPLAY cells are painted, and only when COLOR is not DBNull, so rows
            // without a colour keep the default look. Color.FromArgb(int) reads the value as
            // 32-bit ARGB: -16776961 (0xFF0000FF) gives alpha 255, red 0, green 0, blue 255, an
            // opaque blue.
            if (e.Column.FieldName == "COLOR_DISPLAY" && gvConsulta.GetRowCellValue(e.RowHandle, "COLOR") != System.DBNull.Value)
            {
                int colorValue = Convert.ToInt32(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));
                Color color = Color.FromArgb(colorValue);
                e.Appearance.BackColor = color; // Aplicar color de fondo
            }
        }
        protected override void Base_Nuevo()
        {

            Frm_ConductorIncidenciaTipo frm = new Frm_ConductorIncidenciaTipo();
            // ShowDialog blocks until the edit form closes; its iUltimoIdInsertado is then kept in
            // _RegistroActual before Refrescar reloads.
            frm.ShowDialog();
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();

        }
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; none or several selected does nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int respuesta;
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                object selectedRow = gridConsulta.GetRow(selectedRowHandles[0]);
                // Grid rows are the ConductorIncidenciaTipo objects bound by CargarDatos, so the
                // cast reads the key straight from the bound object.
                int iDC = ((ConductorIncidenciaTipo)selectedRow).COD_CONDUCTOR_INCIDENCIA_TIPO;
                _RegistroActual = iDC;
                ConductorIncidenciaTipo ConductorIncidenciaTipo = new ConductorIncidenciaTipo();
                ConductorIncidenciaTipo.COD_CONDUCTOR_INCIDENCIA_TIPO = iDC;
                // Delete runs on a fresh object carrying only the key. A result of -1 shows the
                // cannot-delete message, 1 shows the deleted message and reloads, and any other
                // value shows nothing and leaves the grid unchanged.
                respuesta = ConductorIncidenciaTipo.Delete();
                if (respuesta == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (respuesta == 1)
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
                int[] selectedRowHandles = gridConsulta.GetSelectedRows();
                object selectedRow = gridConsulta.GetRow(selectedRowHandles[0]);
                int iDC = ((ConductorIncidenciaTipo)selectedRow).COD_CONDUCTOR_INCIDENCIA_TIPO;
                _RegistroActual = iDC;
                Frm_ConductorIncidenciaTipo Frm_ConductorIncidenciaTipo = new Frm_ConductorIncidenciaTipo(iDC); 
                // The edit form opens modally for the selected code, and the grid reloads after it
                // closes whether or not anything was saved.
                Frm_ConductorIncidenciaTipo.ShowDialog();
                Refrescar();
            }
        }
        protected override void CargarDatos()
        {
            try
            {
                ConsultaConductorIncidenciaTipo ConductorIncidenciaTipoConsulta = new ConsultaConductorIncidenciaTipo();
                gridControlConsulta.DataSource = ConductorIncidenciaTipoConsulta.CargarGrid();
            }
            catch (Exception e)
            {
                // The grid keeps its previous DataSource; the stored text is the type name
                // followed directly by the message, with no separator.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }
        protected override void Base_Exportar()
        {
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The visible rows are copied into a DataTable and bound to the separate
            // gridControlExport, leaving gvConsulta's own binding untouched.
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables frm = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            // Cancelling the annotation dialog returns before the waiting form is shown, so
            // nothing is left open.
            if (frm.cancelado) return;
            string sAnotaciones = frm.texto;
            Utilidades.MostrarWaitingForm();
            Reports.Impresion Pdf = new Reports.Impresion();

            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            // The PDF gets the visible rows, the form's Text as title, the camposExportacion field
            // list, code-ascending order and the annotations; the returned file name is opened in
            // Frm_Report after the waiting form closes.
            string nombreFichero = Pdf.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_CONDUCTOR_INCIDENCIA_TIPO ASC", "", "", sAnotaciones);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report frmR = new Capa_Presentacion.Reports.Frm_Report(nombreFichero); frmR.ShowDialog();
        }
    }
}
