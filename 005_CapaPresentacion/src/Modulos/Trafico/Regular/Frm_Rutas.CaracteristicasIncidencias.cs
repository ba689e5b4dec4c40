/*
 * Provides the behaviour of several tabs of the route editor: cancelling a service from the
 * route's service grid, toggling characteristics and states on and off, listing cancelled days
 * with their weekday, and handling incidents and alterations. A tab-click handler fills each tab
 * only when it is opened. Most work is keyed by the form's CodServRuta, and the incident actions
 * also use each row's COD_SERV_REITERACION. Every editing path returns early when SoloLectura is
 * set. A typical edit is a dialog or a business-object Insert/Delete, then a reload of the grid,
 * then focus on the same record. Two loaders store an exception's message in sErrorAlCargar
 * instead of letting it propagate.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Microsoft.WindowsAzure.Storage.Blob;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using Google.Apis.Auth.OAuth2;
using Newtonsoft.Json.Linq;
using DevExpress.XtraPrinting;
using System.Data;
using Google.Cloud.Storage.V1;
using Google.Apis.Storage.v1;
using Google.Apis;
using Google.Apis.Services;



namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cancels the first selected service row. It loads the service's record by that row's
        /// COD_SERV_REITERACION and stops with an error message if the record already has an
        /// invoice code. Otherwise it opens the cancel dialog and, if the dialog reports a
        /// deletion, reloads every grid the cancellation can change.
        /// </summary>
        private void GridServiciosRuta_Anular()
        {
            if (SoloLectura) return;
            int[] RowsSeleccionados = gvServiciosRuta.GetSelectedRows();
            if (RowsSeleccionados.Length == 0) return;
            // The auto-filter row has no data values, so reading cell values from it would give
            // nothing useful.
            if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            int _COD_SERV_REITERACION = CodServRuta;
            int _COD_SERV_RUTA = (int)gvServiciosRuta.GetRowCellValue(RowsSeleccionados[0], "COD_SERV_REITERACION");
            Capa_Negocio.ServReiteracion FSR = new Capa_Negocio.ConsultaServReiteracion().CargarFicha(_COD_SERV_RUTA);
            // Any non-empty COD_FACTURA counts as invoiced, and the cancel dialog is never opened
            // for it.
            if(FSR.COD_FACTURA.Length > 0)
            {
                Uc_MessageBox.Alert("tError", "MNoPosibleAnularServicioFacturado", Uc_MessageBox.Tipo.Error);
                return;
            }
            Frm_RutaAnularServicio frm = new Frm_RutaAnularServicio(_COD_SERV_RUTA);
            frm.ShowDialog();
            // Closing the dialog without deleting leaves all grids as they were. After a deletion,
            // the services, cancelled days and incidents grids are reloaded together, and the
            // cancelled-days tab is shown because it now has content.
            if (frm.eliminado)
            {
                Utilidades.MostrarWaitingForm();
                GridServiciosRuta_CargarDatos(CodServRuta);
                GridDiasEliminados_CargarDatosDiasAnulados();
                tabDiasAnulados.PageVisible = true;
                GridIncidencias_CargarDatos();
                Utilidades.CerrarWaitingForm();
            }
        }
        /// <summary>
        /// The button and the grid double-click both go through GridServiciosRuta_AbrirFicha, so
        /// both open the same record.
        /// </summary>
        private void BtModificarServicio_Click(object sender, EventArgs e)
        {
            GridServiciosRuta_AbrirFicha();
        }

        private void gvServiciosRuta_DoubleClick(object sender, EventArgs e)
        {
            GridServiciosRuta_AbrirFicha();
        }

        private void BtEliminarServicio_Click(object sender, EventArgs e)
        {
            GridServiciosRuta_Eliminar();
        }

        private void BtAnularServicio_Click(object sender, EventArgs e)
        {
            GridServiciosRuta_Anular();
        }

        #region Pestaña Características

            /// <summary>
            /// Called on every click of the characteristics tab, with no row-count check. It
            /// rebuilds the columns of both grids before reloading them, so the unbound image
            /// columns exist when data binds.
            /// </summary>
            private void PestanaCaracteristicas()
            {
                AnadirColumnasTabCaracteristicas();
                GridCaracteristicas_CargarDatos();
                GridEstados_CargarDatos();
            }

            /// <summary>
            /// The two grids get their columns independently, and Orden is reset to 0 between them.
            /// In each grid the columns take positions 0, 1, 2 and so on in the order they are
            /// added. COD_CARACTERISTICA and NUM stay hidden but are still read by the double-click
            /// and image handlers.
            /// </summary>
            private void AnadirColumnasTabCaracteristicas()
            {
                int Orden = 0;
                gvCaracteristicas.Columns.Clear();
                Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", Utilidades.Traducir("tCodigo"), Orden++, 20, false);
                Utilidades.AnadirColumna(gvCaracteristicas, "NUM", string.Empty, Orden++, 50, false);
                Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), Orden++, 300);
                Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), Orden++, 20);

                Orden = 0;
                gvEstados.Columns.Clear();
                Utilidades.AnadirColumna(gvEstados, "COD_SERVICIO_ESTADO", string.Empty, Orden++, 20, false);
                Utilidades.AnadirColumna(gvEstados, "COLOR", string.Empty, Orden++, 50, false);
                Utilidades.AnadirColumna(gvEstados, "NUM", string.Empty, Orden++, 50, false);
                // The color cell gets its background from the hidden COLOR value in
                // gvEstados_RowCellStyle.
                Utilidades.AnadirColumna(gvEstados, "COLORDISPLAY", Utilidades.Traducir("tColor"), Orden++, 40, true, true);
                Utilidades.AnadirColumna(gvEstados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), Orden++, 100);
                Utilidades.AnadirColumnaImagen(gvEstados, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), Orden++, 20);
            }

            /// <summary>
            /// Fills the unbound IMG_VALOR column from the hidden NUM value. NUM = 0 shows the
            /// cancel icon, and any other value, such as 1, shows the ok icon.
            /// </summary>
            private void gvCaracteristicas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
            {
                if (e.Column.FieldName == "IMG_VALOR")
                {
                    // Unbound-data events supply a data-source index rather than a row handle, so
                    // the value is read with GetListSourceRowCellValue.
                    int Num = Convert.ToInt32(gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                    if (Num == 0) e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                    else e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
                }
            }

            /// <summary>
            /// Same icon rule as the characteristics grid, using the same image list: NUM = 0 shows
            /// the cancel icon, anything else shows ok.
            /// </summary>
            private void gvEstados_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
            {
                if (e.Column.FieldName == "IMG_VALOR")
                {
                    int Num = Convert.ToInt32(gvEstados.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                    if (Num == 0) e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                    else e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
                }
            }
            private void GridCaracteristicas_CargarDatos()
            {
                GridCaracteristicas.DataSource = new ConsultaServRutaCaracteristica().ConsultaGrid(CodServRuta);
            }

            /// <summary>
            /// Reloading the data source resets focus, so this moves focus back to the given code.
            /// If the code is not found, LocateByValue returns InvalidRowHandle and focus is left
            /// where it is.
            /// </summary>
            private void GridCaracteristicas_PosicionaRegistro(int codCaracteristica)
            {
                int row = gvCaracteristicas.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
                if (row == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
                gvCaracteristicas.FocusedRowHandle = row;
                gvCaracteristicas.Focus();
            }

            private void GridEstados_CargarDatos()
            {
                GridEstados.DataSource = new ConsultaServicioEstadoServRuta().ConsultaGrid(CodServRuta);
            }
            /// <summary>
            /// Same repositioning as for characteristics, using COD_SERVICIO_ESTADO as the key.
            /// </summary>
            private void GridEstados_PosicionarRegistro(int COD_SERVICIO_ESTADO)
            {
                int row = gvEstados.LocateByValue("COD_SERVICIO_ESTADO", COD_SERVICIO_ESTADO);
                if (row == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
                gvEstados.FocusedRowHandle = row;
                gvEstados.Focus();
            }
            /// <summary>
            /// Toggles the characteristic in the first selected row. A positive NUM deletes its
            /// link to the route and NUM = 0 inserts one. The grid is then reloaded and refocused
            /// so the icon reflects the new state.
            /// </summary>
            private void GridCaracteristicas_DoubleClick(object sender, EventArgs e)
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvCaracteristicas.GetSelectedRows();
                if (RowsSeleccionados.Length == 0) return;
                // Only non-negative handles are real data rows, so group and filter rows are
                // skipped.
                if (RowsSeleccionados[0] > -1)
                {
                    Utilidades.MostrarWaitingForm();
                    int codCaracteristica = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(RowsSeleccionados[0], "COD_CARACTERISTICA"));
                    int Num = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(RowsSeleccionados[0], "NUM"));
                    ServRutaCaracteristica SR = new ServRutaCaracteristica();
                    SR.COD_CARACTERISTICA = codCaracteristica;
                    SR.COD_SERV_RUTA = CodServRuta;

                    // The results of Delete and Insert are not checked here, so the reload is the
                    // only feedback the user gets.
                    if (Num > 0) SR.Delete();
                    else SR.Insert();

                    GridCaracteristicas_CargarDatos();
                    GridCaracteristicas_PosicionaRegistro(codCaracteristica);
                    Utilidades.CerrarWaitingForm();
                }
            }

            /// <summary>
            /// Toggles a state for the route in the same way as characteristics, but it requires
            /// exactly one selected row and exactly one affected record. Any other count shows an
            /// error and skips the reload, so the grid keeps showing the old state.
            /// </summary>
            private void gvEstados_DoubleClick(object sender, EventArgs e)
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvEstados.GetSelectedRows();
                if (RowsSeleccionados.Length != 1) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int codEstado = Convert.ToInt32(gvEstados.GetRowCellValue(RowsSeleccionados[0], "COD_SERVICIO_ESTADO")); 
                int Num = Convert.ToInt32(gvEstados.GetRowCellValue(RowsSeleccionados[0], "NUM"));
                ServicioEstadoServRuta SES = new ServicioEstadoServRuta();
                SES.COD_SERVICIO_ESTADO = codEstado;
                SES.COD_SERV_RUTA = CodServRuta;
                int afectados;
                if (Num == 0) afectados = SES.Insert();
                else afectados = SES.Delete();
                if (afectados != 1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    GridEstados_CargarDatos();
                    GridEstados_PosicionarRegistro(codEstado);
                }
            }

            /// <summary>
            /// Paints the color column from the hidden COLOR integer, read as ARGB. For example,
            /// -65536 (0xFFFF0000) gives opaque red. A DBNull value leaves the default appearance.
            /// </summary>
            private void gvEstados_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
                if(e.Column.FieldName == "COLORDISPLAY")
                {
                    object color = gvEstados.GetRowCellValue(e.RowHandle, "COLOR");
                    if (color == DBNull.Value) return;
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(color));
                }
            }

            #endregion

        #region Pestaña Dias Anulados

            /// <summary>
            /// Only MOTIVO is placed at position 1; the other columns pass 0. COD_SERV_RUTA is
            /// hidden with width 0.
            /// </summary>
            private void AnadirColumnasDiasAnulados()
            {
                gvDiasAnulados.Columns.Clear();
                Utilidades.AnadirColumna(gvDiasAnulados, "COD_SERV_RUTA", string.Empty, 0, 0, false);
                Utilidades.AnadirColumnaFecha(gvDiasAnulados, "DIA_SEMANA", Utilidades.Traducir("tDiaSemana"), 0, 80);
                Utilidades.AnadirColumnaFecha(gvDiasAnulados, "FECHA", Utilidades.Traducir("tFecha"), 0, 80);
                Utilidades.AnadirColumna(gvDiasAnulados, "MOTIVO", Utilidades.Traducir("tMotivo"), 1, 50);                
            }

            /// <summary>
            /// Adds a DIA_SEMANA text column to the queried table and fills it for each row with
            /// the translated name of that row's FECHA weekday. For example, a Monday date gets the
            /// text for tLunes. Only then is the table bound to the grid. On an exception, the grid
            /// keeps its previous data source and the message goes to sErrorAlCargar.
            /// </summary>
            private void GridDiasEliminados_CargarDatosDiasAnulados()
            {
                try
                {
                    ConsultaServRutaDiaAnulado srda = new ConsultaServRutaDiaAnulado();
                    DataTable dt = srda.ConsultaGrid(CodServRuta);
                    // The column is added before the loop so that each row can be assigned a value
                    // by name.
                    dt.Columns.Add("DIA_SEMANA", typeof(string));

                    for(int i = 0; i < dt.Rows.Count; i++)
                    {
                        string DiaSemana = string.Empty;
                        DateTime Fecha = Convert.ToDateTime(dt.Rows[i]["FECHA"]);
                        if (Fecha.DayOfWeek == DayOfWeek.Monday) DiaSemana = Utilidades.Traducir("tLunes");
                        else if (Fecha.DayOfWeek == DayOfWeek.Tuesday) DiaSemana = Utilidades.Traducir("tMartes");
                        else if (Fecha.DayOfWeek == DayOfWeek.Wednesday) DiaSemana = Utilidades.Traducir("tMiercoles");
                        else if (Fecha.DayOfWeek == DayOfWeek.Thursday) DiaSemana = Utilidades.Traducir("tJueves");
                        else if (Fecha.DayOfWeek == DayOfWeek.Friday) DiaSemana = Utilidades.Traducir("tViernes");
                        else if (Fecha.DayOfWeek == DayOfWeek.Saturday) DiaSemana = Utilidades.Traducir("tSabado");
                        else if (Fecha.DayOfWeek == DayOfWeek.Sunday) DiaSemana = Utilidades.Traducir("tDomingo");
                        dt.Rows[i]["DIA_SEMANA"] = DiaSemana;
                    }
                    GridDiasAnulados.DataSource = dt;
                }
                catch (Exception ex)
                {
                    sErrorAlCargar = ex.Message;
                }
            }

            /// <summary>
            /// Deletes the cancelled day in the first selected row after confirmation. The record
            /// is identified by CodServRuta plus the row's FECHA.
            /// </summary>
            private void GridDiasEliminados_Eliminar()
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvDiasAnulados.GetSelectedRows();
                if (RowsSeleccionados.Length == 0) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    ServRutaDiaAnulado SRDA = new ServRutaDiaAnulado();
                    SRDA.COD_SERV_RUTA = CodServRuta;
                    SRDA.FECHA = Convert.ToDateTime(gvDiasAnulados.GetRowCellValue(RowsSeleccionados[0], "FECHA"));
                    int Afectados = SRDA.Delete();
                    // Only -1 is treated as a failure. Any other count, including 0, is taken as
                    // success and reloads the grid.
                    if (Afectados == -1) //Se ha producido un error
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else //Borrado correcto
                    {
                        GridDiasEliminados_CargarDatosDiasAnulados();
                    }
                }
            }

            private void BtEliminarDiaAnulado_Click(object sender, EventArgs e)
            {
                GridDiasEliminados_Eliminar();
            }

        #endregion

        #region Pestaña incidencias

            /// <summary>
            /// Three hidden key columns (COD_SERV_REITERACION, ID_INCIDENCIA, ESTADO) carry the
            /// values that the edit, delete and icon code read. IMGESTADO is an unbound image
            /// column whose value comes from the handler attached at the end of this method.
            /// </summary>
            private void AnadirColumnasIncidencias()
            {
                gvIncidencias.Columns.Clear();
                Utilidades.AnadirColumna(gvIncidencias, "COD_SERV_REITERACION", string.Empty, 0, 0, false);
                Utilidades.AnadirColumna(gvIncidencias, "ID_INCIDENCIA", string.Empty, 0, 0, false);
                Utilidades.AnadirColumna(gvIncidencias, "ESTADO", string.Empty, 0, 0, false);
                Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), 1, 70);
                Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 50);
                Utilidades.AnadirColumnaImagen(gvIncidencias, "IMGESTADO", Utilidades.Traducir("tEstado"), 3, 20);

                // The handler is attached once per call to this method, after the image column has
                // been created.
                gvIncidencias.CustomUnboundColumnData += gvIncidencias_CustomUnboundColumnData;
            }

            /// <summary>
            /// Unlike the other image handlers, this one matches on the column's Name, not its
            /// FieldName, so it depends on the IMGESTADO column being named colIMGESTADO. An ESTADO
            /// of "S" shows the ok icon; any other value shows cancel.
            /// </summary>
            private void gvIncidencias_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
            {
                if (e.Column.Name == "colIMGESTADO")
                {
                    object Valor = gvIncidencias.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                    if (Valor.ToString() == "S")
                    {
                        e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
                    }
                    else
                    {
                        e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                    }
                }
            }

            /// <summary>
            /// Loads every incident of the route's services by CodServRuta. A query exception
            /// leaves the grid unchanged and records the message in sErrorAlCargar.
            /// </summary>
            private void GridIncidencias_CargarDatos()
            {
                try
                {
                    int COD_SERV_RUTA = CodServRuta;
                    ConsultaServicioReiteracionIncidencia ssri = new ConsultaServicioReiteracionIncidencia();
                    DataTable dt = ssri.ConsultaGridIncidenciasRuta(COD_SERV_RUTA);
                    GridIncidencias.DataSource = dt;
                }
                catch (Exception ex)
                {
                    sErrorAlCargar = ex.Message;
                }

            }

            /// <summary>
            /// Refocuses the incident by ID_INCIDENCIA after a reload. If that id is no longer
            /// present, focus is not moved.
            /// </summary>
            private void GridIncidencias_PosicionarRegistro(int IdRegistro)
            {
                int row = gvIncidencias.LocateByValue("ID_INCIDENCIA", IdRegistro);
                if (row == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
                gvIncidencias.FocusedRowHandle = row;
                gvIncidencias.Focus();
            }

            /// <summary>
            /// Opens the incident dialog for the selected row, passing both of its keys. After the
            /// dialog closes, the grid is always reloaded and refocused by incident id, whatever
            /// the dialog did. The direct (int) casts require both cells to hold boxed int values.
            /// </summary>
            private void GridIncidencias_Modificar()
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvIncidencias.GetSelectedRows();
                if (RowsSeleccionados.Length == 0) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int IdRegistro = (int)gvIncidencias.GetRowCellValue(RowsSeleccionados[0], "ID_INCIDENCIA");
                int COD_SERV_REITERACION = (int)gvIncidencias.GetRowCellValue(RowsSeleccionados[0], "COD_SERV_REITERACION");
                Frm_ReiteracionIncidencia frm = new Frm_ReiteracionIncidencia(COD_SERV_REITERACION, IdRegistro);
                frm.ShowDialog();
                GridIncidencias_CargarDatos();
                GridIncidencias_PosicionarRegistro(IdRegistro);
            }

            /// <summary>
            /// An incident is identified by ID_INCIDENCIA together with COD_SERV_REITERACION, so
            /// both are copied from the row before Delete. The waiting form is closed on both the
            /// error branch and the success branch.
            /// </summary>
            private void GridIncidencias_Eliminar()
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvIncidencias.GetSelectedRows();
                if (RowsSeleccionados.Length == 0) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    Utilidades.MostrarWaitingForm();
                    ServReiteracionIncidencia ServInc = new ServReiteracionIncidencia();
                    ServInc.ID_INCIDENCIA = (int)gvIncidencias.GetRowCellValue(RowsSeleccionados[0], "ID_INCIDENCIA");
                    ServInc.COD_SERV_REITERACION = (int)gvIncidencias.GetRowCellValue(RowsSeleccionados[0], "COD_SERV_REITERACION");
                    int Afectados = ServInc.Delete();
                    if (Afectados == -1) //Se ha producido un error
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else //Borrado correcto
                    {
                        GridIncidencias_CargarDatos();
                    }
                    Utilidades.CerrarWaitingForm();
                }

            }

            private void GridIncidencias_DoubleClick(object sender, EventArgs e)
            {
                GridIncidencias_Modificar();
            }

            private void BtModificarIncidencia_Click(object sender, EventArgs e)
            {
                GridIncidencias_Modificar();
            }

            private void BtEliminarIncidencia_Click(object sender, EventArgs e)
            {
                GridIncidencias_Eliminar();
            }

        #endregion

        #region Pestaña Alteraciones

            /// <summary>
            /// Rebuilds the columns and requeries the alterations on every call. It is used both on
            /// tab click and after each dialog or delete. The column orders 10, 20 and 30 only set
            /// their relative order.
            /// </summary>
            private void CargarDatosAlteraciones()
            {
                Utilidades.MostrarWaitingForm();
                gvAlteraciones.Columns.Clear();
                Utilidades.AnadirColumna(gvAlteraciones, "ID_REGISTRO", string.Empty, 0, 0, false);
                Utilidades.AnadirColumnaFecha(gvAlteraciones, "FECHA_INI", Utilidades.Traducir("tFechaInicio"), 10, 90);
                Utilidades.AnadirColumnaFecha(gvAlteraciones, "FECHA_FIN", Utilidades.Traducir("tFechaFin"), 20, 90);
                Utilidades.AnadirColumna(gvAlteraciones, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 30, 200);

                GridAlteraciones.DataSource = new ConsultaServRutaAlteraciones().ConsultaGrid(CodServRuta);
                Utilidades.CerrarWaitingForm();
            }

            /// <summary>
            /// Opens the alteration dialog in create mode, using only the route code, and reloads
            /// the grid afterwards even if nothing was saved.
            /// </summary>
            private void BtNuevoAlteracion_Click(object sender, EventArgs e)
            {
                if (SoloLectura) return;
                Frm_RutasAlteraciones frm = new Frm_RutasAlteraciones(CodServRuta);
                frm.ShowDialog();
                CargarDatosAlteraciones();
            }

            private void GridAlteraciones_DoubleClick(object sender, EventArgs e)
            {
                ModificarAlteracion();
            }
        
            private void BtModificarAlteracion_Click(object sender, EventArgs e)
            {
                ModificarAlteracion();
            }

            /// <summary>
            /// Edits the alteration in the only selected row and then reloads the grid. Focus is
            /// restored to the same row handle, not located by ID_REGISTRO as the other tabs do, so
            /// it lands on whichever record now sits at that position.
            /// </summary>
            private void ModificarAlteracion()
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvAlteraciones.GetSelectedRows();
                if (RowsSeleccionados.Length != 1) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                int ID_REGISTRO = Convert.ToInt32(gvAlteraciones.GetRowCellValue(RowsSeleccionados[0], "ID_REGISTRO"));
                Frm_RutasAlteraciones frm = new Frm_RutasAlteraciones(CodServRuta, ID_REGISTRO);
                frm.ShowDialog();
                CargarDatosAlteraciones();
                gvAlteraciones.FocusedRowHandle = RowsSeleccionados[0];
                gvAlteraciones.Focus();
            }

            /// <summary>
            /// Deletes the first selected alteration after confirmation, identified by its
            /// ID_REGISTRO and CodServRuta. As with the other deletes, only -1 counts as an error.
            /// </summary>
            private void BtEliminarAlteracion_Click(object sender, EventArgs e)
            {
                if (SoloLectura) return;
                int[] RowsSeleccionados = gvAlteraciones.GetSelectedRows();
                if (RowsSeleccionados.Length == 0) return;
                if (RowsSeleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

                if (Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
                {
                    Utilidades.MostrarWaitingForm();
                    ServRutaAlteraciones SERVREIT = new ServRutaAlteraciones();
                    SERVREIT.ID_REGISTRO = (int)gvAlteraciones.GetRowCellValue(RowsSeleccionados[0], "ID_REGISTRO");
                    SERVREIT.COD_SERV_RUTA = CodServRuta;
                    int Afectados = SERVREIT.Delete();
                    if (Afectados == -1) //Se ha producido un error
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else //Borrado correcto
                    {
                        CargarDatosAlteraciones();
                    }
                    Utilidades.CerrarWaitingForm();
                }
            }

        #endregion

        private void TxtCodigo_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes the form without any save step in this method.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Lazily loads the tab the user clicked. Most tabs are queried only while their grid has
        /// no rows, so later visits keep the data already loaded. A tab whose query returns nothing
        /// is queried again on every click. The collaborator billing, characteristics, alterations,
        /// activity and previous-versions tabs reload on every click.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl TabControl = (DevExpress.XtraTab.XtraTabControl)sender;

            if (TabControl.SelectedTabPage.Name == "tabDocumentacion")
            {
                if (gvDocumentacion.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    CargarDatosDocumentos(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabDietas")
            {
                if (gvDietas.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    CargarDatosDietas(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabSeleccionVehiculos")
            {
                if (gvVehiculos.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    CargarDatosSeleccionVehiculos(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabAsignacionAsistentes")
            {
                if (gvAsistentes.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    CargarDatosAsistente(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabParadasRutas")
            {
                if (gvParadasRuta.RowCount == 0)
                {                    
                    Utilidades.MostrarWaitingForm();
                    CargarDatosParadasRuta(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabFacturacionCliente")
            {
                if (gvFacturacionCliente.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    CargarDatosFacturacionCliente(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }

            }
            else if (TabControl.SelectedTabPage.Name == "tabFacturacionColaboradores")
            {               
                // Reloads on every click, with no row-count check and no waiting form.
                CargarDatosFacturacionColaborador(CodServRuta);
            }
            else if (TabControl.SelectedTabPage.Name == "tabServiciosRuta")
            {
                if (gvServiciosRuta.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    GridServiciosRuta_CargarDatos(CodServRuta);
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabCaracteristicas")
            {
                PestanaCaracteristicas();
            }

            else if (TabControl.SelectedTabPage.Name == "tabDiasAnulados")
            {
                if (gvDiasAnulados.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    GridDiasEliminados_CargarDatosDiasAnulados();
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "tabIncidencias")
            {
                if (gvIncidencias.RowCount == 0)
                {
                    Utilidades.MostrarWaitingForm();
                    GridIncidencias_CargarDatos();
                    Utilidades.CerrarWaitingForm();
                }
            }
            else if (TabControl.SelectedTabPage.Name == "TabAlteraciones")
            {
                CargarDatosAlteraciones();
            }
            else if (TabControl.SelectedTabPage == TabActividad)
            {
                CargarTabActividad();
            }
            else if (TabControl.SelectedTabPage.Name == "TabVersionesAnteriores")
            {
                PestanaVersionesAnteriores();
            }
        }

        /// <summary>
        /// Opens the search form for SERVICIO_TIPO, which fills both the code box and the
        /// description box.
        /// </summary>
        private void BtTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtTipoServicioDesc, "SERVICIO_TIPO");
        }

        /// <summary>
        /// F3 opens the same search as the button, but only when the form is editable.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) return;
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodTipoServicio, TxtTipoServicioDesc, "SERVICIO_TIPO");
        }
    }
}
