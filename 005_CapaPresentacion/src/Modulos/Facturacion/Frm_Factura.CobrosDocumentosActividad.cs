/*
 * Manages the invoice form's secondary tabs: payments, attached documents, a per-vehicle amount
 * breakdown with a pie chart, and an activity log. It also handles the buttons that upload the
 * invoice PDF, print receipts and annexes, start an online or TPV charge, and edit the client's
 * data. Each grid tab follows the same cycle: column definitions are set up, a business-layer
 * query keyed on COD_FACTURA, SERIE and COD_EMPRESA is bound, and add, open or delete actions show
 * a modal dialog, reload the grid and then refocus the affected row. Deleting a payment passes a
 * permission check, a confirmation and a reason dialog, and a transferred payment also needs the
 * master password. Deleting a document removes the stored file first, and the database row is
 * deleted only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Facturacion.CobroOnline;
using Capa_Presentacion.Utiles;
using Capa_Negocio.Documentos;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraCharts;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura : XtraForm
    {
        #region GridCobros
        /// <summary>
        /// Eliminar un registro del grid
        /// </summary>
        private void GridCobros_Eliminar()
        {
            // Only the first selected handle is used, so a multi-row selection deletes a single
            // payment. The > -1 test excludes group and other special rows, which have negative
            // handles.
            Int32[] IdsFilasSeleccionadas = gvCobros.GetSelectedRows();
            if (IdsFilasSeleccionadas.Length == 0) return;
            if (IdsFilasSeleccionadas[0] > -1)
            {
                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    // The reason dialog can be dismissed without giving a reason. In that case
                    // motivoIndicado is false and nothing is deleted. Otherwise i.motivo is passed
                    // to Delete.
                    Frm_Factura_Anular_Motivo i = new Frm_Factura_Anular_Motivo(TipoRegistroAnular.Cobro);
                    i.ShowDialog();
                    if (!i.motivoIndicado) return;
                    int idCobro = (Int32)gvCobros.GetRowCellValue(IdsFilasSeleccionadas[0], "ID_COBRO");
                    // The payment is reloaded from the database using the invoice key plus
                    // ID_COBRO. TRASPASADO, ID_GUID and NOMBRE_ORIGINAL therefore come from the
                    // stored record, not from the grid row.
                    FacturaCabeceraCobro r = new ConsultaFacturaCabeceraCobro().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE, idCobro);
                    // A transferred payment also needs the master password. If the password is not
                    // accepted, the method ends with no message and deletes nothing.
                    if (r.TRASPASADO)
                    {
                        Frm_MasterPassword opcionConfig = new Frm_MasterPassword();
                        opcionConfig.ShowDialog();
                        if (opcionConfig.Correcto)
                        {
                            // The stored file with the "COB_" prefix is removed only when both the
                            // GUID and the original file name are non-empty. The file is removed
                            // before the row is deleted.
                            if (r.ID_GUID.Length > 0 && r.NOMBRE_ORIGINAL.Length > 0)
                            {
                                GestionArchivos.Eliminar("COB_", r.ID_GUID);
                            }
                            if (!r.Delete(i.motivo))
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            }
                            else
                            {
                                // Removing a payment changes the grid, the collected and pending
                                // amounts and the payment status, so all three are refreshed, but
                                // only after a successful Delete.
                                GridCobros_CargarDatos();
                                CargarImporteCobradoYPendiente();
                                ActualizarEstadoCobro();
                            }
                        }
                    }
                    else
                    {
                        // Same file-then-row sequence as the transferred branch, without the
                        // password step.
                        if (r.ID_GUID.Length > 0&&r.NOMBRE_ORIGINAL.Length>0)
                        {
                            GestionArchivos.Eliminar("COB_", r.ID_GUID);
                        }
                        if (!r.Delete(i.motivo))
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else
                        {
                            GridCobros_CargarDatos();
                            CargarImporteCobradoYPendiente();
                            ActualizarEstadoCobro();
                        }
                    }
                }
            }
        }

        private void BtNuevoCobro_Click(object sender, EventArgs e)
        {
            GridCobros_Nuevo();
        }
        private void BtModificarCobro_Click(object sender, EventArgs e)
        {
            GridCobros_AbrirFicha();
        }
        private void BtEliminarCobro_Click(object sender, EventArgs e)
        {
            // The user record is reloaded on every click. Any ANULAR_FACTURA value other than "S",
            // including an empty one, blocks the deletion. Deleting a payment therefore needs the
            // same permission as voiding an invoice.
            ConsultaUsuario uCo = new ConsultaUsuario();
            Usuario u = uCo.CargarFicha(Globals.LoggedUserID);
            if (u.ANULAR_FACTURA != "S")
            {
                Uc_MessageBox.Alert("tAtencion", "MNoTienePermisosParaAnularFacturas", Uc_MessageBox.Tipo.Warning);
                return;
            }
            GridCobros_Eliminar();
        }
        private void GridCobros_DoubleClick(object sender, EventArgs e)
        {
            GridCobros_AbrirFicha();
        }
        #endregion

        #region GridDocumentación

        public void CargarDefinicionColumnas_Documento()
        {
            // COD_DOCUMENTO and ID_GUID get zero width. They only carry the keys that
            // AbrirDocumento and EliminarDocumento read back from the selected row.
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10,false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 0, 0,false);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 2, 70);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 4, 50);
        }
        private void GridDocumentacion_CargarDatos()
        {
            ConsultaFacturaCabeceraDocumento cn = new ConsultaFacturaCabeceraDocumento();
            // The query result goes through Utilidades.AplicarPermisosCategorias before binding,
            // and the grid shows whatever that call returns.
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(cn.ConsultaGrid(this.COD_FACTURA, this.SERIE, this.COD_EMPRESA));
        }
        private void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            // LocateByValue returns InvalidRowHandle when the code is not in the reloaded data,
            // for example when the dialog saved nothing. Focus is then left unchanged.
            int row = gvDocumentacion.LocateByValue("COD_DOCUMENTO", codDocumento);
            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = row;
                gvDocumentacion.Focus();
            }
        }
        private void BtAnadirDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Nuevo();
        }
        private void GridDocumentacion_Nuevo()
        {
            // The "FAC_" file prefix given here is the same one EliminarDocumento uses to remove
            // the file. The invoice key travels in sCod1, sCod2 and iCod1, and after the dialog
            // iCod2 holds the code used to refocus the new row.
            Frm_Documento d = new Frm_Documento("FACTURA", "FAC_");
            d.sCod1 = this.COD_FACTURA;
            d.sCod2 = this.SERIE;
            d.iCod1 = this.COD_EMPRESA;
            d.ShowDialog();
            // The grid is reloaded whatever the dialog result, so a cancelled dialog just
            // redisplays the current data.
            GridDocumentacion_CargarDatos();
            GridDocumentacion_PosicionaRegistro(d.iCod2);
        }
        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            AbrirDocumento();
        }
        private void AbrirDocumento()
        {
            // The empty-grid check comes before any indexing of the selected handles.
            if (gvDocumentacion.RowCount == 0) return;
            Int32[] IdsFilasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (IdsFilasSeleccionadas[0] > -1)
            {
                // The document code is read before the dialog opens. After the reload, the row is
                // found again by this code, because its row handle may have changed.
                Int32 CodDocumento = (Int32)gvDocumentacion.GetRowCellValue(IdsFilasSeleccionadas[0], "COD_DOCUMENTO");
                Frm_Documento fd = new Frm_Documento("FACTURA", CodDocumento, "FAC_");
                fd.sCod1 = this.COD_FACTURA;
                fd.sCod2 = this.SERIE;
                fd.iCod1 = this.COD_EMPRESA;
                fd.ShowDialog();

                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(CodDocumento);
            }
        }
        private void EliminarDocumento()
        {
            if (gvDocumentacion.RowCount == 0) return;
            Int32[] IdsFilasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (IdsFilasSeleccionadas[0] > -1)
            {
                string caption = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");
                // The confirmation uses XtraMessageBox with translated texts. Only an explicit Yes
                // continues.
                DialogResult iRet = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (iRet == DialogResult.Yes)
                {
                    FacturaCabeceraDocumento fcd = new FacturaCabeceraDocumento();
                    fcd.COD_FACTURA = this.COD_FACTURA;
                    fcd.SERIE = this.SERIE;
                    fcd.COD_EMPRESA = this.COD_EMPRESA;
                    fcd.COD_DOCUMENTO = (Int32)gvDocumentacion.GetRowCellValue(IdsFilasSeleccionadas[0], "COD_DOCUMENTO");
                    // ID_GUID comes from the hidden grid column and identifies the stored file to
                    // delete.
                    fcd.ID_GUID = (string)gvDocumentacion.GetRowCellValue(IdsFilasSeleccionadas[0], "ID_GUID");
                    Int32 iRetorno;
                    // The file is deleted first. The database row is deleted only when
                    // GestionArchivos.Eliminar reports success. Otherwise MErrorEliminarDocumento
                    // is shown and the grid is not reloaded.
                    Boolean bBorradoArchivo = GestionArchivos.Eliminar("FAC_", fcd.ID_GUID);
                    if (bBorradoArchivo)
                    {
                        iRetorno = fcd.Delete();
                        // Delete signals failure with -1. The grid is reloaded after the attempt
                        // whatever its result.
                        if (iRetorno == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        GridDocumentacion_CargarDatos();
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            AbrirDocumento();
        }
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            EliminarDocumento();
        }
        #endregion

        #region GridDesgloseVehiculo

        public void CargarDefinicionColumnas_DesgloseVehiculo()
        {
            // Column positions 0, 10 and 20 set the order: vehicle code, plate, then summed
            // amount.
            Utilidades.AnadirColumnaEntero(gvDesgloseVehiculo, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 0, 10);
            Utilidades.AnadirColumna(gvDesgloseVehiculo, "MATRICULA", Utilidades.Traducir("tMatricula"), 10, 20);
            Utilidades.AnadirColumnaImporte(gvDesgloseVehiculo, "SUM_IMPORTE", Utilidades.Traducir("tImporte"), 20, 20);
        }
        private void GridDesgloseVehiculos_CargarDatos()
        {
            ConsultaFacturaDetalle cnFacturaDetalle = new ConsultaFacturaDetalle();
            // This query is keyed only on COD_FACTURA, unlike the other tabs, which also pass
            // SERIE and COD_EMPRESA.
            GridDesgloseVehiculo.DataSource = cnFacturaDetalle.ConsultaFacturacionPorServicioVehiculos(this.COD_FACTURA);
        }
        private void CargarGraficaVehiculos()
        {
            ConsultaFacturaDetalle cnFacturaDetalle = new ConsultaFacturaDetalle();
            ChartVehiculos.Series.Clear();
            Series series = new Series(Utilidades.Traducir("tVehiculos"), ViewType.Pie);
            // The chart reads the grid's current DataSource, so GridDesgloseVehiculos_CargarDatos
            // must run before this method.
            DataTable Serie = GridDesgloseVehiculo.DataSource as DataTable;
            foreach (DataRow row in Serie.Rows)
            {
                // Empty plates are overwritten with the translated tSinDefinir label in the table
                // the grid is bound to, so the grid shows the label as well.
                if (Convert.ToString(row["MATRICULA"]) == string.Empty)
                    row["MATRICULA"] = Utilidades.Traducir("tSinDefinir");
            }
            series.DataSource = Serie;
            // Each row becomes one slice, named by MATRICULA and sized by SUM_IMPORTE. For
            // example, rows ("1234ABC", 100) and ("", 50) give two slices, one labelled "1234ABC"
            // and one labelled tSinDefinir, at two thirds and one third. The "{a}" pattern shows
            // the argument as the legend text.
            series.ArgumentScaleType = ScaleType.Qualitative;
            series.ArgumentDataMember = "MATRICULA";
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { "SUM_IMPORTE" });
            series.LegendTextPattern = "{a}";
            ChartVehiculos.Series.Add(series);
         }
        #endregion

        #region GridActividad

        private void CargarTabActividad()
        {
            // The columns are cleared and rebuilt on every call, because this method also serves
            // as the reload after each add, edit and delete.
            gvActividad.Columns.Clear();
            // These hidden columns hold the values that the unbound image handler and
            // AbrirActividad read back.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0,false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0,false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);

            // The three image columns have no data field of their own.
            // GvActividad_CustomUnboundColumnData fills them row by row.
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_REALIZADA", Capa_Presentacion.Utiles.Utilidades.Traducir("tCompletada"), 10, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Capa_Presentacion.Utiles.Utilidades.Traducir("tTipo"), 11, 20);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Capa_Presentacion.Utiles.Utilidades.Traducir("tDocumento"), 12, 20);

            Capa_Presentacion.Utiles.Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), 20, 100);
            Capa_Presentacion.Utiles.Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Capa_Presentacion.Utiles.Utilidades.Traducir("tFecha"),30, 100);

            // The handler is detached before it is attached, so repeated calls leave exactly one
            // subscription.
            gvActividad.CustomUnboundColumnData -= new CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);
            gvActividad.CustomUnboundColumnData += new CustomColumnDataEventHandler(GvActividad_CustomUnboundColumnData);
            ConsultaFacturaCabeceraActividad cn = new ConsultaFacturaCabeceraActividad();
            DataTable dt = cn.ConsultaGrid(COD_FACTURA, COD_EMPRESA, SERIE);
            // CHK_REALIZADA is an integer copy of REALIZADA: true gives 1 and false gives 0. The
            // image handler compares against 1.
            dt.Columns.Add("CHK_REALIZADA", typeof(Int32));
            foreach (DataRow row in dt.Rows)
                row["CHK_REALIZADA"] = Convert.ToBoolean(row["REALIZADA"]) ? 1 : 0;

            GridActividad.DataSource = dt;
        }

        private void GvActividad_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADA")
            {
                // GetListSourceRowCellValue addresses the data-source row rather than a view
                // handle, so the right values are read under sorting and filtering.
                Int32 iRealizada = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
                if (iRealizada == 1)
                    e.Value = ImgEstados.Images["check.png"];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                object objTipoActividad = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
                if (objTipoActividad == null) e.Value = null;

                string tipoActividad = Convert.ToString(objTipoActividad);
                // Each one-letter type code maps to an image key. A code not listed here leaves
                // e.Value unset, so that cell shows no icon.
                switch (tipoActividad)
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
                // The attachment icon is shown whenever COD_DOCUMENTO holds a value other than
                // null or DBNull.
                object objGuid = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                if (objGuid != null && objGuid != DBNull.Value)
                    e.Value = ImgEstados.Images["mail_attachment.png"];
                else
                    e.Value = null;
            }
        }
        private void ActividadNuevo()
        {
            // The dialog gets only the invoice key. The tab is reloaded after it closes whatever
            // the outcome.
            Frm_Factura_Actividad f = new Frm_Factura_Actividad(COD_FACTURA, COD_EMPRESA, SERIE);
            f.ShowDialog();
            CargarTabActividad();
        }
        private void AbrirActividad()
        {
            Int32[] IdsFilasSeleccionadas = gvActividad.GetSelectedRows();
            // The method continues only with exactly one selected row, and that row must not be
            // the auto-filter row.
            if (IdsFilasSeleccionadas.Length != 1 || IdsFilasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            Int32 iCodActividad = Convert.ToInt32(gvActividad.GetRowCellValue(IdsFilasSeleccionadas[0], "COD_ACTIVIDAD"));
            Frm_Factura_Actividad f = new Frm_Factura_Actividad(COD_FACTURA, COD_EMPRESA, SERIE, iCodActividad);
            f.ShowDialog();
            CargarTabActividad();
            // The earlier row handle is restored. It is a position in the reloaded view, not a
            // lookup by COD_ACTIVIDAD.
            gvActividad.FocusedRowHandle = IdsFilasSeleccionadas[0];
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
            Int32[] IdsFilasSeleccionadas = gvActividad.GetSelectedRows();
            if (IdsFilasSeleccionadas.Length == 0) return;
            // Negative handles, such as group rows, are ignored.
            if (IdsFilasSeleccionadas[0] > -1)
            {
                string caption = Utilidades.Traducir("MAtencion");
                string message = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult iRet = DevExpress.XtraEditors.XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (iRet == DialogResult.Yes)
                {
                    FacturaCabeceraActividad ccc = new FacturaCabeceraActividad();
                    ccc.COD_FACTURA = this.COD_FACTURA;
                    ccc.COD_EMPRESA = this.COD_EMPRESA;
                    ccc.SERIE = this.SERIE;
                    ccc.COD_ACTIVIDAD = (Int32)gvActividad.GetRowCellValue(IdsFilasSeleccionadas[0], "COD_ACTIVIDAD");
                    // Delete signals failure with -1. The tab is rebuilt after the attempt either
                    // way.
                    Int32 iRetorno = ccc.Delete();
                    if (iRetorno == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    CargarTabActividad();
                }
            }
        }

        private void gvActividad_DoubleClick(object sender, EventArgs e)
        {
            AbrirActividad();
        }

        #endregion
        private void BtSubirBorrarAOV_Click(object sender, EventArgs e)
        {
            // When ProteccionImpresionFacturaConTicketBAI returns true, nothing is generated or
            // uploaded.
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(COD_FACTURA, COD_EMPRESA, SERIE)) return;
            Impresion iPr = new Impresion();
            Utilidades.MostrarWaitingForm();
            string[] parametros = new string[] { COD_FACTURA };
            // Factura returns the path of a generated HTML file. The PDF is written beside it with
            // the extension swapped, so ".../X.html" becomes ".../X.pdf".
            String strNombreDocumento = iPr.Factura(parametros, COD_EMPRESA, SERIE, "FACTURA", "FACTURA", true,false,false,true);
            String nombreDocumentoPdf = strNombreDocumento.Replace(".html", ".pdf");
            iPr.HTML2PDF(strNombreDocumento, nombreDocumentoPdf);
            if (File.Exists(nombreDocumentoPdf))
            {
                string tempPath = Path.GetDirectoryName(nombreDocumentoPdf);
                // The PDF is renamed to the invoice code in the same folder, so invoice "F0012"
                // becomes "F0012.pdf". An existing file with that name is deleted first, because
                // File.Move throws when the destination exists. The upload uses this file name.
                string nombreArchivoNuevo = Path.Combine(tempPath, COD_FACTURA + ".pdf");
                if (File.Exists(nombreArchivoNuevo)) File.Delete(nombreArchivoNuevo);
                File.Move(nombreDocumentoPdf, nombreArchivoNuevo);
                Boolean subido = GestionArchivos.UploadAzure(nombreArchivoNuevo, "", Path.GetFileName(nombreArchivoNuevo));
                if (subido)
                {
                    // After a successful upload, FACTURA_EN_OV is set on the invoice header and
                    // saved. Note that the header is loaded by COD_FACTURA alone.
                    ChkFacturaEnOV.Checked = true;
                    ConsultaFacturaCabecera cn = new ConsultaFacturaCabecera();
                    FacturaCabecera f = cn.CargarFicha(COD_FACTURA);
                    f.FACTURA_EN_OV = ChkFacturaEnOV.Checked;
                    f.Update();
                    // The waiting form is closed on every path before any message appears. When
                    // the PDF was not produced, it closes with no message at all.
                    Utilidades.CerrarWaitingForm();
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tFacturaSubida", "MFacturaSubidaAOVCorrectamente", Uc_MessageBox.Tipo.Info);
                    LblFacturaEnOV.Text = Capa_Presentacion.Utiles.Utilidades.Traducir("tFacturaDisponibleEnOV");
                }
                else
                {
                    Utilidades.CerrarWaitingForm();
                    Uc_MessageBox.Alert("tError", "MErrorAlSubirFacturaAOficinaVirtual", Uc_MessageBox.Tipo.Error);
                }
            }
            else Utilidades.CerrarWaitingForm();
        }

        private void BtSoloTotal_Click(object sender, EventArgs e)
        {
            // Aceptar(false) runs before printing; keep this order. A refused or failed save
            // prints nothing.
            if (!Aceptar(false)) return;
            ImprimirFactura(COD_FACTURA, COD_EMPRESA, SERIE, true, false, false, true,false); 
        }
        private void BtTPVVirtual_Click(object sender, EventArgs e)
        {
            // hacemos la llamada del TPV
            string strModoCobroOnline = string.Empty;
            ConsultaModulosAcceso cnM = new ConsultaModulosAcceso();
            // Access to the COBROS_ONLINE module decides the flow. Without it, the TPV flow is
            // used.
            if (cnM.TieneAcceso(Capa_Negocio.Modulos.MODULO.COBROS_ONLINE, Globals.ID_COMPANY))
                strModoCobroOnline = "COBROS_ONLINE";
            else  strModoCobroOnline = "TPV";
            ConsultaCompanyConfig cnConf = new ConsultaCompanyConfig();
            CompanyConfig cconf = cnConf.CargarFicha(Globals.ID_COMPANY);
            ConsultaFacturaCabecera cnF = new ConsultaFacturaCabecera();
            FacturaCabecera f = cnF.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            ConsultaCliente cnCli = new ConsultaCliente();
            Cliente cl = cnCli.CargarFicha(f.COD_CLIENTE);
            String sIdioma = Capa_Negocio.Globals.AppIdiomaDefecto;
            String Email = string.Empty;
            if (strModoCobroOnline == "COBROS_ONLINE")
            {
                // An empty USER_PAYPAL (online flow) or an empty TPV_URL (TPV flow) counts as an
                // unconfigured platform. The fixed error text is passed as extra message content.
                if (cconf.USER_PAYPAL == string.Empty)
                {
                    string sMensajeError = "Plataforma no configurada";
                    Uc_MessageBox.Alert("tAtencion", "tAtencion", Uc_MessageBox.Tipo.Info, sMensajeError);
                }
                else
                {
                    Frm_CobroOnline f2 = new Frm_CobroOnline();
                    f2.TxtNombre.Text = TxtCliNombre.Text;
                    // The concept text is translated into the client's communication language, and
                    // the %COD_FACTURA% placeholder is replaced with the invoice code from the
                    // form.
                    f2.TxtConcepto.Text = new HtmlTemplates().Traducir("tConceptoCobroDesdeFactura", cl.COD_IDIOMA_COMUNICACION).Replace("%COD_FACTURA%", TxtCodFactura.Text);
                    // The online flow charges the invoice total, while the TPV flow below charges
                    // the pending amount.
                    f2.TxtImporte.Text = TxtTotal.Text;
                    f2.TxtEmail.Text = cl.E_MAIL;
                    f2.IdiomaInicial = cl.COD_IDIOMA_COMUNICACION;
                    f2.ShowDialog();
                }
            }
            else
            {
                if (cconf.TPV_URL == string.Empty)
                {
                    string sMensajeError = "Plataforma no configurada";
                    Uc_MessageBox.Alert("tAtencion", "tAtencion", Uc_MessageBox.Tipo.Info, sMensajeError);
                }
                else
                {
                    sIdioma = cl.COD_IDIOMA_COMUNICACION;
                    Email = cl.E_MAIL;
                    // Convert.ToDecimal parses the pending-amount text using the current culture.
                    Frm_PagoTPV f2 = new Frm_PagoTPV(TxtCliNombre.Text, cl.NIF, Email, TxtCodFactura.Text, string.Empty, Convert.ToDecimal(TxtImportePendiente.Text), sIdioma);
                    f2.ShowDialog();
                }
            }
        }

        private void pictureEdit8_Click(object sender, EventArgs e)
        {

        }
            
        private void BtImprimirRecibo_Click(object sender, EventArgs e)
        {
            ImprimirRecibo();
        }

        private void ImprimirRecibo()
        {
            Impresion iPr = new Impresion();
            Utilidades.MostrarWaitingForm();
            // Recibo returns an empty string when no document was generated, and that selects the
            // error branch. The waiting form closes before either outcome is shown.
            String strNombreDocumento = iPr.Recibo(COD_FACTURA, SERIE);
            Utilidades.CerrarWaitingForm();

            if (strNombreDocumento != string.Empty)
            {
                ConsultaFacturaCabecera cn = new ConsultaFacturaCabecera();
                // The invoice is loaded only to find the client, whose email and code pre-fill the
                // report viewer.
                FacturaCabecera f = cn.CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

                ConsultaCliente cnCli = new ConsultaCliente();
                Cliente c = cnCli.CargarFicha(f.COD_CLIENTE);

                Frm_Report f1 = new Frm_Report(strNombreDocumento);
                f1.EmailDestino = c.E_MAIL;
                f1.CodCliente = f.COD_CLIENTE;
                f1.ShowDialog();
                // The invoice form closes once the report viewer has been closed.
                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void BtImprimirServiciosFactura_Click(object sender, EventArgs e)
        {
            if (Utilidades.ProteccionImpresionFacturaConTicketBAI(COD_FACTURA, COD_EMPRESA, SERIE)) return;
            // This dialog asks for annotation text. Cancelling it stops the print before any data
            // is queried.
            Frm_AnotacionesImpDatatables f0 = new Frm_AnotacionesImpDatatables();
            f0.ShowDialog();

            if (f0.cancelado) return;
            string sCabecera = f0.texto;

            Utilidades.MostrarWaitingForm();
            Impresion cns = new Impresion();
            ConsultaFacturaDetalle cn = new ConsultaFacturaDetalle();
            // The annex rows are queried by the code shown in TxtCodFactura together with this
            // form's company and series.
            DataTable dtDatos = cn.ConsultaAnexoFactura(TxtCodFactura.Text, this.COD_EMPRESA, SERIE);
            // Each entry in the field list pairs a column with the translation key for its header.
            // The rows are ordered by description and then by departure date.
            string strCamposGrid = "FECHA_SALIDA:tFecha,DESCRIPCION:tDescripcion,MATRICULA:tMatricula";
            string strNombreDocumento = cns.ImpresionDataTable(dtDatos, Utilidades.Traducir("tAnexoFactura") + " " + TxtCodFactura.Text, strCamposGrid, "DESCRIPCION ASC,FECHA_SALIDA ASC", "DESCRIPCION", "(C)FECHA_SALIDA", string.Empty,"Portrait");
            Utilidades.CerrarWaitingForm();
            Frm_Report f = new Frm_Report(strNombreDocumento);
            f.ShowDialog();
        }

        private void BtModificarDatosCliente_Click(object sender, EventArgs e)
        {
            // Changing client data requires the master password. The form is reloaded only when
            // the edit dialog reports a change.
            Frm_MasterPassword f2 = new Frm_MasterPassword();
            f2.ShowDialog();
            if (f2.Correcto)
            {
                Frm_Factura_ModificarDatosCliente f3 = new Frm_Factura_ModificarDatosCliente(this.COD_EMPRESA, this.COD_FACTURA, this.SERIE);
                f3.ShowDialog();

                if (f3.modificado)
                {
                    this.LoadDatos();
                }
            }
        }
    }
}
