/*
 * Shows tariff service types in a grid and sends create, open, delete and code-change actions to
 * dialogs or to the business entity. The constructor translates the texts, names the key column
 * and adds a utilities group with a code-change entry. Each row action works on exactly one
 * selected row, skips the auto-filter row, reads its COD_TARIFA_TIPO_SERVICIO, stores a code in
 * _RegistroActual and then calls Refrescar. Grid data comes from ConsultaTarifaTipoServicio when
 * the form loads.
 */
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Menu;
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Base;


using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Pdf;
using DevExpress.Spreadsheet;
using DevExpress.XtraRichEdit;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_TarifaTipoServicio_Grid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        public Frm_TarifaTipoServicio_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            this.Load += new System.EventHandler(this.Frm_TarifaTipoServicio_Grid_Load);
            this.Text = Utilidades.Traducir("tTipoServicio");
            // Names the column that holds each row's key.
            _columnaID = "COD_TARIFA_TIPO_SERVICIO";
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument matches the name of the public CambioCodigo method below.
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 0, "CambioCodigo");
        }

        public void CambioCodigo()
        {
            int[] arr = gvConsulta.GetSelectedRows();
            // Zero or several selected rows end the action with no message.
            if (arr.Length != 1) return;
            // The auto-filter row is not a data row, so it has no code to read.
            if (arr[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int CodFila = Convert.ToInt32(gvConsulta.GetRowCellValue(arr[0], "COD_TARIFA_TIPO_SERVICIO"));
            string Descripcion = Convert.ToString(gvConsulta.GetRowCellValue(arr[0], "DESCRIPCION"));

            Frm_TarifaTipoServicio_CambiarCodigo frmCambio = new Frm_TarifaTipoServicio_CambiarCodigo(CodFila, Descripcion);
            frmCambio.ShowDialog();
            // The grid is refreshed only when the dialog reports a change. The new code typed in
            // the dialog then becomes the current record.
            if (frmCambio.CambioRealizado)
            {
                _RegistroActual = Convert.ToInt32(frmCambio.TxtNuevoCodigo.Text);
                Refrescar();
            }
        }
        protected override void Base_Inicializar_gvConsulta()
        {
            gvConsulta.OptionsView.ColumnAutoWidth = true;
            Utilidades.AnadirColumna(gvConsulta, "COD_TARIFA_TIPO_SERVICIO", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 10);
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] arr = gridConsulta.GetSelectedRows();
                if (arr[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                // Unlike CambioCodigo, this unboxes the cell with a direct cast to int.
                int CodFila = (int)gridConsulta.GetRowCellValue(arr[0], "COD_TARIFA_TIPO_SERVICIO");
                _RegistroActual = CodFila;
                Frm_TarifaTipoServicio frm = new Frm_TarifaTipoServicio(CodFila);
                AddOwnedForm(frm);
                frm.ShowDialog();

                // This runs after the dialog closes, whether or not anything was saved.
                Refrescar();
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_TarifaTipoServicio frm = new Frm_TarifaTipoServicio();
            frm.ShowDialog();
            // Takes whatever code the new-record form holds after it closes.
            _RegistroActual = frm.CodTarifaTipoServicio;
            Refrescar();
        }
        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] arr = gridConsulta.GetSelectedRows();
                if (arr[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                int CodFila = (int)gridConsulta.GetRowCellValue(arr[0], "COD_TARIFA_TIPO_SERVICIO");
                _RegistroActual = CodFila;
                Capa_Negocio.TarifaTipoServicio Entidad = new TarifaTipoServicio();
                Entidad.COD_TARIFA_TIPO_SERVICIO = CodFila;
                // A result of -1 shows the cannot-delete message. A result of 1 confirms the
                // deletion and reloads the grid. Any other value does nothing.
                int Result = Entidad.Delete();
                if (Result == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (Result == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        protected override void CargarDatos()
        {
            // Builds a new query object on each load and binds its result directly to the grid.
            gridControlConsulta.DataSource = new ConsultaTarifaTipoServicio().ConsultaGrid();
        }

        private void Frm_TarifaTipoServicio_Grid_Load(object sender, EventArgs e)
        {
            // This handler is attached in the constructor, so the data loads on first display.
            CargarDatos();
        }
    }
}
