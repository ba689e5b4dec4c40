/*
 * Handles several tabs of the discretionary service form: three toggle grids (characteristics,
 * driver characteristics and service states), a stops tab and an audit history tab. Every query
 * and every write is keyed by the form's iUltimoIdInsertado and sSerieFact fields, except the
 * audit query, which uses only the code. In the toggle grids, NUM decides both the icon and
 * whether a double-click inserts or deletes the link record; after that all three grids reload and
 * the edited row is focused again. Stops are added and edited through the Frm_ServDiscre_Paradas
 * dialog. Audit rows open as generated HTML in Frm_Report, whose previous and next buttons move
 * the grid focus and switch Globals.Servidor around each report build.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_Discrecional : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rebuilds the columns of the three toggle grids from scratch, so calling it again does
        /// not duplicate columns. The key and NUM columns are added because the handlers below read
        /// them by field name, and IMG_VALOR is an image column whose value comes from the unbound
        /// data handlers.
        /// </summary>
        private void AnadirColumnasCaracteristicas()
        {
            gvCaracteristicas.Columns.Clear();

            // j is a running position counter, so the columns of each grid land at positions 0, 1,
            // 2 and 3 in the order written; it is reset to 0 before each grid.
            int j = 0;
            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", string.Empty, j++, 20, false);
            Utilidades.AnadirColumna(gvCaracteristicas, "NUM", string.Empty, j++, 50, false);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), j++, 300);
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), j++, 20);

            gvCaracteristicasConductor.Columns.Clear();
            j = 0;
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "COD_CARACTERISTICA", string.Empty, j++, 20, false);
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "NUM", string.Empty, j++, 50, false);
            Utilidades.AnadirColumna(gvCaracteristicasConductor, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), j++, 300);
            Utilidades.AnadirColumnaImagen(gvCaracteristicasConductor, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), j++, 20);

            gvEstados.Columns.Clear();
            j = 0;
            Utilidades.AnadirColumna(gvEstados, "COD_SERVICIO_ESTADO", string.Empty, j++, 20, false);
            Utilidades.AnadirColumna(gvEstados, "COLOR", string.Empty, j++, 50, false);
            Utilidades.AnadirColumna(gvEstados, "NUM", string.Empty, j++, 50, false);
            // The COLORDISPLAY cell shows no value of its own; gvEstados_RowCellStyle paints its
            // background from the hidden COLOR field.
            Utilidades.AnadirColumna(gvEstados, "COLORDISPLAY", Utilidades.Traducir("tColor"), j++, 40, true, true);
            Utilidades.AnadirColumna(gvEstados, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), j++, 100);
            Utilidades.AnadirColumnaImagen(gvEstados, "IMG_VALOR", Utilidades.Traducir("tLiteralVacio"), j++, 20);
        }

        /// <summary>
        /// Supplies the IMG_VALOR image for each row. It reads NUM through the list source index
        /// rather than a row handle, so the icon matches the data row whatever sorting or filtering
        /// the view applies.
        /// </summary>
        private void gvCaracteristicas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VALOR")
            {
                int iNum = Convert.ToInt32(gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                // A NUM of 0 gives the cancel icon and any other value gives the ok icon; for
                // example NUM 0 shows cancel and NUM 1 shows ok.
                if (iNum == 0)
                    e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                else
                    e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
            }
        }

        /// <summary>
        /// Same icon rule as the characteristics grid, applied to the driver characteristics grid
        /// and using the same image list.
        /// </summary>
        private void gvCaracteristicasConductor_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VALOR")
            {
                int iNum = Convert.ToInt32(gvCaracteristicasConductor.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                if (iNum == 0)
                    e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                else
                    e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
            }
        }

        /// <summary>
        /// Same icon rule again for the states grid: NUM 0 shows cancel, anything else shows ok.
        /// </summary>
        private void gvEstados_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VALOR")
            {
                int iNum = Convert.ToInt32(gvEstados.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM"));
                if (iNum == 0)
                    e.Value = ImgListCaracteristicas.Images["cancel_16px.png"];
                else
                    e.Value = ImgListCaracteristicas.Images["ok_16px.png"];
            }
        }

        /// <summary>
        /// Loads all three toggle grids at once from three separate queries that share the same
        /// service code and series. Every double-click handler calls it, so each toggle refreshes
        /// every grid and not only the one that was clicked.
        /// </summary>
        private void GridCaracteristicas_CargarDatos(int CodServDiscre, string SerieFact)
        {
            GridCaracteristicas.DataSource = new ConsultaServicioDiscrecionalCaracteristica().ConsultaGrid(CodServDiscre, SerieFact);
            GridCaracteristicasConductor.DataSource = new ConsultaServicioDiscrecionalCaracteristicaConductor().ConsultaGrid(CodServDiscre, SerieFact);
            GridEstados.DataSource = new ConsultaServicioEstadoServDiscre().ConsultaGrid(CodServDiscre, SerieFact);
        }

        private void GridCaracteristicas_PosicionaRegistro(int codCaracteristica)
        {
            // LocateByValue returns int.MinValue, the grid's invalid handle, when no row has that
            // code; in that case the focus is left unchanged.
            int row = gvCaracteristicas.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
            if (row != int.MinValue)
            {
                gvCaracteristicas.FocusedRowHandle = row;
                gvCaracteristicas.Focus();
            }
        }

        private void GridCaracteristicasConductor_PosicionaRegistro(int codCaracteristica)
        {
            int row = gvCaracteristicasConductor.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
            if (row != int.MinValue)
            {
                gvCaracteristicasConductor.FocusedRowHandle = row;
                gvCaracteristicasConductor.Focus();
            }
        }

        private void GridEstados_PosicionarRegistro(int CodServicioEstado)
        {
            int row = gvEstados.LocateByValue("COD_SERVICIO_ESTADO", CodServicioEstado);
            if (row != int.MinValue)
            {
                gvEstados.FocusedRowHandle = row;
                gvEstados.Focus();
            }
        }

        /// <summary>
        /// Toggles the link between the current service and the clicked characteristic; nothing
        /// happens when the form is read-only.
        /// </summary>
        private void GridCaracteristicas_DoubleClick(object sender, EventArgs e)
        {
            if (SoloLectura) return;

            int[] selectedRow = gvCaracteristicas.GetSelectedRows();
            if (selectedRow.Length == 0) return;

            // Negative handles are not data rows (group rows or invalid handles), so they are
            // ignored.
            if (selectedRow[0] > -1)
            {
                int codCaracteristica = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(selectedRow[0], "COD_CARACTERISTICA"));
                // NUM is compared as text: a cell holding 0 converts to "0" and causes an insert,
                // and any other value causes a delete. The reload that follows then shows the
                // state stored by the query.
                string num = Convert.ToString(gvCaracteristicas.GetRowCellValue(selectedRow[0], "NUM"));

                ServicioDiscrecionalCaracteristica item = new ServicioDiscrecionalCaracteristica();
                item.COD_CARACTERISTICA = codCaracteristica;
                // The record takes the same service code and series used to load the grid, so the
                // insert or delete applies to the service on screen.
                item.COD_SERV_DISCRE = iUltimoIdInsertado;
                item.SERIE_FACT = sSerieFact;

                Utilidades.MostrarWaitingForm();
                if (num == "0")
                {
                    item.Insert();
                }
                else
                {
                    item.Delete();
                }
                Utilidades.CerrarWaitingForm();

                // Reloading replaces the data source and can change row handles, so the row is
                // found again by its characteristic code instead of reusing selectedRow[0].
                GridCaracteristicas_CargarDatos(iUltimoIdInsertado, sSerieFact);
                GridCaracteristicas_PosicionaRegistro(codCaracteristica);
            }
        }

        /// <summary>
        /// Same toggle as the characteristics grid, but it writes
        /// ServicioDiscrecionalCaracteristicaConductor records for the driver grid.
        /// </summary>
        private void GridCaracteristicasConductor_DoubleClick(object sender, EventArgs e)
        {
            if (SoloLectura) return;

            int[] selectedRow = gvCaracteristicasConductor.GetSelectedRows();
            if (selectedRow.Length == 0) return;

            if (selectedRow[0] > -1)
            {
                int codCaracteristica = Convert.ToInt32(gvCaracteristicasConductor.GetRowCellValue(selectedRow[0], "COD_CARACTERISTICA"));
                string num = Convert.ToString(gvCaracteristicasConductor.GetRowCellValue(selectedRow[0], "NUM"));

                ServicioDiscrecionalCaracteristicaConductor item = new ServicioDiscrecionalCaracteristicaConductor();
                item.COD_CARACTERISTICA = codCaracteristica;
                item.COD_SERV_DISCRE = iUltimoIdInsertado;
                item.SERIE_FACT = sSerieFact;

                Utilidades.MostrarWaitingForm();
                if (num == "0")
                {
                    item.Insert();
                }
                else
                {
                    item.Delete();
                }
                Utilidades.CerrarWaitingForm();

                // This reload also refreshes the other two grids, because the loader fills all
                // three.
                GridCaracteristicas_CargarDatos(iUltimoIdInsertado, sSerieFact);
                GridCaracteristicasConductor_PosicionaRegistro(codCaracteristica);
            }
        }

        /// <summary>
        /// Toggles a service state for the current service in the same insert-or-delete way, keyed
        /// by COD_SERVICIO_ESTADO.
        /// </summary>
        private void gvEstados_DoubleClick(object sender, EventArgs e)
        {
            if (SoloLectura) return;

            int[] selectedRow = gvEstados.GetSelectedRows();
            if (selectedRow.Length == 0) return;

            if (selectedRow[0] > -1)
            {
                int codServicioEstado = Convert.ToInt32(gvEstados.GetRowCellValue(selectedRow[0], "COD_SERVICIO_ESTADO"));
                string num = Convert.ToString(gvEstados.GetRowCellValue(selectedRow[0], "NUM"));

                ServicioEstadoServDiscre item = new ServicioEstadoServDiscre();
                item.COD_SERVICIO_ESTADO = codServicioEstado;
                item.COD_SERV_DISCRE = iUltimoIdInsertado;
                item.SERIE_FACT = sSerieFact;

                Utilidades.MostrarWaitingForm();
                if (num == "0")
                {
                    item.Insert();
                }
                else
                {
                    item.Delete();
                }
                Utilidades.CerrarWaitingForm();

                GridCaracteristicas_CargarDatos(iUltimoIdInsertado, sSerieFact);
                GridEstados_PosicionarRegistro(codServicioEstado);
            }
        }

        private void gvEstados_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the COLORDISPLAY cell is painted, and only when COLOR is not DBNull; rows
            // without a colour keep the default background.
            if ((e.Column.FieldName == "COLORDISPLAY") && 
                (gvEstados.GetRowCellValue(e.RowHandle, "COLOR") != DBNull.Value))
            {
                int iColor = Convert.ToInt32(gvEstados.GetRowCellValue(e.RowHandle, "COLOR"));
                // Color.FromArgb(int) reads the stored integer as a packed 32-bit ARGB value; for
                // example -65536 (0xFFFF0000) gives opaque red.
                Color cColor = Color.FromArgb(iColor);
                e.Appearance.BackColor = cColor;
            }
        }


        /// <summary>
        /// Builds the stops grid columns and then loads its data. The columns come first because
        /// the unbound image handler is attached while the columns are created.
        /// </summary>
        private void PestanaParadas()
        {
            AnadirColumnasParadas();
            CargarDatosParadas();
        }

        private void AnadirColumnasParadas()
        {
            gvParadas.Columns.Clear();

            Utilidades.AnadirColumna(gvParadas, "NUM_PARADA", Utilidades.Traducir("tCodigo"), 0, 80, false);
            Utilidades.AnadirColumna(gvParadas, "COOR_X", "", 0, 0, false);
            Utilidades.AnadirColumna(gvParadas, "COOR_Y", "", 0, 0, false);
            Utilidades.AnadirColumnaHora(gvParadas, "HORA_PARADA", Utilidades.Traducir("tHora"), 0, 50);
            Utilidades.AnadirColumna(gvParadas, "LUGAR_PARADA", Utilidades.Traducir("tLugar"), 1, 50);
            Utilidades.AnadirColumna(gvParadas, "POBLACION", Utilidades.Traducir("tPoblacion"), 2, 50);
            // IMGGEOPOSICIONADO has no source field; gvParadasRuta_CustomUnboundColumnData fills
            // it from COOR_X and COOR_Y.
            Utilidades.AnadirColumnaImagen(gvParadas, "IMGGEOPOSICIONADO", Utilidades.Traducir("tCoordenadas"), 3, 50);

            gvParadas.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvParadasRuta_CustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the coordinates icon of the stops grid. It matches the column by its Name, not by
        /// its FieldName.
        /// </summary>
        private void gvParadasRuta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name.Equals("colIMGGEOPOSICIONADO"))
            {
                try
                {
                    double dCoorX = Convert.ToDouble(gvParadas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_X"));
                    double dCoorY = Convert.ToDouble(gvParadas.GetListSourceRowCellValue(e.ListSourceRowIndex, "COOR_Y"));
                    // The icon appears when at least one coordinate is non-zero. For example X 0
                    // and Y 0 leave the cell empty, while X 42.1 and Y 0 show the icon.
                    if ((dCoorX != 0) || (dCoorY != 0))
                    {
                        e.Value = ImgGeoposicion.Images[0];
                    }
                }
                catch (Exception)
                {
                    e.Value = null;
                }
            }
        }

        private void CargarDatosParadas()
        {
            try
            {
                ConsultaServDiscreParada item = new ConsultaServDiscreParada();
                GridParadas.DataSource = item.ConsultaGrid(iUltimoIdInsertado, sSerieFact);
                // Runs only after the grid already holds the freshly loaded stops.
                ComprobarOrdenExiste();
            }
            catch (Exception ex)
            {
                // A load failure is not shown here; its message is kept in sErrorAlCargar and the
                // grid keeps its previous data source.
                sErrorAlCargar = ex.Message;
            }
        }

        private void PosicionarRegistroParadas(int NumParada)
        {
            int row = gvParadas.LocateByValue("NUM_PARADA", NumParada);
            if (row != int.MinValue)
            {
                gvParadas.FocusedRowHandle = row;
                gvParadas.Focus();
            }
        }

        /// <summary>
        /// Opens the stop dialog to add a stop. It does nothing while the form is still in INSERT
        /// state.
        /// </summary>
        private void BtAnadirParada_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT") return;
            Frm_ServDiscre_Paradas ventanaParadas = new Frm_ServDiscre_Paradas(iUltimoIdInsertado, sSerieFact);
            // When stops exist, the last row's COOR_X and COOR_Y are passed to the dialog as the
            // latitude and longitude of the previous stop.
            if (gvParadas.RowCount > 0)
            {
                string coorX = Convert.ToString(gvParadas.GetRowCellValue(gvParadas.RowCount - 1, "COOR_X"));
                string coorY = Convert.ToString(gvParadas.GetRowCellValue(gvParadas.RowCount - 1, "COOR_Y"));

                ventanaParadas.LatitudUltimaParada = coorX;
                ventanaParadas.LongitudUltimaParada = coorY;
            }
            // The dialog is modal, so the reload and the refocus run only after it closes. The new
            // stop is then found through the dialog's NumParada.
            ventanaParadas.ShowDialog();

            CargarDatosParadas();
            PosicionarRegistroParadas(ventanaParadas.NumParada);
        }

        /// <summary>
        /// Shared by the modify button and the grid double-click. It opens the dialog on the
        /// selected stop and refocuses it by number afterwards.
        /// </summary>
        private void ModificarParada()
        {
            if (SoloLectura) return;
            int[] selectedRow = gvParadas.GetSelectedRows();
            if (selectedRow.Length == 0) return;
            // Stops when the selected handle is GridControl.InvalidRowHandle.
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // This is a direct unboxing cast, so the NUM_PARADA cell must hold a boxed int.
            int NumParada = (int)gvParadas.GetRowCellValue(selectedRow[0], "NUM_PARADA");
            Frm_ServDiscre_Paradas ventanaParadas = new Frm_ServDiscre_Paradas(iUltimoIdInsertado, sSerieFact, NumParada);

            ventanaParadas.ShowDialog();

            CargarDatosParadas();
            PosicionarRegistroParadas(NumParada);
        }
        private void BtModificarParada_Click(object sender, EventArgs e)
        {
            ModificarParada();
        }

        /// <summary>
        /// The delete runs only when exactly one stop is selected and the user answers Yes to the
        /// confirmation.
        /// </summary>
        private void BtEliminarParada_Click(object sender, EventArgs e)
        {
            // Se comprueba que haya una línea seleccionada
            if (gvParadas.SelectedRowsCount == 1)
            {
                string Titulo, Mensaje;
                Titulo = Utilidades.Traducir("MAtencion");
                Mensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult Result = DevExpress.XtraEditors.XtraMessageBox.Show(Mensaje, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Result == DialogResult.Yes)
                {
                    ServDiscreParada objeto = new ServDiscreParada();
                    int isOk;
                    int[] selectedRow = gvParadas.GetSelectedRows();
                    objeto.COD_SERV_DISCRE = iUltimoIdInsertado;
                    objeto.SERIE_FACT = sSerieFact;
                    objeto.NUM_PARADA = (int)gvParadas.GetRowCellValue(selectedRow[0], "NUM_PARADA");

                    // Delete signals failure by returning -1, which shows an error alert; the
                    // stops are reloaded whatever the outcome.
                    isOk = objeto.Delete();
                    if (isOk == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }

                    CargarDatosParadas();
                }
            }
        }
        private void GridParadas_DoubleClick(object sender, EventArgs e)
        {
            ModificarParada();
        }

        private void gvParadas_RowCountChanged(object sender, EventArgs e)
        {
            DataTable DTDatos = GridParadas.DataSource as DataTable;

            DataTable dtAux = new DataTable();
            dtAux.Columns.Add("LATITUD", typeof(string));
            dtAux.Columns.Add("LONGITUD", typeof(string));
            foreach (DataRow r in DTDatos.Rows)
            {
                DataRow dr = dtAux.NewRow();
                dr["LATITUD"] = Convert.ToString(r["COOR_X"]).Replace(".", ",");
                dr["LONGITUD"] = Convert.ToString(r["COOR_Y"]).Replace(".", ",");
                dtAux.Rows.Add(dr);
            }
        }



        /// <summary>
        /// Builds the audit history columns and then loads the audit rows for the current service.
        /// </summary>
        private void PestanaVersionesAnteriores()
        {
            AnadirColumnasVersionesAnteriores();
            CargarDatosVersionesAnteriores();
        }
        private void AnadirColumnasVersionesAnteriores()
        {
            gvVersionesAnteriores.Columns.Clear();

            int j = 0;
            // ID_REGISTRO, ACCION and SERVIDOR carry the data that the open, previous and next
            // handlers read back from the selected row.
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ID_REGISTRO", String.Empty, j++, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "ACCION", String.Empty, j++, 0, false);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "SERVIDOR", String.Empty, j++, 0, false);
            Utilidades.AnadirColumnaFechaYHora(gvVersionesAnteriores, "FECHA_HORA", Utilidades.Traducir("tFecha"), j++, 80);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "USUARIO", Utilidades.Traducir("tUsuario"), j++, 150, true, true);
            Utilidades.AnadirColumnaImagen(gvVersionesAnteriores, "IMG_ACCION", Utilidades.Traducir("tAccion"), j++, 20);
            Utilidades.AnadirColumna(gvVersionesAnteriores, "DATA_DISPLAY", Utilidades.Traducir("tDatos"), j++, 300);
            // BTN_ABRIR is a button column with a folder icon; it opens the same report as a
            // double-click on the grid.
            Utilidades.AnadirColumnaBoton(GridVersionesAnteriores, gvVersionesAnteriores, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), j++, 20, ImgAuditoria.Images["opened_folder_16px.png"]);

            List<string> NombreColumnas = new List<string>();
            NombreColumnas.Add("BTN_ABRIR");
            // Only BTN_ABRIR is made editable, so the button can take clicks.
            Utilidades.ColumnasEditables(gvVersionesAnteriores, NombreColumnas);

            // The Click handler is attached to the repository item stored under the name
            // "BTN_ABRIR", which AnadirColumnaBoton registered on the grid control.
            GridVersionesAnteriores.RepositoryItems["BTN_ABRIR"].Click += new EventHandler(GridAbrirVersionesAnteriores_Click);
        }

        private void GridAbrirVersionesAnteriores_Click(object sender, EventArgs e)
        {
            AbrirVersionesAnteriores();
        }

        private void gvVersionesAnteriores_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ACCION")
            {
                string sAccion = Convert.ToString(gvVersionesAnteriores.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACCION"));
                // An ACCION of "D" shows the close icon; any other action shows the pencil icon.
                e.Value = sAccion == "D" ? ImgAuditoria.Images["close_16px.png"] : ImgAuditoria.Images["pencil_drawing_16px.png"];
            }
        }

        private void CargarDatosVersionesAnteriores()
        {
            Utilidades.MostrarWaitingForm();
            // The audit query takes only the service code, without the series.
            DataTable dt = new ConsultaGALLANEXAuditoria().ConsultaAuditoriaUnificadaDiscre(iUltimoIdInsertado);

            // DATA_DISPLAY is added to the returned table and filled row by row from TABLA, ACCION
            // and DATA, giving the readable text shown in the Datos column.
            dt.Columns.Add("DATA_DISPLAY", typeof(string));

            foreach (DataRow dr in dt.Rows)
            {
                dr["DATA_DISPLAY"] = Utilidades.DisplayXMLAuditoria(dr["TABLA"].ToString(), dr["ACCION"].ToString(), dr["DATA"].ToString());
            }
            // AcceptChanges marks the rows as unchanged after DATA_DISPLAY is filled, so the added
            // values do not count as pending edits.
            dt.AcceptChanges();

            GridVersionesAnteriores.DataSource = dt;
            Utilidades.CerrarWaitingForm();
        }

        private void AbrirVersionesAnteriores()
        {
            int[] selectedRow = gvVersionesAnteriores.GetSelectedRows();
            // Opens a report only when exactly one audit row is selected and its handle is valid.
            if (selectedRow.Length != 1) return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int iIdRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(selectedRow[0], "ID_REGISTRO"));
            string sTabla = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(selectedRow[0], "TABLA"));
            string sAccion = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(selectedRow[0], "ACCION"));
            string sServidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(selectedRow[0], "SERVIDOR"));
            // The current Globals.Servidor is saved first. It is then set to PRODUCCION when the
            // row's SERVIDOR is "PRODUCCION" and to CALIDAD for any other value, including an
            // empty one.
            ConsultaGALLANEXAuditoria.Servidor sDefaultServidor = Globals.Servidor;
            Globals.Servidor = sServidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.CALIDAD;
            try
            {
                Impresion ofrmImpresion = new Impresion();
                // Auditoria_ServDiscre builds the HTML report for the audit record and returns the
                // path that the report form displays.
                string sPathHtml = ofrmImpresion.Auditoria_ServDiscre(iIdRegistro);

                // Abrir Informe con la versión anterior
                formReport = new Frm_Report(sPathHtml);
                formReport.BtAnterior.Visible = true;
                formReport.BtSiguiente.Visible = true;
                formReport.BtAnterior.Click += new System.EventHandler(this.BtAnterior_Click);
                formReport.BtSiguiente.Click += new System.EventHandler(this.BtSiguiente_Click);
                // ShowDialog blocks, so the server chosen above stays in effect until the report
                // window closes, apart from the changes the previous and next buttons make.
                formReport.ShowDialog();
            }
            finally
            {
                // The finally block puts the saved server back even when building or showing the
                // report throws.
                Globals.Servidor = sDefaultServidor;
            }
        }

        /// <summary>
        /// Moves to the next audit row and shows its report in the open report window.
        /// </summary>
        private void BtSiguiente_Click(object sender, EventArgs e)
        {
            int[] selectedRow = gvVersionesAnteriores.GetSelectedRows();
            if (selectedRow.Length != 1) return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // Example: with 5 rows and row 3 selected, the next row is 4. With row 4 selected, 5
            // is not below 5, so an alert is shown and row 4's report is loaded again.
            int newRow = selectedRow[0] + 1;
            if (newRow >= gvVersionesAnteriores.RowCount)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElUltimoRegistro", Uc_MessageBox.Tipo.Info);
                newRow = selectedRow[0];
            }

            // The grid focus is moved to the row whose report is about to be shown.
            gvVersionesAnteriores.FocusedRowHandle = newRow;
            gvVersionesAnteriores.Focus();
            int iIdRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(newRow, "ID_REGISTRO"));
            string sServidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(newRow, "SERVIDOR"));
            ConsultaGALLANEXAuditoria.Servidor sDefaultServidor = Globals.Servidor;
            // The server is switched for this single report build only, based on the SERVIDOR
            // value of the new row.
            Globals.Servidor = sServidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.CALIDAD;

            Impresion ofrmImpresion = new Impresion();
            string sPathHtml = ofrmImpresion.Auditoria_ServDiscre(iIdRegistro);
            // The report is replaced inside the window that is already open instead of opening a
            // new one.
            formReport.webBrowser.Navigate(sPathHtml);

            // The saved server is put back once the report has been generated.
            Globals.Servidor = sDefaultServidor;
        }

        /// <summary>
        /// Mirror of BtSiguiente_Click that steps back one row. Example: with row 0 selected, -1 is
        /// out of range, so an alert is shown and row 0's report is loaded again.
        /// </summary>
        private void BtAnterior_Click(object sender, EventArgs e)
        {
            int[] selectedRow = gvVersionesAnteriores.GetSelectedRows();
            if (selectedRow.Length != 1) return;
            if (selectedRow[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int newRow = selectedRow[0] - 1;
            if (newRow < 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MHaAlcanzadoElPrimerRegistro", Uc_MessageBox.Tipo.Info);
                newRow = selectedRow[0];
            }

            gvVersionesAnteriores.FocusedRowHandle = newRow;
            gvVersionesAnteriores.Focus();
            int iIdRegistro = Convert.ToInt32(gvVersionesAnteriores.GetRowCellValue(newRow, "ID_REGISTRO"));
            string sServidor = Convert.ToString(gvVersionesAnteriores.GetRowCellValue(newRow, "SERVIDOR"));
            ConsultaGALLANEXAuditoria.Servidor sDefaultServidor = Globals.Servidor;
            Globals.Servidor = sServidor == "PRODUCCION" ? ConsultaGALLANEXAuditoria.Servidor.PRODUCCION : ConsultaGALLANEXAuditoria.Servidor.CALIDAD;

            Impresion ofrmImpresion = new Impresion();
            string sPathHtml = ofrmImpresion.Auditoria_ServDiscre(iIdRegistro);
            formReport.webBrowser.Navigate(sPathHtml);

            Globals.Servidor = sDefaultServidor;
        }

        /// <summary>
        /// A double-click on the audit grid opens the same report as the BTN_ABRIR button.
        /// </summary>
        private void GridVersionesAnteriores_DoubleClick(object sender, EventArgs e)
        {
            AbrirVersionesAnteriores();
        }
    }
}
