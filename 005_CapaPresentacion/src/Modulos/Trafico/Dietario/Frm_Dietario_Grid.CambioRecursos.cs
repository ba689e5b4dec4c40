/*
 * Handles edits to the first driver, assistant and second driver cells of one selected row in
 * gvServicios: it looks up the typed code, fills the name columns and saves through business-layer
 * records. CambiarConductor fills the driver cells and then hands off to
 * CambiarVehiculoYConductor, which saves the vehicle and driver only as a pair (both set or both
 * empty), reloads RECIBIDO_CONDUCTOR and may open the incidents form for the service.
 * CambiarAsistente writes the assistant code to a discretionary or repeated-service record.
 * CambiarConductor2 saves a second driver only on "DISCRE" rows and then reloads the grid.
 * DietarioCorrecto scans every row for a half-filled vehicle and driver pair; both closing the
 * form and opening the visual view are blocked while such a row exists. Closing also offers to
 * show the day's incidents and otherwise releases the day for this machine.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Data.SqlClient;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Grid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs only with exactly one valid selected row. When ControlAccesoDietario returns false,
        /// the typed value is thrown away. Otherwise the driver is resolved from the editor text
        /// and the vehicle and driver pair is then saved.
        /// </summary>
        private void CambiarConductor(object sender)
        {
            int[] SelectedHandles = gvServicios.GetSelectedRows();

            if (SelectedHandles.Length != 1)
                return;

            if (SelectedHandles[0] == GridControl.InvalidRowHandle)
                return;


            if (!ControlAccesoDietario())
            {
                // The GetType comparison matches only an editor whose type is exactly TextEdit,
                // not a derived editor type, so any other sender leaves the cell untouched.
                if (sender.GetType() == typeof(TextEdit))
                {

                    TextEdit te = sender as TextEdit;
                    te.Text = String.Empty;
                    // The editor is closed before the cell is written, so editing ends with the
                    // emptied text and COD_CONDUCTOR stays DBNull.
                    this.GridServicios.FocusedView.CloseEditor();
                    this.gvServicios.SetRowCellValue(SelectedHandles[0], "COD_CONDUCTOR", System.DBNull.Value);
                }
            }
            else
            {

                TextEdit te = sender as TextEdit;
                // Dato is the raw editor text. It is not read back from the cell, because the
                // editor has not yet committed it to the row.
                string Dato = te.Text;
                int RowHandle = SelectedHandles[0];
                object img = this.gvServicios.GetRowCellValue(RowHandle, "IMG_CIRCUITO");
                // Any non-null IMG_CIRCUITO value clears the three driver cells and ends here,
                // with no lookup and no save.
                if (img != null)
                {
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "TIPO_CONDUCTOR", string.Empty);
                }
                else if (!EsNumerico(Dato))
                {
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "TIPO_CONDUCTOR", string.Empty);
                    CambiarVehiculoYConductor();
                }
                else
                {

                    // The typed first driver and the second driver cell are compared as text. On a
                    // match the grid is reloaded to drop the typed value, and focus goes back to
                    // the same row handle.
                    string ConductorEditaCol = Dato;
                    string ConductorEditaCol2 = this.gvServicios.GetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT").ToString();
                    if (ConductorEditaCol2 == ConductorEditaCol)
                    {
                        Uc_MessageBox.Alert("tError", "MNoPuedeAsignarElMismoConductorComoConductor1Y2", Uc_MessageBox.Tipo.Error);
                        this.LoadDatos();
                        this.gvServicios.FocusedRowHandle = RowHandle;
                        this.gvServicios.Focus();
                    }
                    else
                    {
                        int CodConductor = Convert.ToInt32(Dato);
                        ConsultaConductor cc = new ConsultaConductor();
                        // The existence check comes before CargarFicha. An unknown code shows an
                        // error and empties the cells instead of loading a record.
                        if (cc.Existe(CodConductor))
                        {
                            Conductor Conductor = cc.CargarFicha(CodConductor);
                            this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR", Conductor.COD_CONDUCTOR);

                            // The display name carries the alias as a prefix when there is one.
                            // For example, ALIAS "A1" and NOMBRE "Driver" give "A1 - Driver",
                            // while an empty alias gives just "Driver".
                            if (Conductor.ALIAS.Length > 0)
                                this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", Conductor.ALIAS + " - " + Conductor.NOMBRE);
                            else
                                this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", Conductor.NOMBRE);

                            this.gvServicios.SetRowCellValue(RowHandle, "TIPO_CONDUCTOR", Conductor.TIPO);
                            Utilidades.MostrarMensajeConductorInactivo(Conductor);
                        }
                        else
                        {
                            Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                            this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR", string.Empty);
                            this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", string.Empty);
                            this.gvServicios.SetRowCellValue(RowHandle, "TIPO_CONDUCTOR", string.Empty);
                        }

                        // Runs for both found and not-found codes. With a not-found code the
                        // driver cells are empty, so the outcome depends on whether the row still
                        // has a vehicle.
                        CambiarVehiculoYConductor();
                        this.UpdateTituloForm();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same single-row and access gating as CambiarConductor. The difference is that a
        /// sender that is not a TextEdit is accepted, and the value is then read from the
        /// COD_ASISTENTE cell. Saving goes through the overload that takes the table, service code
        /// and series.
        /// </summary>
        private void CambiarAsistente(object sender)
        {
            int[] SelectedHandles = gvServicios.GetSelectedRows();

            if (SelectedHandles.Length != 1)
                return;

            if (SelectedHandles[0] == GridControl.InvalidRowHandle)
                return;

            if (!ControlAccesoDietario())
            {
                if (sender.GetType() == typeof(TextEdit))
                {

                    TextEdit te = sender as TextEdit;
                    te.Text = String.Empty;
                    this.GridServicios.FocusedView.CloseEditor();
                    this.gvServicios.SetRowCellValue(SelectedHandles[0], "COD_ASISTENTE", System.DBNull.Value);
                }
            }
            else
            {

                TextEdit te = sender as TextEdit;
                string Dato = String.Empty;
                int RowHandle = SelectedHandles[0];
                // te is null when the sender is not a TextEdit. In that case the value already in
                // the cell is used as the typed code.
                if (te == null)
                    Dato = Convert.ToString(this.gvServicios.GetRowCellValue(RowHandle, "COD_ASISTENTE"));
                else
                    Dato = te.Text;
                // TABLA and SERIE_FACT are read up front because the overload needs them to choose
                // and load the record to update.
                string Tabla = Convert.ToString(this.gvServicios.GetRowCellValue(RowHandle, "TABLA"));
                string Serie = Convert.ToString(this.gvServicios.GetRowCellValue(RowHandle, "SERIE_FACT"));

                object img = this.gvServicios.GetRowCellValue(RowHandle, "IMG_CIRCUITO");
                // A non-null IMG_CIRCUITO clears only the assistant cells in the grid; nothing is
                // written to the stored record.
                if(img != null)
                {
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_ASISTENTE", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "NOMBRE_ASISTENTE", string.Empty);
                }
                else if (!EsNumerico(Dato))
                {
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_ASISTENTE", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "NOMBRE_ASISTENTE", string.Empty);
                    int CodServ = Convert.ToInt32(this.gvServicios.GetRowCellValue(RowHandle, "COD_SERV"));
                    this.CambiarAsistente(Tabla, CodServ, Serie, 0);
                }
                else
                {
                    int CodAsistente = Convert.ToInt32(Dato);
                    ConsultaAsistente cp = new ConsultaAsistente();
                    // An unknown code shows an error, clears the cells and returns before saving,
                    // so the stored assistant is left as it was.
                    if (cp.Existe(CodAsistente))
                    {
                        Asistente Asistente = cp.CargarFicha(CodAsistente);
                        this.gvServicios.SetRowCellValue(RowHandle, "COD_ASISTENTE", Asistente.COD_ASISTENTE);
                        this.gvServicios.SetRowCellValue(RowHandle, "NOMBRE_ASISTENTE", Asistente.NOMBRE);
                        Utilidades.MostrarMensajeAsistenteInactivo(Asistente);
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        this.gvServicios.SetRowCellValue(RowHandle, "COD_ASISTENTE", string.Empty);
                        this.gvServicios.SetRowCellValue(RowHandle, "NOMBRE_ASISTENTE", string.Empty);
                        return;
                    }

                    int CodServ2 = Convert.ToInt32(this.gvServicios.GetRowCellValue(RowHandle, "COD_SERV"));
                    // Dato holds the same value as CodAsistente, converted again here for the
                    // save.
                    this.CambiarAsistente(Tabla, CodServ2, Serie, Convert.ToInt32(Dato));
                }
            }
        }

        /// <summary>
        /// When Tabla is "DISCRE", the discretionary service is loaded by service code plus invoice
        /// series. Any other value loads a ServReiteracion by code alone and ignores SerieFact.
        /// COD_ASISTENTE is set on the loaded record and then saved with Update. Callers pass 0 to
        /// clear the assistant.
        /// </summary>
        private void CambiarAsistente(string Tabla,int CodServ,string SerieFact,int CodAsistente)
        {

            if (Tabla == "DISCRE")
            {
                ServicioDiscrecional sd = new ConsultaServicioDiscrecional().CargarFicha(CodServ,SerieFact);
                sd.COD_ASISTENTE = CodAsistente;
                sd.Update();
            }
            else
            {
                ServReiteracion sr = new ConsultaServReiteracion().CargarFicha(CodServ);
                sr.COD_ASISTENTE = CodAsistente;
                sr.Update();
            }
            
        }

        /// <summary>
        /// Saves the selected row's vehicle and driver as a pair. It returns early when Estado is
        /// "LECTURA", when access is denied, or when there is not exactly one valid selected row.
        /// </summary>
        private void CambiarVehiculoYConductor()
        {
            if (Estado == "LECTURA")
                return;

            if (!ControlAccesoDietario())
                return;

            int[] SelectedHandles = gvServicios.GetSelectedRows();

            if (SelectedHandles.Length != 1)
                return;

            if (SelectedHandles[0] == GridControl.InvalidRowHandle)
                return;

            int RowHandle = SelectedHandles[0];
            DataTable Dt = (DataTable)this.GridServicios.DataSource;

            // Cell values are turned into strings, and an empty string means the column is unset.
            // The length checks below depend on this.
            string col_cod_vehiculo = this.gvServicios.GetRowCellValue(RowHandle, "COD_VEHICULO").ToString();
            string col_cod_conductor = this.gvServicios.GetRowCellValue(RowHandle, "COD_CONDUCTOR").ToString();
            int col_cod_serv = Convert.ToInt32(this.gvServicios.GetRowCellValue(RowHandle, "COD_SERV").ToString());
            string col_tabla = this.gvServicios.GetRowCellValue(RowHandle, "TABLA").ToString();
            string col_serie = this.gvServicios.GetRowCellValue(RowHandle, "SERIE_FACT").ToString();

            //Debe ponerse un vehículo si se asigna conductor o un conductor si se asigna un vehículo.
            if ((col_cod_vehiculo.Length > 0 && col_cod_conductor.Length == 0) ||
                (col_cod_vehiculo.Length == 0 && col_cod_conductor.Length > 0))
            {
                // A half-filled row is left unsaved. DietarioCorrecto later blocks closing the
                // form and opening the visual view until the row is completed or cleared.
                return;
            }

            Capa_Negocio.Dietario d = new Capa_Negocio.Dietario();
            int ret;
            // When both codes are set, the pair is assigned; when both are empty, it is deleted.
            // DiaDietario is passed for all four date arguments. A return value of 1 is treated as
            // success.
            if (col_cod_vehiculo.Length>0 && col_cod_conductor.Length>0)
                ret = d.AsignarVehiculoYConductor(col_tabla, col_cod_serv,Convert.ToInt32(col_cod_vehiculo), Convert.ToInt32(col_cod_conductor), col_serie, false, this.DiaDietario, this.DiaDietario, this.DiaDietario, this.DiaDietario);
            else
                ret = d.BorrarVehiculoYConductor(col_tabla, col_cod_serv, col_serie, false, this.DiaDietario, this.DiaDietario, this.DiaDietario, this.DiaDietario);


            // RECIBIDO_CONDUCTOR is reloaded from the stored record, using the same "DISCRE"
            // versus repeated-service split as the assistant overload. This step runs before ret
            // is checked, so it also runs after a failed save.
            if (col_tabla == "DISCRE")
            {
                ServicioDiscrecional sd = new ConsultaServicioDiscrecional().CargarFicha(col_cod_serv,col_serie);
                this.gvServicios.SetRowCellValue(RowHandle, "RECIBIDO_CONDUCTOR", sd.RECIBIDO_CONDUCTOR);
                this.gvServicios.RefreshRow(RowHandle);
                this.gvServicios.UpdateCurrentRow();
            }
            else
            {
                ServReiteracion sr = new ConsultaServReiteracion().CargarFicha(col_cod_serv);
                this.gvServicios.SetRowCellValue(RowHandle, "RECIBIDO_CONDUCTOR", sr.RECIBIDO_CONDUCTOR);
                this.gvServicios.RefreshRow(RowHandle);
                this.gvServicios.UpdateCurrentRow();
            }


            // Any result other than 1 empties the vehicle and driver cells in the grid only and
            // shows a save error. Nothing is rolled back in storage here.
            if (ret != 1)
            {
                this.gvServicios.SetRowCellValue(RowHandle, "COD_VEHICULO", string.Empty);
                this.gvServicios.SetRowCellValue(RowHandle, "MATRICULA", string.Empty);
                this.gvServicios.SetRowCellValue(RowHandle, "TIPO_VEHICULO", string.Empty);
                this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR", string.Empty);
                this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR", string.Empty);
                this.gvServicios.SetRowCellValue(RowHandle, "TIPO_CONDUCTOR", string.Empty);
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
            }

            // The incidents lookup uses "DISCRE" as is; every other table value is mapped to
            // "REITERACION".
            string TablaParaIncidencias = string.Empty;
            if (col_tabla == "DISCRE")
                TablaParaIncidencias = "DISCRE";
            else
                TablaParaIncidencias = "REITERACION";

            // The incidents form opens modally only when this service has incidents on the day.
            // The incident code list and the form title are refreshed either way.
            if (d.DietarioConIncidencias(this.DiaDietario, TablaParaIncidencias, col_cod_serv,col_serie))
            {
                Frm_Dietario_Incidencia_New Frm = new Frm_Dietario_Incidencia_New(this.DiaDietario, TablaParaIncidencias, col_cod_serv,col_serie);
                Frm.ShowDialog();
            }

            ObtenerCodigosServiciosConIncidencias();
            this.UpdateTituloForm();
        }

        /// <summary>
        /// Handles the second driver cell COD_CONDUCTOR_2_EDIT. Without access, the grid is
        /// reloaded from storage to discard the edit, and focus goes back to the same row handle.
        /// </summary>
        private void CambiarConductor2()
        {
            int[] SelectedHandles = gvServicios.GetSelectedRows();

            if (SelectedHandles.Length != 1)
                return;

            if (SelectedHandles[0] == GridControl.InvalidRowHandle)
                return;

            int RowHandle = SelectedHandles[0];
            DataTable Dt = (DataTable)this.GridServicios.DataSource;


            if (!ControlAccesoDietario())
            {
                LoadDatos();
                gvServicios.FocusedRowHandle = RowHandle;
                gvServicios.Focus();
            }
            else
            {
                // The editor value is committed to the row first, so that the GetRowCellValue
                // reads below see the code the user just typed.
                this.gvServicios.CloseEditor();
                this.gvServicios.UpdateCurrentRow();

                string col_cod_vehiculo = this.gvServicios.GetRowCellValue(RowHandle, "COD_VEHICULO").ToString();
                string col_cod_conductor2 = this.gvServicios.GetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT").ToString();
                int col_cod_serv = Convert.ToInt32(this.gvServicios.GetRowCellValue(RowHandle, "COD_SERV").ToString());
                string col_tabla = this.gvServicios.GetRowCellValue(RowHandle, "TABLA").ToString();
                string col_serie = this.gvServicios.GetRowCellValue(RowHandle, "SERIE_FACT").ToString();

                // A second driver is refused when the row has no vehicle. The cell is cleared and
                // nothing is saved.
                if (string.IsNullOrEmpty(col_cod_vehiculo) && col_cod_conductor2.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MDebeAsignarElPrimerConductor", Uc_MessageBox.Tipo.Error);
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT", string.Empty);
                    return;
                }

                // Non-numeric input clears both grid cells. The stored COD_CONDUCTOR_2 is reset to
                // 0 only on "DISCRE" rows; for other tables only the grid changes.
                if (!EsNumerico(col_cod_conductor2))
                {
                    this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT", string.Empty);
                    this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR_2", string.Empty);
                    if (col_tabla == "DISCRE")
                    {
                        ServicioDiscrecional sd = new ConsultaServicioDiscrecional().CargarFicha(col_cod_serv,col_serie);
                        sd.COD_CONDUCTOR_2 = 0;
                        sd.Update();
                    }
                }
                else
                {
                    int CodConductor2 = Convert.ToInt32(col_cod_conductor2);
                    ConsultaConductor cc = new ConsultaConductor();
                    if (!cc.Existe(CodConductor2))
                    {
                        Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                        this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT", string.Empty);
                        this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR_2", string.Empty);
                        return;
                    }
                    else
                    {
                        // A valid code is still rejected on rows that are not "DISCRE", so only
                        // discretionary services ever store a second driver.
                        if (col_tabla != "DISCRE")
                        {
                            Uc_MessageBox.Alert("tError", "MSegundoConductorNoDisponibleEnRutas", Uc_MessageBox.Tipo.Error);
                            this.gvServicios.SetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT", string.Empty);
                            this.gvServicios.SetRowCellValue(RowHandle, "CONDUCTOR_2", string.Empty);
                            return;
                        }
                        else
                        {
                            string ConductorEditaCol = this.gvServicios.GetRowCellValue(RowHandle, "COD_CONDUCTOR").ToString();
                            string ConductorEditaCol2 = this.gvServicios.GetRowCellValue(RowHandle, "COD_CONDUCTOR_2_EDIT").ToString();
                            // The codes are compared as text. On a match the grid is reloaded,
                            // which drops the typed second driver.
                            if (ConductorEditaCol2 == ConductorEditaCol)
                            {
                                Uc_MessageBox.Alert("tError", "MNoPuedeAsignarElMismoConductorComoConductor1Y2", Uc_MessageBox.Tipo.Error);
                                this.LoadDatos();
                                this.gvServicios.FocusedRowHandle = RowHandle;
                                this.gvServicios.Focus();
                            }
                            else
                            {
                                // The second driver's record is loaded only so it can be passed to
                                // MostrarMensajeConductorInactivo.
                                Conductor Conductor2 = new ConsultaConductor().CargarFicha(Convert.ToInt32(col_cod_conductor2));
                                Utilidades.MostrarMensajeConductorInactivo(Conductor2);

                                ServicioDiscrecional sd = new ConsultaServicioDiscrecional().CargarFicha(col_cod_serv,col_serie);
                                if (col_cod_conductor2.Length > 0)
                                    sd.COD_CONDUCTOR_2 = Convert.ToInt32(col_cod_conductor2);
                                else
                                    sd.COD_CONDUCTOR_2 = 0;
                                sd.Update();
                                // After saving, the grid is reloaded from storage so that
                                // CONDUCTOR_2 and the other derived columns reflect the stored
                                // record, and focus returns to the original row handle.
                                this.LoadDatos();
                                this.gvServicios.FocusedRowHandle = SelectedHandles[0];
                                this.gvServicios.Focus();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Determina si el dietario es correcto. Para que lo sea, o bien no se asigna ni conductor ni vehículo o bien se asigna ambos siempre.
        /// </summary>
        /// <returns></returns>
        private bool DietarioCorrecto()
        {
            // Every row is checked without stopping at the first bad one, so focus ends on the
            // last offending row. For example, if rows 2 and 5 are half-filled, the method returns
            // false with row 5 focused.
            bool Correcto = true;

            for (int i = 0; i < this.gvServicios.RowCount; i++)
            {
                string col_cod_vehiculo = this.gvServicios.GetRowCellValue(i, "COD_VEHICULO").ToString();
                string col_cod_conductor = this.gvServicios.GetRowCellValue(i, "COD_CONDUCTOR").ToString();
                if ((col_cod_vehiculo.Length > 0 && col_cod_conductor.Length == 0) ||
                    (col_cod_conductor.Length > 0 && col_cod_vehiculo.Length == 0))
                {
                    this.gvServicios.FocusedRowHandle = i;
                    Correcto = false;
                    this.gvServicios.Focus();
                }
            }

            return Correcto;
        }

        /// <summary>
        /// Steps run in order, and each can stop the close. A half-filled row cancels the close.
        /// Next, incidents on the day can cancel it when the user chooses to view them. Only after
        /// both checks pass is the day released for this machine and RegistrarCambiosDeVersion
        /// called.
        /// </summary>
        private void Frm_Dietario_Grid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A waiting form is shown while every row is scanned, and closed before any message
            // appears.
            Utilidades.MostrarWaitingForm();
            bool CorrectoElDietario = DietarioCorrecto();
            Utilidades.CerrarWaitingForm();

            if(!CorrectoElDietario)
            {
                Uc_MessageBox.Alert("tError", "MServiciosConSoloConductorOVehiculo", Uc_MessageBox.Tipo.Error);
                e.Cancel = true;
                return;
            }

            Capa_Negocio.Dietario d = new Capa_Negocio.Dietario();
            Utilidades.MostrarWaitingForm();
            bool DetectadasIncidencias = d.DietarioConIncidencias(this.DiaDietario);
            Utilidades.CerrarWaitingForm();
            if (DetectadasIncidencias)
            {
                // If the user declines to view the incidents, the close goes ahead to the release
                // step.
                bool Continuar = Uc_MessageBox.Confirm("tAtencion", "MSeHanDetectadoIncidenciasDeseaVerLaInformacion");

                if(Continuar)
                {
                    // Filters are cleared and the grid is reloaded before the incidents form
                    // opens. The close is cancelled, so this form stays open afterwards.
                    FrmFiltro.Filtros.Clear();
                    LoadDatos();
                    e.Cancel = true;
                    Frm_Dietario_Incidencia_New Frm = new Frm_Dietario_Incidencia_New(this.DiaDietario);
                    Frm.ShowDialog();
                    return;
                }
            }

            // The machine name identifies which terminal's hold on the day is released.
            string Terminal = Environment.MachineName;

            // Globals.DietarioAccesoMultiple selects the release call. The multiple-access timer
            // is stopped and disposed only in that mode.
            if (Capa_Negocio.Globals.DietarioAccesoMultiple)
            {
                d.DietarioMultiple_LiberarDietario(this.DiaDietario, Terminal);
                timerDietarioMultiple.Stop();
                timerDietarioMultiple.Dispose();
            }
            else
            {
                d.LiberarDietario(this.DiaDietario, Terminal);
            }


            this.RegistrarCambiosDeVersion();



        }

        /// <summary>
        /// Fetches the codes of the day's services that have incidents. The user is asked only when
        /// the flag is true and the list is not empty. The incidents form opens only after the user
        /// confirms.
        /// </summary>
        private void MostrarIncidencias(bool HacerPreguntaDeseaVerIncidencias)
        {
            Utilidades.MostrarWaitingForm();
            Capa_Negocio.Dietario d = new Capa_Negocio.Dietario();
            List<string> ServiciosConIncidencias = d.ObtenerCodigosServiciosConIncidencias(this.DiaDietario);
            Utilidades.CerrarWaitingForm();
            bool VerInfoIncidencias = false;

            if (HacerPreguntaDeseaVerIncidencias && ServiciosConIncidencias.Count > 0)
                VerInfoIncidencias = Uc_MessageBox.Confirm("tAtencion", "MDeseaVerMasInformacionDeLasIncidencias");

            // PulsadoVerIncidencias is a field. When it is set and no incidents exist, a warning
            // is shown and the field is reset, so the warning appears once for each press.
            if(PulsadoVerIncidencias && ServiciosConIncidencias.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoSeHanDetectadoIncidencias", Uc_MessageBox.Tipo.Warning);
                this.PulsadoVerIncidencias = false;
            }

            if (VerInfoIncidencias)
            {
                // The loading message is shown before the incidents form is built and shown
                // modally.
                Utilidades.MostrarWaitingForm("tCargandoIncidencias");
                Frm_Dietario_Incidencia_New Frm = new Frm_Dietario_Incidencia_New(this.DiaDietario);
                Frm.ShowDialog();
            }
        }

        private void BtDietarioVisual_Click(object sender, EventArgs e)
        {
            this.AbrirDietarioVisual();
        }

        /// <summary>
        /// Refuses to open while any row is half-filled. In "LECTURA" state the visual form
        /// inherits that state and the access check is skipped. Otherwise denied access closes the
        /// waiting form and disposes the unshown visual form.
        /// </summary>
        private void AbrirDietarioVisual()
        {
            bool CorrectoElDietario = DietarioCorrecto();
            if (!CorrectoElDietario)
            {
                Uc_MessageBox.Alert("tError", "MServiciosConSoloConductorOVehiculo", Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.MostrarWaitingForm("tCargandoDietario");
            Frm_Dietario_Visual Frm = new Frm_Dietario_Visual(this.DiaDietario);

            //Si el estado era lectura, no comprobamos el acceso al dietario visual (para que pueda salir bien siempre).
            if (Estado == "LECTURA")
                Frm.Estado = "LECTURA";
            else
            {
                if (!ControlAccesoDietario())
                {
                    Utilidades.CerrarWaitingForm();
                    Frm.Dispose();
                    return;
                }
            }



            // ShowDialog blocks until the visual form closes. The grid is then reloaded so that
            // changes made in that view appear here.
            Frm.ShowDialog();

            Utilidades.MostrarWaitingForm("tAplicandoCambios");
            this.LoadDatos();
            Utilidades.CerrarWaitingForm();
        }
    }
}
