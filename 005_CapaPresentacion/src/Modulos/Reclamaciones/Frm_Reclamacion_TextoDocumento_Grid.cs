/*
 * Lists predefined claim document texts in a grid and opens a modal dialog to create or edit them,
 * or deletes the selected one. The constructor applies translations, sets the key column used by
 * the inherited grid form and hides the first split panel. Data loads when the form's Load event
 * fires. Creating and opening both store the affected code as the current record and then refresh,
 * while deleting branches on the business object's return code.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Reclamaciones
{
    public partial class Frm_Reclamacion_TextoDocumento_Grid : Base.Frm_Grid_MantGenerales
    {
        public Frm_Reclamacion_TextoDocumento_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Open and delete read the record code from the grid column with this name, so it has
            // to match the code column added in Base_Inicializar_gvConsulta.
            _columnaID = "COD_RECLAMACION_TEXTO_DOCUMENTO";
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
            this.Text = Utilidades.Traducir("tTextosPredefinidos");
            this.Load += Frm_Reclamacion_TextoDocumento_Grid_Load;
        }

        private void Frm_Reclamacion_TextoDocumento_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        #region MetodosBase.FichaMantenimiento


        protected override void Base_Inicializar_gvConsulta()
        {
            Utilidades.AnadirColumna(gvConsulta, "COD_RECLAMACION_TEXTO_DOCUMENTO", Utilidades.Traducir("tCodigo"), 10, 75);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 300);
            Utilidades.AnadirColumna(gvConsulta, "TEXTO", Utilidades.Traducir("tTexto"), 30, 500);
        }

        protected override void CargarDatos()
        {
            try
            {
                gridControlConsulta.DataSource = new ConsultaReclamacionTextoDocumento().ConsultaGrid();

            }
            catch (Exception)
            {
                
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Reclamacion_TextoDocumento frmTextoDocumento = new Frm_Reclamacion_TextoDocumento();
            frmTextoDocumento.ShowDialog();
            // Once the modal dialog closes, its code becomes the current record before Refrescar
            // reloads the grid.
            _RegistroActual = frmTextoDocumento.CodReclamacionTextoDocumento;
            Refrescar();
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] filas = gridConsulta.GetSelectedRows();

                // A selected handle equal to InvalidRowHandle is not a data row, so no dialog
                // opens.
                if (filas[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                _RegistroActual = Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], _columnaID));

                Frm_Reclamacion_TextoDocumento frmTextoDocumento = new Frm_Reclamacion_TextoDocumento(Convert.ToInt32(_RegistroActual));
                frmTextoDocumento.ShowDialog();
                Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int resultado;

                int[] filas = gridConsulta.GetSelectedRows();

                int ID = Convert.ToInt32(gridConsulta.GetRowCellValue(filas[0], _columnaID));

                _RegistroActual = ID;

                ReclamacionTextoDocumento Eliminar = new ReclamacionTextoDocumento();
                Eliminar.COD_RECLAMACION_TEXTO_DOCUMENTO = ID;

                resultado = Eliminar.Delete();

                // Delete returning -1 shows the cannot-delete message, and returning 1 confirms
                // and refreshes. Any other value shows no message and leaves the grid as it is.
                if (resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }

            }
        }
        #endregion
    }
}
