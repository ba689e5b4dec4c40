/*
 * Runs the attached-document, amount, delivery-note (albaran), activity and vehicle tabs of the
 * expense form. Each tab loads its grid from a query class keyed by COD_GASTO and a company code.
 * Add or edit opens a modal detail form; after it closes the grid is reloaded and the affected row
 * is focused again. The tabs share COD_GASTO, the company (read from CmbEmpresa in some places and
 * from the COD_EMPRESA field in others), the estado string that gates changes to amounts, and
 * gasto_por_concepto, which decides the amount columns and what the amount form receives.
 * Deletions first ask for a Yes/No confirmation built from translated texts.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto : DevExpress.XtraEditors.XtraForm
    {
        //*********************************** TAB DOCUMENTOS ***********************************
        void GridDocumentos_CargarDatos(bool ficheroArrastrado = false)
        {
            // The whole load runs inside one try; any exception ends the method with no message
            // and leaves the grid and form size as they were.
            try
            {
                // The company comes from the combo on every call rather than from the COD_EMPRESA
                // field; Convert.ToInt32 turns a null EditValue into 0.
                int COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);

                var ConexionGastoDocumento = new ConsultaGastoDocumento();

                // The query result passes through Utilidades.AplicarPermisosCategorias before
                // binding, so RowCount below counts only the rows left after that step.
                GridDocumentos.DataSource = Utilidades.AplicarPermisosCategorias(ConexionGastoDocumento.ConsultaGrid(COD_EMPRESA, COD_GASTO));
                // With at least one document, the show-file button is made visible and the method
                // returns early, so the resizing below runs only when the grid is empty.
                if (gvDocumentos.RowCount >= 1)
                {
                    BtMostrarFichero.Visible = true;
                    // When the caller passes true, the preview panel is left as it is; a plain
                    // reload hides it.
                    if (!ficheroArrastrado)
                        EsconderPnlPrevisualizacion();
                    return;
                }

                // Uses the working area of the screen that contains the form's top-left corner, so
                // on several monitors the sizing follows the form.
                Screen screen = Screen.FromPoint(Location);
                // Example: a 1920x1040 working area gives limits of 1440 and 988; the form is
                // widened only if its current size fits inside both limits.
                int widthMaxCentrado = (int)(screen.WorkingArea.Width * 0.75);
                int heightMaxCentrado = (int)(screen.WorkingArea.Height * 0.95);
                if (widthMaxCentrado >= Size.Width && heightMaxCentrado >= Size.Height)
                {
                    // Drag and drop on the form is turned on only on this empty-grid path.
                    AllowDrop = true;
                    // Only the width changes, to 75% of the working area; the height stays the
                    // same.
                    Size = new Size((int)(screen.WorkingArea.Width * 0.75) /*de este modo siempre se hace igual de grande, en cualquier ventana (en vez de poner 1.300 px)*/, Height);

                    Location = new Point((screen.WorkingArea.Width - Width) / 2, Height);
                    // CenterToScreen places the form again, so its final position comes from this
                    // call and not from the Location set on the line before.
                    CenterToScreen();
                }
            }
            catch (Exception ex)
            {
            }

        }
        void GridDocumentos_AbrirFicha()
        {
            // Only the first selected row is used, even if several are selected.
            int[] selectedRows = gvDocumentos.GetSelectedRows();
            if (selectedRows.Length <= 0)
                return;
            // The auto-filter row is not a data row and has no COD_DOCUMENTO, so it is skipped.
            if (selectedRows[0] == GridControl.AutoFilterRowHandle)
                return;
            //Recoger registro
            int codigo = (int)gvDocumentos.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");

            // "GASTO" and "GAS_" are passed as given, together with the document code; iCod1 and
            // iCod2 tell the document form which expense and company the document belongs to.
            Comunes.Frm_Documento Ficha = new Comunes.Frm_Documento("GASTO", codigo, "GAS_");
            Ficha.iCod1 = COD_GASTO;
            Ficha.iCod2 = Convert.ToInt32(CmbEmpresa.EditValue);
            // The dialog is modal. The grid is reloaded only after it closes, so any change made
            // in it appears, and the same document code is focused again.
            Ficha.ShowDialog();
            //Recargar datos grid
            GridDocumentos_CargarDatos();
            //Posicionar registro
            GridDocumentos_PosicionaRegistro(codigo);
        }
        void GridDocumentos_Nuevo()
        {
            // This constructor has no document code, which is what separates a new document from
            // an edit in GridDocumentos_AbrirFicha.
            Comunes.Frm_Documento Ficha = new Comunes.Frm_Documento("GASTO", "GAS_");
            Ficha.iCod1 = COD_GASTO;
            Ficha.iCod2 = Convert.ToInt32(CmbEmpresa.EditValue);
            Ficha.ShowDialog();

            GridDocumentos_CargarDatos();
            GridDocumentos_PosicionaRegistro(Ficha.iCod2);
        }
        void GridDocumentos_Eliminar()
        {
            // Deletion needs exactly one selected row; with zero or several rows selected, nothing
            // happens and no prompt appears.
            if (gvDocumentos.SelectedRowsCount != 1)
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
            var result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                var _GastoDocumento = new GastoDocumento();

                int _result;
                int[] selectedRows = gvDocumentos.GetSelectedRows();

                _GastoDocumento.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
                _GastoDocumento.COD_GASTO = COD_GASTO;
                // The row supplies the document code and ID_GUID. The GUID is kept on the entity
                // so the stored file can be removed once the database row is gone.
                _GastoDocumento.COD_DOCUMENTO = (int)gvDocumentos.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
                _GastoDocumento.ID_GUID = (string)gvDocumentos.GetRowCellValue(selectedRows[0], "ID_GUID");
                _result = _GastoDocumento.Delete();

                // Delete reports failure as -1. In that case only an alert is shown, the stored
                // file is not touched, and the grid is still reloaded below.
                if (_result == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    string _containerName = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + _GastoDocumento.ID_GUID;
                    try
                    {
                        // The file is removed only after the record has been deleted. If removal
                        // throws, the alert adds the decrypted container value to the message, and
                        // the return skips the grid reload.
                        Capa_Negocio.Documentos.GestionArchivos.Eliminar("GAS_", _GastoDocumento.ID_GUID);
                    }
                    catch (Exception ex)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlEliminarDocumento_AccesoRED", Uc_MessageBox.Tipo.Error, " -> " + Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass));
                        return;
                    }
                }
                // Reached after a successful delete or after the -1 alert, so the grid always
                // reflects the database state.
                GridDocumentos_CargarDatos();
            }
        }
        void GridDocumentos_PosicionaRegistro(int COD_DOCUMENTO)
        {
            // LocateByValue gives InvalidRowHandle when no row has that code (for example after a
            // filter); the focus is then left unchanged.
            int id = gvDocumentos.LocateByValue("COD_DOCUMENTO", COD_DOCUMENTO);
            if (id != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentos.FocusedRowHandle = id;
                gvDocumentos.Focus();
            }
        }
        void BtAnadir_Documentos_Click(object sender, EventArgs e)
        {
            GridDocumentos_Nuevo();

        }
        void BtModificar_Documentos_Click(object sender, EventArgs e)
        {
            GridDocumentos_AbrirFicha();
        }
        void BtEliminar_Documentos_Click(object sender, EventArgs e)
        {
            GridDocumentos_Eliminar();
        }
        void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentos_AbrirFicha();
        }

        void BtMostrarFichero_Click(object sender, EventArgs e)
        {
            // The wait form is shown first, so every exit path below closes it again.
            Utilidades.MostrarWaitingForm();
            // The file is opened by joining this path and the file name directly, so the path must
            // end with a separator; for example "C:\tmp\" + "a.pdf".
            string rutaDescarga = Globals.TEMP_PATH_IMPRESIONES;

            // The alert text is the message key joined with the path, so the path shows up in the
            // message.
            if (!Directory.Exists(rutaDescarga))
            {
                Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + rutaDescarga, Uc_MessageBox.Tipo.Error);
                Utilidades.CerrarWaitingForm();
                return;
            }

            // Reads grid row 0 and not the focused row, so this button always opens the first
            // document listed; the value is null when the grid has no rows.
            object valorDocumento = gvDocumentos.GetRowCellValue(0, "COD_DOCUMENTO");
            if (valorDocumento == null || valorDocumento == DBNull.Value)
            {
                Utilidades.CerrarWaitingForm();
                return;
            }
            int COD_DOCUMENTO = (int)valorDocumento;
            // The full record is loaded again to get ID_GUID and NOMBRE, which Download needs and
            // which also make up the local file name.
            GastoDocumento _GastoDocumento = new ConsultaGastoDocumento().CargarFicha(Convert.ToInt32(CmbEmpresa.EditValue), COD_GASTO, COD_DOCUMENTO);

            try
            {
                // Process.Start opens the downloaded file with its associated program. Any
                // exception from the download or the open is discarded, and the wait form is still
                // closed.
                Capa_Negocio.Documentos.GestionArchivos.Download("GAS_", _GastoDocumento.ID_GUID, _GastoDocumento.NOMBRE);
                Process.Start(rutaDescarga + _GastoDocumento.NOMBRE);
            }
            catch (Exception ex)
            {
            }

            Utilidades.CerrarWaitingForm();
        }
        //********************************* TAB GASTO - IMPORTES *********************************
        void AnadirColumnasGastoImporte()
        {
            // orden goes up once per column, so columns get positions 0 to 4, plus 5 when the
            // type-description column is added.
            int orden = 0;

            // The columns are cleared first, so calling this again never duplicates them.
            gvGastoImporte.Columns.Clear();
            gvGastoImporte.OptionsView.ShowAutoFilterRow = false;

            Utilidades.AnadirColumna(gvGastoImporte, "COD_CONCEPTO", string.Empty, orden++, 20, false);
            Utilidades.AnadirColumna(gvGastoImporte, "CONCEPTO", Utilidades.Traducir("tConcepto"), orden++, 150);
            Utilidades.AnadirColumna(gvGastoImporte, "POR_IVA", Utilidades.Traducir("tIVA"), orden++, 50);
            Utilidades.AnadirColumnaImporte(gvGastoImporte, "IMPORTE", Utilidades.Traducir("tImporte"), orden++, 50);
            Utilidades.AnadirColumna(gvGastoImporte, "COD_GASTO_CONCEPTO", Utilidades.Traducir("tLiteralVacio"), orden++, 50, false);
            // The type-description column is shown only in per-concept mode; otherwise one concept
            // type for the whole expense comes from TxtCodGastoConcepto.
            if (gasto_por_concepto) Utilidades.AnadirColumna(gvGastoImporte, "GASTO_CONCEPTO_DESCRIPCION", Utilidades.Traducir("tTipo"), orden++, 150);
        }
        /// <summary>
        /// There are two separate try blocks, so a failure while loading amounts or totals does not
        /// stop the per-IVA totals grid from loading.
        /// </summary>
        void GridGastoImporte_CargarDatos()
        {
            // GASTOS RECIBIDOS
            try
            {
                var _Consulta = new ConsultaGastoImporte();
                // This query takes (company, expense), while the totals query below takes
                // (expense, company); the argument order differs between the two classes.
                GridGastoImporte.DataSource = _Consulta.ConsultaGrid(Convert.ToInt32(CmbEmpresa.EditValue), COD_GASTO);

                var ConsultaFicha = new ConsultaGastoTotales();
                GastoTotales _Gasto = ConsultaFicha.CargarFicha(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));
                // The totals are shown with plain ToString, not with the currency prefix and
                // suffix used in the albaranes tab.
                TxtSumaImportes.Text = _Gasto.TOTAL_IMPORTES.ToString();
                TxtTotal.Text = _Gasto.TOTAL.ToString();
                TxtTotalIVA.Text = _Gasto.TOTAL_IVA.ToString();
                TxtBaseImponible.Text = _Gasto.TOTAL_BASE.ToString();

                // The payment state is refreshed right after the totals, so it is based on the
                // freshly loaded values.
                ActualizarEstadoPago();
            }
            catch (Exception ex)
            {
            }
            // TODOS LOS GASTOS

            try
            {
                var _Consulta = new ConsultaGastoTotalesIVA();
                GridGastoTotales.DataSource = _Consulta.ConsultaGrid(COD_GASTO, Convert.ToInt32(CmbEmpresa.EditValue));
            }
            catch (Exception ex)
            {
            }
        }

        void GridGastoImporte_Nuevo()
        {
            // INSERT means the expense has not been saved yet, so amounts cannot be linked to it.
            // Any state other than INSERT or UPDATE returns without a message.
            if (estado == "INSERT")
            {
                Uc_MessageBox.Alert("tInfo", "MPrimeroGuardeElGasto", Uc_MessageBox.Tipo.Info);
                return;
            }
            if (estado != "UPDATE")
                return;

            Frm_GastoImporte _GastoIporte = new Frm_GastoImporte(Convert.ToInt32(CmbEmpresa.EditValue), COD_GASTO);
            _GastoIporte.gasto_por_concepto = this.gasto_por_concepto;
            // Outside per-concept mode the form gets the single concept type; Convert.ToInt32
            // throws on non-numeric text, which is why BtNuevoGastoImporte_Click checks first that
            // the field is not empty.
            if (!gasto_por_concepto) _GastoIporte.COD_GASTO_CONCEPTO = Convert.ToInt32(TxtCodGastoConcepto.Text);
            // Passes _importeAConciliar to the amount form before it opens.
            _GastoIporte.GastoImporteContabilizacion(_importeAConciliar);
            _GastoIporte.ShowDialog();

            GridGastoImporte_CargarDatos();
            // Focuses the concept code that the amount form reports after closing, which is
            // normally the newly created line.
            GridGastoImporte_PosicionaRegistro(_GastoIporte.CodConcepto);
        }
        void GridGastoImporte_AbrirFicha()
        {
            // Once the expense is marked as accounted, amount lines cannot be opened, and no
            // message is shown.
            if (ChkContabilizado.Checked) return;

            if (estado == "INSERT")
            {
                Uc_MessageBox.Alert("tInfo", "MPrimeroGuardeElGasto", Uc_MessageBox.Tipo.Info);
                return;
            }
            if (estado != "UPDATE")
                return;

            int[] selectedRows = gvGastoImporte.GetSelectedRows();
            if (selectedRows.Length <= 0)
                return;
            if (selectedRows[0] == GridControl.AutoFilterRowHandle)
                return;
            //Recoger registro
            int codigo = (int)gvGastoImporte.GetRowCellValue(selectedRows[0], "COD_CONCEPTO");

            // Passing the concept code makes the form edit an existing line; the three-argument
            // form in GridGastoImporte_Nuevo creates one.
            Frm_GastoImporte _GastoIporte = new Frm_GastoImporte(Convert.ToInt32(CmbEmpresa.EditValue), COD_GASTO, codigo);
            _GastoIporte.gasto_por_concepto = gasto_por_concepto;
            _GastoIporte.ShowDialog();

            GridGastoImporte_CargarDatos();
            GridGastoImporte_PosicionaRegistro(codigo);
        }
        void GridGastoImporte_Eliminar()
        {
            if (estado == "INSERT")
            {
                Uc_MessageBox.Alert("tInfo", "MPrimeroGuardeElGasto", Uc_MessageBox.Tipo.Info);
                return;
            }
            if (estado != "UPDATE")
                return;

            string titulo = Utilidades.Traducir("MAtencion");
            string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
            var result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // The selection is checked only after the user confirms, so a confirmed prompt
                // with no valid row does nothing.
                int[] selectedRows = gvGastoImporte.GetSelectedRows();
                if (selectedRows.Length <= 0)
                    return;
                if (selectedRows[0] == GridControl.AutoFilterRowHandle)
                    return;
                int codigo = (int)gvGastoImporte.GetRowCellValue(selectedRows[0], "COD_CONCEPTO");

                GastoImporte _GastoImporte = new GastoImporte();

                _GastoImporte.COD_CONCEPTO = codigo;
                _GastoImporte.COD_GASTO = COD_GASTO;
                _GastoImporte.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue); ;
                // The result of Delete is not checked; the grid is reloaded in every case.
                _GastoImporte.Delete();
                GridGastoImporte_CargarDatos();
            }
        }
        void GridGastoImporte_PosicionaRegistro(int COD_CONCEPTO)
        {
            int id = gvGastoImporte.LocateByValue("COD_CONCEPTO", COD_CONCEPTO);
            if (id != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvGastoImporte.FocusedRowHandle = id;
                gvGastoImporte.Focus();
            }
        }

        void BtNuevoGastoImporte_Click(object sender, EventArgs e)
        {
            // TxtCodGastoConcepto is validated only when it is required (not per-concept mode) and
            // is still empty. If validation fails, no amount form opens.
            if (!gasto_por_concepto && TxtCodGastoConcepto.Text == string.Empty)
            {
                List<string> Controles = new List<string>();
                Controles.Add(Convert.ToString(TxtCodGastoConcepto.Name)); // TIPO

                if (!Utiles.ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;
            }
            GridGastoImporte_Nuevo();
        }

        void GridGastoImporte_DoubleClick(object sender, EventArgs e)
        {
            GridGastoImporte_AbrirFicha();
        }

        void BtModificarGastoImporte_Click(object sender, EventArgs e)
        {
            GridGastoImporte_AbrirFicha();
        }

        void BtEliminarGastoImporte_Click(object sender, EventArgs e)
        {
            GridGastoImporte_Eliminar();
        }


        //************* TAB GASTOS - ALBARANES RELACIONADOS ****************

        void CargarDatosAlbaranesRelacionados()
        {
            // The focused handle is saved before rebinding and restored only if it is above 0,
            // since handle 0 is where a fresh bind starts. It is restored by position, not by key,
            // so after rows change a different albaran may end up focused.
            int focusedRowHandle = 0;
            if (gvAlbaranes.RowCount > 0) focusedRowHandle = gvAlbaranes.FocusedRowHandle;

            // This tab uses the COD_EMPRESA field, not the combo as the documents and amounts tabs
            // do.
            GridAlbaranes.DataSource = new ConsultaTallerRecepcionAlbaran().ConsultaAlbaranGastosRelacionados(COD_GASTO, COD_EMPRESA);
            if (focusedRowHandle > 0)
                GridAlbaranes_PosicionarRegistro(focusedRowHandle);

            // Precios albaranes
            decimal totalPedido = new ConsultaTallerRecepcionAlbaran().ConsultaTotalPedidoRecepcion(COD_GASTO, COD_EMPRESA);
            // The currency prefix and suffix from the company configuration wrap both amounts
            // shown below.
            CompanyConfig _CompanyConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);
            LblImporteAlbaranes.Text = _CompanyConfig.MONEDA_PREFIJO + Utilidades.ImporteToString(totalPedido) + _CompanyConfig.MONEDA_SUFIJO;

            // Precios factura
            GastoTotales _Total = new ConsultaGastoTotales().CargarFicha(COD_GASTO, COD_EMPRESA);
            LblTotalFactura.Text = _CompanyConfig.MONEDA_PREFIJO + Utilidades.ImporteToString(_Total.TOTAL_IMPORTES) + _CompanyConfig.MONEDA_SUFIJO;

            // The delivery-note total and the invoice amount total must be exactly equal. For
            // example, 120.50 against 120.50 keeps the label black and the info hidden, while
            // 120.50 against 121.00 turns it red and shows the warning.
            if (totalPedido != _Total.TOTAL_IMPORTES)
            {
                LblImporteAlbaranes.ForeColor = Color.Red;
                LblInfoImporteAlbaranes.Visible = true;
            }
            else
            {
                LblImporteAlbaranes.ForeColor = Color.Black;
                LblInfoImporteAlbaranes.Visible = false;
            }



        }

        void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvAlbaranes.SelectedRowsCount == 1)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereDesvincularEsteAlbaranDeSuGasto");
                var result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The single-row condition is checked again after the dialog, and the selected
                    // rows are checked a third time below, so the auto-filter row is never
                    // unlinked.
                    if (gvAlbaranes.SelectedRowsCount == 1)
                    {
                        int[] selectedRows = gvAlbaranes.GetSelectedRows();

                        if (selectedRows.Length != 1 || selectedRows[0] == GridControl.AutoFilterRowHandle)
                            return;

                        int COD_TALLER_PEDIDO = (int)gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_TALLER_PEDIDO");
                        int COD_TALLER_RECEPCION = (int)gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_TALLER_RECEPCION");

                        TallerPedidoRecepcion _Recepcion = new ConsultaTallerPedidoRecepcion().CargarFicha(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION);
                        // Unlinking only sets the reception's COD_GASTO to 0 and saves it; the
                        // reception and its delivery note stay in place.
                        _Recepcion.COD_GASTO = 0;
                        _Recepcion.Update();
                        CargarDatosAlbaranesRelacionados();
                    }
                }
            }
        }

        void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            AbrirAlbaran();
        }

        /// <summary>
        /// The handle is assigned with no range check; the caller passes only a handle that was
        /// focused before the reload.
        /// </summary>
        void GridAlbaranes_PosicionarRegistro(int id)
        {
            gvAlbaranes.FocusedRowHandle = id;
        }

        void GridAlbaranes_DoubleClick(object sender, EventArgs e)
        {
            AbrirAlbaran();
        }

        void BtNuevoDocumentacion_Click(object sender, EventArgs e)
        {
            // The selection dialog links delivery notes to this expense; the tab is reloaded after
            // it closes so new links and the totals comparison show up.
            Frm_Gasto_AlbaranesRelacionados _AlbaranesRelacionados = new Frm_Gasto_AlbaranesRelacionados(COD_GASTO, COD_EMPRESA);
            _AlbaranesRelacionados.ShowDialog();
            CargarDatosAlbaranesRelacionados();
        }

        void AbrirAlbaran()
        {
            if (gvAlbaranes.SelectedRowsCount == 0)
                return;

            // Recogemos la fila seleccionada
            int[] selectedRows = gvAlbaranes.GetSelectedRows();
            // A delivery note without an attached document cannot be opened, so the user is told
            // instead of reaching the cast below.
            if (gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO") == DBNull.Value)
            {
                Uc_MessageBox.Alert("tAlerta", "MEsteAlbaranNoTieneNingunDocumentoAsociado", Uc_MessageBox.Tipo.Error);
                return;
            }

            int COD_DOCUMENTO = (int)gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
            int COD_TALLER_PEDIDO = (int)gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_TALLER_PEDIDO");
            int COD_TALLER_RECEPCION = (int)gvAlbaranes.GetRowCellValue(selectedRows[0], "COD_TALLER_RECEPCION");

            // Visualizamos el documento
            Comunes.Frm_Documento Ficha = new Comunes.Frm_Documento("TALLER_PEDIDO_RECEPCION_ALBARAN", COD_DOCUMENTO, "TRA_");
            Ficha.iCod1 = COD_TALLER_PEDIDO;
            Ficha.iCod2 = COD_TALLER_RECEPCION;
            Ficha.ShowDialog();

            // Refrescamos el grid
            CargarDatosAlbaranesRelacionados();
        }
        //**************************************************************

        //******************************* TAB ACTIVIDADES **************************************
        void CargarTabActividad()
        {
            // The hidden key columns are placed at position 0 and the visible ones at 10, 11, 12,
            // 20 and 30, which sets the order the user sees.
            gvActividad.Columns.Clear();

            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_ACTIVIDAD_TIPO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "CHK_REALIZADA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvActividad, "COD_DOCUMENTO", string.Empty, 0, 0, false);

            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_REALIZADA", Utilidades.Traducir("tCompletada"), 10, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_ACTIVIDAD_TIPO", Utilidades.Traducir("tTipo"), 11, 20);
            Utilidades.AnadirColumnaImagen(gvActividad, "IMG_DOCUMENTO", Utilidades.Traducir("tDocumento"), 12, 20);

            Utilidades.AnadirColumna(gvActividad, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 100);
            Utilidades.AnadirColumnaFechaYHora(gvActividad, "FECHA_HORA_AVISO", Utilidades.Traducir("tFecha"), 30, 100);

            // The handler is removed before being added, so reloading the tab leaves exactly one
            // subscription.
            gvActividad.CustomUnboundColumnData -= GvActividad_CustomUnboundColumnData;
            gvActividad.CustomUnboundColumnData += GvActividad_CustomUnboundColumnData;

            DataTable _Actividades = new ConsultaGastoActividad().ConsultaGrid(COD_GASTO, COD_EMPRESA);
            // REALIZADA is copied into an int column, 1 or 0, which the unbound image handler
            // reads for each row.
            _Actividades.Columns.Add("CHK_REALIZADA", typeof(int));
            foreach (DataRow _actividad in _Actividades.Rows)
                _actividad["CHK_REALIZADA"] = Convert.ToBoolean(_actividad["REALIZADA"]) ? 1 : 0;

            GridActividad.DataSource = _Actividades;
        }

        /// <summary>
        /// Fills the three image columns. Rows are read by ListSourceRowIndex, the index in the
        /// data source, so the right icon is shown even when the grid is sorted or filtered.
        /// </summary>
        private void GvActividad_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADA")
            {
                int realizada = Convert.ToInt32(gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "CHK_REALIZADA"));
                // The check image is shown only for 1; otherwise the cell stays empty.
                if (realizada == 1)
                    e.Value = ImgEstados.Images["check.png"];
                else
                    e.Value = null;
            }
            else if (e.Column.FieldName == "IMG_ACTIVIDAD_TIPO")
            {
                object value = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_ACTIVIDAD_TIPO");
                if (value == null)
                    e.Value = null;

                // Each single-letter type code picks one image from ImgTipoActividad; a code not
                // in the switch leaves e.Value as it came in.
                string COD_ACTIVIDAD_TIPO = Convert.ToString(value);
                switch (COD_ACTIVIDAD_TIPO)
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
                object value = gvActividad.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_DOCUMENTO");
                // The attachment icon appears whenever the activity has a document code, meaning
                // the value is not DBNull.
                if (value != DBNull.Value)
                    e.Value = ImgEstados.Images["mail_attachment.png"];
                else
                    e.Value = null;
            }
        }

        void ActividadNuevo()
        {
            Frm_Gasto_Actividad Actividad = new Frm_Gasto_Actividad(COD_GASTO, COD_EMPRESA);
            Actividad.ShowDialog();
            CargarTabActividad();
        }
        void AbrirActividad()
        {
            int[] selectedRows = gvActividad.GetSelectedRows();
            // Opening an activity needs exactly one selected data row; several selected rows or
            // the auto-filter row do nothing.
            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.AutoFilterRowHandle)
                return;

            int COD_ACTIVIDAD = Convert.ToInt32(gvActividad.GetRowCellValue(selectedRows[0], "COD_ACTIVIDAD"));

            Frm_Gasto_Actividad Actividad = new Frm_Gasto_Actividad(COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD);
            Actividad.ShowDialog();
            CargarTabActividad();
            // After the reload, the same position is focused again, not the same activity code; if
            // row order changes, a different activity may be focused.
            gvActividad.FocusedRowHandle = selectedRows[0];
            gvActividad.Focus();
        }

        void BtActividadNuevo_Click(object sender, EventArgs e)
        {
            ActividadNuevo();
        }

        void BtActividadModificar_Click(object sender, EventArgs e)
        {
            AbrirActividad();
        }

        void BtActividadEliminar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvActividad.GetSelectedRows();
            // A handle above -1 excludes negative handles such as the auto-filter row; with
            // several rows selected, only the first one is deleted.
            if (selectedRows.Length > 0 && selectedRows[0] > -1)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                var result = XtraMessageBox.Show(mensaje, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    GastoActividad _GastoActividad = new GastoActividad();
                    _GastoActividad.COD_GASTO = COD_GASTO;
                    _GastoActividad.COD_EMPRESA = COD_EMPRESA;
                    _GastoActividad.COD_ACTIVIDAD = (int)gvActividad.GetRowCellValue(selectedRows[0], "COD_ACTIVIDAD");

                    int _result = _GastoActividad.Delete();
                    // A result of -1 shows an error, but the tab is reloaded in every case.
                    if (_result == -1)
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

        public void PrecargaActividad(int COD_ACTIVIDAD)
        {
            // This only stores the code in COD_ACTIVIDAD_PRECARGA; opening that activity is left
            // to whatever code reads the field.
            COD_ACTIVIDAD_PRECARGA = COD_ACTIVIDAD;
        }
        //**************************************************************************************

        private void CargarDatosVehiculos()
        {
            // A company code of 0 or less falls back to the active company and is written back to
            // the field, so later queries on this form use the same value.
            if (COD_EMPRESA <= 0)
                this.COD_EMPRESA = Globals.Empresa_Activa;

            ConsultaGastoVehiculo _Consulta = new ConsultaGastoVehiculo();
            GridVehiculos.DataSource = _Consulta.ConsultaGrid(COD_GASTO, COD_EMPRESA);
            // The vehicle amount is recalculated right after the grid is bound, so it matches the
            // rows just loaded.
            CalcularImporteVehiculos();
        }
    }
}
