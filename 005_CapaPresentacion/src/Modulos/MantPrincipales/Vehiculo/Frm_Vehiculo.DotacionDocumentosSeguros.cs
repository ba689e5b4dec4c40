/*
 * Backs the vehicle form's secondary tabs: a collaborator lookup, the status combo, and grids for
 * dotacion material, characteristics, documents, insurance and incidents, each filtered by
 * _codVehiculo. Most grids follow one cycle: a helper adds the columns, a Consulta class's
 * ConsultaGrid binds the rows, a modal dialog creates or edits a record, and the grid is then
 * reloaded and the affected row refocused through LocateByValue on its key column. Load failures
 * are not shown to the user; the exception message goes into the shared sErrorAlCargar field,
 * usually prefixed with sOrigenError. Icon columns are unbound and filled in
 * CustomUnboundColumnData handlers from hidden fields such as NUM, VISIBLE_DRIVER and CADUCADA.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using Capa_Negocio;
using Capa_Presentacion.Properties;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.IO.Compression;
using System.Windows.Forms;
using Capa_Presentacion.Comunes;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        //----------------------------------------------------------------------
        // METODOS PROPIOS DE ESTE PROGRAMA
        //----------------------------------------------------------------------

        private void TxtCodColaborador_Leave(object sender, EventArgs e)
        {
            // The code is read from the sender, not from TxtCodColaborador by name, so the handler
            // needs a TextEdit sender.
            TextEdit oTxt = (TextEdit)sender;
            if (oTxt.Text != "")
            {
                // Convert.ToInt32 parses the text as a base-10 integer.
                int iCodigo = Convert.ToInt32(oTxt.Text);
                ConsultaProveedor oConsulta = new ConsultaProveedor();
                // Existence is checked first so that CargarFicha only runs for a code that is
                // known to exist.
                if (oConsulta.Existe(iCodigo))
                {
                    Capa_Negocio.Proveedor oFicha = oConsulta.CargarFicha(iCodigo);
                    TxtDesColaborador.Text = oFicha.NOMBRE;
                }
                else
                {
                    // For an unknown code both boxes are cleared and focus goes back to the code
                    // box, so the user cannot leave a code without a matching name.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    oTxt.Text = "";
                    TxtDesColaborador.Text = "";
                    oTxt.Focus();
                }
            }
            else TxtDesColaborador.Text = "";
        }

        private void BtBuscarColaborador_Click(object sender, EventArgs e)
        {
            // The search dialog receives both text boxes and the "COLABORADOR" key, so the code
            // and the description are filled together.
            Utilidades.FormBuscar(TxtCodColaborador, TxtDesColaborador, "COLABORADOR");
        }

        private void CboSituacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the value "I" shows the discharge-date controls; any other value hides them.
            if (CboSituacion.EditValue.ToString() == "I")
            {
                LblFechaBaja.Visible = true;
                TxtFechaBaja.Visible = true;

                // The stored record is reloaded to see whether a discharge date has already been
                // saved, not what the date box currently shows.
                ConsultaVehiculo oConsulta = new ConsultaVehiculo();
                Capa_Negocio.Vehiculo oFicha = oConsulta.CargarFicha(_codVehiculo);

                // DateTime.MinValue means no stored date. Only then is today's date proposed and
                // the warning shown. With a stored date the controls are just made visible and
                // their value is left as it is.
                if (oFicha.FECHA_BAJA == DateTime.MinValue)
                {
                    TxtFechaBaja.DateTime = DateTime.Today;
                    Uc_MessageBox.Alert("tAtencion", "MSiIndicaQueElVehiculoEstaInactivoSeDesasignaranLosServicios", Uc_MessageBox.Tipo.Warning);
                }
            }
            else
            {
                LblFechaBaja.Visible = false;
                TxtFechaBaja.Visible = false;
            }
        }

        //----------------------------------------------------------------------
        // DOTACION
        //----------------------------------------------------------------------
        public void CargarDatosDotacion()
        {
            try
            {
                ConsultaVehiculoMaterial cConsulta = new ConsultaVehiculoMaterial();
                // The grid is rebound with every call, so callers use this both for the first load
                // and to refresh after a change.
                GridDotacion.DataSource = cConsulta.ConsultaGrid(_codVehiculo);
            }
            catch (Exception ex)
            {
                // The error is kept for later instead of being shown, and the grid keeps its
                // previous data source.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        public void AnadirColumnasDotacion()
        {
            // De momento no se muestran
            Utilidades.AnadirColumna(gvConsultaDotacion, "ID_MATERIAL", "", 0, 0, false);

            // The visible columns take positions 0 to 2; the key column above is added only so
            // rows can be looked up by ID_MATERIAL.
            Utilidades.AnadirColumnaFecha(gvConsultaDotacion, "FECHA", Utilidades.Traducir("tFecha"), 0, 70);
            Utilidades.AnadirColumna(gvConsultaDotacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 600);
            Utilidades.AnadirColumnaFecha(gvConsultaDotacion, "FECHA_RETORNO", Utilidades.Traducir("tFechaRetorno"), 2, 100);
        }

        private void BtNuevoDotacion_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
            // dialog saved.
            Frm_VehiculoDotacion oFormulario = new Frm_VehiculoDotacion(_codVehiculo);
            oFormulario.ShowDialog();

            CargarDatosDotacion();
            // The dialog exposes the id it inserted; if that id matches no reloaded row,
            // PosicionaRegistro leaves the focus unchanged.
            GridDotacion_PosicionaRegistro(oFormulario.iUltimoIdInsertado);
        }

        private void ModificarMaterial()
        {
            int[] filasSelec;
            // Only the first selected row is used when several are selected.
            filasSelec = gvConsultaDotacion.GetSelectedRows();
            if (filasSelec.Length == 0) return;
            // The auto-filter row holds filter text rather than a record, so a selection on it is
            // ignored.
            if (filasSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The direct cast requires the ID_MATERIAL cell to hold a boxed int.
                int iValor = (int)gvConsultaDotacion.GetRowCellValue(filasSelec[0], "ID_MATERIAL");
                Frm_VehiculoDotacion oFormulario = new Frm_VehiculoDotacion(_codVehiculo, iValor);
                oFormulario.ShowDialog();

                CargarDatosDotacion();
                GridDotacion_PosicionaRegistro(iValor);
            }
        }

        private void BtModificarDotacion_Click(object sender, EventArgs e)
        {
            ModificarMaterial();
        }

        private void GridDotacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarMaterial();
        }

        private void BtEliminarDotacion_Click(object sender, EventArgs e)
        {
            // Deletion needs exactly one selected row; zero or several selected rows do nothing.
            if (gvConsultaDotacion.SelectedRowsCount == 1)
            {
                string sTit = Utilidades.Traducir("MAtencion");
                string sMsg = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult oResultado = XtraMessageBox.Show(sMsg, sTit, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (oResultado == DialogResult.Yes)
                {
                    VehiculoMaterial oFicha = new VehiculoMaterial();
                    int iRetorno;

                    int[] filasSelec;
                    filasSelec = gvConsultaDotacion.GetSelectedRows();
                    if (filasSelec.Length == 0) return;

                    if (filasSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    {
                        // The waiting form covers only the Delete call and is closed before any
                        // error message appears.
                        Utilidades.MostrarWaitingForm();
                        oFicha.COD_VEHICULO = Convert.ToInt32(_codVehiculo);
                        oFicha.ID_MATERIAL = Convert.ToInt32(gvConsultaDotacion.GetRowCellValue(filasSelec[0], "ID_MATERIAL"));
                        iRetorno = oFicha.Delete();
                        Utilidades.CerrarWaitingForm();

                        // A return value of -1 is treated as failure; any other value continues
                        // without a message.
                        if (iRetorno == -1)
                        {
                            string sMsgError = Utilidades.Traducir("MErrorEliminarRegistro");
                            XtraMessageBox.Show(sMsgError, sTit, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // The grid is reloaded in both cases. After a successful delete the id is
                        // gone, LocateByValue finds nothing and focus is unchanged. After a failed
                        // delete the same row is refocused.
                        Utilidades.MostrarWaitingForm();
                        CargarDatosDotacion();
                        GridDotacion_PosicionaRegistro(oFicha.ID_MATERIAL);
                        Utilidades.CerrarWaitingForm();
                    }
                }
            }
        }

        private void GridDotacion_PosicionaRegistro(int id)
        {
            int pos;
            // LocateByValue returns InvalidRowHandle when no row has this ID_MATERIAL.
            pos = gvConsultaDotacion.LocateByValue("ID_MATERIAL", id);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                // Setting FocusedRowHandle moves the grid's current row, and Focus then gives
                // keyboard focus to the grid.
                gvConsultaDotacion.FocusedRowHandle = pos;
                gvConsultaDotacion.Focus();
            }
        }

        //----------------------------------------------------------------------
        // CARACTERISTICAS
        //----------------------------------------------------------------------
        private void PestanaInformacion()
        {
            // Access to the LOGISTICA_IXRUTAS module for the current company decides whether
            // CmbBase and its label labelControl70 are shown.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.LOGISTICA_IXRUTAS, Globals.ID_COMPANY))
            {
                labelControl70.Visible = true;
                CmbBase.Visible = true;
            }
            else
            {
                labelControl70.Visible = false;
                CmbBase.Visible = false;
            }

            // Columns are rebuilt before the data is bound, and AnadirColumnasCaracteristicas
            // clears them first, so calling this again does not duplicate columns.
            AnadirColumnasCaracteristicas();
            CargarDatosCaracteristicas();
        }

        private void AnadirColumnasCaracteristicas()
        {
            gvCaracteristicas.Columns.Clear();
            // COD_CARACTERISTICA is hidden and kept only to locate the row after a toggle.
            Utilidades.AnadirColumna(gvCaracteristicas, "COD_CARACTERISTICA", "", 1, 10, false);
            // IMGVALOR has no data field; its image comes from
            // gvCaracteristicas_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvCaracteristicas, "IMGVALOR", Utilidades.Traducir("tLiteralVacio"), 0, 75);
            Utilidades.AnadirColumna(gvCaracteristicas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 200);
            // NUM is hidden but drives both the icon and whether a double-click inserts or
            // deletes.
            Utilidades.AnadirColumna(gvCaracteristicas, "NUM", "", 3, 50, false);
        }

        private void CargarDatosCaracteristicas()
        {
            try
            {
                ConsultaVehiculoCaracteristica cConsulta = new ConsultaVehiculoCaracteristica();
                GridCaracteristicas.DataSource = cConsulta.ConsultaGrid(_codVehiculo);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        private void gvCaracteristicas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // This handler matches the column by Name, while the document and insurance handlers
            // match by FieldName.
            if (e.Column.Name == "colIMGVALOR")
            {
                // GetListSourceRowCellValue reads by data-source row index, so it works for hidden
                // columns and does not depend on sort order.
                Object valAddRemove = gvCaracteristicas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM");
                if (valAddRemove.ToString() == "0")
                {
                    // NUM "0" selects image 0 and any other value selects image 1, so each row
                    // gets one of the two images.
                    e.Value = ImgListCaracteristicas.Images[0];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }

            }
        }

        private void GridCaracteristicas_PosicionaRegistro(int codCaracteristica)
        {
            int pos;
            pos = gvCaracteristicas.LocateByValue("COD_CARACTERISTICA", codCaracteristica);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvCaracteristicas.FocusedRowHandle = pos;
                gvCaracteristicas.Focus();
            }
        }

        private void gvCaracteristicas_DoubleClick(object sender, EventArgs e)
        {
            int[] filaSelec;
            filaSelec = gvCaracteristicas.GetSelectedRows();
            // Negative handles, such as the auto-filter row or group rows, are excluded, so only
            // data rows are toggled.
            if (filaSelec.Length > 0 && filaSelec[0] > -1)
            {
                int codCaracteristica = Convert.ToInt32(gvCaracteristicas.GetRowCellValue(filaSelec[0], "COD_CARACTERISTICA"));
                // Convert.ToString turns a null cell into an empty string, which counts as not "0"
                // and leads to Delete.
                string AddRemove = Convert.ToString(gvCaracteristicas.GetRowCellValue(filaSelec[0], "NUM"));

                VehiculoCaracteristica oFicha = new VehiculoCaracteristica();
                oFicha.COD_CARACTERISTICA = codCaracteristica;
                oFicha.COD_VEHICULO = _codVehiculo;

                Utilidades.MostrarWaitingForm();
                // A double-click toggles the vehicle's link to the characteristic. NUM "0" inserts
                // the link; any other value deletes it.
                if (AddRemove == "0")
                {
                    oFicha.Insert();
                }
                else
                {
                    oFicha.Delete();
                }
                Utilidades.CerrarWaitingForm();

                // After reloading, the toggled characteristic is refocused so repeated
                // double-clicks act on the same row.
                CargarDatosCaracteristicas();
                GridCaracteristicas_PosicionaRegistro(codCaracteristica);

            }
        }

        private void ImgNifPresentacionRVTC_Click(object sender, EventArgs e)
        {
            Frm_Vehiculo_NifPresentacionRVTC oFormulario = new Frm_Vehiculo_NifPresentacionRVTC(_nifPresentacionRVTC);
            oFormulario.ShowDialog();

            // TxtNif.Text is read back however the dialog was closed, so the field takes whatever
            // the text box holds at that moment.
            _nifPresentacionRVTC = oFormulario.TxtNif.Text;
        }

        //----------------------------------------------------------------------
        // DOCUMENTOS
        //----------------------------------------------------------------------
        private void PestanaDocumentos()
        {
            // The documents tab only reloads data; its columns come from AnadirColumnasDocumentos.
            CargarDatosDocumentos();
        }

        private void AnadirColumnasDocumentos()
        {
            Utilidades.AnadirColumna(gvConsultaDocumentacion, "COD_DOCUMENTO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            // ID_GUID is hidden but needed on delete, where it identifies the stored file.
            Utilidades.AnadirColumna(gvConsultaDocumentacion, "ID_GUID", "", 0, 0, false);

            // VISIBLE_DRIVER is hidden and only feeds the icon in IMG_VISIBLE_DRIVER.
            Utilidades.AnadirColumna(gvConsultaDocumentacion, "VISIBLE_DRIVER", String.Empty, 1, 20, false);
            Utilidades.AnadirColumnaImagen(gvConsultaDocumentacion, "IMG_VISIBLE_DRIVER", Utilidades.Traducir("tVisibleEnDriver"), 2, 20);

            Utilidades.AnadirColumnaFecha(gvConsultaDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 3, 10);
            Utilidades.AnadirColumna(gvConsultaDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcionDocumento"), 4, 70);
            // The visible positions go 3, 4 and then 6.
            Utilidades.AnadirColumna(gvConsultaDocumentacion, "DESC_CAT", Utilidades.Traducir("tCategoria"), 6, 50);
        }

        private void gvConsultaDocumentacion_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_VISIBLE_DRIVER")
            {
                bool visible = false;
                object vis = gvConsultaDocumentacion.GetListSourceRowCellValue(e.ListSourceRowIndex, "VISIBLE_DRIVER");
                // A DBNull or false value leaves e.Value unset, so the cell stays blank; only true
                // shows the icon.
                if (vis != DBNull.Value)
                {
                    visible = Convert.ToBoolean(vis);
                    if (visible) e.Value = ImgDocumentacion.Images["push_notifications_16px.png"];
                }
            }
        }

        private void CargarDatosDocumentos()
        {
            try
            {
                ConsultaVehiculoDocumento cConsulta = new ConsultaVehiculoDocumento();
                GridDocumentacion.DataSource = cConsulta.ConsultaGrid(_codVehiculo);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void ModificarDocumento()
        {
            int[] filsel = gvConsultaDocumentacion.GetSelectedRows();
            if (filsel.Length == 0) return;
            if (filsel[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The dialog receives the "VEHICULO" context, the document code and the "VEH_"
                // prefix, and iCod1 is set before ShowDialog so the document stays tied to this
                // vehicle.
                int codDoc = (int)gvConsultaDocumentacion.GetRowCellValue(filsel[0], "COD_DOCUMENTO");
                Comunes.Frm_Documento oFormulario = new Comunes.Frm_Documento("VEHICULO", codDoc, "VEH_");
                oFormulario.iCod1 = _codVehiculo;
                oFormulario.ShowDialog();

                CargarDatosDocumentos();
                GridDocumentos_PosicionaRegistro(codDoc);
            }
        }

        private void GridDocumentos_PosicionaRegistro(int id)
        {
            int pos;
            pos = gvConsultaDocumentacion.LocateByValue("COD_DOCUMENTO", id);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvConsultaDocumentacion.FocusedRowHandle = pos;
                gvConsultaDocumentacion.Focus();
            }
        }

        private void BtNuevaDocumentacion_Click(object sender, EventArgs e)
        {
            // This constructor has no document code, and the dialog is opened to create a
            // document.
            Frm_Documento oFormulario = new Frm_Documento("VEHICULO", "VEH_");
            oFormulario.iCod1 = _codVehiculo;
            oFormulario.ShowDialog();

            CargarDatosDocumentos();
            // The code returned by RecuperaId for this vehicle is the row refocused; if it matches
            // no row, focus is left unchanged.
            GridDocumentos_PosicionaRegistro((new ConsultaVehiculoDocumento()).RecuperaId(_codVehiculo));
        }

        private void BtModificarDocumentacion_Click(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required, the same rule as the dotacion delete.
            if (gvConsultaDocumentacion.SelectedRowsCount == 1)
            {
                string sTit = Utilidades.Traducir("MAtencion");
                string sMsg = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult oResultado = XtraMessageBox.Show(sMsg, sTit, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (oResultado == DialogResult.Yes)
                {
                    VehiculoDocumento oFicha = new VehiculoDocumento();
                    int iRetorno;

                    int[] filasSelec;
                    filasSelec = gvConsultaDocumentacion.GetSelectedRows();

                    oFicha.COD_VEHICULO = Convert.ToInt32(_codVehiculo);
                    // Both keys come from the first selected row. COD_DOCUMENTO identifies the
                    // record and ID_GUID the stored file.
                    oFicha.COD_DOCUMENTO = (int)gvConsultaDocumentacion.GetRowCellValue(filasSelec[0], "COD_DOCUMENTO");
                    oFicha.ID_GUID = (string)gvConsultaDocumentacion.GetRowCellValue(filasSelec[0], "ID_GUID");

                    iRetorno = oFicha.Delete();

                    // The stored file is removed only after the record delete did not return -1,
                    // so a failed delete keeps the file.
                    if (iRetorno == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else  // Eliminar el fichero del contenedor de documentos                    
                    {                        
                        string inputContainer = Crypt.Decrypt(Globals.ContenedorDocumentos, Globals.CryptPass) + oFicha.ID_GUID;
                        try
                        {
                            // A failure while removing the file is kept in sErrorAlCargar and not
                            // shown; the grid below is reloaded anyway.
                            Capa_Negocio.Documentos.GestionArchivos.Eliminar("VEH_",oFicha.ID_GUID);
                        }
                        catch (Exception ex)
                        {
                            sErrorAlCargar = sOrigenError + ex.Message;
                        }                        
                    }

                    // The reload runs whatever the delete result, so the grid always reflects the
                    // current stored state.
                    CargarDatosDocumentos();
                }
            }
        }

        //----------------------------------------------------------------------------------------------
        // SEGUROS
        //----------------------------------------------------------------------------------------------

        private void PestanaSeguros()
        {
            // The insurance tab only reloads data; columns are added separately by
            // AnadirColumnasSeguros.
            CargarDatosSeguros();
        }

        private void AnadirColumnasSeguros()
        {
            // iCol++ gives consecutive positions 0 to 8 in call order, so moving a call reorders
            // the columns.
            int iCol = 0;
            // With ColumnAutoWidth the widths given below act as proportions of the view width
            // rather than fixed pixels.
            gvConsultaSeguros.OptionsView.ColumnAutoWidth = true;
            // NUM_SEGURO is hidden and used as the key for edit, delete and refocus.
            Utilidades.AnadirColumna(gvConsultaSeguros, "NUM_SEGURO", string.Empty, iCol++, 0, false);
            Utilidades.AnadirColumna(gvConsultaSeguros, "COMPANYA", Utilidades.Traducir("tCompania"), iCol++, 280);
            // IMG_CADUCADA_COL and IMG_FECHA_FINAL_COL are unbound;
            // gvConsultaSeguros_CustomUnboundColumnData fills them.
            Utilidades.AnadirColumnaImagen(gvConsultaSeguros, "IMG_CADUCADA_COL", Utilidades.Traducir("tEstado"), iCol++, 10);
            Utilidades.AnadirColumna(gvConsultaSeguros, "TIPO_SEGURO", Utilidades.Traducir("tTipoSeguro"), iCol++, 150);
            Utilidades.AnadirColumna(gvConsultaSeguros, "POLIZA_SEGURO", Utilidades.Traducir("tPolizaSeguro"), iCol++, 150);
            Utilidades.AnadirColumnaFecha(gvConsultaSeguros, "FECHA_INICIO_SEGURO", Utilidades.Traducir("tFechaInicio"), iCol++, 70);
            Utilidades.AnadirColumnaImagen(gvConsultaSeguros, "IMG_FECHA_FINAL_COL", Utilidades.Traducir("tLiteralVacio"), iCol++, 10);
            Utilidades.AnadirColumnaFecha(gvConsultaSeguros, "FECHA_FINAL_SEGURO", Utilidades.Traducir("tFechaFin"), iCol++, 70);
            Utilidades.AnadirColumnaImporte(gvConsultaSeguros, "IMPORTE", Utilidades.Traducir("tImporte"), iCol++, 80);
        }

        private void gvConsultaSeguros_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // CADUCADA "S" gives image 1 and any other value gives image 0, so every row shows a
            // status image.
            if (e.Column.FieldName == "IMG_CADUCADA_COL")
            {
                Object valorInteres = gvConsultaSeguros.GetListSourceRowCellValue(e.ListSourceRowIndex, "CADUCADA");
                if (valorInteres.ToString() == "S")
                {
                    e.Value = ImgColumnas.Images[1];
                }
                else
                {
                    e.Value = ImgColumnas.Images[0];
                }

            }

            // FECHOY includes the time of day, which affects the whole-day count below.
            DateTime FEC, FECHOY = DateTime.Now;  // Hoy

            if (e.Column.FieldName == "IMG_FECHA_FINAL_COL")
            {
                Object CAD = gvConsultaSeguros.GetListSourceRowCellValue(e.ListSourceRowIndex, "CADUCADA");
                Object FECCAD = gvConsultaSeguros.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA_FINAL_SEGURO");

                // Rows already marked "S" get no end-date icon, because the status column covers
                // them.
                if (CAD.ToString() != "S")
                {  //  Calculo si la fecha de finalización está contenida en los próximos X días (parámetro de configuración)

                    // The end date is converted to a string and then parsed again as a DateTime.
                    FEC = Convert.ToDateTime(FECCAD.ToString());
                    // TimeSpan.Days counts whole days only. Example: now is 10:00 and the end date
                    // is midnight 20 days ahead, so the difference is 19 days 14 hours and Days is
                    // 19.
                    TimeSpan difd = FEC - FECHOY;

                    // With a setting of 30, an end date 19 days ahead shows image 2, as does any
                    // end date already past, whose Days value is negative. Rows further ahead get
                    // no value and stay blank.
                    if (difd.Days <= Globals.AppNumDiasAvisoCaducidades)
                    {
                        e.Value = ImgColumnas.Images[2];
                    }
                }
            }
        }

        private void CargarDatosSeguros()
        {
            try
            {
                ConsultaVehiculoSeguro cConsulta = new ConsultaVehiculoSeguro();
                GridSeguros.DataSource = cConsulta.ConsultaGrid(_codVehiculo);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void BtNuevoSeguro_Click(object sender, EventArgs e)
        {
            Frm_VehiculoSeguro oFormulario = new Frm_VehiculoSeguro(_codVehiculo);
            oFormulario.ShowDialog();

            CargarDatosSeguros();
            PosicionarSeguro((new ConsultaVehiculoSeguro()).RecuperaId(_codVehiculo));
        }

        private void BtModificarSeguro_Click(object sender, EventArgs e)
        {
            ModificarSeguro();
        }

        private void BtEliminarSeguro_Click(object sender, EventArgs e)
        {
            int[] filaSelec;
            filaSelec = gvConsultaSeguros.GetSelectedRows();
            // Without a selected row there is nothing to delete, and the method returns before the
            // reload.
            if (filaSelec.Length == 0) return;
            if (filaSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string sTit = Utilidades.Traducir("MAtencion");
                string sMsg = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult oResultado = XtraMessageBox.Show(sMsg, sTit, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (oResultado == DialogResult.Yes)
                {
                    // The cast requires NUM_SEGURO to hold a boxed int.
                    int iNumSeguro = (int)gvConsultaSeguros.GetRowCellValue(filaSelec[0], "NUM_SEGURO");
                    VehiculoSeguro oFicha = new VehiculoSeguro();
                    oFicha.NUM_SEGURO = iNumSeguro;
                    oFicha.COD_VEHICULO = _codVehiculo;
                    // The result of Delete is not checked here.
                    oFicha.Delete();
                }
            }
            // The reload runs even when the user answers No or the auto-filter row was selected.
            CargarDatosSeguros();
        }

        private void GridSeguros_DoubleClick(object sender, EventArgs e)
        {
            ModificarSeguro();
        }

        private void ModificarSeguro()
        {
            int[] filaSelec;
            filaSelec = gvConsultaSeguros.GetSelectedRows();
            if (filaSelec.Length == 0) return;
            if (filaSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The key is read before the dialog opens, so the same insurance can be refocused
                // after the reload.
                int iNumSeguro = (int)gvConsultaSeguros.GetRowCellValue(filaSelec[0], "NUM_SEGURO");

                Frm_VehiculoSeguro oFormulario = new Frm_VehiculoSeguro(_codVehiculo, iNumSeguro);
                oFormulario.ShowDialog();

                CargarDatosSeguros();
                PosicionarSeguro(iNumSeguro);
            }
        }

        private void PosicionarSeguro(int NumSeguro)
        {
            int pos;
            // If the insurance no longer exists after the reload, InvalidRowHandle comes back and
            // focus is unchanged.
            pos = gvConsultaSeguros.LocateByValue("NUM_SEGURO", NumSeguro);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvConsultaSeguros.FocusedRowHandle = pos;
                gvConsultaSeguros.Focus();
            }
        }

        //--------------------------------------------------------------------------------
        // INCIDENCIAS
        //--------------------------------------------------------------------------------
        private void PestanaIncidencias()
        {
            CargarDatosIncidencias();
        }

        private void AnadirColumnasIncidencias()
        {
            // COD_VEHICULO_INCIDENCIA is hidden and serves as the key for edit, delete and
            // refocus.
            Utilidades.AnadirColumna(gvIncidencias, "COD_VEHICULO_INCIDENCIA", "", 0, 0, false);
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFecha"), 0, 70);
            Utilidades.AnadirColumna(gvIncidencias, "DESCRIPCION", Utilidades.Traducir("tTipo"), 0, 120);
            Utilidades.AnadirColumna(gvIncidencias, "OBSERVACIONES", Utilidades.Traducir("tNotas"), 0, 700);
        }

        private void CargarDatosIncidencias()
        {
            try
            {
                ConsultaVehiculoIncidencia cConsulta = new ConsultaVehiculoIncidencia();
                GridIncidencias.DataSource = cConsulta.ConsultaGrid(_codVehiculo);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void ModificarIncidencia()
        {
            int[] filaSelec;
            filaSelec = gvIncidencias.GetSelectedRows();
            if (filaSelec.Length == 0) return;
            if (filaSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                // The cast requires the key cell to hold a boxed int.
                int iNumIncidencia = (int)gvIncidencias.GetRowCellValue(filaSelec[0], "COD_VEHICULO_INCIDENCIA");

                Frm_VehiculoIncidencia oFormulario = new Frm_VehiculoIncidencia(_codVehiculo, iNumIncidencia);
                oFormulario.ShowDialog();

                CargarDatosIncidencias();
                PosicionarIncidencia(iNumIncidencia);
            }
        }

        private void GridIncidencias_DoubleClick(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        private void BtNuevaIncidencia_Click(object sender, EventArgs e)
        {
            // The constructor without an incident code opens the dialog for a new incident.
            Frm_VehiculoIncidencia oFormulario = new Frm_VehiculoIncidencia(_codVehiculo);
            oFormulario.ShowDialog();

            CargarDatosIncidencias();
            // The code returned by RecuperaId for this vehicle is the row refocused after the
            // reload.
            PosicionarIncidencia((new ConsultaVehiculoIncidencia()).RecuperaId(_codVehiculo));
        }

        private void BtModificarIncidencia_Click(object sender, EventArgs e)
        {
            ModificarIncidencia();
        }

        private void BtEliminarIncidencia_Click(object sender, EventArgs e)
        {
            int[] filaSelec;
            filaSelec = gvIncidencias.GetSelectedRows();
            if (filaSelec.Length == 0) return;
            if (filaSelec[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string sTit = Utilidades.Traducir("MAtencion");
                string sMsg = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult oResultado = XtraMessageBox.Show(sMsg, sTit, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (oResultado == DialogResult.Yes)
                {
                    int CodVehiculoIncidencia = (int)gvIncidencias.GetRowCellValue(filaSelec[0], "COD_VEHICULO_INCIDENCIA");
                    VehiculoIncidencia oFicha = new VehiculoIncidencia();
                    oFicha.COD_VEHICULO_INCIDENCIA = CodVehiculoIncidencia;
                    oFicha.COD_VEHICULO = _codVehiculo;
                    // The incident is deleted by its own code together with the vehicle code; the
                    // return value is not checked.
                    oFicha.Delete();
                }
            }
            // The reload runs whether or not anything was deleted, as in the insurance delete.
            CargarDatosIncidencias();
        }

        private void PosicionarIncidencia(int CodVehiculoIncidencia)
        {
            int pos;
            // A code with no matching row gives InvalidRowHandle, and the grid focus is left
            // unchanged.
            pos = gvIncidencias.LocateByValue("COD_VEHICULO_INCIDENCIA", CodVehiculoIncidencia);
            if (pos != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvIncidencias.FocusedRowHandle = pos;
                gvIncidencias.Focus();
            }
        }

        private void PestanaAlarmas()
        {
            // Opening the alarms tab only runs CargarDatosAlarmas.
            CargarDatosAlarmas();
        }
    }

}
