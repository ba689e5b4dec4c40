/*
 * Runs the documentation, tachograph and working-day grids on the driver form, all keyed by the
 * form's iCodConductor. Unbound image columns are filled per row from boolean or "S" flag fields,
 * and cell clicks, buttons and double-clicks open modal detail, signature or report forms. After
 * each modal form closes, the grid is reloaded from its query class and the affected record is
 * refocused by its code. Deletions confirm with the user first, then remove the stored file where
 * one exists, then remove the database record.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.MantPrincipales.Cliente;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Pdf.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor : DevExpress.XtraEditors.XtraForm
    {
        #region "GRIDS"

        #region "DOCUMENTACION"
        /// <summary>
        /// Supplies the values of the documentation grid's unbound icon columns, so each icon is
        /// derived from the row's flags rather than stored. When no icon applies, e.Value is left
        /// unset and the cell stays empty.
        /// </summary>
        void GvDocumentacion_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The event gives a list source index, not a row handle, so values are read with
            // GetListSourceRowCellValue; this keeps them correct when the view is sorted or
            // grouped.
            object valor_driver = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
            object valor_firma = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "REQUIERE_FIRMA");
            object valor_importante = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMPORTANTE");
            object valor_leido = gvDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO");

            // A database null counts as false, so a row with no flag stored shows no icon.
            bool VisibleDriver = false;
            bool Firma = false;
            bool Importante = false;
            bool Leido = false;

            if (valor_driver != DBNull.Value) VisibleDriver = Convert.ToBoolean(valor_driver);
            if (valor_firma != DBNull.Value) Firma = Convert.ToBoolean(valor_firma);
            if (valor_importante != DBNull.Value) Importante = Convert.ToBoolean(valor_importante);
            if (valor_leido != DBNull.Value) Leido = Convert.ToBoolean(valor_leido);

            // Only one of these branches runs per call, chosen by the unbound column's FieldName;
            // any other column leaves its value untouched.
            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                if (VisibleDriver) e.Value = ImgDocumentacion.Images["push_notifications_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_REQUIERE_FIRMA")
            {
                if (Firma) e.Value = ImgDocumentacion.Images["autograph_16px.png"];
            }
            else if (e.Column.FieldName == "IMG_IMPORTANTE")
            {
                if (Importante) e.Value = ImgDocumentacion.Images["star_filled_16px.png"];
            }
            else if (e.Column.FieldName == "BTN_LEIDO")
            {
                // The read-status icon appears only when the document is both visible to the
                // driver and needs a signature. For example, VISIBLE_DRIVER true and
                // REQUIERE_FIRMA false leaves the cell empty, whatever LEIDO holds.
                if (VisibleDriver && Firma)
                {
                    if (Leido)
                        e.Value = ImgDocumentacion.Images["ok_16px.png"];
                    else
                        e.Value = ImgDocumentacion.Images["cancel_16px.png"];
                }
            }
            else if (e.Column.FieldName == "BTN_IMPRIMIR")
            {
                // The print icon depends only on LEIDO, so a read row shows it even when the
                // signature flags are off; ImprimirFirma_Documentacion checks all three flags
                // again before doing anything.
                if (Leido)
                    e.Value = ImgDocumentacion.Images["print_16px.png"];
            }
        }

        /// <summary>
        /// Matches the clicked column by a substring of its Name. An empty icon cell has a null
        /// CellValue, so clicking a cell that shows no icon does nothing.
        /// </summary>
        void GvDocumentacion_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            string column_name = e.Column.Name;
            if (column_name.Contains("BTN_LEIDO"))
            {
                if (e.CellValue != null) AbrirFirma_Documentacion();
            }
            else if(column_name.Contains("BTN_IMPRIMIR"))
            {
                if (e.CellValue != null) ImprimirFirma_Documentacion();
            }
        }

        /// <summary>
        /// Opens the signature/read form for the single selected document, then reloads the grid
        /// and refocuses the same document by its code.
        /// </summary>
        void AbrirFirma_Documentacion()
        {
            int[] ind_selec = gvDocumentacion.GetSelectedRows();
            // Works only with exactly one selected row; zero or several selected rows, or an
            // invalid handle, end the call silently.
            if (ind_selec.Length != 1) return;
            if (ind_selec[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            bool VisibleDriver = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(ind_selec[0], "VISIBLE_DRIVER"));
            bool Firma = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(ind_selec[0], "REQUIERE_FIRMA"));
            // Repeats the rule used for the read icon, so a call reaching here by another path
            // still needs both flags.
            if (!VisibleDriver || !Firma) return;

            string strCodDoc = Convert.ToString(gvDocumentacion.GetRowCellValue(ind_selec[0], "COD_DOCUMENTO"));
            if (!String.IsNullOrEmpty(strCodDoc))
            {
                int iCodDoc = Convert.ToInt32(strCodDoc);

                // The read form is modal, and the grid is reloaded only after it closes, so any
                // status it saves shows up in the refreshed data.
                Frm_ConductorDocumentoLeido frm = new Frm_ConductorDocumentoLeido(iCodConductor, iCodDoc);
                frm.ShowDialog();

                // Reloading replaces the data source and loses the focused row, so the document is
                // located again by COD_DOCUMENTO.
                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(iCodDoc);
            }
        }

        /// <summary>
        /// Builds the signed-document PDF for the single selected row and shows it in the report
        /// viewer. This runs only when the document is driver-visible, needs a signature and has
        /// been read.
        /// </summary>
        void ImprimirFirma_Documentacion()
        {
            int[] ind_selec = gvDocumentacion.GetSelectedRows();
            if (ind_selec.Length != 1) return;
            if (ind_selec[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            object valor_driver = gvDocumentacion.GetRowCellValue(ind_selec[0], "VISIBLE_DRIVER");
            object valor_firma = gvDocumentacion.GetRowCellValue(ind_selec[0], "REQUIERE_FIRMA");
            // The && short-circuits, so a database null gives false without being converted.
            bool VisibleDriver = valor_driver != DBNull.Value && Convert.ToBoolean(valor_driver);
            bool Firma = valor_firma != DBNull.Value && Convert.ToBoolean(valor_firma);
            bool Leido = Convert.ToBoolean(gvDocumentacion.GetRowCellValue(ind_selec[0], "LEIDO"));

            if (!VisibleDriver || !Firma || !Leido) return;

            string strCodDoc = Convert.ToString(gvDocumentacion.GetRowCellValue(ind_selec[0], "COD_DOCUMENTO"));
            if (!String.IsNullOrEmpty(strCodDoc))
            {
                int iCodDoc = Convert.ToInt32(strCodDoc);
                // The report class returns the path of the generated PDF file, and Frm_Report
                // opens that file.
                Capa_Presentacion.Reports.Impresion reportes = new Capa_Presentacion.Reports.Impresion();
                string path_fichero_pdf = reportes.ImprimirDocumentoConductorLeido(iCodConductor, iCodDoc);
                Frm_Report frm = new Frm_Report(path_fichero_pdf);
                frm.ShowDialog();

                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(iCodDoc);
            }
        }


        /// <summary>
        /// Binds the documentation grid to this driver's documents after
        /// Utilidades.AplicarPermisosCategorias has processed the query result by category
        /// permissions.
        /// </summary>
        void GridDocumentacion_CargarDatos()
        {
            ConsultaConductorDocumento oConsultaConductorDocumento = new ConsultaConductorDocumento();
            this.GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(oConsultaConductorDocumento.ConsultaGrid(iCodConductor));
        }

        /// <summary>
        /// LocateByValue returns GridControl.InvalidRowHandle, which is Int32.MinValue, when no row
        /// holds the code; the focus is then left unchanged.
        /// </summary>
        void GridDocumentacion_PosicionaRegistro(int codDocumento)
        {
            int FilaEnfoque = this.gvDocumentacion.LocateByValue("COD_DOCUMENTO", codDocumento);
            if (FilaEnfoque != Int32.MinValue)
            {
                this.gvDocumentacion.FocusedRowHandle = FilaEnfoque;
                this.gvDocumentacion.Focus();
            }
        }

        /// <summary>
        /// Opens the document form in create mode with the "CONDUCTOR" entity and "CON_" prefix,
        /// and shows the driver-visibility checkbox, which appears only in this create path.
        /// </summary>
        void GridDocumentacion_Nuevo()
        {
            Frm_Documento frm = new Frm_Documento("CONDUCTOR", "CON_");
            frm.iCod1 = iCodConductor;
            frm.ChkVisibleDriver.Visible = true;
            frm.ShowDialog();
            GridDocumentacion_CargarDatos();
            // iCod2 is read after the dialog closes, so the new document is focused when the form
            // has set it; if nothing was saved, no row is found and nothing is focused.
            GridDocumentacion_PosicionaRegistro(frm.iCod2);
        }

        private void BtAnadirDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Nuevo();
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            GridDocumentacion_AbrirFicha();
        }

        /// <summary>
        /// Opens the document form for editing the first selected row, then reloads and refocuses
        /// the document by the code the form leaves in iCod2.
        /// </summary>
        void GridDocumentacion_AbrirFicha()
        {
            int[] ind_selec = gvDocumentacion.GetSelectedRows();
            // Data rows have handles of zero or more, so the check skips group rows and the
            // invalid handle, both of which are negative.
            if (ind_selec.Length > 0 && ind_selec[0] > -1)
            {
                int codDocumento = (int)gvDocumentacion.GetRowCellValue(ind_selec[0], "COD_DOCUMENTO");
                Frm_Documento frm = new Frm_Documento("CONDUCTOR", codDocumento, "CON_");
                frm.iCod1 = iCodConductor;
                frm.iCod2 = codDocumento;
                frm.ShowDialog();
                GridDocumentacion_CargarDatos();
                GridDocumentacion_PosicionaRegistro(frm.iCod2);
            }
        }

        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            GridDocumentacion_Eliminar();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the stored file under the "CON_" prefix and its
        /// ID_GUID, and only after that the database record.
        /// </summary>
        void GridDocumentacion_Eliminar()
        {
            int[] ind_selec = gvDocumentacion.GetSelectedRows();
            if (ind_selec.Length > 0 && ind_selec[0] > -1)
            {
                string titulo = Utilidades.Traducir("MAtencion");
                string cad = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult resultado = XtraMessageBox.Show(cad, titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (resultado == DialogResult.Yes)
                {
                    ConductorDocumento oConductorDocumento = new ConductorDocumento();

                    oConductorDocumento.COD_CONDUCTOR = iCodConductor;
                    oConductorDocumento.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(ind_selec[0], "COD_DOCUMENTO");
                    oConductorDocumento.ID_GUID = (string)gvDocumentacion.GetRowCellValue(ind_selec[0], "ID_GUID");

                    int respuesta;
                    // If the file cannot be removed, the record is kept and an error is shown, so
                    // the row never loses its file while the record remains.
                    bool eliminado = GestionArchivos.Eliminar("CON_", oConductorDocumento.ID_GUID);
                    if (eliminado)
                    {
                        // Delete returns -1 on failure; the grid is reloaded in either case, so it
                        // shows what the database holds.
                        respuesta = oConductorDocumento.Delete();
                        if (respuesta == -1)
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

        #region "TACOGRAFOS"
        /// <summary>
        /// Builds the tachograph grid columns in display order; pos++ passes the current index and
        /// then increments it, so the 12 columns get positions 0 to 11.
        /// </summary>
        void AnadirColumnas_Tacografos()
        {
            int pos = 0;
            // The raw ENTREGADO and VERIFICADO flags are added with false as the last argument,
            // and the IMG_ columns next to them show the matching icon.
            Utilidades.AnadirColumna(gvTacografos, "ENTREGADO", String.Empty, pos++, 20, false);
            Utilidades.AnadirColumnaImagen(gvTacografos, "IMG_ENTREGADO", Utilidades.Traducir("tEntregado"), pos++, 50);
            Utilidades.AnadirColumna(gvTacografos, "VERIFICADO", String.Empty, pos++, 20, false);
            Utilidades.AnadirColumnaImagen(gvTacografos, "IMG_VERIFICADO", Utilidades.Traducir("tVerificado"), pos++, 50);
            Utilidades.AnadirColumnaFecha(gvTacografos, "FECHA", Utilidades.Traducir("tFecha"), pos++, 50);
            Utilidades.AnadirColumna(gvTacografos, "COD_VEHICULO", Utilidades.Traducir("tCodigoVehiculo"), pos++, 50);
            Utilidades.AnadirColumna(gvTacografos, "MATRICULA", Utilidades.Traducir("tVehiculo"), pos++, 50);
            Utilidades.AnadirColumnaImporte(gvTacografos, "KINI", Utilidades.Traducir("tKilometrosIniciales"), pos++, 10);
            Utilidades.AnadirColumnaImporte(gvTacografos, "KFIN", Utilidades.Traducir("tKilometrosFinales"), pos++, 10);
            Utilidades.AnadirColumnaImporte(gvTacografos, "KILOMETROS_RECORRIDOS", Utilidades.Traducir("tKilometrosRecorridos"), pos++, 50);
            Utilidades.AnadirColumna(gvTacografos, "NOTAS", Utilidades.Traducir("tNotas"), pos++, 50);
            Utilidades.AnadirColumna(gvTacografos, "ID_DISCO", String.Empty, pos++, 50, false);
            // Wires the handler that fills the IMG_ columns; this method should run once, since
            // each call adds columns and subscribes the handler again.
            gvTacografos.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvTacografos_CustomUnboundColumnData);
        }

        /// <summary>
        /// A flag stored as "S" shows the first image of its image list; any other value or a
        /// database null leaves the cell empty.
        /// </summary>
        void gvTacografos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_ENTREGADO")
            {
                object valor = gvTacografos.GetListSourceRowCellValue(e.ListSourceRowIndex, "ENTREGADO");
                if (valor != DBNull.Value)
                {
                    // Delivered discs take their icon from ImgTacografos.
                    if (Convert.ToString(valor) == "S") e.Value = ImgTacografos.Images[0];
                }
            }
            if (e.Column.FieldName == "IMG_VERIFICADO")
            {
                object valor = gvTacografos.GetListSourceRowCellValue(e.ListSourceRowIndex, "VERIFICADO");
                if (valor != DBNull.Value)
                {
                    // Verified discs take their icon from ImgColumnas.
                    if (Convert.ToString(valor) == "S") e.Value = ImgColumnas.Images[0];
                }
            }

        }

        /// <summary>
        /// Binds the tachograph grid straight to the query result for this driver, with no
        /// permission filter applied.
        /// </summary>
        void GridTacografos_CargarDatos()
        {
            ConsultaConductorDisco oConsultaConductorDisco = new ConsultaConductorDisco();
            GridTacografos.DataSource = oConsultaConductorDisco.ConsultaGrid(iCodConductor);
        }

        /// <summary>
        /// Refocuses a disc by ID_DISCO after a reload; a missing id leaves the focus unchanged.
        /// </summary>
        void GridTacografos_PosicionarRegistro(int idDisco)
        {
            int FilaEnfoque = this.gvTacografos.LocateByValue("ID_DISCO", idDisco);
            if (FilaEnfoque != Int32.MinValue)
            {
                this.gvTacografos.FocusedRowHandle = FilaEnfoque;
                this.gvTacografos.Focus();
            }
        }

        /// <summary>
        /// Opens the disc form for editing only when exactly one row is selected.
        /// </summary>
        void GridTacografos_AbrirFicha()
        {
            if (gvTacografos.SelectedRowsCount == 1)
            {
                int[] indfilaSel = gvTacografos.GetSelectedRows();
                if (indfilaSel.Length == 0) return;

                if (indfilaSel[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    int idDisco = Convert.ToInt32(gvTacografos.GetRowCellValue(indfilaSel[0], "ID_DISCO"));
                    Frm_ConductorDiscoTacografo frm = new Frm_ConductorDiscoTacografo(iCodConductor, idDisco);
                    frm.ShowDialog();
                    GridTacografos_CargarDatos();
                    // The form exposes iIdDisco after closing, and that value is used to refocus
                    // the edited disc.
                    GridTacografos_PosicionarRegistro(frm.iIdDisco);
                }
            }
        }

        /// <summary>
        /// Creates a disc for this driver and, after the reload, focuses the id the form reports in
        /// iUltimoIdInsertado.
        /// </summary>
        void GridTacografos_Nuevo()
        {
            Frm_ConductorDiscoTacografo frm = new Frm_ConductorDiscoTacografo(iCodConductor);
            frm.ShowDialog();
            GridTacografos_CargarDatos();
            GridTacografos_PosicionarRegistro(frm.iUltimoIdInsertado);
        }

        /// <summary>
        /// Deletes the single selected disc record after confirmation.
        /// </summary>
        void GridTacografos_Eliminar()
        {
            int retorno;
            if (gvTacografos.SelectedRowsCount == 1)
            {
                int[] indfilaSel = gvTacografos.GetSelectedRows();
                if (indfilaSel.Length == 0) return;

                if (indfilaSel[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    bool eliminar = Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro");

                    if (eliminar)
                    {
                        int globalId = Convert.ToInt32(gvTacografos.GetRowCellValue(indfilaSel[0], "ID_DISCO"));
                        ConductorDisco oConductorDisco = new ConductorDisco();
                        oConductorDisco.COD_CONDUCTOR = iCodConductor;
                        oConductorDisco.ID_DISCO = globalId;
                        retorno = oConductorDisco.Delete();

                        // Delete returns -1 on failure and 1 on success; only success shows a
                        // message and reloads, and any other value does neither.
                        if (retorno == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (retorno == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                            GridTacografos_CargarDatos();
                        }
                    }
                }
            }
        }

        private void BtAnadirTacografo_Click(object sender, EventArgs e)
        {
            GridTacografos_Nuevo();
        }

        private void BtModificarTacografo_Click(object sender, EventArgs e)
        {
            GridTacografos_AbrirFicha();
        }

        private void BtEliminarTacografo_Click(object sender, EventArgs e)
        {
            GridTacografos_Eliminar();
        }

        private void GridTacografos_DoubleClick(object sender, EventArgs e)
        {
            GridTacografos_AbrirFicha();
        }
        #endregion

        #region "JORNADAS LABORALES"
        /// <summary>
        /// Builds the working-day grid columns, adds the unbound verified icon, shades the
        /// split-time and overtime columns, and wires the row style and unbound data handlers.
        /// </summary>
        void AnadirColumnas_JornadasLaborales()
        {
            int pos = 0;
            // VERIFICADO is a 1-pixel hidden column, and IMGVERIFICADO is the visible column that
            // stands for it.
            Utilidades.AnadirColumna(gvJornadasLaborales, "VERIFICADO", String.Empty, pos++, 1, false);
            Utilidades.AnadirColumnaImagen(gvJornadasLaborales, "IMGVERIFICADO", Utilidades.Traducir("tVerificado"), pos++, 20);
            Utilidades.AnadirColumna(gvJornadasLaborales, "ID_JORNADA", "", pos++, 0, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "DIA_SEMANA", Utilidades.Traducir("tFechaJornada"), pos++, 80, true, true);
            Utilidades.AnadirColumnaFecha(gvJornadasLaborales, "FECHA_JORNADA", Utilidades.Traducir("tFechaJornada"), pos++, 80, true);
            Utilidades.AnadirColumna(gvJornadasLaborales, "TIPO_JORNADA", Utilidades.Traducir("tTipo"), pos++, 100, true, false);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "TIEMPO_JORNADA", Utilidades.Traducir("tTotalHoras"), pos++, 60, true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "TIEMPO_PARTICION", Utilidades.Traducir("tHorasParticion"), pos++, 60, true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "HORA_JORNADA", Utilidades.Traducir("tHorasJornada"), pos++, 60, true);
            Utilidades.AnadirColumnaImporte(gvJornadasLaborales, "HORA_EXTRA", Utilidades.Traducir("tHorasExtra"), pos++, 60, true);
            // The _HHMM text forms are added with false as the last argument, next to the numeric
            // hour columns.
            Utilidades.AnadirColumna(gvJornadasLaborales, "TIEMPO_JORNADA_HHMM", Utilidades.Traducir("tTotalHoras"), pos++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "TIEMPO_PARTICION_HHMM", Utilidades.Traducir("tHorasParticion"), pos++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "HORA_JORNADA_HHMM", Utilidades.Traducir("tHorasJornada"), pos++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "HORA_EXTRA_HHMM", Utilidades.Traducir("tHorasExtra"), pos++, 60, false);
            Utilidades.AnadirColumna(gvJornadasLaborales, "NOTAS", Utilidades.Traducir("tNotas"), pos++, 300);

            // The same grey-blue shade marks both the numeric and HH:MM forms of the split-time
            // and overtime columns.
            gvJornadasLaborales.Columns["TIEMPO_PARTICION"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["TIEMPO_PARTICION_HHMM"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["HORA_EXTRA"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);
            gvJornadasLaborales.Columns["HORA_EXTRA_HHMM"].AppearanceCell.BackColor = Color.FromArgb(209, 217, 220);

            // Subscribes the handlers; calling this method twice would add the columns again and
            // attach each handler a second time.
            gvJornadasLaborales.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvJornadasLaborales_RowStyle);
            gvJornadasLaborales.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvJornadasLaborales_CustomUnboundColumnData);
        }

        /// <summary>
        /// Shades weekend rows LemonChiffon, with HighPriority so this colour takes precedence over
        /// the view's other row appearance settings.
        /// </summary>
        void gvJornadasLaborales_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles, such as group rows and the new-item row, are skipped.
            if (e.RowHandle > -1)
            {
                object valDiaSemana = gvJornadasLaborales.GetRowCellValue(e.RowHandle, "DIA_SEMANA");
                // DIA_SEMANA is compared with the translated Saturday and Sunday names, so the
                // test works only while the data and the translations use the same language.
                if (valDiaSemana != null && (valDiaSemana.ToString() == Utilidades.Traducir("tSabado") || valDiaSemana.ToString() == Utilidades.Traducir("tDomingo")))
                {
                    e.Appearance.BackColor = Color.LemonChiffon;
                    e.HighPriority = true;
                }
            }
        }
        #endregion
        #endregion
    }
}
