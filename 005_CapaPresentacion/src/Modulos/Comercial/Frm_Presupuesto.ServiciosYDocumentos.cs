/*
 * Drives the service, document and payment parts of the budget form, with every query and save
 * keyed by the current budget code in _codPresupuesto. Itinerary actions (new, edit, delete,
 * duplicate, annul) each save through a business object and then reload the itinerary grid and its
 * totals, and most also recompute the budget state shown in CboEstado. Status images for the
 * itinerary and discretionary grids come from dictionaries rebuilt on each load, which the
 * unbound-column handlers then read by a composite text key. Documents are stored as remote files
 * plus database rows, and the payment button picks one of two platforms from the company's module
 * access and configuration.
 */
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Negocio = Capa_Negocio;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto : DevExpress.XtraEditors.XtraForm
    {
        #region Servicios...

        /// <summary>
        /// Supplies values for the grid's unbound image columns row by row, using list-source
        /// indexes so values stay tied to the data row whatever the sort or filter. A column
        /// matching none of the four checks keeps whatever value the grid already had.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // ESTADO "S" maps to image 0 and "N" to image 1; any other value leaves the cell
            // without an image.
            if (e.Column.Name == "colIMGESTADO")
            {
                object estado = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (estado.ToString() == "S")
                {
                    e.Value = ImgColEstados.Images[0];
                }
                else if (estado.ToString() == "N")
                {
                    e.Value = ImgColEstados.Images[1];
                }
            }

            // The location icon appears only when all four departure and arrival coordinates are
            // present. Convert.ToString turns null and DBNull into an empty string, so a missing
            // coordinate counts as empty.
            if (e.Column.FieldName == "IMG_GEOLOCALIZADO")
            {
                string coorXLugarSalida = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X_LUGAR_SALIDA"));
                string coorYLugarSalida = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y_LUGAR_SALIDA"));
                string coorXLugarLlegada = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X_LUGAR_LLEGADA"));
                string coorYLugarLlegada = Convert.ToString(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y_LUGAR_LLEGADA"));

                if (coorXLugarSalida != string.Empty && coorYLugarSalida != string.Empty && coorXLugarLlegada != string.Empty && coorYLugarLlegada != string.Empty)
                    e.Value = ImgColEstados.Images["33_location_16px.png"];
            }

            // Any non-empty internal note, however short, shows the notes icon.
            if (e.Column.Name == "colIMG_NOTAS_INTERNAS")
            {
                object textoNotasInternas = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTAS_INTERNAS");
                if (Convert.ToString(textoNotasInternas) != string.Empty)
                {
                    e.Value = ImgListTotal.Images[1];
                }
            }

            // The key joins the service code and the budget code with a hyphen, so service 7 of
            // budget 120 is looked up as "7-120". The lookup only finds an image when
            // LoadDatosImgEstados built the dictionary with the same key format; otherwise the
            // cell is cleared to null.
            if (e.Column.FieldName == "IMG_ESTADOS")
            {
                int codServicio = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERVICIO"));
                string clave = codServicio.ToString() + "-" + _codPresupuesto.ToString();

                if (ImagenesEstados.ContainsKey(clave))
                    e.Value = ImagenesEstados[clave];
                else
                    e.Value = null;
            }
        }

        /// <summary>
        /// Reloads everything tied to the budget's itineraries: status images, the service grid,
        /// the per-VAT totals grid and the four total text boxes. The image dictionary is rebuilt
        /// first so that the unbound IMG_ESTADOS column finds current images once the grid is
        /// rebound.
        /// </summary>
        private void CargarDatosItinerarios()
        {
            LoadDatosImgEstados();

            Negocio.ConsultaPresupuestoServicio oCon = new Negocio.ConsultaPresupuestoServicio();
            DataTable dtbSource = oCon.ConsultaGrid(this._codPresupuesto);
            
            GridServicios.DataSource = dtbSource;
            // The VAT breakdown grid and the summary totals come from two separate queries on the
            // same budget code.
            GridImportesTotales.DataSource = new Negocio.ConsultaPresupuestoServicioTotalesIVA().ConsultaGrid(this._codPresupuesto);
            // Cargar totales:
            Negocio.PresupuestoServicioTotales Regtotales = new Negocio.ConsultaPresupuestoServicioTotales().ConsultaTotalesPresupuesto(this._codPresupuesto);
            TxtSumaImportes.Text = Regtotales.TOTAL_IMPORTE.ToString();
            TxtTotalBaseImponible.Text = Convert.ToString(Regtotales.TOTAL_BASE);
            TxtTotalIVA.Text = Convert.ToString(Regtotales.TOTAL_IVA);
            // TxtTotal holds the total as text in the current culture; BtTPVVirtual_Click parses
            // it back with Convert.ToDecimal.
            TxtTotal.Text = Convert.ToString(Regtotales.TOTAL);
        }

        /// <summary>
        /// Rebuilds the itinerary status-image dictionary for the current budget. Each image is
        /// drawn for a rectangle as wide as the IMG_ESTADOS column and 20 pixels high, so a column
        /// resized after loading keeps images of the old width until the next reload.
        /// </summary>
        private void LoadDatosImgEstados()
        {
            ImagenesEstados.Clear();

            Rectangle ImageRectangle = new Rectangle(0, 0, gvServicios.Columns["IMG_ESTADOS"].Width, 20);
            ImagenesEstados = new Negocio.ConsultaServicioEstadoPresupuestoServicio().ConsultaGridEstados_ItinerarioGrid(_codPresupuesto, ImageRectangle);
        }
        

        /// <summary>
        /// Moves focus to the row whose COD_SERVICIO matches; when no row matches, the focus and
        /// selection stay as they were.
        /// </summary>
        private void GridServicios_PosicionaRegistro(int codServicio)
        {
            int rowHandle = this.gvServicios.LocateByValue("COD_SERVICIO", codServicio);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvServicios.FocusedRowHandle = rowHandle;
                gvServicios.Focus();
            }
        }

        // NUEVO ITINERARIO
        private void GridServicios_Nuevo()
        {
            // The dialog is modal, so the lines after ShowDialog run only once it has closed.
            Frm_PresupuestoItinerario fitinerario = new Frm_PresupuestoItinerario(_codPresupuesto);
            fitinerario.ShowDialog();

            // A positive iUltimoIdInsertado means a service was inserted; when it is zero or less,
            // nothing is reloaded. The second reload runs after the budget state has been
            // recalculated, so the grid and totals are read after that update.
            if (fitinerario.iUltimoIdInsertado > 0)
            {
                CargarDatosItinerarios();
                GridServicios_PosicionaRegistro(fitinerario.iUltimoIdInsertado);
                ActualizarEstadoPresupuesto();
                CargarDatosItinerarios();
            }
        }

        // MODIFICAR ITINERARIO
        private void GridServicios_AbrirFicha()
        {
            // Acts only when exactly one row is selected; with no selection or several selected
            // rows, nothing happens.
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gvServicios.GetSelectedRows();
                if (selectedRows[0] > -1)
                {

                    // Convert.ToInt32 is used here, while the other handlers cast COD_SERVICIO
                    // directly with (int).
                    int codServicio = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_SERVICIO"));

                    Frm_PresupuestoItinerario fitinerario = new Frm_PresupuestoItinerario(_codPresupuesto, codServicio);
                    fitinerario.ShowDialog();

                    // Reloads after the dialog closes whether or not anything was saved, then puts
                    // focus back on the same service by its code rather than by row position. The
                    // discretionary grid is reloaded too.
                    CargarDatosItinerarios();
                    GridServicios_PosicionaRegistro(codServicio);
                    GridServDiscre_CargarDatos();
                }
            }
        }

        // ELIMINAR ITINERARIO
        private void GridServicios_Eliminar()
        {
            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] selectedRows = gvServicios.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    int codServicio = (int)gvServicios.GetRowCellValue(selectedRows[0], "COD_SERVICIO");
                    string estado = (string)gvServicios.GetRowCellValue(selectedRows[0], "ESTADO");

                    // Accepted services ("S") cannot be deleted and only get an alert;
                    // gvServicios_FocusedRowChanged shows the annul button for them instead of the
                    // delete button.
                    if (estado == "S")
                    {
                        Uc_MessageBox.Alert("tAlerta", "MAlertaEliminaciónPresupuestoServicioAceptado", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        if (Uc_MessageBox.Confirm("tAlerta", "MConfirmarEliminacionPresupuestoServicio"))
                        {
                            Negocio.PresupuestoServicio oEle = new Negocio.PresupuestoServicio();
                            oEle.COD_PRESUPUESTO = this._codPresupuesto;
                            oEle.COD_SERVICIO = codServicio;

                            // Delete returning -1 is the only failure case; any other result is
                            // treated as success and triggers the reload and the state update.
                            if (oEle.Delete() == -1)
                            {
                                Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                            }
                            else
                            {
                                CargarDatosItinerarios();
                                ActualizarEstadoPresupuesto();
                                CargarDatosItinerarios();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the budget record afresh and has it recompute its state from its itineraries, then
        /// shows the resulting ESTADO in CboEstado. The field is set directly on the editor; no
        /// save of the form happens here.
        /// </summary>
        private void ActualizarEstadoPresupuesto()
        {
            Negocio.Presupuesto oPptoTemp = new Negocio.ConsultaPresupuesto().CargarFicha(_codPresupuesto);
            oPptoTemp.ActualizarEstadoPresupuestoSegunEstadoItinerarios();
            this.CboEstado.EditValue = oPptoTemp.ESTADO;
        }

        // DUPLICAR ITINERARIO
        private void GridServicios_Duplicar()
        {
            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] selectedRows = gvServicios.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    // The waiting form opened here is closed at the end of this block on both the
                    // success and the failure path.
                    Utilidades.MostrarWaitingForm("MDuplicandoServicio");

                    int codServicioTemp = (int)gvServicios.GetRowCellValue(selectedRows[0], "COD_SERVICIO");

                    Negocio.PresupuestoServicio oEle = new Negocio.PresupuestoServicio();
                    oEle.COD_PRESUPUESTO = this._codPresupuesto;
                    oEle.COD_SERVICIO = codServicioTemp;

                    // Duplicar returns -1 on failure; otherwise the result is used as the new
                    // service's code. The grid is positioned on it, then GridServicios_AbrirFicha
                    // opens whichever single row is selected, so it opens the copy only when the
                    // positioning has made the copy the selected row.
                    int iResult = oEle.Duplicar();
                    
                    if (iResult == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorDuplicarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        CargarDatosItinerarios();
                        GridServicios_PosicionaRegistro(iResult);
                        GridServicios_AbrirFicha();
                    }

                    // The budget state is recalculated whether the duplication succeeded or not.
                    ActualizarEstadoPresupuesto();

                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        // ANULAR SERVICIO
        private void GridServicios_AnularServicio()
        {
            if (gvServicios.SelectedRowsCount == 1)
            {
                int[] selectedRows = gvServicios.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionAnularPresupuestoServicio"))
                    {
                        // The captcha check runs only after the user confirms; failing it returns
                        // silently with nothing changed.
                        if (!Utilidades.ValidarCaptcha()) return;

                        Negocio.PresupuestoServicio oEle = new Negocio.PresupuestoServicio();
                        oEle.COD_PRESUPUESTO = this._codPresupuesto;
                        oEle.COD_SERVICIO = (int)gvServicios.GetRowCellValue(selectedRows[0], "COD_SERVICIO");

                        // Result 1 shows a success message, -1 and -2 show different error
                        // messages and return without reloading. Any other value shows no message
                        // but still falls through to the reloads below, like a success.
                        int iResult = oEle.Anular();
                        if (iResult == 1)
                        {
                            Uc_MessageBox.Alert("tInfo", "MServicioAnuladoCorrectamente", Uc_MessageBox.Tipo.Info);
                        }
                        else if (iResult == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorAnularPresupuestoServicio", Uc_MessageBox.Tipo.Error);
                            return;
                        }
                        else if (iResult == -2)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                            return;
                        }
                            // After annulling, the itinerary grid, the discretionary grid and the
                            // budget state are all refreshed.
                            CargarDatosItinerarios();
                            GridServDiscre_CargarDatos();
                            ActualizarEstadoPresupuesto();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the delete and annul buttons mutually exclusive for the selected row: accepted
        /// services ("S") can only be annulled, all others only deleted. With no single selected
        /// row, the buttons keep their previous visibility.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gvServicios.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    string estado = (string)gvServicios.GetRowCellValue(selectedRows[0], "ESTADO");
                    
                    if (estado == "S")
                    {
                        this.BtEliminarServicio.Visible = false;
                        this.BtAnularServicio.Visible = true;
                    }
                    else
                    {
                        this.BtEliminarServicio.Visible = true;
                        this.BtAnularServicio.Visible = false;
                    }
                }
            }
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            GridServicios_AbrirFicha();
        }

        private void BtNuevoServicio_Click(object sender, EventArgs e)
        {
            GridServicios_Nuevo();
        }

        private void BtModificarServicio_Click(object sender, EventArgs e)
        {
            GridServicios_AbrirFicha();
        }

        private void BtEliminarServicio_Click(object sender, EventArgs e)
        {
            GridServicios_Eliminar();
        }

        private void BtDuplicarServicio_Click(object sender, EventArgs e)
        {
            GridServicios_Duplicar();
        }

        private void BtAnularServicio_Click(object sender, EventArgs e)
        {
            GridServicios_AnularServicio();
        }

        private void BtAmpliar_Click(object sender, EventArgs e)
        {
            // The waiting form is shown before the modal extended-itinerary dialog opens and is
            // not closed in this handler.
            Utilidades.MostrarWaitingForm();

            Frm_PresupuestoItinerarioAmpliado fitinerarioAmpliado = new Frm_PresupuestoItinerarioAmpliado(_codPresupuesto, this.TxtDesCliente.Text);
            fitinerarioAmpliado.ShowDialog();
        }
        #endregion

        #region SERVICIOS DISCRECIONALES..
        /// <summary>
        /// Fills the discretionary grid's image columns. colIMG_SERIE always shows image 2,
        /// whatever the row's data.
        /// </summary>
        private void gvSerDiscre_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_SERIE")
            {
                e.Value = ImgColEstados.Images[2];
            }
            else if (e.Column.Name == "colIMGANULADO")
            {
                string estado = Convert.ToString(gvSerDiscre.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                // Only ESTADO "A" shows image 1; every other state leaves the cell empty.
                if (estado == "A")
                {
                    e.Value = ImgColEstados.Images[1];
                }
            }
            else if (e.Column.FieldName == "IMG_ESTADOS")
            {
                // The key joins COD_SERV_DISCRE and SERIE_FACT with a hyphen, so code 15 with
                // series "B" is looked up as "15-B". It must match the keys built by
                // LoadDatosImgEstadosDiscrecional, or the cell stays null.
                int Cod_Serv_Discre = Convert.ToInt32(gvSerDiscre.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERV_DISCRE"));
                string Serie_Fact = Convert.ToString(gvSerDiscre.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERIE_FACT"));
                string clave = Cod_Serv_Discre.ToString() + "-" + Serie_Fact;

                if (ImagenesEstadosDiscrecional.ContainsKey(clave))
                    e.Value = ImagenesEstadosDiscrecional[clave];
                else
                    e.Value = null;
            }
        }

        /// <summary>
        /// The image dictionary is rebuilt before the grid is rebound, for the same reason as in
        /// CargarDatosItinerarios.
        /// </summary>
        private void GridServDiscre_CargarDatos()
        {
            LoadDatosImgEstadosDiscrecional();
            Negocio.ConsultaServicioDiscrecional oCon = new Negocio.ConsultaServicioDiscrecional();
            this.GridServDiscre.DataSource = oCon.ConsultaServiciosPresupuesto(_codPresupuesto);
        }

        /// <summary>
        /// The query takes its filter as a name/value dictionary; only CodPresupuesto is passed, so
        /// the images cover every discretionary service of this budget. The image height is fixed
        /// at 20 pixels and the width follows the column.
        /// </summary>
        private void LoadDatosImgEstadosDiscrecional()
        {
            ImagenesEstadosDiscrecional.Clear();

            Rectangle ImageRectangle = new Rectangle(0, 0, gvSerDiscre.Columns["IMG_ESTADOS"].Width, 20);

            Dictionary<string, object> param = new Dictionary<string, object>();
            param.Add("CodPresupuesto", _codPresupuesto);

            ImagenesEstadosDiscrecional = new Negocio.ConsultaServicioEstadoServDiscre().ConsultaGridEstados_DiscreGrid(param, ImageRectangle);
        }

        /// <summary>
        /// Opens the selected discretionary service by its code and series, then reloads the grid
        /// after the dialog closes.
        /// </summary>
        private void GridServDiscre_AbrirFicha()
        {
            if (this.gvSerDiscre.SelectedRowsCount == 1)
            {
                int[] selectedRows = this.gvSerDiscre.GetSelectedRows();
                if (selectedRows[0] > -1)
                {
                    int codServDiscre = Convert.ToInt32(gvSerDiscre.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
                    string serieFact = Convert.ToString(gvSerDiscre.GetRowCellValue(selectedRows[0], "SERIE_FACT"));

                    Frm_Discrecional oF = new Frm_Discrecional(codServDiscre, serieFact);
                    oF.ShowDialog();
                    GridServDiscre_CargarDatos();
                    // Focus is restored by the old row handle, that is by position, not by service
                    // code, so a reload that changes row order focuses whichever row is now at
                    // that position.
                    this.gvSerDiscre.FocusedRowHandle = selectedRows[0];
                    this.gvSerDiscre.Focus();
                }
            }
        }

        private void GridServDiscre_DoubleClick(object sender, EventArgs e)
        {
            GridServDiscre_AbrirFicha();
        }

        private void BtConsultarServicio_Click(object sender, EventArgs e)
        {
            GridServDiscre_AbrirFicha();
        }
        #endregion

        /// <summary>
        /// Lets the user pick a stored budget text and copies its header and footer into the two
        /// text editors.
        /// </summary>
        private void BtImportarTextoPresupuesto_Click(object sender, EventArgs e)
        {

            Comunes.Frm_Buscar f = new Comunes.Frm_Buscar("PRESUPUESTO_TEXTO");
            f.ShowDialog();

            // A non-empty sCodigo means a text was chosen; otherwise the editors keep their
            // current contents.
            if (f.sCodigo != String.Empty)
            {
                this.TxtTextoPresupuesto.Text = f.sCabecera.ToString();
                this.TxtPieTextoPresupuesto.Text = f.sPie.ToString();
            }
        }

        #region Comisionista...
        /// <summary>
        /// Validates the commission agent code when the field loses focus and fills in the agent's
        /// name. An empty code just clears the name.
        /// </summary>
        private void TxtCodComisionista_Leave(object sender, EventArgs e)
        {
            if (this.TxtCodComisionista.Text != String.Empty)
            {
                // The text must parse as an integer for Convert.ToInt32.
                int codigo = Convert.ToInt32(this.TxtCodComisionista.Text);
                Negocio.ConsultaComisionista oCon = new Negocio.ConsultaComisionista();
                if (oCon.Existe(codigo))
                {
                    Negocio.Comisionista oComisionista = oCon.CargarFicha(codigo);
                    this.TxtDesComisionista.Text = oComisionista.NOMBRE;
                }
                else
                {
                    // An unknown code clears both fields and returns focus to the code field, so
                    // the user cannot leave it holding a code that does not exist.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    this.TxtCodComisionista.Text = "";
                    this.TxtDesComisionista.Text = "";
                    this.TxtCodComisionista.Focus();
                }
            }
            else this.TxtDesComisionista.Text = "";
        }

        private void BtBuscarComisionista_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(this.TxtCodComisionista, this.TxtDesComisionista, "COMISIONISTA");
        }

        private void TxtCodComisionista_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same search dialog as the search button.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(this.TxtCodComisionista, this.TxtDesComisionista, "COMISIONISTA");
        }
        #endregion

        #region Documentacion -------------------------------------------------------------------------------------------------------
        /// <summary>
        /// The document rows are passed through Utilidades.AplicarPermisosCategorias before
        /// binding, and the grid shows what that call returns.
        /// </summary>
        private void GridDocumentacion_CargarDatos()
        {
            Negocio.ConsultaPresupuestoDocumento oPer = new Negocio.ConsultaPresupuestoDocumento();
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(oPer.ConsultaGrid(this._codPresupuesto));
        }
        /// <summary>
        /// Moves focus to a document by its code; an unknown code leaves focus unchanged.
        /// </summary>
        private void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            int rowHandle = this.gvDocumentacion.LocateByValue("COD_DOCUMENTO", codDocumento);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = rowHandle;
                gvDocumentacion.Focus();
            }
        }
        private void GridDocumentacion_Nuevo()
        {
            // The "PRE_" prefix passed here is the same one used when the stored file is deleted
            // in GridDocumentacion_Eliminar. iCod1 must be set before ShowDialog so the dialog
            // knows the budget; afterwards iCod2 is read to focus the new document.
            Comunes.Frm_Documento fdocu = new Comunes.Frm_Documento("PRESUPUESTO_DOCUMENTO", "PRE_");
            fdocu.iCod1 = _codPresupuesto;
            fdocu.ShowDialog();

            GridDocumentacion_CargarDatos();
            GridDocumentacion_PosicionaRegistro(fdocu.iCod2);
        }
        private void GridDocumentacion_AbrirFicha()
        {
            int[] selectedRows = this.gvDocumentacion.GetSelectedRows();
            // Unlike the itinerary actions, this one accepts several selected rows and opens the
            // first of them.
            if (selectedRows.Length > 0 && selectedRows[0] > -1)
            {
                int codDocumento = (int)gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");

                Comunes.Frm_Documento fdocu = new Comunes.Frm_Documento("PRESUPUESTO_DOCUMENTO", codDocumento, "PRE_");
                fdocu.iCod1 = _codPresupuesto;
                fdocu.iCod2 = codDocumento;
                fdocu.ShowDialog();

                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(fdocu.iCod2);
            }
        }
        /// <summary>
        /// Deletes the first selected document after a Yes/No confirmation, which is built from
        /// translated texts instead of Uc_MessageBox.
        /// </summary>
        private void GridDocumentacion_Eliminar()
        {
            int[] selectedRows = this.gvDocumentacion.GetSelectedRows();
            if (selectedRows.Length > 0 && selectedRows[0] > -1)
            {
                string sTitulo = Utilidades.Traducir("MAtencion");
                string sMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult rslt = DevExpress.XtraEditors.XtraMessageBox.Show(sMensaje, sTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (rslt == DialogResult.Yes)
                {
                    Negocio.PresupuestoDocumento oEle = new Negocio.PresupuestoDocumento();
                    oEle.COD_PRESUPUESTO = this._codPresupuesto;
                    oEle.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
                    //Eliminar Archivo:
                    oEle.ID_GUID = (string)gvDocumentacion.GetRowCellValue(selectedRows[0], "ID_GUID");
                    int iResult;

                    //Eliminar de la Nube
                    bool resultado = Negocio.Documentos.GestionArchivos.Eliminar("PRE_", oEle.ID_GUID);
                    if (resultado==true)
                    {
                        iResult = oEle.Delete();
                        if (iResult == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        // The grid is reloaded after any delete attempt on the row, whether it
                        // failed or not.
                        GridDocumentacion_CargarDatos();
                    }
                    else {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", Uc_MessageBox.Tipo.Error);
                    }

                }
            }
        }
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


        private void GridDocumentos_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }
        #endregion -----------------------------------------------------------------------------------------------------------------


        /// <summary>
        /// The waiting form is shown before the modal client overview dialog opens and is not
        /// closed in this handler.
        /// </summary>
        private void BtVisionGlobal_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente_VisionGlobal fVisionGlobal = new Capa_Presentacion.Modulos.MantPrincipales.Cliente.Frm_Cliente_VisionGlobal(CodCliente);
            fVisionGlobal.ShowDialog();
        }




        /// <summary>
        /// Opens a payment form for the budget total. The company's access to the COBROS_ONLINE
        /// module decides the platform: with access, the online-charge form is used; without it,
        /// the TPV form is used.
        /// </summary>
        private void BtTPVVirtual_Click(object sender, EventArgs e)
        {
            string plataformaActiva = string.Empty;

            Negocio.ConsultaModulosAcceso oConModAcc = new Negocio.ConsultaModulosAcceso();

            if (oConModAcc.TieneAcceso(Capa_Negocio.Modulos.MODULO.COBROS_ONLINE, Negocio.Globals.ID_COMPANY))
                plataformaActiva = "COBROS_ONLINE";
            else
                plataformaActiva = "TPV";

            Capa_Negocio.CompanyConfig configEmpresa = new Capa_Negocio.ConsultaCompanyConfig().CargarFicha(Negocio.Globals.ID_COMPANY);

            string _CodIdiomaComunicacion = Convert.ToString(CboIdiomaComunicacion.EditValue);

            // Each platform needs its own setting: the online-charge form needs USER_PAYPAL and
            // the TPV form needs TPV_URL. If the needed setting is empty, the user gets an info
            // alert and nothing opens.
            if (plataformaActiva == "COBROS_ONLINE")
            {
                if (configEmpresa.USER_PAYPAL == String.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", "tAtencion", Uc_MessageBox.Tipo.Info, "Plataforma no configurada.");
                    return;
                }
                else
                {
                    Facturacion.CobroOnline.Frm_CobroOnline oFrm = new Facturacion.CobroOnline.Frm_CobroOnline();
                    oFrm.TxtNombre.Text = TxtDesCliente.Text;
                    // The payment concept is a translated text in the communication language, with
                    // %COD_PRESUPUESTO% replaced by the budget code; for code "345" the
                    // placeholder becomes "345".
                    oFrm.TxtConcepto.Text = new Reports.HtmlTemplates().Traducir("tConceptoCobroDesdePresupuesto", Convert.ToString(CboIdiomaComunicacion.EditValue)).Replace("%COD_PRESUPUESTO%", TxtCodigo.Text);
                    oFrm.TxtImporte.Text = TxtTotal.Text;
                    oFrm.TxtEmail.Text = TxtEmail.Text;
                    oFrm.IdiomaInicial = Convert.ToString(CboIdiomaComunicacion.EditValue);
                    oFrm.ShowDialog();
                }
            }
            else
            {
                if (configEmpresa.TPV_URL == String.Empty)
                {
                    Uc_MessageBox.Alert("tAtencion", "tAtencion", Uc_MessageBox.Tipo.Info, "Plataforma no configurada.");
                    return;
                }
                else
                {
                    string comNif = string.Empty;
                    // The client's NIF is loaded only when a client is set (CodCliente > 0);
                    // otherwise an empty NIF is passed.
                    if (CodCliente > 0)
                    {
                        Negocio.Cliente oCliente = new Negocio.ConsultaCliente().CargarFicha(CodCliente);
                        comNif = oCliente.NIF;
                    }


                    Comunes.Frm_PagoTPV fpagotpv;
                    fpagotpv = new Comunes.Frm_PagoTPV(
                        TxtDesCliente.Text,
                        comNif,
                        TxtEmail.Text,
                        TxtReferencia.Text,
                        String.Empty,
                        Convert.ToDecimal(TxtTotal.Text), _CodIdiomaComunicacion);

                    fpagotpv.ShowDialog();
                }
            }
        }
        #region Ampliado servicios
        /// <summary>
        /// The confirm-services button is shown only while the itinerary grid has at least one row,
        /// and it tracks additions, deletions and filtering through the row count.
        /// </summary>
        private void gvServicios_RowCountChanged(object sender, EventArgs e)
        {
            if (this.gvServicios.RowCount > 0)
            {
                this.BtConfirmarServicios.Visible = true; 
            }
            else
                this.BtConfirmarServicios.Visible = false;
        }


        private void BtAmpliarServicios_Click(object sender, EventArgs e)
        {
            Frm_PresupuestoServicioAmpliado fAmpliado = new Frm_PresupuestoServicioAmpliado(_codPresupuesto, this.TxtDesCliente.Text);
            fAmpliado.ShowDialog();
        }
        #endregion

        /// <summary>
        /// Runs once the form is first displayed. In UPDATE mode focus goes to the reference field.
        /// </summary>
        private void Frm_Presupuesto_Shown(object sender, EventArgs e)
        {
            if (this.sEstado == "UPDATE")
            {
                this.TxtReferencia.Focus();
            }

            // With a preloaded activity code, the activity tab is loaded and selected, the
            // matching row is focused if found, and that activity's dialog opens at once.
            if (this.CodActividadPrecarga > 0)
            {
                CargarTabActividad();
                this.TabControl.SelectedTabPage = TabActividad; 
                int rowHandle = this.gvActividad.LocateByValue("COD_ACTIVIDAD", CodActividadPrecarga);
                if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    this.gvActividad.FocusedRowHandle = rowHandle;
                gvActividad.Focus();

                Frm_Presupuesto_Actividad fAct = new Frm_Presupuesto_Actividad(_codPresupuesto, CodActividadPrecarga);
                fAct.ShowDialog();

                // After the dialog closes, the activity grid is reloaded and focus is restored to
                // the same row position, not to the activity code.
                int currentFocus = this.gvActividad.FocusedRowHandle;
                CargarTabActividad();
                this.gvActividad.FocusedRowHandle = currentFocus;
                gvActividad.Focus();
            }
        }

        #region Reserva Desglosada
        /// <summary>
        /// Loads the current budget record, overwrites only the two reservation texts with the
        /// editor contents and saves it before printing, so the stored record carries the texts
        /// currently on screen when ImprimirServiciosReserva runs.
        /// </summary>
        private void BtReservaDesglosada_Click(object sender, EventArgs e)
        {
            Negocio.ConsultaPresupuesto oCon = new Negocio.ConsultaPresupuesto();
            Negocio.Presupuesto oPpto = oCon.CargarFicha(this._codPresupuesto);
            oPpto.TEXTO_RESERVA = this.TxtTextoReserva.Text;
            oPpto.PIE_TEXTO_RESERVA = this.TxtPieTextoReserva.Text;
            oPpto.Update();

            ImprimirServiciosReserva();
        }

        #endregion
    }
}
