/*
 * Lists budget document texts in a grid and runs create, open and delete through the overridable
 * hooks of the base maintenance form. The constructor sets the ID column and shows only the grid
 * panel, and Load calls CargarDatos, which binds the rows returned by
 * ConsultaPresupuestoTextoDocumento.CargarGrid. Create, open and delete each store the affected ID
 * in _RegistroActual before calling Refrescar. Load errors are kept in sErrorAlCargar rather than
 * thrown.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Base;
using DevExpress.XtraGrid.Views.Base;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoTextoDocumento_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_PresupuestoTextoDocumento_Grid()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = this.GetType().ToString();
            _columnaID = "COD_PRESUPUESTO_TEXTO_DOCUMENTO";
            sCodAyuda = string.Empty;

            // Only the second panel stays visible, so the grid fills the form.
            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Panel2;
        }

        private void Frm_PresupuestoTextoDocumento_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }


        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumnaImagen(this.gvConsulta, "IMG_TEXTO_POR_DEFECTO", Utiles.Utilidades.Traducir("tTextoPorDefecto"),  1, 20);
            Utiles.Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"),  2, 143);

            this.gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The handler fires for every unbound column, so it fills only the default-text image
            // column. The cast of e.Row requires the bound rows to be PresupuestoTextoDocumento
            // objects.
            if (e.Column.Name == "colIMG_TEXTO_POR_DEFECTO")
            {
                PresupuestoTextoDocumento ptd = (PresupuestoTextoDocumento)e.Row;
                if (ptd.TEXTO_POR_DEFECTO)
                    e.Value = ImgEstados.Images[3];
                else
                    e.Value = null;
            }
        }

        protected override void Base_Nuevo()
        {
           Frm_PresupuestoTextoDocumento pfm = new Frm_PresupuestoTextoDocumento();
           pfm.ShowDialog();
           // iUltimoIdInsertado is read after the modal dialog has closed, so it holds whatever ID
           // the dialog recorded.
           _RegistroActual = pfm.iUltimoIdInsertado;
           Refrescar();
        }

        protected override void Base_Eliminar()
        {
            // This acts only when exactly one row is selected. With zero or several rows selected,
            // nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int Dev;
                int[] iFilas = gridConsulta.GetSelectedRows();
                int idRegistroElegido = ((PresupuestoTextoDocumento)gridConsulta.GetRow(iFilas[0])).COD_PRESUPUESTO_TEXTO_DOCUMENTO;
                _RegistroActual = idRegistroElegido;
                PresupuestoTextoDocumento pfm = new PresupuestoTextoDocumento();
                pfm.COD_PRESUPUESTO_TEXTO_DOCUMENTO = idRegistroElegido;
                Dev = pfm.Delete();
                // -1 shows the cannot-delete message, and 1 shows the deleted message and
                // refreshes. Any other return value gives no message and no refresh.
                if (Dev == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (Dev == 1)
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
                int[] iFilas = gridConsulta.GetSelectedRows();
                int idRegistroElegido = ((PresupuestoTextoDocumento)gridConsulta.GetRow(iFilas[0])).COD_PRESUPUESTO_TEXTO_DOCUMENTO;
                _RegistroActual = idRegistroElegido;
                // The dialog opens on the selected ID, and the grid is refreshed after it closes
                // whether or not anything changed.
                Frm_PresupuestoTextoDocumento pfm = new Frm_PresupuestoTextoDocumento(idRegistroElegido);
                pfm.ShowDialog();
                Refrescar();
            }
        }

        protected override void Base_Exportar()
        {
        }
        protected override void CargarDatos()
        {
            try
            {
                ConsultaPresupuestoTextoDocumento cbd = new ConsultaPresupuestoTextoDocumento();
                this.gridControlConsulta.DataSource = cbd.CargarGrid();
            }
            catch (System.Exception ex)
            {
                // The message is prefixed with the form's type name set in the constructor.
                // Because nothing is rethrown, the grid keeps its previous DataSource.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
    }
}
