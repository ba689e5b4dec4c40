/*
 * Manages three grids on the personnel form, each tied to the record in CodConductor: training
 * entries, attached documents and working days. Training and document actions open a modal detail
 * form, then reload the grid and refocus the record that form reports back. The document grid
 * turns the raw flags VISIBLE_DRIVER, REQUIERE_FIRMA and LEIDO into unbound icon columns, and a
 * click on an icon opens the read-confirmation form or prints a report. A document is deleted by
 * removing its stored file first and its database row only after that. The working-days setup
 * defines the columns, marks verified days and colours weekend rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using DevExpress;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars.Docking2010.Views;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal : DevExpress.XtraEditors.XtraForm
    {
        #region FORMACION
        /// <summary>
        /// Acts only when exactly one row is selected and its handle is non-negative. Negative
        /// handles belong to group or new-item rows, which have no ID_FORMACION to read.
        /// </summary>
        private void GridFormacion_AbrirFicha()
        {
            if (gvFormacion.SelectedRowsCount == 1)
            {
                int[] rows = gvFormacion.GetSelectedRows();

                if (rows[0] > -1)
                {
                    int codFormacion = Convert.ToInt32(gvFormacion.GetRowCellValue(rows[0], "ID_FORMACION"));
                    Modulos.MantPrincipales.Conductor.Frm_ConductorFormacion FichaFormacion = new Modulos.MantPrincipales.Conductor.Frm_ConductorFormacion(CodConductor, codFormacion);
                    FichaFormacion.ShowDialog();
                    // The detail form is modal, so the reload runs only after it closes. Reloading
                    // replaces the bound data and loses focus, which is why repositioning must
                    // follow it rather than precede it.
                    GridFormacion_CargarDatos();
                    GridFormacion_PosicionarRegistro(FichaFormacion.idFormacion);
                }
            }
        }
        private void GridFormacion_Nuevo()
        {
            // Built without a training id, so the detail form starts a new record for this person.
            // Its idFormacion is read after it closes to focus the saved row.
            Modulos.MantPrincipales.Conductor.Frm_ConductorFormacion FichaFormacion = new Modulos.MantPrincipales.Conductor.Frm_ConductorFormacion(CodConductor);
            FichaFormacion.ShowDialog();
            GridFormacion_CargarDatos();
            GridFormacion_PosicionarRegistro(FichaFormacion.idFormacion);
        }
        private void GridFormacion_Eliminar()
        {
            if (gvFormacion.SelectedRowsCount == 1)
            {
                int[] rows = gvFormacion.GetSelectedRows();

                if (rows[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int idFormacion = Convert.ToInt32(gvFormacion.GetRowCellValue(rows[0], "ID_FORMACION"));
                        ConductorFormacion f = new ConductorFormacion();
                        f.COD_CONDUCTOR = CodConductor;
                        f.ID_FORMACION = idFormacion;
                        // Delete returns -1 on error and 1 on success. Any other value, such as 0,
                        // shows no message and leaves the grid unreloaded.
                        int refresultado = f.Delete();

                        if (refresultado == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (refresultado == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                            GridFormacion_CargarDatos();
                        }
                    }
                }
            }
        }
        private void GridFormacion_DoubleClick(object sender, System.EventArgs e)
        {
            GridFormacion_AbrirFicha();
        }
        private void BtAnadirFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_Nuevo();
        }
        private void BtEliminarFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_Eliminar();
        }
        private void BtModificarFormacion_Click(object sender, EventArgs e)
        {
            GridFormacion_AbrirFicha();
        }
        #endregion

        #region DOCUMENTACION

        /// <summary>
        /// PosVisible is post-incremented on each call, so the visible order follows the call
        /// order. Hidden raw flag columns (last argument false) feed the IMG_/BTN_ icon columns
        /// computed in GvDocumentacion_CustomUnboundColumnData. The event handlers are attached
        /// here, so calling this twice would run each handler twice per event.
        /// </summary>
        private void AnadirColumnas_Documentacion()
        {

            int PosVisible = 0;
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", string.Empty, PosVisible++, 50, false);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", string.Empty, PosVisible++, 20, false);

            Utilidades.AnadirColumna(gvDocumentacion, "VISIBLE_DRIVER", string.Empty, PosVisible++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), PosVisible++, 20);

            Utilidades.AnadirColumna(gvDocumentacion, "REQUIERE_FIRMA", string.Empty, PosVisible++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "IMG_REQUIERE_FIRMA", Utilidades.Traducir("tRequiereDeFirma"), PosVisible++, 20);

            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), PosVisible++, 80);
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), PosVisible++, 200);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), PosVisible++, 150);

            Utilidades.AnadirColumna(gvDocumentacion, "LEIDO", string.Empty, PosVisible++, 20, false);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "BTN_LEIDO", Utilidades.Traducir("tLeido"), PosVisible++, 20);
            Utilidades.AnadirColumnaImagen(gvDocumentacion, "BTN_IMPRIMIR", Utilidades.Traducir("tImprimir"), PosVisible++, 20);

            // Pinning the two action columns to the right keeps the read and print icons reachable
            // when the wider columns scroll horizontally.
            gvDocumentacion.Columns["BTN_IMPRIMIR"].Fixed = FixedStyle.Right;
            gvDocumentacion.Columns["BTN_LEIDO"].Fixed = FixedStyle.Right;

            gvDocumentacion.Columns["FECHA"].AppearanceCell.BackColor = Color.LemonChiffon;

            gvDocumentacion.CustomUnboundColumnData += GvDocumentacion_CustomUnboundColumnData;
            gvDocumentacion.RowCellClick += GvDocumentacion_RowCellClick;
        }

        /// <summary>
        /// The grid calls this for each unbound cell. Flags are read by ListSourceRowIndex, the
        /// index in the data source, so results stay correct under sorting and filtering. DBNull
        /// counts as false. When a condition fails, e.Value is left unset and the cell stays empty;
        /// GvDocumentacion_RowCellClick relies on that to ignore clicks.
        /// </summary>
        private void GvDocumentacion_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            object vVISIBLE_DRIVER = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
            object vREQUIERE_FIRMA = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "REQUIERE_FIRMA");
            object vLEIDO = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO");

            bool bVISIBLE_DRIVER = false;
            bool bREQUIERE_FIRMA = false;
            bool bLEIDO = false;
            if (vVISIBLE_DRIVER != DBNull.Value) bVISIBLE_DRIVER = Convert.ToBoolean(vVISIBLE_DRIVER);
            if (vREQUIERE_FIRMA != DBNull.Value) bREQUIERE_FIRMA = Convert.ToBoolean(vREQUIERE_FIRMA);
            if (vLEIDO != DBNull.Value) bLEIDO = Convert.ToBoolean(vLEIDO);

            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                if (bVISIBLE_DRIVER) e.Value = ImgDocumentacion.Images["push_notifications_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_REQUIERE_FIRMA")
            {
                if (bREQUIERE_FIRMA) e.Value = ImgDocumentacion.Images["autograph_16px.png"];
            }
            else if (e.Column.FieldName == "BTN_LEIDO")
            {
                // The read icon appears only for documents both visible to the driver and
                // requiring a signature. For example, VISIBLE_DRIVER=1 and REQUIERE_FIRMA=0 gives
                // an empty cell. With both set, LEIDO picks the ok icon (read) or the cancel icon
                // (not read).
                if (bVISIBLE_DRIVER && bREQUIERE_FIRMA)
                {
                    if (bLEIDO) e.Value = ImgDocumentacion.Images["ok_16px.png"];
                    else e.Value = ImgDocumentacion.Images["cancel_16px.png"];
                }
            }
            else if (e.Column.FieldName == "BTN_IMPRIMIR")
            {
                // Here the icon depends on LEIDO alone. ImprimirFirma_Documentacion still checks
                // all three flags before printing.
                if (bLEIDO) e.Value = ImgDocumentacion.Images["print_16px.png"];
            }
        }
        /// <summary>
        /// Columns are matched by a substring of the column Name, so a prefix on the name, like the
        /// "col" seen in the working-days handler, still matches. A null CellValue means no icon
        /// was drawn, so clicks on empty cells do nothing.
        /// </summary>
        private void GvDocumentacion_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string col = e.Column.Name;
            if (col.Contains("BTN_LEIDO"))
            {
                if (e.CellValue != null) AbrirFirma_Documentacion();
            }
            else if (col.Contains("BTN_IMPRIMIR"))
            {
                if (e.CellValue != null) ImprimirFirma_Documentacion();
            }
        }
        /// <summary>
        /// Works on the selected row rather than on the clicked cell's row handle. It re-checks
        /// single selection, the new-item row and both flags before opening anything.
        /// </summary>
        void AbrirFirma_Documentacion()
        {
            int[] filasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.NewItemRowHandle) return;

            bool bVISIBLE_DRIVER = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "VISIBLE_DRIVER"));
            bool bREQUIERE_FIRMA = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "REQUIERE_FIRMA"));
            if (!bVISIBLE_DRIVER || !bREQUIERE_FIRMA) return;

            // COD_DOCUMENTO is read as text and parsed. An empty or null value skips the
            // read-confirmation form entirely.
            string codDocumento = Convert.ToString(gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO"));
            if (!string.IsNullOrEmpty(codDocumento))
            {
                int iCodDocumento = Convert.ToInt32(codDocumento);
                // Opens the read-confirmation form modally for this person and document. The grid
                // is then reloaded so LEIDO and its icons reflect any change, and focus returns to
                // the same document.
                var frm = new Modulos.MantPrincipales.Conductor.Frm_ConductorDocumentoLeido(CodConductor, iCodDocumento);
                frm.ShowDialog();
                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(iCodDocumento);
            }
        }

        /// <summary>
        /// Printing requires VISIBLE_DRIVER, REQUIERE_FIRMA and LEIDO to be true, with DBNull on
        /// the first two treated as false.
        /// </summary>
        void ImprimirFirma_Documentacion()
        {
            int[] filasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;
            if (filasSeleccionadas[0] == GridControl.NewItemRowHandle) return;

            object vVISIBLE_DRIVER = gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "VISIBLE_DRIVER");
            object vREQUIERE_FIRMA = gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "REQUIERE_FIRMA");
            bool bVISIBLE_DRIVER = vVISIBLE_DRIVER != DBNull.Value && Convert.ToBoolean(vVISIBLE_DRIVER);
            bool bREQUIERE_FIRMA = vREQUIERE_FIRMA != DBNull.Value && Convert.ToBoolean(vREQUIERE_FIRMA);
            bool bLEIDO = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "LEIDO"));
            if (!bVISIBLE_DRIVER || !bREQUIERE_FIRMA || !bLEIDO) return;

            string codDocumento = Convert.ToString(gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO"));
            if (!string.IsNullOrEmpty(codDocumento))
            {
                int iCodDocumento = Convert.ToInt32(codDocumento);
                // Impresion produces a report path for this person and document, and Frm_Report
                // displays that path modally. The grid is then reloaded and the same document
                // refocused.
                string rutaReporte = new Reports.Impresion().ImprimirDocumentoConductorLeido(CodConductor, iCodDocumento);
                var frm = new Reports.Frm_Report(rutaReporte);
                frm.ShowDialog();
                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(iCodDocumento);
            }
        }

        private void GridDocumentacion_CargarDatos()
        {
            var oConsulta = new ConsultaConductorDocumento();
            // The query result passes through AplicarPermisosCategorias before binding. Replacing
            // DataSource makes the grid recompute every unbound icon cell.
            GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(oConsulta.ConsultaGrid(CodConductor));
        }
        private void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            // LocateByValue returns InvalidRowHandle when the code is absent, for example after a
            // cancelled or deleted entry. In that case focus is left unchanged.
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
            // The "CONDUCTOR" and "CON_" arguments select this entity and its file prefix. iCod1
            // must be set before ShowDialog so the document is attached to this person. iCod2 is
            // read afterwards to focus the saved document.
            var ficha = new Capa_Presentacion.Comunes.Frm_Documento("CONDUCTOR", "CON_");
            ficha.iCod1 = CodConductor;
            ficha.ShowDialog();
            GridDocumentacion_CargarDatos();
            GridDocumentacion_PosicionaRegistro(ficha.iCod2);
        }
        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }
        private void GridDocumentacion_AbrirFicha()
        {
            int[] filasSeleccionadas = gvDocumentacion.GetSelectedRows();
            // Unlike the training grid, several selected rows are accepted and only the first is
            // used. The direct (int) cast requires the cell to hold a boxed Int32.
            if (filasSeleccionadas.Length > 0 && filasSeleccionadas[0] > -1)
            {
                int codDocumento = (int)gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO");

                var ficha = new Capa_Presentacion.Comunes.Frm_Documento("CONDUCTOR", codDocumento, "CON_");
                ficha.iCod1 = CodConductor;
                // iCod2 is preset to the edited code so repositioning after the dialog targets
                // this document.
                ficha.iCod2 = codDocumento;
                ficha.ShowDialog();
                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(ficha.iCod2);
            }
        }
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Eliminar();
        }
        private void GridDocumentacion_Eliminar()
        {
            int[] filasSeleccionadas = gvDocumentacion.GetSelectedRows();
            if (filasSeleccionadas.Length > 0 && filasSeleccionadas[0] > -1)
            {
                string vMensaje = Utilidades.Traducir("MAtencion");
                string vOrigen = Utilidades.Traducir("MQuiereEliminarRegistro");
                // XtraMessageBox.Show takes the message text first and the caption second, so
                // vOrigen is the question and vMensaje the title.
                DialogResult dialog = DevExpress.XtraEditors.XtraMessageBox.Show(vOrigen, vMensaje,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialog == DialogResult.Yes)
                {
                    ConductorDocumento doc = new ConductorDocumento();
                    doc.COD_CONDUCTOR = CodConductor;
                    doc.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "COD_DOCUMENTO");
                    doc.ID_GUID = (string)gvDocumentacion.GetRowCellValue(filasSeleccionadas[0], "ID_GUID");

                    int refresultado;

                    // The stored file, addressed by the "CON_" prefix and ID_GUID, is removed
                    // first. If that fails, the database row is kept and an error is shown. If it
                    // succeeds, the row is deleted and the grid reloads even when Delete returns
                    // -1.
                    bool resultado = Capa_Negocio.Documentos.GestionArchivos.Eliminar("CON_", doc.ID_GUID);
                    if (resultado)
                    {
                        refresultado = doc.Delete();
                        if (refresultado == -1)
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

        #endregion

        #region JORNADAS LABORALES

        /// <summary>
        /// Each time measure is added twice: as HH:MM text and as a numeric amount, under the same
        /// translated caption. The trailing boolean arguments of the Utilidades helpers decide each
        /// column's options. The event handlers are attached here, so this setup should run once.
        /// </summary>
        private void AnadirColumnas_JornadasLaborales()
        {
            int vPosColVisible = 0;

            Utilidades.AnadirColumna(gvJornadasLaborales, "VERIFICADO", string.Empty, vPosColVisible++, 1, false);
            Utilidades.AnadirColumnaImagen(gvJornadasLaborales, "IMGVERIFICADO", Utilidades.Traducir("tVerificado"), vPosColVisible++, 20);

            Utilidades.AnadirColumna(gvJornadasLaborales, "ID_JORNADA", "", vPosColVisible++, 0, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "DIA_SEMANA", Utilidades.Traducir("tFechaJornada"), vPosColVisible++, 80, true, true);
            Utilidades.AnadirColumnaFecha(gvJornadasLaborales, "FECHA_JORNADA", Utilidades.Traducir("tFechaJornada"), vPosColVisible++, 80, true);
            Utilidades.AnadirColumna(gvJornadasLaborales, "TIPO_JORNADA", Utilidades.Traducir("tTipo"), vPosColVisible++, 100, true,false);

            Utilidades.AnadirColumna(gvJornadasLaborales, "TIEMPO_JORNADA_HHMM", Utilidades.Traducir("tTotalHoras"), vPosColVisible++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "TIEMPO_PARTICION_HHMM", Utilidades.Traducir("tHorasParticion"), vPosColVisible++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "HORA_JORNADA_HHMM", Utilidades.Traducir("tHorasJornada"), vPosColVisible++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "HORA_EXTRA_HHMM", Utilidades.Traducir("tHorasExtra"), vPosColVisible++, 60, false);

            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "TIEMPO_JORNADA", Utilidades.Traducir("tTotalHoras"), vPosColVisible++, 60,true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "TIEMPO_PARTICION", Utilidades.Traducir("tHorasParticion"), vPosColVisible++, 60, true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "HORA_JORNADA", Utilidades.Traducir("tHorasJornada"), vPosColVisible++, 60, true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "HORA_EXTRA", Utilidades.Traducir("tHorasExtra"), vPosColVisible++, 60, true);

            Utilidades.AnadirColumna(gvJornadasLaborales, "NOTAS", Utilidades.Traducir("tNotas"), vPosColVisible++, 300);

            // The partition and overtime columns, in both formats, share a grey background so they
            // stand apart from the regular working-hours columns.
            gvJornadasLaborales.Columns["TIEMPO_PARTICION_HHMM"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["HORA_EXTRA_HHMM"].AppearanceCell.BackColor =  Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["TIEMPO_PARTICION"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["HORA_EXTRA"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);

            gvJornadasLaborales.RowStyle += gvJornadasLaborales_RowStyle;
            gvJornadasLaborales.CustomUnboundColumnData += GvJornadasLaborales_CustomUnboundColumnData;
        }

        /// <summary>
        /// Only the column named colIMGVERIFICADO is filled. A verified day gets the first image of
        /// ImgColumnas; DBNull or false leaves the cell empty.
        /// </summary>
        private void GvJornadasLaborales_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if( e.Column.Name == "colIMGVERIFICADO")
            {
                object vImagen = gvJornadasLaborales.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");
                bool estaVerificado;
                if (vImagen == DBNull.Value) estaVerificado = false; else estaVerificado = Convert.ToBoolean(vImagen);
                if (estaVerificado)
                {
                    e.Value = ImgColumnas.Images[0];
                }
            }
        }

        /// <summary>
        /// Handles of -1 or below are group or special rows without a DIA_SEMANA value, so they are
        /// skipped. The weekday text is compared with the translated Saturday and Sunday names, so
        /// the check follows the interface language. HighPriority lets the row colour override
        /// column backgrounds such as the grey overtime cells.
        /// </summary>
        private void gvJornadasLaborales_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                object vValor = gvJornadasLaborales.GetRowCellValue(e.RowHandle, "DIA_SEMANA");
                if (vValor != null)
                    if (vValor.ToString() == Utilidades.Traducir("tSabado") || vValor.ToString() == Utilidades.Traducir("tDomingo"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
                        e.HighPriority = true;
                    }
            }
        }


        #endregion
    }
}
