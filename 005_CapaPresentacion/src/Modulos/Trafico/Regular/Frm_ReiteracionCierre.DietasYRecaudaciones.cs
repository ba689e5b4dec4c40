/*
 * Handles the closing of a reiteration service: its diets list, an editable grid of collections
 * (tickets and amounts) and the closing record itself, all keyed by CodServReiteracion. Diet
 * actions open Frm_ReiteracionDieta as a modal dialog, then reload the diet grid and focus the row
 * it reports through UltimoId. In the collections grid, Enter and Tab move between the
 * NUM_BILLETES and IMPORTE cells, and the totals labels are recomputed from the bound DataTable.
 * Saving the collections first checks that each row has both values or neither, and puts offending
 * descriptions in RecaudacionRowsConErrores, which the row-style handler reads to paint those
 * rows. Accepting the form validates required fields, time order, km order and a configurable km
 * warning, then updates or inserts the closing record and saves the service record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

using Capa_Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Modulos.Trafico.Compass;
using DevExpress.XtraEditors.Controls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ReiteracionCierre : DevExpress.XtraEditors.XtraForm
    {
        #region Dietas

        private void BtAnadirDieta_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            // The company code takes two loads: the reiteration record gives COD_SERV_RUTA, and
            // that route-service record gives COD_EMPRESA, which the diet dialog needs along with
            // the reiteration code.
            int codServRuta = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion).COD_SERV_RUTA;
            int codEmpresa = new ConsultaServicioRuta().CargarFicha(codServRuta).COD_EMPRESA;
            var frm = new Frm_ReiteracionDieta(CodServReiteracion, codEmpresa);
            frm.ShowDialog();
            Utilidades.MostrarWaitingForm();
            // After the dialog closes, the grid is reloaded from the database and the row with the
            // dialog's UltimoId is focused, so the diet just saved appears selected.
            CargarDatosDietas();
            PosicionarRegistroDietas(frm.UltimoId);
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Shared by the Modify button and by double-clicking the grid; it acts only when exactly
        /// one valid row is selected, and passing codDieta as the third argument opens the dialog
        /// on that diet instead of a new one.
        /// </summary>
        private void ModificarDieta()
        {
            int[] selectedRows = gvDietas.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.InvalidRowHandle) return;
            int row = selectedRows[0];

            Utilidades.MostrarWaitingForm();
            // COD_DIETA identifies the diet within this reiteration and is read from the selected
            // grid row.
            int codDieta = Convert.ToInt32(gvDietas.GetRowCellValue(row, "COD_DIETA"));
            int codServRuta = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion).COD_SERV_RUTA;
            int codEmpresa = new ConsultaServicioRuta().CargarFicha(codServRuta).COD_EMPRESA;
            var frm = new Frm_ReiteracionDieta(CodServReiteracion, codEmpresa, codDieta);
            frm.ShowDialog();
            Utilidades.MostrarWaitingForm();
            CargarDatosDietas();
            PosicionarRegistroDietas(frm.UltimoId);
            Utilidades.CerrarWaitingForm();
        }

        private void BtModificarDieta_Click(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        private void BtEliminarDieta_Click(object sender, EventArgs e)
        {
            // Deletion follows the same single-row rule as modification, and nothing happens
            // unless the user confirms.
            int[] selectedRows = gvDietas.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.InvalidRowHandle) return;

            int row = selectedRows[0];

            if (Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                // The entity is filled with the reiteration, diet and company codes before Delete
                // is called on it.
                ServReiteracionDieta fila = new ServReiteracionDieta();
                fila.COD_SERV_REITERACION = CodServReiteracion;
                fila.COD_DIETA = (int)gvDietas.GetRowCellValue(selectedRows[0], "COD_DIETA");

                int intResutlado;
                int codServRuta = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion).COD_SERV_RUTA;
                int codEmpresa = new ConsultaServicioRuta().CargarFicha(codServRuta).COD_EMPRESA;
                fila.COD_EMPRESA = codEmpresa;
                intResutlado = fila.Delete();

                // A result of -1 is reported as an error, but the grid is reloaded in both cases
                // so it shows what is actually stored.
                if (intResutlado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                }
                Utilidades.MostrarWaitingForm();
                CargarDatosDietas();
                Utilidades.CerrarWaitingForm();
            }
        }

        private void gvDietas_DoubleClick(object sender, EventArgs e)
        {
            ModificarDieta();
        }

        #endregion Dietas


        #region Recaudaciones

        /// <summary>
        /// Binds the grid to the collections of the current reiteration and recomputes the totals,
        /// so the labels match the freshly loaded rows.
        /// </summary>
        private void CargarDatosRecaudaciones()
        {
            Utilidades.MostrarWaitingForm();
            GridRecaudaciones.DataSource = new ConsultaServReiteracionRecaudacion().ConsultaGrid(this.CodServReiteracion);
            CalcularTotalRecaudacion();
            Utilidades.CerrarWaitingForm();
        }

        void CalcularTotalRecaudacion()
        {
            // With no data bound, both totals are shown as zero.
            if (GridRecaudaciones.DataSource == null)
            {
                LblTotalBilletes.Text = "0";
                LblTotalImporte.Text = "0";
                return;
            }
            DataTable dt = GridRecaudaciones.DataSource as DataTable;

            // Null cells are filtered out of each sum; when no row qualifies, Compute returns
            // DBNull, which the next lines show as "0". Example: NUM_BILLETES values 10, null and
            // 5 give a ticket total of 15.
            var totalBilletes = dt.Compute("SUM(NUM_BILLETES)", "NUM_BILLETES IS NOT NULL");
            var totalImporte = dt.Compute("SUM(IMPORTE)", "IMPORTE IS NOT NULL");

            LblTotalBilletes.Text = totalBilletes == DBNull.Value ? "0" : Convert.ToInt32(totalBilletes).ToString();
            // The amount total is formatted by Utilidades.ImporteToString, while the ticket total
            // is shown as a plain integer.
            LblTotalImporte.Text = totalImporte == DBNull.Value ? "0" : Utilidades.ImporteToString(Convert.ToDecimal(totalImporte));
        }

        /// <summary>
        /// Every edited value is accepted here, so the grid never blocks leaving a cell; the
        /// both-or-neither check on a row is done only when saving.
        /// </summary>
        private void GvRecaudaciones_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            e.Valid = true;
        }

        private void RepTxtNumBilletes_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter and Tab trigger the custom navigation; any other key is left to the
            // editor.
            if (!EsUnaKeyQueSeMueveAlSiguienteControl(e.KeyCode)) return;
            MoverALaSiguienteCelda("NUM_BILLETES", e.KeyCode);
        }

        private void RepTxtImporte_KeyDown(object sender, KeyEventArgs e)
        {
            if (!EsUnaKeyQueSeMueveAlSiguienteControl(e.KeyCode)) return;
            MoverALaSiguienteCelda("IMPORTE", e.KeyCode);
        }

        #region MoverALaSiguienteCelda

        /// <summary>
        /// True only for Return and Tab, the keys that move editing to the next cell.
        /// </summary>
        private bool EsUnaKeyQueSeMueveAlSiguienteControl(Keys KeyCode)
        {
            if (KeyCode == Keys.Return || KeyCode == Keys.Tab)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Moves editing in a fixed order: NUM_BILLETES goes to IMPORTE on the same row, and
        /// IMPORTE goes to NUM_BILLETES on the next row. On the last row's IMPORTE it commits the
        /// edit and recomputes totals without moving. Example: with 3 rows, Enter in IMPORTE of row
        /// 1 goes to row 2's NUM_BILLETES, while in row 2 it only commits.
        /// </summary>
        void MoverALaSiguienteCelda(string Columna, Keys KeyCode)
        {
            int[] selectedRows = gvRecaudaciones.GetSelectedRows();

            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.InvalidRowHandle) return;

            // For any other column name, the target stays on the same cell.
            string ColumnaSiguiente = Columna;
            int RowSiguiente = selectedRows[0];

            if (Columna == "NUM_BILLETES")
            {
                RowSiguiente = selectedRows[0];
                ColumnaSiguiente = "IMPORTE";
            }
            else if (Columna == "IMPORTE")
            {
                if (selectedRows[0] == gvRecaudaciones.RowCount - 1)
                {
                    // BeginInvoke queues the work on the message loop, so it runs after the grid
                    // has finished handling the current key event.
                    gvRecaudaciones.GridControl.BeginInvoke((MethodInvoker)delegate
                    {
                        gvRecaudaciones.CloseEditor();
                        gvRecaudaciones.UpdateCurrentRow();
                        CalcularTotalRecaudacion();
                    });
                    return;
                }
                else
                {
                    RowSiguiente = selectedRows[0] + 1;
                    ColumnaSiguiente = "NUM_BILLETES";
                }

            }
            // Focus moves to the target cell and its editor opens, so typing can continue without
            // a mouse click; totals are refreshed on every step.
            gvRecaudaciones.GridControl.BeginInvoke((MethodInvoker)delegate
            {
                gvRecaudaciones.FocusedRowHandle = RowSiguiente;
                gvRecaudaciones.FocusedColumn = gvRecaudaciones.Columns[ColumnaSiguiente];
                gvRecaudaciones.ShowEditor();
                CalcularTotalRecaudacion();
            });
        }

        #endregion MoverALaSiguienteCelda

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            // The pending cell edit is committed first, so the DataTable also holds the value
            // still being typed.
            gvRecaudaciones.CloseEditor();
            gvRecaudaciones.UpdateCurrentRow();

            DataTable dtTableClone = GridRecaudaciones.DataSource as DataTable;
            // A row is faulty when exactly one of the two values is filled; rows with both or
            // neither pass. Example: NUM_BILLETES 4 with IMPORTE empty blocks the save.
            var dtRowsConErrores = dtTableClone.Select($@"(NUM_BILLETES IS NOT NULL AND IMPORTE IS NULL) OR (NUM_BILLETES IS NULL AND IMPORTE IS NOT NULL)");
            if (dtRowsConErrores.Length != 0)
            {
                RecaudacionRowsConErrores = new List<string>();
                // Faulty rows are remembered by their DESCRIPCION text, which
                // GvRecaudaciones_RowStyle matches; every row sharing that text is highlighted.
                foreach (var r in dtRowsConErrores) RecaudacionRowsConErrores.Add(Convert.ToString(r["DESCRIPCION"]));
                GridRecaudaciones.RefreshDataSource();//Esto es imprescindible para que se muestren bien los estilos condicionales
                Uc_MessageBox.Alert("tError", "MNoSePuedeGuardarLaRecaudacionPorqueFaltanDatos", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The form closes only after a save that passed the check.
            GuardarRecaudacion();
            Close();
        }

        private void GuardarRecaudacion()
        {
            // Clearing the error list and refreshing removes any red highlighting left by an
            // earlier failed save attempt.
            RecaudacionRowsConErrores = null;
            GridRecaudaciones.RefreshDataSource();
            DataTable dtTableClone = GridRecaudaciones.DataSource as DataTable;
            Utilidades.MostrarWaitingForm();

            #region GUARDAR RECAUDACION
            ServReiteracionRecaudacion recaudacion = new ServReiteracionRecaudacion();
            recaudacion.COD_SERV_REITERACION = CodServReiteracion;
            // The whole table, including rows left empty, is handed to InsertarRecaudacion with
            // the reiteration code, then the grid is reloaded from the database.
            recaudacion.InsertarRecaudacion(dtTableClone, CodServReiteracion);
            #endregion GUARDAR RECAUDACION

            Utilidades.CerrarWaitingForm();
            CargarDatosRecaudaciones();
        }

        private void GvRecaudaciones_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Row colouring applies only while a failed save has left descriptions in the error
            // list.
            if (RecaudacionRowsConErrores == null || RecaudacionRowsConErrores.Count == 0) return;
            string Descripcion = Convert.ToString(gvRecaudaciones.GetRowCellValue(e.RowHandle, "DESCRIPCION"));

            if (RecaudacionRowsConErrores.Contains(Descripcion))
            {
                // Faulty rows get a red background and a black or white text colour chosen from
                // it; HighPriority makes this row appearance win over other appearance settings of
                // the view.
                e.Appearance.BackColor = Color.FromArgb(231, 76, 60);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
                e.HighPriority = true;
            }
        }

        private void GvRecaudaciones_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Totals are also recomputed whenever the focused row changes, so edits committed by
            // moving rows are reflected.
            CalcularTotalRecaudacion();
        }

        #endregion Recaudaciones


        #region Barra inferior botones
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Aceptar los cambios del formulario.
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Required controls are passed by Name to ValidarFormularios.ValidarForm; when
            // validation fails, this handler does nothing further.
            List<string> ControlesObligatorios = new List<string>();
            ControlesObligatorios.Add(TxtKmsIniciales.Name.ToString());
            ControlesObligatorios.Add(TxtKmsFinales.Name.ToString());
            ControlesObligatorios.Add(TxtHoraSalidaConductor.Name.ToString());
            ControlesObligatorios.Add(TxtHoraLlegadaConductor.Name.ToString());
            ControlesObligatorios.Add(TxtNumPlazasConductor.Name);
            if (!ValidarFormularios.ValidarForm(this, ControlesObligatorios.ToArray())) { }
            else
            {
                // Presentation and departure both use the departure date, while arrival uses its
                // own date, so a service ending after midnight can be entered with the next day as
                // arrival date.
                DateTime FechaHoraPresentacion = Utilidades.JuntarDateAndTime(TxtFechaSalidaConductor.DateTime, TxtHoraPresentaConductor.Time);
                DateTime FechaHoraSalida = Utilidades.JuntarDateAndTime(TxtFechaSalidaConductor.DateTime, TxtHoraSalidaConductor.Time);
                DateTime FechaHoraLlegada = Utilidades.JuntarDateAndTime(TxtFechaLlegadaConductor.DateTime, TxtHoraLlegadaConductor.Time);
                DateTime FechaHoraSalidaHaciaServicio = Utilidades.JuntarDateAndTime(TxtFechaSalidaHaciaServicioConductor.DateTime, TxtHoraSalidaHaciaServicioConductor.Time);

                // Requires presentation <= departure <= arrival. Example: departure 08:00 and
                // arrival 07:30 on the same date is rejected.
                if (!(FechaHoraPresentacion <= FechaHoraSalida) || !(FechaHoraSalida <= FechaHoraLlegada))
                {
                    Uc_MessageBox.Alert("tError", "MLaHoraDeSalidaNoPuedeSerAnteriorALaDePresentacionNiLaDeLlegadaAnteriorALaDeSalida", Uc_MessageBox.Tipo.Error);
                }
                else if (Convert.ToDecimal(TxtKmsIniciales.Text) > Convert.ToDecimal(TxtKmsFinales.Text))
                {
                    Uc_MessageBox.Alert("tError", "MKilometrosFinalesNoMenoresIniciales", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // A declined km warning cancels the whole save.
                    if (!AvisoLimiteKms()) return;

                    ConsultaServReiteracionCierre fconsulta = new ConsultaServReiteracionCierre();
                    ServReiteracionCierre fila;

                    ConsultaServReiteracion fconformacion = new ConsultaServReiteracion();
                    // The service record is loaded so its departure-towards-service time can be
                    // updated together with the closing.
                    ServReiteracion f = fconformacion.CargarFicha(this.CodServReiteracion);
                    f.FECHA_HORA_SALIDA_HACIA_SERVICIO = FechaHoraSalidaHaciaServicio;

                    // An existing closing for this reiteration is updated in place; otherwise a
                    // new one is inserted, and only in that branch is the service ESTADO set to
                    // "C".
                    if (fconsulta.Existe(this.CodServReiteracion))
                    {
                        fila = fconsulta.CargarFicha(this.CodServReiteracion);

                        fila.HORA_PRESENTA = TxtHoraPresentaConductor.Time;
                        fila.HORA_SALIDA = TxtHoraSalidaConductor.Time;
                        fila.HORA_LLEGADA = TxtHoraLlegadaConductor.Time;
                        fila.FECHA_INI = TxtFechaSalidaConductor.DateTime;
                        fila.FECHA_FIN = TxtFechaLlegadaConductor.DateTime;
                        // Empty km fields are stored as 0.
                        fila.KMS_INICIO = TxtKmsIniciales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniciales.Text) : 0;
                        fila.KMS_FIN = TxtKmsFinales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinales.Text) : 0;
                        fila.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazasConductor.Text);
                        fila.BLOQUEADO = ChkBloqueado.Checked;
                        fila.NOTAS = TxtNotas.Text;
                        fila.KMS_INICIO_PROVEEDOR_GPS = TxtKmsIniPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniPro.Text) : 0;
                        fila.KMS_FIN_PROVEEDOR_GPS = TxtKmsFinPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinPro.Text) : 0;
                        // KMS_TRACKING is set only when both GPS readings are positive; example
                        // 1200 and 1350 give 150. Otherwise the loaded value is kept.
                        if (fila.KMS_FIN_PROVEEDOR_GPS > 0 && fila.KMS_INICIO_PROVEEDOR_GPS > 0) fila.KMS_TRACKING = fila.KMS_FIN_PROVEEDOR_GPS - fila.KMS_INICIO_PROVEEDOR_GPS;
                        fila.ENVIO_PROVEEDOR_GPS = TxtEnvioWs.Text;
                        fila.RECEPCION_PROVEEDOR_GPS = TxtRecepcionWs.Text;
                        fila.Update();
                    }
                    else
                    {
                        fila = new ServReiteracionCierre();
                        fila.COD_SERV_REITERACION = this.CodServReiteracion;
                        fila.HORA_PRESENTA = TxtHoraPresentaConductor.Time;
                        fila.HORA_SALIDA = TxtHoraSalidaConductor.Time;
                        fila.HORA_LLEGADA = TxtHoraLlegadaConductor.Time;
                        fila.FECHA_INI = TxtFechaSalidaConductor.DateTime;
                        fila.FECHA_FIN = TxtFechaLlegadaConductor.DateTime;
                        fila.KMS_INICIO = TxtKmsIniciales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniciales.Text) : 0;
                        fila.KMS_FIN = TxtKmsFinales.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinales.Text) : 0;
                        fila.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazasConductor.Text);
                        fila.BLOQUEADO = ChkBloqueado.Checked;
                        fila.NOTAS = TxtNotas.Text;
                        fila.KMS_INICIO_PROVEEDOR_GPS = TxtKmsIniPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsIniPro.Text) : 0;
                        fila.KMS_FIN_PROVEEDOR_GPS = TxtKmsFinPro.Text.Length > 0 ? Convert.ToDecimal(TxtKmsFinPro.Text) : 0;
                        // Same tracking rule as in the update branch; without both readings the
                        // new record's KMS_TRACKING is not assigned here.
                        if (fila.KMS_FIN_PROVEEDOR_GPS > 0 && fila.KMS_INICIO_PROVEEDOR_GPS > 0) fila.KMS_TRACKING = fila.KMS_FIN_PROVEEDOR_GPS - fila.KMS_INICIO_PROVEEDOR_GPS;
                        fila.ENVIO_PROVEEDOR_GPS = TxtEnvioWs.Text;
                        fila.RECEPCION_PROVEEDOR_GPS = TxtRecepcionWs.Text;
                        fila.Insert();
                        f.ESTADO = "C";
                    }

                    // The service record is saved in both branches before the form closes.
                    f.Update();
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Recomputes the derived fields: total km is final minus initial (empty counts as 0), and
        /// its difference is taken against the value in TxtKms.
        /// </summary>
        private void CalcDiff()
        {
            decimal kmsIni = 0;
            decimal kmsFin = 0;
            if (TxtKmsIniciales.Text.Length > 0) kmsIni = Convert.ToDecimal(TxtKmsIniciales.Text);
            if (TxtKmsFinales.Text.Length > 0) kmsFin = Convert.ToDecimal(TxtKmsFinales.Text);
            decimal kms = kmsFin - kmsIni;
            decimal diff = kms - Convert.ToDecimal(TxtKms.Text);

            TxtKmsTotal.Text = kms.ToString();
            TxtDiferenciasKms.Text = diff.ToString();

            double horaSalida = 0;
            double horaLlegada = 0;

            // Times are turned into minutes of the day, ignoring dates and seconds. Example:
            // departure 08:15 is 495 and arrival 10:45 is 645, giving (645 - 495) / 60 = 2.5
            // hours.
            horaSalida = horaSalida + (TxtHoraSalidaConductor.Time.Hour * 60);
            horaSalida = horaSalida + TxtHoraSalidaConductor.Time.Minute;

            horaLlegada = horaLlegada + (TxtHoraLlegadaConductor.Time.Hour * 60);
            horaLlegada = horaLlegada + TxtHoraLlegadaConductor.Time.Minute;

            TxtTiempoServicioConductor.Text = ((horaLlegada - horaSalida) / 60).ToString();
            // The hours text just written is parsed back and compared with TxtTiempoServicio to
            // give the time difference.
            TxtDiferenciasTiempo.Text = (Convert.ToDouble(TxtTiempoServicioConductor.Text) - Convert.ToDouble(TxtTiempoServicio.Text)).ToString();
        }

        /// <summary>
        /// Returns false only when the user declines the warning. A configured limit of 0 turns the
        /// warning off. Example: limit 500 with 1000 to 1600 km gives 600, so confirmation is
        /// asked.
        /// </summary>
        private bool AvisoLimiteKms()
        {
            CompanyConfigDriver ficha = new ConsultaCompanyConfigDriver().CargarFicha();
            if (ficha.AVISO_NUMERO_CIERRE_KMS == 0) return true;

            decimal kmsInicial = 0;
            decimal kmsFinal = 0;
            if (TxtKmsIniciales.Text != "") kmsInicial = Convert.ToDecimal(TxtKmsIniciales.Text);
            if (TxtKmsFinales.Text != "") kmsFinal = Convert.ToDecimal(TxtKmsFinales.Text);
            decimal diff = kmsFinal - kmsInicial;

            if (diff > ficha.AVISO_NUMERO_CIERRE_KMS)
            {
                return Uc_MessageBox.Confirm("tAtencion", "MLaDiferenciaEntreInicioYFinEsMuyGrandeDeseaContinuar");
            }

            return true;
        }

        #endregion


        #region Eventos Controles

        private void TxtHoraSalidaConductor_Leave(object sender, EventArgs e)
        {
            CalcDiff();
        }

        /// <summary>
        /// An arrival time earlier than the departure time is reset to 00:00 by subtracting its own
        /// hours and minutes, and focus stays on it; otherwise only the time fields are recomputed.
        /// Example: departure 22:00 and arrival 01:30 resets arrival.
        /// </summary>
        private void TxtHoraLlegadaConductor_Leave(object sender, EventArgs e)
        {
            if (TxtHoraLlegadaConductor.Time < TxtHoraSalidaConductor.Time)
            {
                TxtHoraLlegadaConductor.Time = TxtHoraLlegadaConductor.Time.AddHours(-TxtHoraLlegadaConductor.Time.Hour);
                TxtHoraLlegadaConductor.Time = TxtHoraLlegadaConductor.Time.AddMinutes(-TxtHoraLlegadaConductor.Time.Minute);
                TxtHoraLlegadaConductor.Focus();
            }
            else
            {
                double horaSalida = 0;
                double horaLlegada = 0;

                horaSalida = horaSalida + (TxtHoraSalidaConductor.Time.Hour * 60);
                horaSalida = horaSalida + TxtHoraSalidaConductor.Time.Minute;

                horaLlegada = horaLlegada + (TxtHoraLlegadaConductor.Time.Hour * 60);
                horaLlegada = horaLlegada + TxtHoraLlegadaConductor.Time.Minute;

                TxtTiempoServicioConductor.Text = ((horaLlegada - horaSalida) / 60).ToString();
                TxtDiferenciasTiempo.Text = (Convert.ToDouble(TxtTiempoServicioConductor.Text) - Convert.ToDouble(TxtTiempoServicio.Text)).ToString();
            }
        }

        /// <summary>
        /// Nothing happens unless both km fields have text; a final reading below the initial one
        /// is cleared and refocused, otherwise all derived fields are recomputed.
        /// </summary>
        private void TxtKmsFinales_Leave(object sender, EventArgs e)
        {
            if (TxtKmsFinales.Text.Length > 0 && TxtKmsIniciales.Text.Length > 0)
            {
                decimal kmsFin = Convert.ToDecimal(TxtKmsFinales.Text);
                decimal kmsIni = Convert.ToDecimal(TxtKmsIniciales.Text);

                if (kmsFin < kmsIni)
                {
                    TxtKmsFinales.Text = string.Empty;
                    TxtKmsFinales.Focus();
                }
                else
                {
                    CalcDiff();
                }
            }
        }

        /// <summary>
        /// Shows the stored FirmaCliente image as the background of a small modal window.
        /// </summary>
        private void BtFirmaCliente_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.XtraForm frm = new DevExpress.XtraEditors.XtraForm();
            frm.Text = Utilidades.Traducir("tFirmaCliente");
            frm.Size = new Size(250, 340);
            frm.BackgroundImage = FirmaCliente;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.ShowDialog();
        }

        private void BtVerRecorrido_Click(object sender, EventArgs e)
        {
            // The map form is given the service type "reiteracion" and this reiteration's code.
            Modulos.Trafico.Compass.Frm_Mapas_CierreServicio frm = new Modulos.Trafico.Compass.Frm_Mapas_CierreServicio("reiteracion", CodServReiteracion);
            frm.ShowDialog();
        }

        private void BtRecuperarKms_Click(object sender, EventArgs e)
        {
            // Departure and arrival are rebuilt from the date and time editors with seconds set to
            // zero, giving the window for the provider km query.
            var FechaHoraSalida = new DateTime(TxtFechaSalidaConductor.DateTime.Year, TxtFechaSalidaConductor.DateTime.Month, TxtFechaSalidaConductor.DateTime.Day, TxtHoraSalidaConductor.Time.Hour, TxtHoraSalidaConductor.Time.Minute, 0);
            var FechaHoraLlegada = new DateTime(TxtFechaLlegadaConductor.DateTime.Year, TxtFechaLlegadaConductor.DateTime.Month, TxtFechaLlegadaConductor.DateTime.Day, TxtHoraLlegadaConductor.Time.Hour, TxtHoraLlegadaConductor.Time.Minute, 0);
            ServReiteracion servReiteracion = new ConsultaServReiteracion().CargarFicha(this.CodServReiteracion);

            Utilidades.MostrarWaitingForm();
            // The query uses the vehicle of the reiteration service, so the record is loaded
            // first.
            var fvehpro = new ConsultaVehiculoLocalizacion().ObtenerKilometrajesVehiculoDeProveedor(servReiteracion.COD_VEHICULO, FechaHoraSalida, FechaHoraLlegada);
            Utilidades.CerrarWaitingForm();

            // Readings are copied only if either one is positive; in both cases the request and
            // response texts are shown, and on failure the km fields keep their previous values.
            if (fvehpro.KmInicio > 0 || fvehpro.KmFin > 0)
            {
                TxtKmsIniPro.EditValue = fvehpro.KmInicio;
                TxtKmsFinPro.EditValue = fvehpro.KmFin;
                TxtEnvioWs.Text = fvehpro.Envio;
                TxtRecepcionWs.Text = fvehpro.Recepcion;
            }
            else
            {
                TxtEnvioWs.Text = fvehpro.Envio;
                TxtRecepcionWs.Text = fvehpro.Recepcion;
                Uc_MessageBox.Alert("tError", "tErrorAlRecuperarKilometros", Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// After confirmation, the closing record of this reiteration is loaded, deleted and the
        /// form closed.
        /// </summary>
        private void BtEliminarCierre_Click(object sender, EventArgs e)
        {
            if (!Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro")) return;

            ConsultaServReiteracionCierre fconsulta = new ConsultaServReiteracionCierre();
            ServReiteracionCierre fila = fconsulta.CargarFicha(this.CodServReiteracion);

            fila.Delete();
            this.Close();
        }

        private void ChkBloqueado_Leave(object sender, EventArgs e)
        {
            // Leaving the checkbox sends focus back to the presentation time.
            TxtHoraPresentaConductor.Focus();
        }

        private void BtAbrirServicio_Click(object sender, EventArgs e)
        {
            // Opens the service form for this reiteration as a modal dialog.
            Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(this.CodServReiteracion);
            frm.ShowDialog();
        }

        #endregion
    }
}
