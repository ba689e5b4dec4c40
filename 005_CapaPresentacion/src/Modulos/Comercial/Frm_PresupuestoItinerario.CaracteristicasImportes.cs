/*
 * Edits and displays the data tied to one budget service: its documents, vehicle and driver
 * characteristics, service states, amount concepts and chosen tariff, all keyed by the form's
 * codPresupuesto and codServicio fields. Most grid actions follow the same pattern: confirm a
 * single selected data row, write through a Capa_Negocio entity with Insert or Delete, then reload
 * the grid and refocus the row by its code with LocateByValue. Characteristic toggles and most
 * amount edits are refused first when NumServiciosGeneradosConExpediente reports generated
 * services. Toggling a characteristic or state sets the shared caracteristicasModificadas flag.
 * BtTarifa_Click stores the chosen tariff in the tarifaSeleccionada_* fields and, when sEstado is
 * "UPDATE", replaces the service's amount concepts with the tariff's. Waiting forms are opened and
 * closed in pairs around slow calls, and closed before a modal dialog is shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.UserControls;
namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoItinerario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Deletes one document only when exactly one row is selected and the user answers Yes;
        /// with zero or several rows selected nothing happens and no message is shown.
        /// </summary>
        private void GridDocumentacion_Eliminar()
        {
            //Elimina el registro seleccionado
            if (gvDocumentacion.SelectedRowsCount == 1)
            {

                //Guarda registro seleccionado
                int[] indices = gvDocumentacion.GetSelectedRows();


                // Negative handles in a DevExpress grid belong to group rows, so only a real data
                // row goes on to the deletion.
                if (indices[0] > -1)
                {
                    string title = Utilidades.Traducir("MAtencion");
                    string message = Utilidades.Traducir("MQuiereEliminarRegistro");

                    // Uses XtraMessageBox directly with translated texts, not
                    // Uc_MessageBox.Confirm as the amounts grid does, but the Yes/No result gates
                    // the deletion in the same way.
                    DialogResult result = XtraMessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        // The entity is filled with the budget, service, document code and GUID so
                        // that both the stored file and the database row can be identified.
                        Capa_Negocio.PresupuestoServicioDocumento documentoServicio = new Capa_Negocio.PresupuestoServicioDocumento();
                        documentoServicio.COD_PRESUPUESTO = codPresupuesto;
                        documentoServicio.COD_SERVICIO = codServicio;
                        // The direct (int) and (string) casts unbox the cell values, so the
                        // COD_DOCUMENTO cell must hold a boxed Int32 and ID_GUID a string or null.
                        documentoServicio.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(indices[0], "COD_DOCUMENTO");
                        documentoServicio.ID_GUID = (string)gvDocumentacion.GetRowCellValue(indices[0], "ID_GUID");

                        int iResultado;
                        //Se elimina el archivo físico antes que el registro
                        bool result_eliminar_archivo = GestionArchivos.Eliminar("PRE_", documentoServicio.ID_GUID);
                        // The stored file is removed first, under the "PRE_" prefix and the row's
                        // GUID; if that fails the database record is kept, so the row never points
                        // to a missing file for this reason.
                        if (result_eliminar_archivo)
                        {
                            iResultado = documentoServicio.Delete();
                            // Delete reports failure with -1; the error alert is shown but the
                            // grid is still reloaded below.
                            if (iResultado == -1)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            }
                            // Reloading after the delete makes the grid show the current database
                            // state, including when the delete failed.
                            GridDocumentacion_CargarDatos();
                        }
                        else
                        {
                            // Reached when the file could not be removed, so neither the file nor
                            // the record has been deleted.
                            Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                        }


                    }

                }
            }
        }
        #region CONTROLES DOCUMENTACION

        //Documentación
        private void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Nuevo();
        }
        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Eliminar();
        }

        /// <summary>
        /// Double-clicking the documents grid opens the same record sheet as the Modify button.
        /// </summary>
        private void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }

        #endregion
        /// <summary>
        /// Fills the unbound image column from the row's VALOR field: "S" shows the second image in
        /// ImgListCaracteristicas and "N" the first; any other value leaves e.Value unset, so the
        /// cell stays empty.
        /// </summary>
        private void gvCaracteristicas_CustomUnboundColumnData(Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //Buscar la que sea una columna sin bind a base de datos
            if (e.Column.Name == "colIMGVALOR")

            {
                // GetListSourceRowCellValue reads by data-source index, which is what
                // CustomUnboundColumnData supplies, rather than by visible row handle.
                object valor = gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "VALOR");
                if (valor.ToString() == "S")
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
                else if (valor.ToString() == "N")
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
            }
        }

        //Características del conductor
        private void gvCaracteristicasConductor_CustomUnboundColumnData(Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            //Buscar la que sea una columna sin bind a base de datos
            if (e.Column.Name == "colIMGVALOR")
            {
                // Same rule as the vehicle characteristics grid: "S" gives image 1, "N" gives
                // image 0, other values leave the cell empty.
                object valor = gvCaracteristicasConductor.GetListSourceRowCellValue(e.ListSourceRowIndex, "VALOR");
                if (valor.ToString() == "S")
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
                else if (valor.ToString() == "N")
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
            }
        }

        /// <summary>
        /// Picks the state icon from NUM, which this code treats as a count: 0 shows the cancel
        /// image and any other number, such as 1 or 3, shows the OK image. Images are looked up by
        /// key here, not by index.
        /// </summary>
        private void gvEstados_CustomUnboundColumnData(Object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VALOR")
            {
                // Convert.ToInt32 accepts numeric or numeric-string cells, so NUM may arrive as an
                // int, long or text.
                int check = Convert.ToInt32(gvEstados.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                if (check == 0)
                    e.Value = ImgListCaracteristicas.Images["cancel_16px_1.png"];
                else
                    e.Value = ImgListCaracteristicas.Images["2_icons8_ok_16px.png"];
            }
        }

        //Grid Caracteristicas presupuesto
        private void GridCaracteristicas_CargarDatos()
        {
            // Reloads all three grids, characteristics, driver characteristics and states, from
            // the database on every call, so each toggle handler below reloads all of them.
            Capa_Negocio.ConsultaPresupuestoServicioCaracteristica consultacaracteristica = new Capa_Negocio.ConsultaPresupuestoServicioCaracteristica();
            GridCaracteristicas.DataSource = consultacaracteristica.ConsultaGridPresupuestoServicioCaracteristica(codPresupuesto, codServicio);

            Capa_Negocio.ConsultaPresupuestoServicioCaracteristicaConductor consultaConductor = new Capa_Negocio.ConsultaPresupuestoServicioCaracteristicaConductor();
            GridCaracteristicasConductor.DataSource = consultaConductor.ConsultaGridPresupuestoServicioCaracteristicaConductor(codPresupuesto, codServicio);


            Capa_Negocio.ConsultaServicioEstadoPresupuestoServicio consultaEstado = new Capa_Negocio.ConsultaServicioEstadoPresupuestoServicio();
            GridEstados.DataSource = consultaEstado.ConsultaGrid(this.codPresupuesto, this.codServicio);
        }

        /// <summary>
        /// Moves focus back to a characteristic by its code after a reload, because reloading
        /// resets the focused row.
        /// </summary>
        private void GridCaracteristicas_PosicionaRegistro(int codCaracteristica)
        {
            int fila = gvCaracteristicas.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
            // The code treats int.MinValue from LocateByValue as "code not found", and then leaves
            // focus unchanged.
            if (fila != int.MinValue)
            {
                gvCaracteristicas.FocusedRowHandle = fila;
                gvCaracteristicas.Focus();
            }
        }

        /// <summary>
        /// Same lookup as for vehicle characteristics, but on the driver characteristics view.
        /// </summary>
        private void GridCaracteristicas_PosicionaRegistroConductor(int codCaracteristica)
        {
            int iRowHandle = gvCaracteristicasConductor.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
            if (iRowHandle != int.MinValue)
            {
                gvCaracteristicasConductor.FocusedRowHandle = iRowHandle;
                gvCaracteristicasConductor.Focus();
            }
        }
        /// <summary>
        /// Refocuses a state row by COD_SERVICIO_ESTADO after GridCaracteristicas_CargarDatos has
        /// rebuilt the states grid.
        /// </summary>
        private void GridEstados_PosicionarRegistro(int CodServicioEstado)
        {
            int iRowHandle = gvEstados.LocateByValue("COD_SERVICIO_ESTADO", CodServicioEstado);
            if (iRowHandle != int.MinValue)
            {
                gvEstados.FocusedRowHandle = iRowHandle;
                gvEstados.Focus();
            }
        }

        /// <summary>
        /// Double-clicking toggles the selected characteristic: a row with VALOR "S" is removed
        /// from the service and any other row is added to it.
        /// </summary>
        private void GridCaracteristicas_DoubleClick(object sender, EventArgs e)
        {
            int[] indice = gvCaracteristicas.GetSelectedRows();
            if (indice.Length == 0)
                return;
            // The empty-selection check above must come before indexing indice[0], and the > -1
            // test skips group rows.
            if (indice[0] > -1)
            {
                // The toggle is refused once any service has been generated with a file from this
                // budget service, so the characteristics of services already issued are not
                // changed.
                if (new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int codCaracteristica = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(indice[0], "COD_CARACTERISTICA"));
                string valor = Convert.ToString(gvCaracteristicas.GetRowCellValue(indice[0], "VALOR"));
                // A null VALOR converts to an empty string and so falls into the Insert branch,
                // the same as "N".
                if (valor == "S")
                {
                    Capa_Negocio.PresupuestoServicioCaracteristica PresupuestoServicioCaracteristica = new Capa_Negocio.PresupuestoServicioCaracteristica();
                    PresupuestoServicioCaracteristica.COD_PRESUPUESTO = this.codPresupuesto;
                    PresupuestoServicioCaracteristica.COD_SERVICIO = this.codServicio;
                    PresupuestoServicioCaracteristica.COD_CARACTERISTICA = codCaracteristica;
                    PresupuestoServicioCaracteristica.Delete();
                }
                else
                {
                    Capa_Negocio.PresupuestoServicioCaracteristica PresupuestoServicioCaracteristica = new Capa_Negocio.PresupuestoServicioCaracteristica();
                    PresupuestoServicioCaracteristica.COD_PRESUPUESTO = this.codPresupuesto;
                    PresupuestoServicioCaracteristica.COD_SERVICIO = this.codServicio;
                    PresupuestoServicioCaracteristica.COD_CARACTERISTICA = codCaracteristica;
                    PresupuestoServicioCaracteristica.Insert();
                }
                // Records that characteristics changed, so other code in the form can read this
                // flag.
                caracteristicasModificadas = true;


                // The reload rebuilds VALOR from the database, so the icon reflects the new state;
                // focus is then restored to the toggled characteristic.
                GridCaracteristicas_CargarDatos();
                GridCaracteristicas_PosicionaRegistro(codCaracteristica);
            }
        }
        /// <summary>
        /// Driver characteristics version of the toggle: same guard, same S/N rule, but writes
        /// PresupuestoServicioCaracteristicaConductor records.
        /// </summary>
        private void GridCaracteristicasConductor_DoubleClick(object sender, EventArgs e)
        {
            int[] indice = gvCaracteristicasConductor.GetSelectedRows();
            if (indice.Length == 0)
                return;
            if (indice[0] > -1)
            {
                if (new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                    return;
                }

                int codCaracteristica = Convert.ToInt32(gvCaracteristicasConductor.GetRowCellValue(indice[0], "COD_CARACTERISTICA"));
                string valor = Convert.ToString(gvCaracteristicasConductor.GetRowCellValue(indice[0], "VALOR"));
                if (valor == "S")
                {
                    Capa_Negocio.PresupuestoServicioCaracteristicaConductor PresupuestoServicioCaracteristicaconductor = new Capa_Negocio.PresupuestoServicioCaracteristicaConductor();
                    PresupuestoServicioCaracteristicaconductor.COD_PRESUPUESTO = this.codPresupuesto;
                    PresupuestoServicioCaracteristicaconductor.COD_SERVICIO = this.codServicio;
                    PresupuestoServicioCaracteristicaconductor.COD_CARACTERISTICA = codCaracteristica;
                    PresupuestoServicioCaracteristicaconductor.Delete();
                }
                else
                {
                    Capa_Negocio.PresupuestoServicioCaracteristicaConductor PresupuestoServicioCaracteristicaconductor = new Capa_Negocio.PresupuestoServicioCaracteristicaConductor();
                    PresupuestoServicioCaracteristicaconductor.COD_PRESUPUESTO = this.codPresupuesto;
                    PresupuestoServicioCaracteristicaconductor.COD_SERVICIO = this.codServicio;
                    PresupuestoServicioCaracteristicaconductor.COD_CARACTERISTICA = codCaracteristica;
                    PresupuestoServicioCaracteristicaconductor.Insert();
                }
                // Sets the same shared flag as the vehicle characteristics toggle.
                caracteristicasModificadas = true;

                GridCaracteristicas_CargarDatos();
                GridCaracteristicas_PosicionaRegistroConductor(codCaracteristica);
            }
        }
        /// <summary>
        /// Toggles a service state: NUM "0" inserts the state link for this budget service and any
        /// other NUM deletes it. Unlike the characteristics handlers, there is no check for
        /// services generated with a file.
        /// </summary>
        private void gvEstados_DoubleClick(object sender, EventArgs e)
        {
            int[] indice = gvEstados.GetSelectedRows();

            if (indice.Length == 0)
                return;
            if (indice[0] > -1)
            {
                int CodServicioEstado = Convert.ToInt32(gvEstados.GetRowCellValue(indice[0], "COD_SERVICIO_ESTADO"));
                // NUM is compared as text, so only the exact string "0" counts as unassigned; for
                // example an integer 0 converts to "0" and inserts.
                string asignaciones = Convert.ToString(gvEstados.GetRowCellValue(indice[0], "NUM"));

                Capa_Negocio.ServicioEstadoPresupuestoServicio ServicioEstadoPresupuestoServicio = new Capa_Negocio.ServicioEstadoPresupuestoServicio();
                ServicioEstadoPresupuestoServicio.COD_SERVICIO_ESTADO = CodServicioEstado;
                ServicioEstadoPresupuestoServicio.COD_PRESUPUESTO = this.codPresupuesto;
                ServicioEstadoPresupuestoServicio.COD_SERVICIO = this.codServicio;
                // The waiting form is shown only around the Insert or Delete call and closed
                // before the reload.
                Utilidades.MostrarWaitingForm();
                if (asignaciones == "0")
                {

                    ServicioEstadoPresupuestoServicio.Insert();
                }
                else
                {
                    ServicioEstadoPresupuestoServicio.Delete();
                }
                Utilidades.CerrarWaitingForm();
                caracteristicasModificadas = true;

                // GridCaracteristicas_CargarDatos also rebuilds the states grid, which is why it
                // is called here before refocusing the state.
                GridCaracteristicas_CargarDatos();
                GridEstados_PosicionarRegistro(CodServicioEstado);
            }
        }
        /// <summary>
        /// Paints the COLORDISPLAY cell with the row's stored COLOR, read as a packed ARGB integer;
        /// DBNull leaves the default appearance.
        /// </summary>
        private void gvEstados_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "COLORDISPLAY" && gvEstados.GetRowCellValue(e.RowHandle, "COLOR") != DBNull.Value)
            {
                int iColor = Convert.ToInt32(gvEstados.GetRowCellValue(e.RowHandle, "COLOR"));
                // FromArgb(int) takes the alpha from the top byte: -65536 (0xFFFF0000) is opaque
                // red, but 16711680 (0x00FF0000) has alpha 0 and so is fully transparent.
                System.Drawing.Color color = System.Drawing.Color.FromArgb(iColor);
                e.Appearance.BackColor = color;
            }
        }

        //Totales
        private void GridImportes_CargarDatos()
        {
            // Loads the service totals record and copies its four figures into the read-only text
            // boxes as plain strings, with no number formatting.
            Capa_Negocio.ConsultaPresupuestoServicioTotales TotalesPresupuestoServicioConsulta = new Capa_Negocio.ConsultaPresupuestoServicioTotales();
            Capa_Negocio.PresupuestoServicioTotales TotalesPresupuestoServicio = TotalesPresupuestoServicioConsulta.CargarFicha(codPresupuesto, codServicio);

            TxtTotal.Text = Convert.ToString(TotalesPresupuestoServicio.TOTAL);
            TxtTotalIVA.Text = Convert.ToString(TotalesPresupuestoServicio.TOTAL_IVA);
            TxtTotalBaseImponible.Text = Convert.ToString(TotalesPresupuestoServicio.TOTAL_BASE);
            TxtSumaImportes.Text = Convert.ToString(TotalesPresupuestoServicio.TOTAL_IMPORTE);

            // The per-VAT breakdown grid and the concept grid are loaded separately from the
            // totals, so all three reflect the database after each amount change.
            Capa_Negocio.ConsultaPresupuestoServicioTotalesIVA ConsultaGridTotalIva = new Capa_Negocio.ConsultaPresupuestoServicioTotalesIVA();
            GridImportesTotales.DataSource = ConsultaGridTotalIva.ConsultaGrid(codPresupuesto, codServicio);

            //Comunes
            Capa_Negocio.ConsultaPresupuestoServicioImporte ConsultaGrid = new Capa_Negocio.ConsultaPresupuestoServicioImporte();
            GridImportes.DataSource = ConsultaGrid.ConsultaGrid(codPresupuesto, codServicio);
        }

        /// <summary>
        /// Refocuses an amount row by COD_CONCEPTO; int.MinValue means not found and focus is left
        /// where it is.
        /// </summary>
        private void GridImportes_PosicionaRegistro(int codConcepto)
        {
            int fila = gvImportes.LocateByValue("COD_CONCEPTO", codConcepto);
            if (fila != int.MinValue)
            {
                gvImportes.FocusedRowHandle = fila;
                gvImportes.Focus();
            }
        }
        /// <summary>
        /// Opens the amount dialog in new mode, then reloads and focuses the inserted concept when
        /// the dialog reports its code.
        /// </summary>
        private void GridImportes_Nuevo()
        {
            if (new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                return;
            }

            // ShowDialog blocks until the dialog closes, so the reload below always sees whatever
            // the dialog saved.
            Frm_PresupuestoServicioImporte frm = new Frm_PresupuestoServicioImporte(codPresupuesto, codServicio);
            frm.ShowDialog();
            GridImportes_CargarDatos();
            // iUltimoIdInsertado stays at 0 or below when nothing was inserted, for example when
            // the dialog is cancelled, and then no row is focused.
            if (frm.iUltimoIdInsertado > 0)
            {
                GridImportes_PosicionaRegistro(frm.iUltimoIdInsertado);
            }
        }
        /// <summary>
        /// Opens the selected amount concept in edit mode, only with exactly one data row selected
        /// and no services generated with a file.
        /// </summary>
        private void GridImportes_AbrirFicha()
        {
            //Abre la ficha cuando hay un registro seleccionado
            if (gvImportes.SelectedRowsCount == 1)
            {

                //Guarda registro seleccionado
                int[] indices = gvImportes.GetSelectedRows();


                if (indices[0] > -1)
                {
                    if (new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    // The (int) cast unboxes the cell, so COD_CONCEPTO must hold a boxed Int32.
                    int iCodConcepto = (int)gvImportes.GetRowCellValue(indices[0], "COD_CONCEPTO");
                    Frm_PresupuestoServicioImporte frm = new Frm_PresupuestoServicioImporte(codPresupuesto, codServicio, iCodConcepto);
                    frm.ShowDialog();
                    // Reloads and refocuses the same concept whether or not the dialog saved
                    // anything.
                    GridImportes_CargarDatos();
                    GridImportes_PosicionaRegistro(iCodConcepto);
                }
            }
        }
        /// <summary>
        /// Deletes the selected amount concept after the generated-services check and a
        /// confirmation.
        /// </summary>
        private void GridImportes_Eliminar()
        {
            //Elimina el registro seleccionado
            if (gvImportes.SelectedRowsCount == 1)
            {
                //Guarda registro seleccionado
                int[] indices = gvImportes.GetSelectedRows();
                if (indices[0] > -1)
                {
                    // The generated-services check runs before the confirmation, so a blocked
                    // deletion never asks the user.
                    if (new ConsultaServicioDiscrecional().NumServiciosGeneradosConExpediente(codPresupuesto, codServicio) > 0)
                    {
                        Uc_MessageBox.Alert("tAtencion", "MImposibleModificarServicioYaQueExistenServiciosGeneradosConExpediente", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        PresupuestoServicioImporte PresupuestoServicioImporte = new PresupuestoServicioImporte();
                        PresupuestoServicioImporte.COD_PRESUPUESTO = codPresupuesto;
                        PresupuestoServicioImporte.COD_SERVICIO = codServicio;
                        PresupuestoServicioImporte.COD_CONCEPTO = (int)gvImportes.GetRowCellValue(indices[0], "COD_CONCEPTO");
                        // Delete reports failure with -1, which shows an error alert; the grids
                        // and totals are reloaded in both cases.
                        int iResultado = PresupuestoServicioImporte.Delete();
                        if (iResultado == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        GridImportes_CargarDatos();
                    }
                }
            }

        }
        /// <summary>
        /// Opens the discount dialog for the whole service and reloads amounts and totals
        /// afterwards; this path has no generated-services check.
        /// </summary>
        private void GridImportes_AplicarDescuento()
        {
            Frm_PresupuestoServicioImporteAplicarDescuento frm = new Frm_PresupuestoServicioImporteAplicarDescuento(codPresupuesto, codServicio);
            frm.ShowDialog();
            GridImportes_CargarDatos();
        }
        private void BtEliminarImporte_Click(object sender, EventArgs e)
        {
            GridImportes_Eliminar();
        }
        private void BtModificarImporte_Click(object sender, EventArgs e)
        {
            GridImportes_AbrirFicha();
        }
        private void GridImportes_DoubleClick(object sender, EventArgs e)
        {
            GridImportes_AbrirFicha();
        }
        private void BtNuevoImporte_Click(object sender, EventArgs e)
        {
            GridImportes_Nuevo();
        }
        private void BtDescuento_Click(object sender, EventArgs e)
        {
            GridImportes_AplicarDescuento();
        }
        /// <summary>
        /// Always returns false, so any caller branching on it takes its "not confirmed" path.
        /// </summary>
        private bool ElItinerarioEstaConfirmado()
        {
            return false;
        }
        /// <summary>
        /// Closes the waiting form when the form is first displayed.
        /// </summary>
        private void Frm_PresupuestoItinerario_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }


        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

        private void TxtHoraLlegada_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only hides the extended description panel; its contents are left as they are.
        /// </summary>
        private void BtPanelDescripcionAmpliada_Click(object sender, EventArgs e)
        {
            PanelDescripcionAmpliada.Visible = false;
        }
        /// <summary>
        /// Lets the user pick a tariff, preselecting the client's own, and applies the chosen
        /// tariff's itinerary, notes and, in UPDATE mode, its amount concepts.
        /// </summary>
        private void BtTarifa_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();

            Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa_Seleccion frm = new Capa_Presentacion.Modulos.Comercial.Tarifas.Frm_Tarifa_Seleccion();

            //RECUPERAR LA TARIFA DEL CLIENTE
            //Buscar el cliente del presupuesto
            Capa_Negocio.ConsultaPresupuesto ConsultaPresupuesto = new Capa_Negocio.ConsultaPresupuesto();
            // The client comes from the budget record; a code of 0 or less skips the preselection.
            int iCodCliente = ConsultaPresupuesto.CargarFicha(codPresupuesto).COD_CLIENTE;

            //Buscar el cliente
            if (iCodCliente > 0)
            {
                Capa_Negocio.ConsultaCliente ConsultaCliente = new Capa_Negocio.ConsultaCliente();
                // Only a positive tariff code on the client is passed to the selection form;
                // otherwise the form opens with no preselected tariff.
                int iCodTarifa = ConsultaCliente.CargarFicha(iCodCliente).COD_TARIFA;
                if (iCodTarifa > 0)
                    frm.CodTarifa = iCodTarifa;
            }




            // The waiting form is closed before the modal selection form opens and reopened after
            // it closes.
            Utilidades.CerrarWaitingForm();
            frm.ShowDialog();
            Utilidades.MostrarWaitingForm();

            int codTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo;
            codTarifa = frm.CodTarifa;
            codTarifaTipoServicio = frm.CodTarifaTipoServicio;
            codTarifaServicio = frm.CodTarifaServicio;
            codVehiculoTipo = frm.CodVehiculoTipo;

            // The selection form leaves -1 in a code when no full selection was made; all four
            // codes must be set, otherwise only the waiting form is closed.
            if (codTarifa != -1 && codTarifaTipoServicio != -1 && codTarifaServicio != -1 && codVehiculoTipo != -1)
            {
                // The selection is stored before the concepts are read, so a tariff with no
                // concepts is still remembered in these fields.
                tarifaSeleccionada_CodTarifa = codTarifa;
                tarifaSeleccionada_CodTarifaTipoServicio = codTarifaTipoServicio;
                tarifaSeleccionada_CodTarifaServicio = codTarifaServicio;
                tarifaSeleccionada_CodVehiculoTipo = codVehiculoTipo;
                //Cargar los conceptos en la grid de importe
                DataTable dtConceptosTarifa = new Capa_Negocio.ConsultaTarifaImporte().RecuperarConceptos(codTarifa, codTarifaTipoServicio, codTarifaServicio, codVehiculoTipo);
                // With no concepts the method returns at once, leaving the itinerary, notes and
                // existing amounts untouched.
                if (dtConceptosTarifa.Rows.Count == 0)
                {
                    Utilidades.CerrarWaitingForm();
                    return;
                }


                //Carga datos ITINERARIO Y NOTAS
                Capa_Negocio.ConsultaTarifaServicio ConsultaTarifaServicio = new Capa_Negocio.ConsultaTarifaServicio();
                // Itinerary and notes come from the tariff service record, looked up by service
                // type and service code.
                Capa_Negocio.TarifaServicio TarifaServicio = ConsultaTarifaServicio.CargarFicha(codTarifaTipoServicio, codTarifaServicio);

                //Mostramos en pantalla
                if (TarifaServicio.ITINERARIO != String.Empty)
                {
                    // Tariff text fills the description only when it is empty, so text the user
                    // already typed is never overwritten.
                    if (TxtDescripcionItinerario.Text == String.Empty)
                        TxtDescripcionItinerario.Text = TarifaServicio.ITINERARIO;
                }
                // Whenever the tariff has notes, an info alert is shown, even if TxtAnotaciones
                // already had text and kept it.
                if (TarifaServicio.NOTAS != String.Empty)
                {
                    if (TxtAnotaciones.Text == String.Empty)
                        TxtAnotaciones.Text = TarifaServicio.NOTAS;
                    // Uses the NoTag variant because the message is already built from two
                    // translated texts joined with " - ".
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("tAtencion",
                            Utilidades.Traducir("tTarifa") + " - " + Utilidades.Traducir("tNotas"),
                        Uc_MessageBox.Tipo.Info);
                }

                // Closed here because the UPDATE branch opens its own waiting form and the other
                // branches do nothing slow.
                Utilidades.CerrarWaitingForm();

                //Carga datos de conceptos
                if (sEstado == "UPDATE")
                {
                    // In UPDATE mode the service's concepts are replaced, not merged: with three
                    // existing concepts and a tariff of two, the first loop deletes the three and
                    // the second inserts the two. The Delete and Insert results are not checked.
                    Utilidades.MostrarWaitingForm();
                    //Eliminamos todos los conceptos
                    DataTable dtConceptosPresupuesto = new ConsultaPresupuestoServicioImporte().ConsultaGrid(this.codPresupuesto, codServicio);
                    foreach (DataRow reg in dtConceptosPresupuesto.Rows)
                    {

                        PresupuestoServicioImporte PresupuestoServicioImporte = new PresupuestoServicioImporte();
                        PresupuestoServicioImporte.COD_PRESUPUESTO = this.codPresupuesto;
                        PresupuestoServicioImporte.COD_SERVICIO = codServicio;
                        PresupuestoServicioImporte.COD_CONCEPTO = Convert.ToInt32(reg["COD_CONCEPTO"]);
                        PresupuestoServicioImporte.Delete();

                    }
                    //Insertamos todos los conceptos recuperados de la tarifa
                    foreach (DataRow reg in dtConceptosTarifa.Rows)
                    {

                        // Each tariff row supplies the concept text, amount and VAT code; the
                        // other fields of the new amount are left for Insert to handle.
                        PresupuestoServicioImporte PresupuestoServicioImporte = new PresupuestoServicioImporte();
                        PresupuestoServicioImporte.COD_PRESUPUESTO = this.codPresupuesto;
                        PresupuestoServicioImporte.COD_SERVICIO = codServicio;
                        PresupuestoServicioImporte.CONCEPTO = Convert.ToString(reg["CONCEPTO"]);
                        PresupuestoServicioImporte.IMPORTE = Convert.ToDecimal(reg["IMPORTE"]);
                        PresupuestoServicioImporte.COD_IVA = Convert.ToInt32(reg["COD_IVA"]);
                        PresupuestoServicioImporte.Insert();
                    }
                    // Reloads totals, VAT breakdown and concepts so they match the replaced
                    // concepts.
                    GridImportes_CargarDatos();
                    Utilidades.CerrarWaitingForm();
                }
                else if (sEstado == "INSERT")
                {
                    // In INSERT mode the concepts are not written here; only the tariff fields,
                    // already set above, are assigned again.
                    tarifaSeleccionada_CodTarifa = codTarifa;
                    tarifaSeleccionada_CodTarifaTipoServicio = codTarifaTipoServicio;
                    tarifaSeleccionada_CodTarifaServicio = codTarifaServicio;
                    tarifaSeleccionada_CodVehiculoTipo = codVehiculoTipo;
                }
            }
            else
                Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Shows and selects the budget information tab and fills it with the budget's client data
        /// loaded by codPresupuesto.
        /// </summary>
        public void MostrarPestañaInformacionPresupuesto()
        {
            TabInfoPresupuesto.PageVisible = true;
            Tabs.SelectedTabPage = TabInfoPresupuesto;

            // Limits TxtCodigo to a numeric mask of 20 before the budget code is written into it.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Capa_Negocio.ConsultaPresupuesto ConsultaPresupuesto = new Capa_Negocio.ConsultaPresupuesto();
            Capa_Negocio.Presupuesto Presupuesto = ConsultaPresupuesto.CargarFicha(codPresupuesto);
            TxtCodigo.Text = Presupuesto.COD_PRESUPUESTO.ToString();
            TxtDesCliente.Text = Presupuesto.CLI_NOMBRE;
            TxtDomicilio.Text = Presupuesto.CLI_DOMICILIO;
            TxtCodPostal.Text = Presupuesto.CLI_COD_POSTAL;
            TxtPoblacion.Text = Presupuesto.CLI_POBLACION;
            TxtProvincia.Text = Presupuesto.CLI_PROVINCIA;
            TxtNIF.Text = Presupuesto.CLI_NIF;
            // The client's first phone goes to TxtTelefono and the second to TxtMovil.
            TxtTelefono.Text = Presupuesto.CLI_TELEFONO_1;
            TxtMovil.Text = Presupuesto.CLI_TELEFONO_2;
            TxtEmail.Text = Presupuesto.CLI_E_MAIL;
            TxtFax.Text = Presupuesto.CLI_FAX;
            TxtAlaAtencion.Text = Presupuesto.ATENCION;
        }
    }
}
