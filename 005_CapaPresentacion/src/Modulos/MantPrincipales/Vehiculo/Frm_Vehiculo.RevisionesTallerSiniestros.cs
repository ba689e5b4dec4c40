/*
 * Manages the record-detail tabs of the vehicle form: tachograph discs, preventive revisions,
 * workshop work orders and claims, plus the vehicle photo, code lookups, a check that a new
 * vehicle code is free, and a printed washes summary. Clicking a tab calls a method that rebuilds
 * that grid's columns and then reloads its rows, so the grid is refreshed each time the tab is
 * clicked. The open-record methods share one pattern: read the key of the single selected row,
 * show the detail form as a modal dialog, reload the grid, then put focus back on the same key.
 * Every load and child form is scoped by the form field _codVehiculo, so that field must hold the
 * current vehicle code before any tab is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Comunes;
using DevExpress.XtraCharts;
using DevExpress.XtraScheduler;
using Capa_Presentacion.Reports;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using DevExpress.Pdf;
using DevExpress.XtraPrinting.Native;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Taller;
using DevExpress.Pdf.Native.BouncyCastle.Utilities;
using DevExpress.XtraRichEdit.Model;
using static Capa_Negocio.VehiculoRevision;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using static DevExpress.Pdf.PasswordSecurityOptions;
using DevExpress.XtraSpreadsheet.Model;
using DevExpress.Charts.Native;
using Capa_Presentacion.Modulos.Estadisticas;
using DevExpress.XtraPrintingLinks;
using Capa_Presentacion.Modulos.Siniestros;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the disc detail for the one selected row, skipping the auto-filter row. It is
        /// shared by the modify button and the grid double-click. After the dialog closes it
        /// reloads the tachograph grid and refocuses the row.
        /// </summary>
        private void GridTacografos_AbrirFicha()
        {
            if (this.gvTacografos.SelectedRowsCount == 1)
            {
                int[] aFilaSelecionada = this.gvTacografos.GetSelectedRows();
                if (aFilaSelecionada.Length == 0)
                    return;
                // The auto-filter row has its own handle and carries no disc data, so no detail
                // form is opened for it.
                if( aFilaSelecionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int iIdDisco = Convert.ToInt32(this.gvTacografos.GetRowCellValue(aFilaSelecionada[0], "ID_DISCO"));
                    int iCodConductor = Convert.ToInt32(this.gvTacografos.GetRowCellValue(aFilaSelecionada[0], "COD_CONDUCTOR"));
                    // The disc is identified by both the driver code and the disc id, which
                    // together pick the record to edit.
                    Modulos.MantPrincipales.Conductor.Frm_ConductorDiscoTacografo frmDetalleDisco = new Modulos.MantPrincipales.Conductor.Frm_ConductorDiscoTacografo(iCodConductor, iIdDisco);
                    frmDetalleDisco.ShowDialog();
                    CargarDatosTacografos();
                    // Refocuses on the iIdDisco value read back from the dialog after it closes,
                    // not on the id read from the grid before it opened.
                    GridTacografos_PosicionarRegistro(frmDetalleDisco.iIdDisco);
                }
            }

        }
        private void BtModificarTacografo_Click(object sender, EventArgs e)
        {
            GridTacografos_AbrirFicha();
        }

        private void GridTacografos_DoubleClick(object sender, EventArgs e)
        {
            GridTacografos_AbrirFicha();
        }
        /// <summary>
        /// Deletes the selected disc only after the user confirms. The key is built from the driver
        /// code and the disc id, as when opening it.
        /// </summary>
        private void BtEliminarTacografo_Click(object sender, EventArgs e)
        {
            int iRetorno;
            if (this.gvTacografos.SelectedRowsCount == 1)
            {
                int[] aFilaSelecionada = this.gvTacografos.GetSelectedRows();
                if (aFilaSelecionada.Length == 0)
                    return;
                if (aFilaSelecionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
                    {
                        int iIdDisco = Convert.ToInt32(this.gvTacografos.GetRowCellValue(aFilaSelecionada[0], "ID_DISCO"));
                        int iCodConductor = Convert.ToInt32(this.gvTacografos.GetRowCellValue(aFilaSelecionada[0], "COD_CONDUCTOR"));

                        ConductorDisco oConductorDisco = new ConductorDisco();
                        oConductorDisco.COD_CONDUCTOR = iCodConductor;
                        oConductorDisco.ID_DISCO = iIdDisco;

                        iRetorno = oConductorDisco.Delete();
                        // Delete reports -1 on error and 1 on success. Only success reloads the
                        // grid, and any other return value shows no message and leaves the grid as
                        // it is.
                        if (iRetorno == -1)
                        {
                            Uc_MessageBox.Alert("tAtencion", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else if (iRetorno == 1)
                        {
                            Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                            CargarDatosTacografos();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds the preventive revision columns, subscribes the image-column handler and loads
        /// the rows. The handler is added with += on each call, whereas the claims tab removes its
        /// handler first.
        /// </summary>
        private void PestanaRevisionesPreventivas()
        {
            AnadirColumnasRevisionesPreventivas();
            gvRevisionesPreventivas.CustomUnboundColumnData += GvRevisionesPreventivas_CustomUnboundColumnData;
            CargarDatosRevisionesPreventivas();
        }


        /// <summary>
        /// Supplies the picture for the unbound IMG_REALIZADO column from the hidden REALIZADO
        /// value of the same source row.
        /// </summary>
        private void GvRevisionesPreventivas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_REALIZADO")
            {
                object oValor = gvRevisionesPreventivas.GetListSourceRowCellValue(e.ListSourceRowIndex, "REALIZADO");
                // Only a non-null value equal to 1 gives image index 1. DBNull, null and every
                // other number give image index 0.
                if ((oValor != DBNull.Value) && (oValor != null) && (Convert.ToInt32(oValor) == 1))
                {
                    e.Value = ImgListCaracteristicas.Images[1];
                }
                else
                {
                    e.Value = ImgListCaracteristicas.Images[0];
                }
            }
        }


        private void CboAnoRevisionesPreventivas_SelectedIndexChanged(object sender, EventArgs e)
        {
            CargarDatosRevisionesPreventivas();
        }
        /// <summary>
        /// ID_REGISTRO and REALIZADO are added with no caption and zero width. Their values stay in
        /// the view so that row lookup and the image handler can read them. The counter i keeps the
        /// columns in the order they are added.
        /// </summary>
        private void AnadirColumnasRevisionesPreventivas()
        {
            this.gvRevisionesPreventivas.Columns.Clear();
            int i = 0;
            Utilidades.AnadirColumna(gvRevisionesPreventivas, "ID_REGISTRO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvRevisionesPreventivas, "REALIZADO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumnaImagen(gvRevisionesPreventivas, "IMG_REALIZADO", Utilidades.Traducir("tRealizado"), i++, 20);
            Utilidades.AnadirColumnaFecha(gvRevisionesPreventivas, "FECHA_REVISION", Utilidades.Traducir("tFecha"), i++, 10);
            Utilidades.AnadirColumna(gvRevisionesPreventivas, "MANTENIMIENTO", Utilidades.Traducir("tMantenimiento"), i++, 35);
            Utilidades.AnadirColumna(gvRevisionesPreventivas, "NOTAS", Utilidades.Traducir("tNotas"), i++, 35);
            Utilidades.AnadirColumna(gvRevisionesPreventivas, "KMS_REVISION", Utilidades.Traducir("tKmsRevision"), i++, 10);
        }
        /// <summary>
        /// If the query throws, the exception is swallowed and the grid keeps whatever DataSource
        /// it had before.
        /// </summary>
        private void CargarDatosRevisionesPreventivas()
        {
            try
            {
                GridRevisionesPreventivas.DataSource = new ConsultaVehiculoRevision().ConsultaGrid(_codVehiculo);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The new-revision form is opened without a record id or vehicle code. Afterwards the grid
        /// is reloaded and focus moves to the id that RecuperaId returns for this vehicle.
        /// </summary>
        private void BtNuevoRevisionPreventiva_Click(object sender, EventArgs e)
        {
            Modulos.Taller.Frm_VehiculoRevision frm = new Modulos.Taller.Frm_VehiculoRevision();
            frm.ShowDialog();
            CargarDatosRevisionesPreventivas();
            PosicionarRevision(new ConsultaVehiculoRevision().RecuperaId(_codVehiculo));
        }


        private void BtModificarRevisionPreventiva_Click(object sender, EventArgs e)
        {
            AbrirFichaRevision();
        }
        private void GridRevisionesPreventivas_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaRevision();
        }
        /// <summary>
        /// Asks for confirmation through XtraMessageBox with translated texts and deletes by
        /// vehicle code plus ID_REGISTRO.
        /// </summary>
        private void BtEliminarRevisionPreventiva_Click(object sender, EventArgs e)
        {
            int[] aFilaSeleccionada = gvRevisionesPreventivas.GetSelectedRows();
            // Both an empty selection and the auto-filter row skip deletion.
            if (aFilaSeleccionada.Length > 0 && aFilaSeleccionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                string sAviso = Utilidades.Traducir("MAtencion");
                string sMensaje = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult mensaje = DevExpress.XtraEditors.XtraMessageBox.Show(sMensaje, sAviso, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (mensaje == DialogResult.Yes)
                {
                    // The direct (int) cast needs the cell to hold a boxed int. Any other type
                    // throws InvalidCastException.
                    int iIdRegistro = (int)gvRevisionesPreventivas.GetRowCellValue(aFilaSeleccionada[0], "ID_REGISTRO");
                    
                    VehiculoRevision clase = new VehiculoRevision();
                    clase.COD_VEHICULO = _codVehiculo;
                    clase.ID_REGISTRO = iIdRegistro;
                    clase.Delete();
                }
            }
            // Reloads whether or not anything was deleted, including when the user answers No.
            CargarDatosRevisionesPreventivas();
        }
        /// <summary>
        /// Opens the selected revision for editing, passing the record id and the vehicle code.
        /// Once the dialog closes it reloads the grid and refocuses the same record.
        /// </summary>
        private void AbrirFichaRevision()
        {
            int[] aFilaSelecionada = gvRevisionesPreventivas.GetSelectedRows();
            if (aFilaSelecionada.Length == 0)
                return;
            if (aFilaSelecionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int iIdRegistro = (int)gvRevisionesPreventivas.GetRowCellValue(aFilaSelecionada[0], "ID_REGISTRO");
                Modulos.Taller.Frm_VehiculoRevision frm = new Modulos.Taller.Frm_VehiculoRevision(iIdRegistro, _codVehiculo);
                // _idVehiculo is set on the child form as well as being passed in the constructor,
                // so both carry the current vehicle.
                frm._idVehiculo = _codVehiculo;
                frm.ShowDialog();
                CargarDatosRevisionesPreventivas();
                PosicionarRevision(iIdRegistro);
            }
        }

        /// <summary>
        /// Focuses the grid row whose ID_REGISTRO matches. If the id is not among the loaded rows,
        /// LocateByValue returns InvalidRowHandle and focus stays where it was.
        /// </summary>
        private void PosicionarRevision(int IdRegistro)
        {
            int iRowHandle = gvRevisionesPreventivas.LocateByValue("ID_REGISTRO", IdRegistro);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvRevisionesPreventivas.FocusedRowHandle = iRowHandle;
                gvRevisionesPreventivas.Focus();
            }

        }

        private void PestanaTaller()
        {
            AnadirColumnasTaller();
            CargarDatosTaller();
        }

        private void AnadirColumnasTaller()
        {
            gvTaller.Columns.Clear();
            Utilidades.AnadirColumna(gvTaller, "COD_TALLER_ORDEN_TRABAJO", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvTaller, "ESTADO_DESCRIPCION", Utilidades.Traducir("tEstado"), 1, 50, true, true);
            Utilidades.AnadirColumna(gvTaller, "PRIORIDAD_DESCRIPCION", Utilidades.Traducir("tPrioridad"), 2, 50, true, true);
            Utilidades.AnadirColumna(gvTaller, "MANTENIMIENTO_DESCRIPCION", Utilidades.Traducir("tDescripcion"), 3, 200, true, true);
            Utilidades.AnadirColumna(gvTaller, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 4, 40);
            Utilidades.AnadirColumnaFecha(gvTaller, "FECHA_ENTRADA", Utilidades.Traducir("tEntrada"), 5, 10);
        }

        /// <summary>
        /// Loads this vehicle's work orders. Any exception is swallowed and the previous rows stay
        /// visible.
        /// </summary>
        private void CargarDatosTaller()
        {
            try
            {
                GridTaller.DataSource = new ConsultaTallerOrdenTrabajo().ConsultaGrid(_codVehiculo);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Unlike the other grids, this one only reloads after the work order form closes and does
        /// not refocus the row it opened.
        /// </summary>
        private void AbrirTaller()
        {
            if (this.gvTaller.SelectedRowsCount == 1)
            {
                int[] aFilaSelecionada = this.gvTaller.GetSelectedRows();
                if (aFilaSelecionada.Length == 0)
                    return;
                if (aFilaSelecionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    // COD_TALLER_ORDEN_TRABAJO goes through Convert.ToInt32, so a DBNull cell
                    // throws here.
                    int iCodOrdenTrabajo = Convert.ToInt32(this.gvTaller.GetRowCellValue(aFilaSelecionada[0], "COD_TALLER_ORDEN_TRABAJO"));
                    Capa_Presentacion.Modulos.Taller.Frm_TallerOrdenTrabajo frm = new Modulos.Taller.Frm_TallerOrdenTrabajo(iCodOrdenTrabajo);
                    frm.ShowDialog();
                    CargarDatosTaller();
                }
            }            
        }

        private void GridTaller_DoubleClick(object sender, EventArgs e)
        {
            AbrirTaller();
        }

        private void PestanaSiniestros()
        {
            AnadirColumnasSiniestros();
            CargarDatosSiniestros();
        }

        /// <summary>
        /// Columns use spaced sort positions (10, 20, ...). SITUACION, IMPUTACION and DANYOS are
        /// zero-width columns with no caption that feed the three image columns.
        /// </summary>
        private void AnadirColumnasSiniestros()
        {
            gvSiniestros.Columns.Clear();
            Utilidades.AnadirColumna(gvSiniestros, "SITUACION", "", 0, 0, false);
            Utilidades.AnadirColumna(gvSiniestros, "IMPUTACION", "", 0, 0, false);
            Utilidades.AnadirColumna(gvSiniestros, "DANYOS", "", 0, 0, false);
            Utilidades.AnadirColumna(gvSiniestros, "COD_SINIESTRO", Utilidades.Traducir("tCodigo"), 10, 65);
            Utilidades.AnadirColumna(gvSiniestros, "REFERENCIA", Utilidades.Traducir("tReferencia"), 20, 100);
            Utilidades.AnadirColumnaFecha(gvSiniestros, "FECHA", Utilidades.Traducir("tFecha"), 30, 80);
            Utilidades.AnadirColumnaImagen(gvSiniestros, "IMG_SITUACION", Utilidades.Traducir("tSituacion"), 40, 20);
            Utilidades.AnadirColumnaImagen(gvSiniestros, "IMG_IMPUTACION", Utilidades.Traducir("tImputacion"), 50, 20);
            Utilidades.AnadirColumna(gvSiniestros, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 60, 150);
            Utilidades.AnadirColumnaImagen(gvSiniestros, "IMG_DANOS", Utilidades.Traducir("tDanos"), 70, 20);
            Utilidades.AnadirColumna(gvSiniestros, "MATRICULA", Utilidades.Traducir("tMatricula"), 80, 70);
            Utilidades.AnadirColumna(gvSiniestros, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), 90, 70);

            // Removing the handlers before adding them keeps exactly one subscription each, even
            // though the tab method runs on every tab click.
            gvSiniestros.CustomUnboundColumnData -= new CustomColumnDataEventHandler(gvSiniestros_CustomUnboundColumnData);
            gvSiniestros.CustomUnboundColumnData += new CustomColumnDataEventHandler(gvSiniestros_CustomUnboundColumnData);
            gvSiniestros.DoubleClick -= new EventHandler(gvSiniestros_DoubleClick);
            gvSiniestros.DoubleClick += new EventHandler(gvSiniestros_DoubleClick);
        }

        /// <summary>
        /// Filters claims by this vehicle and sorts them by S.COD_SINIESTRO in descending order.
        /// Unlike the other loaders, it has no try/catch.
        /// </summary>
        private void CargarDatosSiniestros()
        {
            Dictionary<string, object> oFiltros = new Dictionary<string, object>();
            oFiltros.Add("COD_VEHICULO", _codVehiculo);

            ConsultaSiniestro oConsulta = new ConsultaSiniestro();
            // The 0 and int.MaxValue arguments put no practical bound on the range requested, so
            // every matching claim is bound to the grid.
            GridSiniestros.DataSource = oConsulta.ConsultaGrid(oFiltros, "S.COD_SINIESTRO", "DESC", 0, int.MaxValue, false);

        }
        private void GridSiniestros_PosicionarRegistro(int CodSiniestro)
        {
            int iRowHandle = gvSiniestros.LocateByValue("COD_SINIESTRO", CodSiniestro);
            if (iRowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvSiniestros.FocusedRowHandle = iRowHandle;
                gvSiniestros.Focus();
            }
        }

        private void AbrirFichaSiniestro()
        {
            int[] aFilaSelecionada = gvSiniestros.GetSelectedRows();
            // Requires exactly one selected row. Zero rows or a multi-row selection does nothing.
            if (aFilaSelecionada.Length != 1)
                return;

            if (aFilaSelecionada[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                int iCodSiniestro = Convert.ToInt32(this.gvSiniestros.GetRowCellValue(aFilaSelecionada[0], "COD_SINIESTRO"));
                Modulos.Siniestros.Frm_Siniestro frm = new Modulos.Siniestros.Frm_Siniestro(iCodSiniestro);
                frm.ShowDialog();
                CargarDatosSiniestros();
                GridSiniestros_PosicionarRegistro(iCodSiniestro);
            }
        }

        /// <summary>
        /// Matches the image columns on Column.Name for situation and imputation, but on FieldName
        /// for damages.
        /// </summary>
        private void gvSiniestros_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // SITUACION "A" shows image 1 and "C" shows image 0. Any other value leaves e.Value
            // unset, so the cell shows no picture.
            if (e.Column.Name == "colIMG_SITUACION")
            {
                object oValor = gvSiniestros.GetListSourceRowCellValue(e.ListSourceRowIndex, "SITUACION");
                if (oValor != null && oValor != DBNull.Value && oValor.ToString().Length > 0 && oValor.ToString() == "A")
                {
                    e.Value = ImgSiniestros.Images[1];
                }
                else if (oValor != null && oValor != DBNull.Value && oValor.ToString().Length > 0 && oValor.ToString() == "C")
                {
                    e.Value = ImgSiniestros.Images[0];
                }
            }
            // IMPUTACION "P" shows image 2 and "C" shows image 3. Other values show nothing.
            if (e.Column.Name == "colIMG_IMPUTACION")
            {
                object oValor = gvSiniestros.GetListSourceRowCellValue(e.ListSourceRowIndex, "IMPUTACION");
                if (oValor != null && oValor != DBNull.Value && oValor.ToString().Length > 0 && oValor.ToString() == "P")
                {
                    e.Value = ImgSiniestros.Images[2];
                }
                else if (oValor != null && oValor != DBNull.Value && oValor.ToString().Length > 0 && oValor.ToString() == "C")
                {
                    e.Value = ImgSiniestros.Images[3];
                }
            }
            // DANYOS is read through Convert.ToBoolean, and only true shows image 4. False, null,
            // DBNull and empty leave the cell blank.
            if (e.Column.FieldName == "IMG_DANOS")
            {
                object oValor = gvSiniestros.GetListSourceRowCellValue(e.ListSourceRowIndex, "DANYOS");
                if (oValor != null && oValor != DBNull.Value && oValor.ToString().Length > 0 && Convert.ToBoolean(oValor))
                {
                    e.Value = ImgSiniestros.Images[4];
                }
            }
        }

        private void BtAbrirSiniestro_Click(object sender, EventArgs e)
        {
            AbrirFichaSiniestro();
        }

        private void gvSiniestros_DoubleClick(object sender, EventArgs e)
        {
            AbrirFichaSiniestro();
        }
        /// <summary>
        /// Chooses the work to do by the Name of the selected tab page. Each branch reloads the
        /// data for that page, so clicking a tab that is already selected reloads it again. Names
        /// that match no branch do nothing.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            DevExpress.XtraTab.XtraTabControl oTabControl = ((DevExpress.XtraTab.XtraTabControl)sender);
            if (oTabControl.SelectedTabPage.Name == "TabEstadisticas")
            {
                PestanaEstadisticas();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabTaller")
            {
                PestanaTaller();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabTacografos")
            {
                PestanaTacografos();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabRevisionesPreventivas")
            {
                PestanaRevisionesPreventivas();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabDocumentacion")
            {
                PestanaDocumentos();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabSeguros")
            {
                PestanaSeguros();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabRepostajes")
            {
                PestanaRepostajes();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabIncidencias")
            {
                PestanaIncidencias();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabAlarmas")
            {
                PestanaAlarmas();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabDotacion")
            {
                CargarDatosDotacion();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabLavados")
            {
                PestanaLavados();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabGastos")
            {
                PestanaGastos();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabSiniestros")
            {
                PestanaSiniestros();
            }
            else if (oTabControl.SelectedTabPage.Name == "TabArticulos")
            {
                PestanaArticulos();
            }
        }

        private void BtImagen_Click(object sender, EventArgs e)
        {
            Foto_Nueva();
        }
        /// <summary>
        /// Opens the document form for the vehicle photo under the "VEF_" prefix, with iCod1 set to
        /// the vehicle code. Then the picture is reloaded.
        /// </summary>
        private void Foto_Nueva()
        {
            VehiculoFoto oVehiculoFoto = new VehiculoFoto.ConsultaVehiculoFoto().CargarFicha(_codVehiculo);
            // When the loaded photo record has COD_FOTO equal to 1, the form is opened on that
            // code. Otherwise the other constructor is used and CodDocumento is set to 1, so both
            // paths work with document code 1.
            if (oVehiculoFoto.COD_FOTO == 1)
            {
                Frm_Documento frmDocumento = new Frm_Documento("VEHICULO_FOTO", oVehiculoFoto.COD_FOTO, "VEF_");
                frmDocumento.iCod1 = _codVehiculo;
                frmDocumento.CodDocumento = oVehiculoFoto.COD_FOTO;
                frmDocumento.ShowDialog();
            }
            else
            {
                Frm_Documento frmDocumento = new Frm_Documento("VEHICULO_FOTO", "VEF_");
                frmDocumento.iCod1 = _codVehiculo;
                frmDocumento.CodDocumento = 1;
                frmDocumento.ShowDialog();
            }
            CargarFoto();
        }

        /// <summary>
        /// Returns the local path of the vehicle photo, or string.Empty when the photo record has
        /// an empty NOMBRE. Callers treat that empty string as the signal that there is no photo.
        /// </summary>
        private string ObtenerPathFoto()
        {
            VehiculoFoto oVehiculoFoto = new VehiculoFoto.ConsultaVehiculoFoto().CargarFicha(_codVehiculo);
            if (oVehiculoFoto.NOMBRE == string.Empty)
                return string.Empty;

            // Downloads the file by its ID_GUID under the "VEF_" prefix. The returned path assumes
            // it lands in Globals.TEMP_PATH_IMPRESIONES under its original name.
            GestionArchivos.Download("VEF_", oVehiculoFoto.ID_GUID, oVehiculoFoto.NOMBRE);
            return Globals.TEMP_PATH_IMPRESIONES + oVehiculoFoto.NOMBRE;
        }

        /// <summary>
        /// Reads the downloaded file and shows it in LblImage, resized to the label's current width
        /// and height. When there is no photo, the label keeps its current image.
        /// </summary>
        private void CargarFoto()
        {
            string strFileName = ObtenerPathFoto();
            if (strFileName == string.Empty)
                return;

            byte[] Image = File.ReadAllBytes(@strFileName);
            if (Image == null && LblImage.Appearance.Image != null)
            {
                MemoryStream mStream = new MemoryStream();
                LblImage.Appearance.Image.Save(mStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                Image = mStream.GetBuffer();
            }
            if (Image != null)
            {
                MemoryStream mStream = new MemoryStream(Image);
                LblImage.ImageOptions.Image = Utilidades.ResizeImage(System.Drawing.Image.FromStream(mStream), LblImage.Size.Width, LblImage.Size.Height);
            }
        }

        /// <summary>
        /// F3 opens the driver search, which fills the code box and the description box.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            }
        }
        /// <summary>
        /// F3 opens the generic search with the "COLABORADOR" type, filling the code and
        /// description boxes.
        /// </summary>
        private void TxtCodColaborador_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodColaborador, TxtDesColaborador, "COLABORADOR");
            }
        }

        /// <summary>
        /// Checks that a typed vehicle code is free when the code box loses focus.
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            // When editing an existing vehicle (sEstado "UPDATE"), the code is its own, so the
            // check is skipped.
            if(sEstado == "UPDATE")
                return;

            if (TxtCodigo.Text.Length > 0)
            {
                // Convert.ToInt32 is applied to the raw text. If the code exists, an error is
                // shown and focus goes back to the box, but the value is left unchanged.
                if (new ConsultaVehiculo().Existe(System.Convert.ToInt32(TxtCodigo.Text)))
                {
                    Uc_MessageBox.Alert("tError", "MElCodigoElegidoYaExiste", Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                }
            }
        }

        /// <summary>
        /// Exports the tachograph grid. The file name is the selected period value followed by the
        /// translated "tTacografos" label, for example a period value "2" gives "2" plus that
        /// label.
        /// </summary>
        private void BtExportarTacografos_Click(object sender, EventArgs e)
        {
            Frm_Exportar frm = new Frm_Exportar(GridTacografos, this.Text);
            frm.NombreArchivoGenerado = CboPeriodoTacografos.EditValue.ToString() + Utilidades.Traducir("tTacografos");
            frm.ShowDialog();
        }

        #region Impresión Resumen Lavados

        /// <summary>
        /// Builds and shows a printed summary of this vehicle's washes for a chosen period. One
        /// column is added for each wash type defined in the wash master table, and a check mark is
        /// printed where a wash was done.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo frm = new Modulos.Estadisticas.Frm_Estadistica_IndicarPeriodo();
            frm.ShowDialog();

            // Continues only when both dates are filled in. Closing the period dialog with either
            // date empty ends the method silently.
            if (frm.TxtFechaIni.Text != string.Empty && frm.TxtFechaFin.Text != string.Empty)
            {
                var sSubTitulo = Utilidades.Traducir("tLavados") + ": " + frm.TxtFechaIni.Text + " - " + frm.TxtFechaFin.Text + Environment.NewLine;

                Frm_AnotacionesImpDatatables frmAnotaciones = new Frm_AnotacionesImpDatatables();
                frmAnotaciones.ShowDialog();
                // Cancelling the annotations dialog stops the report. The annotation text is
                // otherwise added below the period subtitle.
                if (frmAnotaciones.cancelado) return;
                var sTexto = sSubTitulo + frmAnotaciones.texto;

                // Widens the period to whole days. For example, 03 to 05 becomes 03 00:00:00
                // through 05 23:59:59, so washes on the last day are included.
                DateTime dInicio = new DateTime(frm.TxtFechaIni.DateTime.Year, frm.TxtFechaIni.DateTime.Month, frm.TxtFechaIni.DateTime.Day, 00, 00, 00);
                DateTime dFin = new DateTime(frm.TxtFechaFin.DateTime.Year, frm.TxtFechaFin.DateTime.Month, frm.TxtFechaFin.DateTime.Day, 23, 59, 59);

                // The waiting form stays up during the queries and the report generation, and it
                // is closed before the report dialog is shown.
                Utilidades.MostrarWaitingForm();

                DataTable dtLavados = new ConsultaVehiculoLavado().ConsultaCompletaLavados(_codVehiculo, dInicio, dFin);

                var impresion = new Impresion();
                DataTable dtMaestrosLavados = new ConsultaVehiculoLavadoMaestro().ConsultaGrid("DESCRIPCION", "ASC");
                // Field list format is "COLUMN:label" entries separated by commas, with an
                // optional "|width" suffix, as on NOMBRE.
                var fields = "FECHA:tFecha,COD_CONDUCTOR:tConductor,NOMBRE:tNombre|200px";
                // Each wash type adds one entry whose column name and label are both its
                // description after special-character substitution. The query's wash columns are
                // matched by that same text.
                for (int i = 0; i < dtMaestrosLavados.Rows.Count; i++)
                {
                    fields += "," + Utilidades.SustituirCaracteresEspecialesImpresionDatatables(Convert.ToString(dtMaestrosLavados.Rows[i]["DESCRIPCION"])) + ":" + Utilidades.SustituirCaracteresEspecialesImpresionDatatables(Convert.ToString(dtMaestrosLavados.Rows[i]["DESCRIPCION"]));
                }

                // VEHICULO is added before cloning, so the clone has it too and it can later hold
                // "code - plate".
                dtLavados.Columns.Add("VEHICULO", typeof(string));
                // The clone copies the structure with no rows. Its column types can still be
                // changed, because DataType can only be changed while a column holds no data.
                DataTable dtLavadosClon = dtLavados.Clone();
                var q = new List<string>();
                q.Add("FECHA");
                q.Add("COD_CONDUCTOR");
                q.Add("COD_VEHICULO");
                // Every column except FECHA, COD_CONDUCTOR and COD_VEHICULO becomes string, so
                // wash flags can be replaced by HTML check marks.
                for (var c = 0; c < dtLavadosClon.Columns.Count; c++)
                {
                    if (!q.Contains(dtLavadosClon.Columns[c].ColumnName))
                        dtLavadosClon.Columns[c].DataType = typeof(string);
                }


                // ImportRow copies each row into the clone, converting the values to the clone's
                // new string column types.
                for (int x = 0; x < dtLavados.Rows.Count; x++)
                {
                    dtLavadosClon.ImportRow(dtLavados.Rows[x]);
                }


                // From column index 3 onward, each string cell becomes a centered check mark when
                // its value is "1" and becomes empty otherwise. DBNull cells are not strings and
                // are left as they are.
                for (int c = 3; c < dtLavadosClon.Columns.Count; c++)
                {
                    for (int r = 0; r < dtLavadosClon.Rows.Count; r++)
                    {
                        // The type check skips cells holding DBNull, whose runtime type is DBNull
                        // rather than string.
                        if (dtLavadosClon.Rows[r][c].GetType() == typeof(string))
                        {
                            string valor = Convert.ToString(dtLavadosClon.Rows[r][c]);
                            string check = string.Empty;
                            if (valor == "1")
                                check = "<center>✓</center>";
                            dtLavadosClon.Rows[r][c] = check;
                        }
                    }
                }

                // Loops by the row count of the original table, which equals the clone's count
                // because every row was imported.
                for (int r = 0; r < dtLavados.Rows.Count; r++)
                {

                    dtLavadosClon.Rows[r]["VEHICULO"] = Convert.ToString(dtLavadosClon.Rows[r]["COD_VEHICULO"]?.ToString() + " - " + dtLavadosClon.Rows[r]["MATRICULA"]?.ToString());
                    // COD_CONDUCTOR and NOMBRE are read from the untouched original table, so any
                    // value blanked by the check-mark pass is not used.
                    dtLavadosClon.Rows[r]["COD_CONDUCTOR"] = Convert.ToInt32(dtLavados.Rows[r]["COD_CONDUCTOR"]);
                    var nom = Convert.ToString(dtLavados.Rows[r]["NOMBRE"]);
                    // Names longer than 25 characters are cut to 23 characters plus "...". For
                    // example, a 30-character name prints as 26 characters, while a 25-character
                    // name is printed whole.
                    dtLavadosClon.Rows[r]["NOMBRE"] =  nom.Length > 25 ? nom.Substring(0, 23) + "..." : nom;
                }

                // Sorts by vehicle and then date, and groups rows under VEHICULO. The returned
                // path is handed to Frm_Report for display.
                string caminho = impresion.ImpresionDataTable(dtLavadosClon, Capa_Presentacion.Utiles.Utilidades.Traducir("tLavadosDelVehiculo"), fields, "COD_VEHICULO ASC, FECHA ASC", "VEHICULO", "(C)FECHA", sTexto, string.Empty, "FECHA");

                Frm_Report frmReport = new Frm_Report(caminho);

                Utilidades.CerrarWaitingForm();
                frmReport.ShowDialog();
            }
        }
        #endregion
    }
}
