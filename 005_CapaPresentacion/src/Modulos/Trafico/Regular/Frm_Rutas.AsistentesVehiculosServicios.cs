/*
 * Manages the tabs of the route service form: documents, assistants, permitted vehicles,
 * collaborator billing lines with their totals, and the dated service repetitions for a chosen
 * year. Every query and write is keyed by the form's CodServRuta field. Most grids follow the same
 * cycle: an AnadirColumnas method builds the columns, a CargarDatos method binds fresh data, and
 * each dialog or delete ends by reloading that grid. Some tabs also have a Posicionar method that
 * refocuses a row by its key after the reload. Load failures are not shown to the user; their
 * message is stored in sErrorAlCargar. Several edit paths return early when SoloLectura is set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Negocio.Documentos;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

#pragma warning disable CS3019
#pragma warning disable CS0168

namespace Capa_Presentacion.Modulos.Trafico.Regular
{

    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        #region Documentos

        /// <summary>
        /// Acts only when exactly one document row is selected and the user confirms. The record is
        /// identified by CodServRuta plus the row's COD_DOCUMENTO and ID_GUID.
        /// </summary>
        private void BtEliminarDocumentacion_Click(object sender, EventArgs e)
        {
            if (gvDocumentacion.SelectedRowsCount == 1)
            {
                string Info = Utiles.Utilidades.Traducir("MAtencion");
                string Msg = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                if (XtraMessageBox.Show(Msg, Info, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Capa_Negocio.ServRutaDocumento f = new Capa_Negocio.ServRutaDocumento();

                    int Resultado;

                    int[] Seleccionados = gvDocumentacion.GetSelectedRows();

                    f.COD_SERV_RUTA = CodServRuta;
                    f.COD_DOCUMENTO = (int)gvDocumentacion.GetRowCellValue(Seleccionados[0], "COD_DOCUMENTO");
                    f.ID_GUID = (string)gvDocumentacion.GetRowCellValue(Seleccionados[0], "ID_GUID");
                    
                    // The stored file is removed first, by the "SERV_" prefix and the row's
                    // ID_GUID. The database record is deleted only when this reports success;
                    // otherwise the record is kept and MErrorEliminarDocumento is shown.
                    Boolean borrado = Capa_Negocio.Documentos.GestionArchivos.Eliminar("SERV_", f.ID_GUID);

                    if (borrado) {
                        Resultado = f.Delete();
                        // Delete returning -1 is treated as failure. The grid is reloaded either
                        // way, so it shows whatever the database now holds.
                        if (Resultado == -1) { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error); }
                        CargarDatosDocumentos(CodServRuta);
                    } else {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                }
            }
        }

        /// <summary>
        /// A double-click on the documents grid goes to ModificarDocumento.
        /// </summary>
        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            ModificarDocumento();
        }

        #endregion

        #region Asistentes

        /// <summary>
        /// Clearing the columns first keeps repeated calls from stacking duplicate columns.
        /// COD_ASISTENTE is added with no caption and a trailing false, and the edit and delete
        /// code reads it by that exact field name.
        /// </summary>
        private void AnadirColumnasAsistente()
        {
            gvAsistentes.Columns.Clear();

            Utiles.Utilidades.AnadirColumna(gvAsistentes, "COD_SERV_RUTA", Utiles.Utilidades.Traducir("tCodigo"), 0, 20);
            Utiles.Utilidades.AnadirColumna(gvAsistentes, "COD_ASISTENTE", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvAsistentes, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 0, 60);
            Utiles.Utilidades.AnadirColumnaFecha(gvAsistentes, "FECHA", Utiles.Utilidades.Traducir("tFecha"), 0, 20);
        }

        /// <summary>
        /// Binds the assistants of the given route service. On an exception the grid keeps its
        /// previous data source and only sErrorAlCargar records the message.
        /// </summary>
        private void CargarDatosAsistente(int CodServRuta)
        {
            try
            {
                Capa_Negocio.ConsultaServRutaAsistente f = new Capa_Negocio.ConsultaServRutaAsistente();
                GridAsistentes.DataSource = f.ConsultaGrid(CodServRuta);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// Opens the assistant dialog in create mode, passing only the route service code. The grid
        /// is reloaded after the modal dialog closes, whether or not anything was saved.
        /// </summary>
        private void BtAnadirAsistente_Click(object sender, EventArgs e)
        {
            Frm_ServRutaAsistente f = new Frm_ServRutaAsistente(CodServRuta);
            f.ShowDialog();
            CargarDatosAsistente(CodServRuta);
        }
        
        /// <summary>
        /// Returns without action in read-only mode, with no selection, or when the first handle is
        /// the invalid handle or the auto-filter row, which holds no record data.
        /// </summary>
        private void ModificarAsistente()
        {
            if (SoloLectura) { return; }
            int[] Seleccionados = gvAsistentes.GetSelectedRows();
            if (Seleccionados.Length == 0) { return; }
            if (Seleccionados[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle || Seleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) { return; }

            // The direct casts require the bound table to give COD_ASISTENTE as an int and FECHA
            // as a DateTime. The assistant code and date together identify the record, the same
            // pair the delete handler uses.
            int CodAsistente = (int)gvAsistentes.GetRowCellValue(Seleccionados[0], "COD_ASISTENTE");
            DateTime Fecha = (DateTime)gvAsistentes.GetRowCellValue(Seleccionados[0], "FECHA");

            // The three-argument constructor opens the dialog on an existing assistant entry,
            // unlike the single-argument call used for new ones.
            Frm_ServRutaAsistente f = new Frm_ServRutaAsistente(CodServRuta, CodAsistente, Fecha);
            f.ShowDialog();
            CargarDatosAsistente(CodServRuta);
        }

        private void BtModificarAsistente_Click(object sender, EventArgs e)
        {
            ModificarAsistente();
        }

        /// <summary>
        /// Requires exactly one selected row and a confirmation. The record key is CodServRuta,
        /// COD_ASISTENTE and FECHA, so the same assistant on two dates forms two separate rows.
        /// </summary>
        private void BtEliminarAsistente_Click(object sender, EventArgs e)
        {
            if (gvAsistentes.SelectedRowsCount == 1)
            {
                string Info = Utiles.Utilidades.Traducir("MAtencion");
                string Msg = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                if (XtraMessageBox.Show(Msg, Info, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Capa_Negocio.ServRutaAsistente f = new Capa_Negocio.ServRutaAsistente();

                    int Resultado;

                    int[] Seleccionados = gvAsistentes.GetSelectedRows();

                    f.COD_SERV_RUTA = CodServRuta;
                    f.COD_ASISTENTE = (int)gvAsistentes.GetRowCellValue(Seleccionados[0], "COD_ASISTENTE");
                    f.FECHA = (DateTime)gvAsistentes.GetRowCellValue(Seleccionados[0], "FECHA");
                    Resultado = f.Delete();
                    if (Resultado == -1) { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error); }

                    CargarDatosAsistente(CodServRuta);
                }
            }
        }

        private void GridAsistentes_DoubleClick(object sender, EventArgs e)
        {
            ModificarAsistente();
        }

        #endregion

        #region SeleccionVehiculos

        /// <summary>
        /// COD_SERV_RUTA is added hidden with no caption. COD_VEHICULO is the key that the insert,
        /// delete and positioning code use.
        /// </summary>
        private void AnadirColumnasSeleccionVehiculos()
        {
            gvVehiculos.Columns.Clear();

            Utiles.Utilidades.AnadirColumna(gvVehiculos, "COD_SERV_RUTA", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvVehiculos, "COD_VEHICULO", Utiles.Utilidades.Traducir("tCodigo"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvVehiculos, "MATRICULA", Utiles.Utilidades.Traducir("tMatricula"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvVehiculos, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvVehiculos, "MARCA", Utiles.Utilidades.Traducir("tMarca"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvVehiculos, "MODELO", Utiles.Utilidades.Traducir("tModelo"), 0, 50);
        }

        /// <summary>
        /// Same load pattern as the other tabs: errors go to sErrorAlCargar and the grid keeps its
        /// old data.
        /// </summary>
        private void CargarDatosSeleccionVehiculos(int CodServRuta)
        {
            try
            {
                Capa_Negocio.ConsultaServRutaVehiculoPermitido f = new Capa_Negocio.ConsultaServRutaVehiculoPermitido();
                GridVehiculos.DataSource = f.ConsultaGrid(CodServRuta);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// LocateByValue gives the handle of the row whose COD_VEHICULO matches, or
        /// InvalidRowHandle when none does; in that case focus is left unchanged. For example,
        /// after vehicle 12 is inserted and the grid reloaded, the row with COD_VEHICULO 12 becomes
        /// the focused row.
        /// </summary>
        private void PosicionarRegistroSeleccionVehiculo(int CodVehiculo)
        {
            int UltReg = gvVehiculos.LocateByValue("COD_VEHICULO", CodVehiculo);
            if (UltReg != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvVehiculos.FocusedRowHandle = UltReg;
                gvVehiculos.Focus();
            }
        }

        /// <summary>
        /// Adds the vehicle in TxtVehiculoTAB to this route service's permitted list. Both the code
        /// and the description must be non-empty. TxtVehiculoTAB_Leave fills the description only
        /// for an existing vehicle and clears both fields otherwise.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (TxtVehiculoTAB.Text.Length != 0 && TxtVehiculoDescTAB.Text.Length != 0)
            {
                Capa_Negocio.ConsultaServRutaVehiculoPermitido fCons = new Capa_Negocio.ConsultaServRutaVehiculoPermitido();
                Capa_Negocio.ServRutaVehiculoPermitido f = new Capa_Negocio.ServRutaVehiculoPermitido();

                f.COD_SERV_RUTA = CodServRuta;
                f.COD_VEHICULO = Convert.ToInt32(TxtVehiculoTAB.Text);

                // The Existe check keeps the same vehicle from being inserted twice for one route
                // service. A duplicate is silently ignored, with no message and no reload.
                if (fCons.Existe(f.COD_SERV_RUTA, f.COD_VEHICULO) == false)
                {
                    f.Insert();

                    CargarDatosSeleccionVehiculos(CodServRuta);
                    // Positioning must come after the reload, because LocateByValue searches the
                    // data now bound to the grid.
                    PosicionarRegistroSeleccionVehiculo(f.COD_VEHICULO);
                }
            }
        }

        /// <summary>
        /// Requires exactly one selected row and a confirmation. The record key is CodServRuta plus
        /// the row's COD_VEHICULO.
        /// </summary>
        private void BtEliminarVehiculo_Click(object sender, EventArgs e)
        {
            if (gvVehiculos.SelectedRowsCount == 1)
            {
                string Info = Utiles.Utilidades.Traducir("MAtencion");
                string Msg = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                if (XtraMessageBox.Show(Msg, Info, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Capa_Negocio.ServRutaVehiculoPermitido f = new Capa_Negocio.ServRutaVehiculoPermitido();

                    int Resultado;

                    int[] Seleccionados = gvVehiculos.GetSelectedRows();

                    f.COD_SERV_RUTA = CodServRuta;
                    f.COD_VEHICULO = (int)gvVehiculos.GetRowCellValue(Seleccionados[0], "COD_VEHICULO");
                    Resultado = f.Delete();
                    if (Resultado == -1) { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error); }

                    CargarDatosSeleccionVehiculos(CodServRuta);
                }
            }
        }

        /// <summary>
        /// Validates the typed vehicle code when the editor loses focus. An empty code clears the
        /// description. A known code fills the description from the loaded vehicle record. An
        /// unknown code shows an alert, clears both editors and puts focus back so the user must
        /// correct it.
        /// </summary>
        private void TxtVehiculoTAB_Leave(object sender, EventArgs e)
        {
            if (SoloLectura) { return; }
            DevExpress.XtraEditors.TextEdit v_TxtCliente = ((DevExpress.XtraEditors.TextEdit)sender);

            if (v_TxtCliente.Text != string.Empty)
            {
                // Convert.ToInt32 parses the editor text here, so the text must be numeric.
                int CodVehiculo = Convert.ToInt32(v_TxtCliente.Text);

                Capa_Negocio.ConsultaVehiculo fc = new Capa_Negocio.ConsultaVehiculo();
                if (fc.Existe(CodVehiculo))
                {
                    Capa_Negocio.Vehiculo vh = fc.CargarFicha(CodVehiculo);
                    TxtVehiculoDescTAB.Text = vh.DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                    v_TxtCliente.Text = string.Empty;
                    TxtVehiculoDescTAB.Text = string.Empty;
                    v_TxtCliente.Focus();
                }
            }
            else
                TxtVehiculoDescTAB.Text = string.Empty;
        }

        /// <summary>
        /// F3 opens the vehicle search, passing the sender editor and the description editor so
        /// both can be filled.
        /// </summary>
        private void TxtVehiculoTAB_KeyDown(object sender, KeyEventArgs e)
        {
            if (SoloLectura) { return; }
            if (e.KeyCode == Keys.F3)
            {
                TextEdit v_TxtCliente = ((TextEdit)sender);

                Utiles.Utilidades.FormBuscarVehiculo(v_TxtCliente, TxtVehiculoDescTAB);
            }
        }

        /// <summary>
        /// The button runs the same search as F3, but on the fixed code and description editors.
        /// </summary>
        private void BtVehiculoTAB_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscarVehiculo(TxtVehiculoTAB, TxtVehiculoDescTAB);
        }

        #endregion

        #region FacturacionColaboradores

        /// <summary>
        /// Builds two grids: the billing concept lines and a breakdown of totals by IVA rate.
        /// COD_SERV_RUTA, COD_CONCEPTO and COD_IVA are added hidden, and COD_CONCEPTO is the key
        /// used to edit, delete and position lines. The auto-filter row is switched off on the
        /// totals grid.
        /// </summary>
        private void AnadirColumnasFacturacionColaborador()
        {
            gvFacColaboradores.Columns.Clear();

            Utiles.Utilidades.AnadirColumna(gvFacColaboradores, "COD_SERV_RUTA", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvFacColaboradores, "COD_CONCEPTO", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvFacColaboradores, "COD_IVA", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumna(gvFacColaboradores, "CONCEPTO", Utiles.Utilidades.Traducir("tConcepto"), 0, 150);
            Utiles.Utilidades.AnadirColumnaImporte(gvFacColaboradores, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), 1, 50);
            Utiles.Utilidades.AnadirColumna(gvFacColaboradores, "POR_IVA", Utiles.Utilidades.Traducir("tIVA"), 1, 50, true, true);

            gvFacturacionTotalesColaboradores.Columns.Clear();
            gvFacturacionTotalesColaboradores.OptionsView.ShowAutoFilterRow = false;
            Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionTotalesColaboradores, "IMPORTE_BASE", Utiles.Utilidades.Traducir("tImporte"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvFacturacionTotalesColaboradores, "POR_IVA", Utiles.Utilidades.Traducir("tIVA"), 0, 50);
            Utiles.Utilidades.AnadirColumnaImporte(gvFacturacionTotalesColaboradores, "IMPORTE_IVA", Utiles.Utilidades.Traducir("tImporteIVA"), 0, 50);
        }

        /// <summary>
        /// Fills three places in order: the concept lines, the four summary text boxes, and the
        /// per-IVA totals grid. The lines use the parameter, while the totals use the CodServRuta
        /// field; every shown call passes that same field. An exception stops the remaining steps
        /// and leaves the later controls showing old values.
        /// </summary>
        private void CargarDatosFacturacionColaborador(int CodServRuta)
        {
            try
            {
                Capa_Negocio.ConsultaServRutaImporteProveedor fConsFac = new Capa_Negocio.ConsultaServRutaImporteProveedor();
                GridFacColaboradores.DataSource = fConsFac.ConsultaGrid(CodServRuta);

                Capa_Negocio.ConsultaServRutaTotalesProveedor fConsTotales = new Capa_Negocio.ConsultaServRutaTotalesProveedor();
                Capa_Negocio.ServRutaTotalesProveedor fTotales = fConsTotales.CargarFicha(this.CodServRuta);
                
                TxtSumaImportesColaborador.Text = fTotales.TOTAL_IMPORTE.ToString();
                TxtTotalFacColaborador.Text = fTotales.TOTAL.ToString();
                TxtIVAFacColaboradores.Text = fTotales.TOTAL_IVA.ToString();
                TxtBaseImponibleFacColaboradores.Text = fTotales.TOTAL_BASE.ToString();

                Capa_Negocio.ConsultaServRutaTotalesIVAProveedor fConsIVA = new Capa_Negocio.ConsultaServRutaTotalesIVAProveedor();
                GridFacturacionTotalesColaborador.DataSource = fConsIVA.ConsultaGrid(this.CodServRuta);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// Same lookup as the vehicle version, but by COD_CONCEPTO; a missing concept leaves focus
        /// unchanged.
        /// </summary>
        private void PosicionarRegistroFacturacionColaborador(int CodConcepto)
        {
            int UltReg = gvFacColaboradores.LocateByValue("COD_CONCEPTO", CodConcepto);
            if (UltReg != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvFacColaboradores.FocusedRowHandle = UltReg;
                gvFacColaboradores.Focus();
            }
        }

        /// <summary>
        /// Uses the same guards as ModificarAsistente. It opens Frm_RutasFacturacion on the
        /// selected concept, with "SERV_RUTA_IMPORTE_PROVEEDOR" as the third argument. Reloading
        /// afterwards refreshes both the lines and the totals text boxes.
        /// </summary>
        private void ModificarFacturacionColaborador()
        {
            if (SoloLectura) { return; }
            int[] Seleccionados = gvFacColaboradores.GetSelectedRows();
            if (Seleccionados.Length == 0) { return; }
            if (Seleccionados[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle || Seleccionados[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) { return; }

            int CodConcepto = (int)gvFacColaboradores.GetRowCellValue(Seleccionados[0], "COD_CONCEPTO");

            Frm_RutasFacturacion f = new Frm_RutasFacturacion(CodServRuta, CodConcepto, "SERV_RUTA_IMPORTE_PROVEEDOR");
            f.ShowDialog();
            CargarDatosFacturacionColaborador(CodServRuta);
        }

        /// <summary>
        /// Same dialog and table string as the edit path, but without a concept code, and the same
        /// full reload follows.
        /// </summary>
        private void BtNuevoFacColaboradores_Click(object sender, EventArgs e)
        {
            Frm_RutasFacturacion f = new Frm_RutasFacturacion(CodServRuta, "SERV_RUTA_IMPORTE_PROVEEDOR");
            f.ShowDialog();
            CargarDatosFacturacionColaborador(CodServRuta);
        }

        private void BtModificarColaboradores_Click(object sender, EventArgs e)
        {
            ModificarFacturacionColaborador();
        }

        /// <summary>
        /// Requires exactly one selected row and a confirmation. The record key is CodServRuta plus
        /// COD_CONCEPTO. The reload also recomputes the displayed totals from the database.
        /// </summary>
        private void BtEliminarColaboradores_Click(object sender, EventArgs e)
        {
            if (gvFacColaboradores.SelectedRowsCount == 1)
            {
                string Info = Utiles.Utilidades.Traducir("MAtencion");
                string Msg = Utiles.Utilidades.Traducir("MQuiereEliminarRegistro");

                if (XtraMessageBox.Show(Msg, Info, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Capa_Negocio.ServRutaImporteProveedor f = new Capa_Negocio.ServRutaImporteProveedor();

                    int Resultado;

                    int[] Seleccionados = gvFacColaboradores.GetSelectedRows();

                    f.COD_SERV_RUTA = CodServRuta;
                    f.COD_CONCEPTO = (int)gvFacColaboradores.GetRowCellValue(Seleccionados[0], "COD_CONCEPTO");
                    Resultado = f.Delete();
                    if (Resultado == -1) { UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error); }

                    CargarDatosFacturacionColaborador(CodServRuta);
                }
            }
        }

        private void GridFacColaboradores_DoubleClick(object sender, EventArgs e)
        {
            ModificarFacturacionColaborador();
        }

        #endregion

        #region ReiteracionServicios

        /// <summary>
        /// Changing the year reloads the service list and the monthly counts for the newly selected
        /// year.
        /// </summary>
        private void CboAnos_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridServiciosRuta_CargarDatos(CodServRuta);
        }

        /// <summary>
        /// Clears both the services grid and the monthly count grid. KMS_INICIO and
        /// COD_SERV_REITERACION are added hidden; COD_SERV_REITERACION is the key for opening,
        /// deleting and repositioning a service.
        /// </summary>
        private void AnadirColumnasServiciosRuta()
        {
            gvServiciosRuta.Columns.Clear();
            gvCountServicios.Columns.Clear();

            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "KMS_INICIO", string.Empty, 0, 0, false);

            Utiles.Utilidades.AnadirColumnaImagen(gvServiciosRuta, "IMG_CIERRE", Utiles.Utilidades.Traducir("tCierre"), 0, 20);
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "COD_SERV_REITERACION", string.Empty, 0, 0, false);
            Utiles.Utilidades.AnadirColumnaFecha(gvServiciosRuta, "DIA_SEMANA", Utiles.Utilidades.Traducir("tDiaSemana"), 0, 50);
            Utiles.Utilidades.AnadirColumnaFecha(gvServiciosRuta, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFechaSalida"), 0, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvServiciosRuta, "HORA_PRESENTA", Utiles.Utilidades.Traducir("tHoraPresentacion"), 0, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvServiciosRuta, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHoraSalida"), 0, 50);
            Utiles.Utilidades.AnadirColumnaHora(gvServiciosRuta, "HORA_LLEGADA", Utiles.Utilidades.Traducir("tHoraLlegada"), 0, 50);            
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "MATRICULA", Utiles.Utilidades.Traducir("tVehiculo"), 1, 50);
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "NOMBRE", Utiles.Utilidades.Traducir("tConductor"), 2, 150);
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 3, 20);

            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "COD_FACTURA", Utiles.Utilidades.Traducir("tCodFactura"), 99, 50);
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "KMS_RECORRIDOS", Utiles.Utilidades.Traducir("tKMSRecorridos"), 99, 40);
            Utiles.Utilidades.AnadirColumna(gvServiciosRuta, "ES_REFUERZO", Utiles.Utilidades.Traducir("tEsRefuerzo"), 99, 20);

            Utiles.Utilidades.AnadirColumna(gvCountServicios, "MES", Utiles.Utilidades.Traducir("tMes"), 0, 50);
            Utiles.Utilidades.AnadirColumna(gvCountServicios, "NUM_SERVICIOS", Utiles.Utilidades.Traducir("tServicios"), 1, 50);
        }

        private void GridServiciosRuta_CargarDatos(int CodServRuta)
        {
            // A negative SelectedIndex means no year is chosen, so no query runs and both grids
            // keep their current data.
            if (CboAnos.SelectedIndex < 0) return;                                               
            try
            {				
				int Ano = Convert.ToInt32(CboAnos.EditValue);
                Capa_Negocio.ConsultaServReiteracion fConsRut = new Capa_Negocio.ConsultaServReiteracion();

                Dictionary<string, object> Parametros = new Dictionary<string, object>();
                Parametros.Add("COD_SERV_RUTA", CodServRuta);
                // The filter covers the whole year in CboAnos: from 1 January to 31 December of
                // that year.
                Parametros.Add("FECHA_SALIDA_INI", new DateTime(Ano, 1, 1));
                Parametros.Add("FECHA_SALIDA_FIN", new DateTime(Ano, 12, 31));                

                // Rows are requested sorted by FECHA_SALIDA descending, with 0 and int.MaxValue as
                // the last two arguments.
                DataTable dTable = fConsRut.ConsultaGrid(Parametros, "FECHA_SALIDA", "DESC", 0, int.MaxValue);

                // Columna adicional con el nombre del día (usado en el campo: DIA_SEMANA)
                dTable.Columns.Add("DIA_SEMANA", typeof(string));
                // Convertir el Día de la Semana Numérico (0-Domingo) en Nombre (Domingo, etc.)
                for(int i = 0; i < dTable.Rows.Count; i++)
                {
                    // Every DayOfWeek value has a branch below, so dnombre ends as a translated
                    // name. For example, a FECHA_SALIDA on a Saturday gets Traducir("tSabado").
                    string dnombre = string.Empty;
                    DateTime fecha = Convert.ToDateTime(dTable.Rows[i]["FECHA_SALIDA"]);
                    if(fecha.DayOfWeek == DayOfWeek.Monday) { dnombre = Utiles.Utilidades.Traducir("tLunes"); }
					else if(fecha.DayOfWeek == DayOfWeek.Tuesday) { dnombre = Utiles.Utilidades.Traducir("tMartes"); }
					else if(fecha.DayOfWeek == DayOfWeek.Wednesday) { dnombre = Utiles.Utilidades.Traducir("tMiercoles"); }
					else if(fecha.DayOfWeek == DayOfWeek.Thursday) { dnombre = Utiles.Utilidades.Traducir("tJueves"); }
					else if(fecha.DayOfWeek == DayOfWeek.Friday) { dnombre = Utiles.Utilidades.Traducir("tViernes"); }
					else if(fecha.DayOfWeek == DayOfWeek.Saturday) { dnombre = Utiles.Utilidades.Traducir("tSabado"); }
					else if(fecha.DayOfWeek == DayOfWeek.Sunday) { dnombre = Utiles.Utilidades.Traducir("tDomingo"); }
                    dTable.Rows[i]["DIA_SEMANA"] = dnombre;
                }

                // The table is bound only after the loop, so the grid receives rows that already
                // hold DIA_SEMANA.
                GridServiciosRuta.DataSource = dTable;

                // Consulta los servicios por mes del año seleccionado
                GridCountServicios.DataSource = fConsRut.ConsultaCountServiciosPorMes(CodServRuta, Ano);
            }
            catch (Exception ex)
            {
                sErrorAlCargar = ex.Message;
            }
        }

        /// <summary>
        /// Refocuses a service row by COD_SERV_REITERACION after a reload. If the row is no longer
        /// in the selected year's data, focus is left unchanged.
        /// </summary>
        private void GridServiciosRuta_PosicionarRegistro(int IdRegistro)
        {
            int UltReg = gvServiciosRuta.LocateByValue("COD_SERV_REITERACION", IdRegistro);
            if (UltReg != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvServiciosRuta.FocusedRowHandle = UltReg;
                gvServiciosRuta.Focus();
            }
        }

        /// <summary>
        /// Needs exactly one selected row; zero or several selections return without action. The
        /// waiting form is shown before the modal dialog opens. After the dialog closes, the
        /// services for the current year and the incidences are reloaded, then the edited row is
        /// refocused.
        /// </summary>
        private void GridServiciosRuta_AbrirFicha()
        {
            if (SoloLectura) { return; }
            int[] Seleccionados = gvServiciosRuta.GetSelectedRows();
            if (Seleccionados.Length > 1 || Seleccionados.Length == 0) { return; }
            if (Seleccionados[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) { return; }

            Utiles.Utilidades.MostrarWaitingForm();

            int RowHandle = Seleccionados[0];
            // Convert.ToInt32 is used here instead of a direct cast to read the service key.
            int CodServRutaDia = Convert.ToInt32(gvServiciosRuta.GetRowCellValue(RowHandle, "COD_SERV_REITERACION"));

            Frm_RutasServiciosReiteracion f = new Frm_RutasServiciosReiteracion(CodServRutaDia);
            f.ShowDialog();
            GridServiciosRuta_CargarDatos(CodServRuta);
            GridIncidencias_CargarDatos();
            GridServiciosRuta_PosicionarRegistro(CodServRutaDia);
        }

        /// <summary>
        /// Deletes the first selected service after a confirmation and a captcha check. A failed
        /// captcha returns before the waiting form is shown.
        /// </summary>
        private void GridServiciosRuta_Eliminar()
        {
            if (SoloLectura) { return; }
            int[] Seleccionados = gvServiciosRuta.GetSelectedRows();
            if (Seleccionados.Length == 0) { return; }
            if (Seleccionados[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) { return; }

            if (UserControls.Uc_MessageBox.Confirm("MAtencion", "MQuiereEliminarRegistro"))
            {
                if (Utiles.Utilidades.ValidarCaptcha() == false) { return; }

                Utiles.Utilidades.MostrarWaitingForm();

                int CodServReit = (int)gvServiciosRuta.GetRowCellValue(Seleccionados[0], "COD_SERV_REITERACION");

                Capa_Negocio.ConsultaServReiteracion fCons = new Capa_Negocio.ConsultaServReiteracion();
                // The full record is loaded so its COD_FACTURA can be checked before deleting.
                Capa_Negocio.ServReiteracion f = fCons.CargarFicha(CodServReit);
                // A non-empty COD_FACTURA means the service is already tied to an invoice, so
                // deletion is refused. The waiting form is closed before the alert so the message
                // is not left behind it.
                if (f.COD_FACTURA.Length > 0)
                {
                    Utiles.Utilidades.CerrarWaitingForm();
                    UserControls.Uc_MessageBox.Alert("tError", "MNoPosibleEliminarServicioFacturado", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    int Resultado = f.Delete();
                    if (Resultado == -1)
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);

                    // After a delete attempt, whether it succeeded or not, the services and
                    // incidences are reloaded before the waiting form is closed.
                    GridServiciosRuta_CargarDatos(CodServRuta);
                    GridIncidencias_CargarDatos();
                    Utiles.Utilidades.CerrarWaitingForm();
                }
            }
        }

        #endregion

    }
}
