/*
 * Imports a tariff's prices from an Excel sheet into the tariff open in this form (CodTarifa),
 * with a backup that lets a failed or cancelled import be rolled back. BtImportar_Click runs every
 * check on the UI thread: it reads and trims the sheet, checks the column layout, checks that each
 * service type, service and vehicle type description exists in the lookup tables, and asks for an
 * IVA code and a confirmation. It then duplicates the tariff as a backup and hands the sheet, the
 * lookup tables, the IVA code and the backup id to a BackgroundWorker in one BackgroundWorkerData
 * object. Bw_DoWork deletes the current prices, inserts up to four price records per row and
 * reports progress after each row. At the end it either keeps the new prices or restores the
 * backup, and it deletes the backup in both cases. Bw_RunWorkerCompleted restores the buttons,
 * reloads the data and shows the outcome, reading resultado back from that same data object.
 */
#region Usings
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa : XtraForm
    {
        #region Import
        /// <summary>
        /// Each check returns early and shows its own message, so the worker only starts once the
        /// sheet, the lookups, the IVA choice and the user's confirmation have all passed.
        /// </summary>
        private void BtImportar_Click(object sender, EventArgs e)
        {
            // If the file dialog is cancelled or the file can't be read, this is an empty table,
            // so the column check below fails and the format error is shown.
            var dtExcel = LeerExcelImportacion();
            if (!DatosExcelTieneColumnasCorrectas(dtExcel))
            {
                Uc_MessageBox.Alert("tError", "MElFormatoNoCoincideConElEsperado", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Obtenemos los datos necesarios para importar y que el resto de datos NO los consultamos 1 a 1 (se tarda una eternidad)
            DataTable dtTarifaTipoServicio = new ConsultaTarifaTipoServicio().ConsultaGrid(); foreach (DataRow dr in dtTarifaTipoServicio.Rows) dr["DESCRIPCION"] = Convert.ToString(dr["DESCRIPCION"]).Trim();
            // All three lookup tables are loaded once and their DESCRIPCION values trimmed, so the
            // exact-match Select lookups in Bw_DoWork match the trimmed Excel cells.
            DataTable dtTarifaServicio = new ConsultaTarifaServicio().ConsultaGrid(); foreach (DataRow dr in dtTarifaServicio.Rows) dr["DESCRIPCION"] = Convert.ToString(dr["DESCRIPCION"]).Trim();
            DataTable dtVehiculoTipo = new ConsultaVehiculoTipo().ConsultaGrid(); foreach (DataRow dr in dtVehiculoTipo.Rows) dr["DESCRIPCION"] = Convert.ToString(dr["DESCRIPCION"]).Trim();

            // Ver si en el Excel existen los valores para Tipo de servicio, Servicio y Vehículo en caso contrario mostramos los no encontrados.
            if (!ValoresEnExcelExistenEnLaBD(dtExcel, dtTarifaTipoServicio, dtTarifaServicio, dtVehiculoTipo))
            {
                return;
            }

            // Si todo está correcto proseguimos con preguntar que IVA importar
            Frm_SeleccionarIva frm = new Frm_SeleccionarIva();
            // ShowDialog blocks until the IVA dialog closes, so codIvaSeleccionado is read only
            // after the user has chosen.
            frm.ShowDialog();

            int codIva = frm.codIvaSeleccionado;
            // _noSeleccionado is the dialog's value for "no IVA chosen", for example when it is
            // closed without a selection.
            if (codIva == Frm_SeleccionarIva._noSeleccionado)
            {
                Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarUnIvaParaPoderImportarLaTarifa", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (!Uc_MessageBox.Confirm("tAtencion", "MSeVaAImportarElExcelSeleccionadoEsUnProcesoIrreversibleContinuar"))
            {
                return;
            }

            // Vamos procediendo a importar. Primero creamos la nueva tarifa que recibirá la importación

            Tarifa tarifaDesdeLaQueImportaremos = new Tarifa();
            // 1) Creamos el BACKUP pasándole el valor del 'from' que es la tarifa. Así se clona todo en ese nuevo elemento (cabecera tarifasliquidacioncab) y
            //    sus precios en PreciosTarifa (Tarifa_T5_Servicios_Precio)
            tarifaDesdeLaQueImportaremos.Duplicar(CodTarifa);

            // nos guardamos el id de la clonada Backup 
            ConsultaTarifa cQuery = new ConsultaTarifa();
            // The id from RecuperaId is taken as the backup copy made by Duplicar just above.
            // Bw_DoWork restores from it on error or cancel and always deletes it at the end.
            int codTarifaBackup = cQuery.RecuperaId();

            // 2) Se folla a 0 la actual para ir metiendo todos los datos
            // en un BackgroundWorker

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;

            bw.DoWork += Bw_DoWork;
            bw.ProgressChanged += Bw_ProgressChanged;
            bw.RunWorkerCompleted += Bw_RunWorkerCompleted;

            // The bar starts at 0 / total rows. Bw_ProgressChanged later sets the same maximum, so
            // the bar fills as rows are processed.
            NotificarProgreso(new Tuple<int,int>(0, dtExcel.Rows.Count));

            // The lambda captures bw, so the cancel button acts on this run's worker.
            EventHandler cancelarImportacion = (senderClick, EventArgs) => BtCancelar_Click(sender, EventArgs, bw); ;
            PnlProgressBar.Visible = true;
            BtCancelarImportacion.Visible = true;
            BtImportar.Visible = false;
            BtCancelarImportacion.Click -= cancelarImportacion;
            BtCancelarImportacion.Click += cancelarImportacion;

            // This one object travels to the worker as e.Argument and comes back as e.Result with
            // resultado filled in.
            var bwData = new BackgroundWorkerData()
            { 
                dtExcel = dtExcel,
                dtTarifaTipoServicio = dtTarifaTipoServicio,
                dtTarifaServicio = dtTarifaServicio,
                dtVehiculoTipo = dtVehiculoTipo,
                codIva = codIva,
                codTarifaBackup = codTarifaBackup
            };

            bw.RunWorkerAsync(bwData);
        }

        /// <summary>
        /// Runs on the UI thread when Bw_DoWork ends, whether it finished, was cancelled or threw.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            
            PnlProgressBar.Visible = false;
            BtCancelarImportacion.Visible = false;
            BtImportar.Visible = true;
            BtImportar.BringToFront();

            // The grid is reloaded in every outcome, because the prices may have been replaced or
            // restored.
            LoadDatos();

            // Cancelled and Error are checked before e.Result, because reading Result when the
            // worker threw rethrows that error.
            if (e.Cancelled)
            {
                Uc_MessageBox.Alert("tError", "MProcesoCanceladoPorElUsuario", Uc_MessageBox.Tipo.Error);
            }
            else if (e.Error != null)
            {
                Uc_MessageBox.Alert("tError", "MHaOcurridoUnErrorAlImportar", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                var result = (BackgroundWorkerData)e.Result;
                // resultado is false when a row failed or an insert returned a negative value. The
                // backup was already restored in that case.
                if (result.resultado)
                {
                    Uc_MessageBox.Alert("tAtencion", "MTarifasImportadasCorrectamente", Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MHaOcurridoUnErrorAlImportar", Uc_MessageBox.Tipo.Error);
                }
            }
        }

        /// <summary>
        /// Bw_DoWork passes the (current, total) tuple as UserState, and the percentage argument is
        /// always 0 and unused.
        /// </summary>
        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            NotificarProgreso(e.UserState as Tuple<int, int>);
        }

        /// <summary>
        /// Item1 is the number of rows done and Item2 the total. For example, (3, 10) sets Maximum
        /// 10, value 3 and the label "3 / 10".
        /// </summary>
        private void NotificarProgreso(Tuple<int, int> progreso)
        {
            pbImportacion.Properties.Minimum = 0;
            pbImportacion.Properties.Maximum = progreso.Item2;
            pbImportacion.EditValue = progreso.Item1;

            lblPbImportacion.Text = string.Format("{0} / {1}", progreso.Item1, progreso.Item2);
            Utilidades.CentrarControlHorizontalmente(lblPbImportacion);
        }

        /// <summary>
        /// Runs on the worker thread. For each row it resolves the three descriptions to their
        /// codes, then inserts the base price, the extras, the pro price and the pro extras, each
        /// only when its cells have values.
        /// </summary>
        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            var bw = sender as BackgroundWorker;
            var data = e.Argument as BackgroundWorkerData;

            // 3) Empezamos la inserción
            Tarifa tarifaI = new Tarifa();

            // borro primero los precios de la tarifa
            tarifaI.ImportarTarifa_EliminarPreciosTarifa(CodTarifa);

            // Any exception thrown by the price delete above comes before this try, so
            // Bw_RunWorkerCompleted sees it as e.Error.
            bool errorAlGuardar = false;
            int count = 1;

            // Any exception in a row sets errorAlGuardar and stops the loop, for example a
            // description with no lookup match (Select(...)[0] on an empty array) or text that
            // Convert.ToDecimal can't parse. Rows already inserted are then replaced by the
            // backup.
            try
            {
            foreach (DataRow dr in data.dtExcel.Rows)
            {
                string tipoServicioDescripcion = Convert.ToString(dr[columnasExportarImportar["TIPO_SERVICIO_DESCRIPCION"]]);
                // Quotes are doubled so a description such as O'Brien stays a valid DataTable
                // filter literal.
                int codTarifaTipoServicio = Convert.ToInt32(data.dtTarifaTipoServicio.Select("DESCRIPCION='" + tipoServicioDescripcion.Replace("'", "''") + "'")[0]["COD_TARIFA_TIPO_SERVICIO"]);

                string servicioDescripcion = Convert.ToString(dr[columnasExportarImportar["SERVICIO_DESCRIPCION"]]);
                int codTarifaServicio = Convert.ToInt32(data.dtTarifaServicio.Select("DESCRIPCION='" + servicioDescripcion.Replace("'", "''") + "'")[0]["COD_TARIFA_SERVICIO"]);

                string vehiculoTipoDescripcion = Convert.ToString(dr[columnasExportarImportar["VEHICULO_TIPO_DESCRIPCION"]]);
                int codVehiculoTipo = Convert.ToInt32(data.dtVehiculoTipo.Select("DESCRIPCION='" + vehiculoTipoDescripcion.Replace("'", "''") + "'")[0]["COD_VEHICULO_TIPO"]);

                // A blank cell becomes -1.00m, meaning "no value". Since the checks below use >
                // -1, an explicit 0 is still inserted.
                decimal importe = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE"]]) : -1.00m;
                decimal importeExtraKms = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_KMS_EXTRA"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_KMS_EXTRA"]]) : -1.00m;
                decimal importeExtraHoras = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_HORA_EXTRA"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_HORA_EXTRA"]]) : -1.00m;
                decimal importeConductor = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_CONDUCTOR"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_CONDUCTOR"]]) : -1.00m;
                decimal importeComisionista = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_COMISIONISTA"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_COMISIONISTA"]]) : -1.00m;

                decimal importePro = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_PRO"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_PRO"]]) : -1.00m;
                decimal importeProExtraKms = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_KMS_EXTRA_PRO"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_KMS_EXTRA_PRO"]]) : -1.00m;
                decimal importeProExtraHoras = !string.IsNullOrEmpty(Convert.ToString(dr[columnasExportarImportar["IMPORTE_HORA_EXTRA_PRO"]])) ? Convert.ToDecimal(dr[columnasExportarImportar["IMPORTE_HORA_EXTRA_PRO"]]) : -1.00m;

                int result1 = 0;
                // COD_CONCEPTO 1 with the translated "tImporte" text is the base price line. It is
                // stored with the IVA code the user chose.
                if (importe > -1)
                {
                    TarifaImporte c = new TarifaImporte()
                    {
                        COD_TARIFA = CodTarifa,
                        COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio,
                        COD_TARIFA_SERVICIO = codTarifaServicio,
                        COD_VEHICULO_TIPO = codVehiculoTipo,
                        COD_CONCEPTO = 1,
                        CONCEPTO = Utilidades.Traducir("tImporte"),
                        COD_IVA = data.codIva,
                        IMPORTE = importe
                    };

                    result1 = c.Insert();
                }

                int result2 = 0;
                // One extras record is written when any of the four extras has a value, and blank
                // extras are stored as zero. For example, KMS_EXTRA 2.5 with the other three blank
                // gives 2.5, 0, 0, 0.
                if ((importeExtraKms > -1) || (importeExtraHoras > -1) || (importeConductor > -1) || (importeComisionista > -1))
                {
                    TarifaImporteExtra importeExtra = new TarifaImporteExtra()
                    {
                        COD_TARIFA = CodTarifa,
                        COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio,
                        COD_TARIFA_SERVICIO = codTarifaServicio,
                        COD_VEHICULO_TIPO = codVehiculoTipo,
                        IMPORTE_KMS_EXTRA = importeExtraKms != -1 ? importeExtraKms : decimal.Zero,
                        IMPORTE_HORA_EXTRA = importeExtraHoras != -1 ? importeExtraHoras : decimal.Zero,
                        IMPORTE_CONDUCTOR = importeConductor != -1 ? importeConductor : decimal.Zero,
                        IMPORTE_COMISIONISTA = importeComisionista != -1 ? importeComisionista : decimal.Zero,
                    };

                    result2 = importeExtra.Insert();
                }
                
                int result3 = 0;
                if (importePro > -1)
                {
                    TarifaImportePro c = new TarifaImportePro()
                    {
                        COD_TARIFA = CodTarifa,
                        COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio,
                        COD_TARIFA_SERVICIO = codTarifaServicio,
                        COD_VEHICULO_TIPO = codVehiculoTipo,
                        COD_CONCEPTO = 1,
                        CONCEPTO = Utilidades.Traducir("tImporte"),
                        COD_IVA = data.codIva,
                        IMPORTE = importePro
                    };

                    result3 = c.Insert();
                }

                int result4 = 0;
                // Same rule as the normal extras, limited to the two pro extras for km and hours.
                if ((importeProExtraKms > -1) || (importeProExtraHoras > -1))
                {
                    TarifaImporteExtraPro importeExtraPro = new TarifaImporteExtraPro()
                    {
                        COD_TARIFA = CodTarifa,
                        COD_TARIFA_TIPO_SERVICIO = codTarifaTipoServicio,
                        COD_TARIFA_SERVICIO = codTarifaServicio,
                        COD_VEHICULO_TIPO = codVehiculoTipo,
                        IMPORTE_KMS_EXTRA = importeProExtraKms != -1 ? importeProExtraKms : decimal.Zero,
                        IMPORTE_HORA_EXTRA = importeProExtraHoras != -1 ? importeProExtraHoras : decimal.Zero
                    };

                    result4 = importeExtraPro.Insert();
                }

                // A negative value from an Insert counts as a failed save. The loop still carries
                // on, and the rollback happens after it.
                if (result1 < 0 || result2 < 0 || result3 < 0 || result4 < 0)
                    errorAlGuardar = true;

                // Notificamos el progreso del worker
                var progreso = new Tuple<int, int>(count, data.dtExcel.Rows.Count);
                // Progress is reported after each row, including one that failed to save, so the
                // bar always reaches the number of rows processed.
                bw.ReportProgress(0, progreso);
                count++;

                // Comprobamos si nos han cancelado la operación
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
            }
            }
            catch (Exception)
            {
                errorAlGuardar = true;
            }

            Tarifa t = new Tarifa();

            // si ERROR, o si el usuario ha cancelado la importación -> reimportamos el Backup y borramos lo importado
            if (errorAlGuardar || e.Cancel)
            {
                // The prices saved in the backup are copied back onto CodTarifa, undoing the rows
                // inserted so far.
                t.ImportarTarifa_RestaurarTarifaBackup(data.codTarifaBackup, CodTarifa);
            }

            // borramos backup
            t.COD_TARIFA = data.codTarifaBackup;
            // The backup is deleted on success, error or cancel alike, once any restore has
            // finished.
            t.Delete();

            // Success requires both no save error and no cancellation.
            data.resultado = !errorAlGuardar && !e.Cancel;
            e.Result = data;
        }

        /// <summary>
        /// Returns an empty table when the dialog is cancelled or reading fails, otherwise the
        /// sheet with its first row taken as headers (the true argument).
        /// </summary>
        private DataTable LeerExcelImportacion()
        {
            DataTable dt = new DataTable();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Excel|*.xls;*.xlsx;*.xlsm";

            if (ofd.ShowDialog() != DialogResult.OK) return dt;
                        
            // The waiting form is closed in finally, so it never stays open when ExcelToDataTable
            // throws.
            Utilidades.MostrarWaitingForm();
            try
            {
                dt = Utilidades.ExcelToDataTable(ofd.FileName, true);
            }
            catch (Exception)
            {

            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }


            // Trimeamos, por si el excel tiene espacios en los valores

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Rows[i].ItemArray.Length; j++)
                    {
                        // Convert.ToString turns DBNull into an empty string, so empty cells
                        // become "" here and the later string.IsNullOrEmpty checks treat them as
                        // blank.
                        dt.Rows[i][j] = Convert.ToString(dt.Rows[i][j]).Trim();
                    }
                }
                // AcceptChanges marks the trimmed values as the rows' current state instead of
                // pending edits.
                dt.AcceptChanges();
            }    
  
            return dt;
        }

        /// <summary>
        /// The sheet's column names, joined with commas, must equal the expected names in
        /// columnasExportarImportar.Values order. A missing, extra, renamed or reordered column
        /// fails. For example, "A,B" against "A,B,C" fails.
        /// </summary>
        private bool DatosExcelTieneColumnasCorrectas(DataTable dtExcel)
        {
            List<string> valoresExcel = new List<string>();
            foreach (DataColumn c in dtExcel.Columns) valoresExcel.Add(c.ColumnName);

            string strValoresExcel = string.Join(",", valoresExcel);
            string strColumnasExportarImportar = string.Join(",", columnasExportarImportar.Values);
            return strValoresExcel.Equals(strColumnasExportarImportar);
        }

        /// <summary>
        /// Checks each distinct value once, not each row. It builds the distinct values of a
        /// description column, then uses RowsNotIn to find those absent from the DB descriptions,
        /// once for each of the three lookups.
        /// </summary>
        private bool ValoresEnExcelExistenEnLaBD(DataTable dtExcel, DataTable dtTarifaTipoServicio, DataTable dtTarifaServicio, DataTable dtVehiculoTipo)
        {
            DataTable dtDistinct = new DataView(dtExcel).ToTable(true, columnasExportarImportar["TIPO_SERVICIO_DESCRIPCION"]);
            List<string> dtTarifaTipoServicioValues = dtTarifaTipoServicio.AsEnumerable().Select(r => r["DESCRIPCION"].ToString()).ToList();
            List<DataRow> resultInDistinct = Utilidades.RowsNotIn(dtDistinct, columnasExportarImportar["TIPO_SERVICIO_DESCRIPCION"], dtTarifaTipoServicioValues);

            dtDistinct = new DataView(dtExcel).ToTable(true, columnasExportarImportar["SERVICIO_DESCRIPCION"]);
            List<string> dtTarifaServicioValues = dtTarifaServicio.AsEnumerable().Select(r => r["DESCRIPCION"].ToString()).ToList();
            List<DataRow> resultInDistinct2 = Utilidades.RowsNotIn(dtDistinct, columnasExportarImportar["SERVICIO_DESCRIPCION"], dtTarifaServicioValues);
            
            dtDistinct = new DataView(dtExcel).ToTable(true, columnasExportarImportar["VEHICULO_TIPO_DESCRIPCION"]);
            List<string> dtVehiculoTipoValues = dtVehiculoTipo.AsEnumerable().Select(r => r["DESCRIPCION"].ToString()).ToList();
            List<DataRow> resultInDistinct3 = Utilidades.RowsNotIn(dtDistinct, columnasExportarImportar["VEHICULO_TIPO_DESCRIPCION"], dtVehiculoTipoValues);

            bool todosLosValoresExistenEnBD = resultInDistinct.Count == 0 && resultInDistinct2.Count == 0 && resultInDistinct3.Count == 0;
            // The message groups the missing values under each column name, each value on its own
            // tab-indented line, so the user can fix the sheet before anything is written.
            if (!todosLosValoresExistenEnBD)
            {
                string strValores = string.Empty;
                if (resultInDistinct.Count > 0)
                {
                    strValores += Environment.NewLine + columnasExportarImportar["TIPO_SERVICIO_DESCRIPCION"] + Environment.NewLine;
                    foreach (DataRow dr in resultInDistinct) strValores += "\t" + dr[columnasExportarImportar["TIPO_SERVICIO_DESCRIPCION"]]?.ToString() + Environment.NewLine;
                }
                
                if (resultInDistinct2.Count > 0)
                {
                    strValores += Environment.NewLine + columnasExportarImportar["SERVICIO_DESCRIPCION"] + Environment.NewLine;
                    foreach (DataRow dr in resultInDistinct2) strValores += "\t" + dr[columnasExportarImportar["SERVICIO_DESCRIPCION"]]?.ToString() + Environment.NewLine;
                }
                
                if (resultInDistinct3.Count > 0)
                {
                    strValores += Environment.NewLine + columnasExportarImportar["VEHICULO_TIPO_DESCRIPCION"] + Environment.NewLine;
                    foreach (DataRow dr in resultInDistinct3) strValores += "\t" + dr[columnasExportarImportar["VEHICULO_TIPO_DESCRIPCION"]]?.ToString() + Environment.NewLine;
                }
                
                Uc_MessageBox.Alert("tError", "MLosSiguientesValoresNoSeHanEncontradoEnVolcano", Uc_MessageBox.Tipo.Error, strValores);
            }

            return todosLosValoresExistenEnBD;
        }

        /// <summary>
        /// Only requests cancellation. Bw_DoWork sees it after the current row and then restores
        /// the backup.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e, BackgroundWorker bw)
        {
            if (bw != null && bw.IsBusy)
            {
                bw.CancelAsync();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the components container from the designer part of this form before the base
        /// form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
