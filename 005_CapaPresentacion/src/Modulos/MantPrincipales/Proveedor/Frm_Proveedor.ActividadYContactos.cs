/*
 * Handles the supplier form's activity and contacts tabs, plus opening an expense from its grid.
 * Each tab's grid is filled when the tab is selected. Edits happen in modal child forms. After any
 * dialog closes or a row is deleted, the grid is reloaded from the business layer and focus is put
 * back on a row. Activity icons are not stored in the data. A grid event computes them from hidden
 * code columns, so those columns must stay in the grid for the icons to appear.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_Proveedor : XtraForm
    {
        #region Funciones
        private void AbrirGasto()
        {
            // Acts only when exactly one expense row is selected, so a multi-selection opens
            // nothing.
            if (gvGastos.SelectedRowsCount == 1)
            {
                int[] selectRowHandles = gvGastos.GetSelectedRows();
                if (selectRowHandles[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    int codGasto = (int)gvGastos.GetRowCellValue(selectRowHandles[0], "COD_GASTO");
                    int conEmpresa = (int)gvGastos.GetRowCellValue(selectRowHandles[0], "COD_EMPRESA");
                    Modulos.Gastos.Frm_Gasto frm = new Modulos.Gastos.Frm_Gasto(codGasto, conEmpresa);
                    frm.ShowDialog();
                    // Reloading after the modal closes can reorder rows, so the edited expense is
                    // found again by its COD_GASTO value rather than by its old row handle.
                    CargarDatos_Gastos();
                    PosicionarRegistro(codGasto);
                }
            }
        }
        public void PosicionarRegistro(int cod)
        {
            int rowHandle = gvGastos.LocateByValue("COD_GASTO", cod);
            // int.MinValue is the grid's invalid row handle, returned when no row has that code.
            // In that case the current focus is left unchanged.
            if (rowHandle != int.MinValue)
            {
                gvGastos.FocusedRowHandle = rowHandle;
                gvGastos.Focus();
            }
        }
        private void BtVerServiciosColaborador_Click(object sender, EventArgs e)
        {
            // A supplier code text that is not a whole number makes Convert.ToInt32 throw before
            // the dialog opens.
            Frm_Colaborador_ServiciosColaborador frm = new Frm_Colaborador_ServiciosColaborador(Convert.ToInt32(TxtCodProveedor.Text));
            frm.ShowDialog();
        }
        private void CargarTabActividad()
        {
            // Columns are cleared and rebuilt on every load, so calling this again does not
            // duplicate them.
            gvActividad.Columns.Clear();
            // The four code columns are added with width 0 and hidden. The unbound image handler
            // reads their values by field name, so they must stay in the grid.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_REALIZADA", Utiles.Utilidades.Traducir("tCompletada"), 10, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Utiles.Utilidades.Traducir("tTipo"), 11, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Utiles.Utilidades.Traducir("tDocumento"), 12, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 20, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Utiles.Utilidades.Traducir("tFecha"), 30, 100);
            // Detaching before attaching keeps exactly one subscription, however many times the
            // tab is reloaded.
            gvActividad.CustomUnboundColumnData -= GvActividad_CustomUnboundColumnData;
            gvActividad.CustomUnboundColumnData += GvActividad_CustomUnboundColumnData;
            DataTable dt = new Capa_Negocio.ConsultaProveedorActividad().ConsultaGrid(CodProveedor);
            // CHK_REALIZADA is derived here rather than returned by the query. For example,
            // REALIZADA true becomes 1 and false becomes 0, which is the value the image handler
            // tests for.
            dt.Columns.Add("CHK_REALIZADA", typeof(int));
            foreach (DataRow r in dt.Rows)
                r["CHK_REALIZADA"] = Convert.ToBoolean(r["REALIZADA"]) ? 1 : 0;
            GridActividad.DataSource = dt;
        }
        private void GvActividad_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Runs for each unbound image cell. It reads the row's hidden values through the
            // list-source index, so it works the same when the grid is sorted or filtered.
            if (e.Column.FieldName == "IMG_REALIZADA")
            {
                int chk = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
                if (chk == 1)
                    e.Value = ImgEstados.Images["check.png"];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                var tip = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
                if (tip == null)
                    e.Value = null;
                string cod = Convert.ToString(tip);
                // Each activity type letter maps to one icon. A code outside these six letters,
                // including an empty one, sets no value in this handler.
                switch (cod)
                {
                    case "N":
                        e.Value = ImgTipoActividad.Images["nota_selected"];
                        break;
                    case "M":
                        e.Value = ImgTipoActividad.Images["mail_selected"];
                        break;
                    case "L":
                        e.Value = ImgTipoActividad.Images["llamada_selected"];
                        break;
                    case "T":
                        e.Value = ImgTipoActividad.Images["tarea_selected"];
                        break;
                    case "R":
                        e.Value = ImgTipoActividad.Images["reunion_selected"];
                        break;
                    case "C":
                        e.Value = ImgTipoActividad.Images["comida_selected"];
                        break;
                }
            }
            else if (e.Column.FieldName == "IMG_DOCUMENTO")
            {
                var DocOriginal = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                // Any non-null document code shows the attachment icon, whatever document it
                // points to.
                if (DocOriginal != DBNull.Value)
                    e.Value = ImgEstados.Images["mail_attachment.png"];
                else
                    e.Value = null;
            }
        }
        private void ActividadNuevo()
        {
            Frm_Proveedor_Actividad frm = new Frm_Proveedor_Actividad(CodProveedor);
            frm.ShowDialog();
            // The grid is reloaded even if the dialog was cancelled, so it always reflects the
            // stored data.
            CargarTabActividad();
        }
        private void AbrirActividad()
        {
            var r = gvActividad.GetSelectedRows();
            // Returns without action unless exactly one valid row is selected.
            if (r.Length != 1 || r[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                return;
            int id = Convert.ToInt32(gvActividad.GetRowCellValue(r[0], "COD_ACTIVIDAD"));
            Frm_Proveedor_Actividad frm = new Frm_Proveedor_Actividad(CodProveedor, id);
            frm.ShowDialog();
            CargarTabActividad();
            // Focus is restored by the old row handle, not by COD_ACTIVIDAD. If the reload changes
            // row order, a different activity may end up focused.
            gvActividad.FocusedRowHandle = r[0];
            gvActividad.Focus();
        }
        private void BtActividadNuevo_Click(object sender, EventArgs e)
        {
            ActividadNuevo();
        }
        private void BtActividadModificar_Click(object sender, EventArgs e)
        {
            AbrirActividad();
        }
        private void BtActividadEliminar_Click(object sender, EventArgs e)
        {
            var r = gvActividad.GetSelectedRows();
            // Only the first selected row is deleted. Requiring a handle above -1 excludes
            // negative handles such as group rows.
            if (r.Length > 0 && r[0] > -1)
            {
                string caption = Utiles.Utilidades.Traducir("MAtencion");
                string message = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult confirm = XtraMessageBox.Show(message, caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (confirm == DialogResult.Yes)
                {
                    Capa_Negocio.ProveedorActividad n = new Capa_Negocio.ProveedorActividad();
                    n.COD_PROVEEDOR = CodProveedor;
                    n.COD_ACTIVIDAD = (int)gvActividad.GetRowCellValue(r[0], "COD_ACTIVIDAD");
                    int filasAfectadas = n.Delete();
                    // A result of -1 is treated as a failed delete and triggers an error alert.
                    // The grid is reloaded in either outcome.
                    if (filasAfectadas == -1)
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                    CargarTabActividad();
                }
            }
        }
        private void gvActividad_DoubleClick(object sender, EventArgs e)
        {
            AbrirActividad();
        }
        public void PrecargaActividad(int CodActividad)
        {
            // Only records the activity code in CodActividadPrecarga; nothing in this method opens
            // or loads the activity.
            CodActividadPrecarga = CodActividad;
        }

        #endregion

        #region TabContactos
        public void CargarTabContactos()
        {
            try
            {
                int id = 0;
                // The focused handle is saved before rebinding, because the new data source resets
                // focus. It stays 0 when the grid is empty.
                if (gvConsultaContactos.RowCount > 0)
                    id = gvConsultaContactos.FocusedRowHandle;

                //Consulta de los contactos
                Capa_Negocio.ConsultaProveedorContacto ConsultaContactos = new Capa_Negocio.ConsultaProveedorContacto();
                GridContactos.DataSource = ConsultaContactos.ConsultaGrid(this.CodProveedor);

                //Posicionar registro
                if (id > 0)
                    GridConsultaContactos_PosicionarRegistro(id);
            }
            catch (Exception ex)
            {
                // Load errors are not shown here. The message, prefixed with sOrigenError, is kept
                // in sErrorAlCargar for the caller to report.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }
        /// <summary>
        /// Unlike the activity grid, existing columns are not cleared, so this should run once per
        /// grid. ID_CONTACTO is hidden but kept so delete and edit can read the key.
        /// </summary>
        public void CargarDefinicionColumnas_Contacto()
        {
            //Definición de las columnas
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsultaContactos, "ID_CONTACTO", "", 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsultaContactos, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 0, 70);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsultaContactos, "CARGO", Utiles.Utilidades.Traducir("tCargo"), 1, 40);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsultaContactos, "TELEFONO_1", Utiles.Utilidades.Traducir("tTelefono"), 2, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvConsultaContactos, "EMAIL", Utiles.Utilidades.Traducir("tMail"), 2, 50);
        }
        private void BtNuevoContacto_Click(object sender, EventArgs e)
        {
            Frm_ProveedorContacto frm = new Frm_ProveedorContacto(CodProveedor);
            frm.ShowDialog();
            CargarTabContactos();
        }
        private void BtModificarContacto_Click(object sender, EventArgs e)
        {
            ModificarContacto();
        }
        private void BtEliminarContacto_Click(object sender, EventArgs e)
        {
            // Deletion needs exactly one selected contact, the same rule as for editing.
            if (gvConsultaContactos.SelectedRowsCount == 1)
            {
                DialogResult confirm = XtraMessageBox.Show(Utiles.Utilidades.Traducir("MQuiereEliminarRegistro"),
                                                            Utiles.Utilidades.Traducir("MAtencion"),
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (confirm == DialogResult.Yes)
                {
                    Capa_Negocio.ProveedorContacto Contacto = new Capa_Negocio.ProveedorContacto();
                    int[] selectRowHandles = gvConsultaContactos.GetSelectedRows();
                    // The contact is identified by the pair of supplier code and ID_CONTACTO, both
                    // taken before calling Delete.
                    Contacto.COD_PROVEEDOR = Convert.ToInt32(CodProveedor);
                    Contacto.ID_CONTACTO = Convert.ToInt32(gvConsultaContactos.GetRowCellValue(selectRowHandles[0], "ID_CONTACTO"));
                    int filasAfectadas = Contacto.Delete();
                    // As with activities, -1 means the delete failed. The list is refreshed
                    // whatever the result.
                    if (filasAfectadas == -1)
                    {
                        Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                    CargarTabContactos();
                }
            }
        }
        private void GridConsultaContactos_PosicionarRegistro(int id)
        {
            // Focuses by row handle, so after a reload it lands on whatever row is now at that
            // position.
            gvConsultaContactos.FocusedRowHandle = id;
            gvConsultaContactos.Focus();
        }
        #endregion

        #region TabContactos Evento
        private void GridContactos_DoubleClick(object sender, EventArgs e)
        {
            ModificarContacto();
        }
        /// <summary>
        /// Se modifica el contacto posicionado en la grid
        /// </summary>
        private void ModificarContacto()
        {
            // Opens the contact dialog in edit mode for the single selected contact, then reloads
            // the list. CargarTabContactos restores focus by position.
            if (gvConsultaContactos.SelectedRowsCount == 1)
            {
                int[] selectRowHandles = gvConsultaContactos.GetSelectedRows();
                if (selectRowHandles[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    int idContacto = Convert.ToInt32(gvConsultaContactos.GetRowCellValue(selectRowHandles[0], "ID_CONTACTO"));
                    Frm_ProveedorContacto frm = new Frm_ProveedorContacto(CodProveedor, idContacto);
                    frm.ShowDialog();
                    CargarTabContactos();
                }
            }
        }

        #endregion

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            XtraTabControl tc = (XtraTabControl)sender;

            // Tabs load lazily each time they are selected, so their data is refreshed on every
            // visit. The documents and vehicles tabs are matched by page name, while the activity
            // and contacts tabs are matched by reference.
            if (tc.SelectedTabPage.Name == "TabDocumentacion")
            {
                PestanaDocumentos();
            }
            else if (tc.SelectedTabPage.Name == "TabVehiculosRelacionados")
                PestanaVehiculosRelacionados();
            else if (tc.SelectedTabPage == TabActividad)
                CargarTabActividad();
            else if (tc.SelectedTabPage == TabContactos)
                CargarTabContactos();
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only during explicit disposal, not from
            // a finalizer. Then the base form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
