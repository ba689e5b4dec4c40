/*
 * Lists stored SQL statements with their ID, text and execution date and time in a grid filled
 * from ConsultaCryptSentSQL.ConsultaGrid(). It fills in the new, open, delete, export and
 * column-setup hooks of Frm_Grid_MantGenerales. New and open both show Frm_SentenciaSql as a modal
 * dialog and reload the grid once it closes. Delete loads the selected record by ID and calls its
 * Delete. F3 shows the filter and Escape closes the form.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Administracion
{
    public partial class Frm_SentenciasSql_Grid : Frm_Grid_MantGenerales
    {
        public Frm_SentenciasSql_Grid()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            _columnaID = "ID";
            // Only Panel2 of the split container is shown, so the other panel stays hidden.
            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }

        #region Gestion de ventana  

        private void Frm_SentenciasSql_Grid_Load(object sender, EventArgs e) 
        {           
            CargarDatos();
            // Runs even when CargarDatos caught an error, because that method does not rethrow.
            Utilidades.CerrarWaitingForm();
        }

        private void Frm_SentenciasSql_Grid_KeyDown(object sender, KeyEventArgs e) 
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro(); else if (e.KeyCode == Keys.Escape) Close();  
        }

        #endregion

        #region Implementacion de Frm_Generales_Mantenimientos  

        protected override void Base_Inicializar_gvConsulta()
        {
            // The ID column holds the key that open and delete read back from the selected row.
            Utilidades.AnadirColumna(gvConsulta, "ID", Utilidades.Traducir("tCodigo"), 1, 70, true, true);
            Utilidades.AnadirColumna(gvConsulta, "SENTENCIA", Utilidades.Traducir("tSQL"), 2, 400);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA_EJECUCION", Utilidades.Traducir("tFecha"), 3, 200);
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only a column named HORA_EJECUCION gets a value here; its time comes from the
            // FECHA_EJECUCION cell of the same source row.
            if (e.Column.Name == "HORA_EJECUCION") 
            {
                object FechaHoraEjecucion = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_EJECUCION");
                DateTime dFechaHoraEjecucion = Convert.ToDateTime(FechaHoraEjecucion);
                // Hour and minute are not zero-padded, so 09:05 gives "9:5".
                e.Value = dFechaHoraEjecucion.Hour.ToString() + ":" + dFechaHoraEjecucion.Minute.ToString();
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_SentenciaSql frmNuevo = new Frm_SentenciaSql();
            frmNuevo.ShowDialog();
            CargarDatos();
        }

        protected override void Base_Eliminar()
        {
            // Does nothing unless exactly one row is selected.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selecionadas = gridConsulta.GetSelectedRows();
                // The auto-filter row is not a data row and has no ID.
                if (selecionadas[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int RegID = System.Convert.ToInt32(gridConsulta.GetRowCellValue(selecionadas[0], "ID").ToString());

                    Capa_Negocio.Administracion.CryptSentSQL oCryptSQL = new Capa_Negocio.Administracion.ConsultaCryptSentSQL().CargarFicha(RegID);

                    int iResultado = oCryptSQL.Delete();
                    // Only -1 counts as failure; any other result shows the deleted message and
                    // refreshes the grid.
                    if (iResultado == -1)
                    {
                        Mostrar_Mensaje_Imposible_Eliminar_Registro();
                    }
                    else
                    {
                        Mostrar_Mensaje_Registro_Eliminado();
                        Refrescar();
                    }
                }
            }
        }

        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selecionadas = gridConsulta.GetSelectedRows();
                if (selecionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;
                // The direct cast needs the ID cell to hold a boxed int.
                int RegistroId = (int)gridConsulta.GetRowCellValue(selecionadas[0], "ID");
                // Records the opened ID in _RegistroActual before the dialog opens.
                _RegistroActual = RegistroId;
                Frm_SentenciaSql frmNuevo = new Frm_SentenciaSql(RegistroId);
                frmNuevo.ShowDialog();
                Refrescar();
            }
        }

        /// <summary>
        /// Export is left empty for this form.
        /// </summary>
        protected override void Base_Exportar()
        {
        }

        protected override void CargarDatos()
        {
            try
            {
                Capa_Negocio.Administracion.ConsultaCryptSentSQL Consulta = new Capa_Negocio.Administracion.ConsultaCryptSentSQL();
                gridControlConsulta.DataSource = Consulta.ConsultaGrid();
            }
            catch (Exception ex)
            {
                // The error is not shown here; it is stored in sErrorAlCargar with the type name
                // in front, and the grid keeps its previous data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        #endregion

    }
}
