/*
 * Imports drivers from the first worksheet of the Excel workbook whose path is in
 * TxtRutaConductor, then writes them to the database in one SQL transaction. Rows are first read
 * into Conductor objects while PBConductor and LblProgresoConductor show progress. Excel is then
 * closed and its COM objects released. Only if no date cell failed do the inserts run: optionally
 * deleting earlier imported drivers, inserting every read row plus a "SIN ASIGNAR" driver, and
 * committing only when every Insert returned 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The method blocks the form's thread throughout, so the Refresh calls are what repaint
        /// the progress bar and label while the loops run.
        /// </summary>
        private void ImportarExcelConductor()
        {
            string sRuta = TxtRutaConductor.Text;
            List<Conductor> lConductor = new List<Conductor>();

            // Excel is started through COM from its CLSID; every object taken from it needs
            // FinalReleaseComObject and Quit, or the Excel process can stay running.
            Microsoft.Office.Interop.Excel.Application oXL = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
            Microsoft.Office.Interop.Excel.Workbook oWB;
            // If the workbook can't be opened, Excel is quit and released here before rethrowing,
            // because the finally further down only covers the reading loop and uses oWB.
            try
            {
                oWB = oXL.Workbooks.Open(sRuta);
            }
            catch
            {
                oXL.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oXL);
                throw;
            }
            // Excel COM collections are 1-based, so index 1 is the first sheet.
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets[1];
            // Cells on this range are addressed relative to its top-left cell, and its first row
            // is treated as a header.
            Microsoft.Office.Interop.Excel.Range oRng = oSheet.UsedRange;

            bool hayError = false;
            string aux = string.Empty;

            PBConductor.Minimum = 0;
            // Maximum counts the header row too, and the loop sets Value to i, so 11 rows give 10
            // drivers with Value running 2 to 11.
            PBConductor.Maximum = oRng.Rows.Count;
            PBConductor.Value = 0;
            PBConductor.Visible = true;
            LblProgresoConductor.Visible = true;

            try
            {
                // Starting at 2 skips the header. Column order is fixed: 1 code, 2 NIF, 3-10 text
                // fields, 11-13 dates, 14 social security number, 15 alias, 16 company.
                for (int i = 2; i <= oRng.Rows.Count; i++)
                {
                    Conductor cond = new Conductor { TIPO = "P", COD_PAIS = "ESP", ESTADO = "A" };

                    // Convert.ToInt32 turns an empty cell (null) into 0 and rounds a numeric
                    // cell's double. A non-numeric text throws to the outer catch, which aborts
                    // the whole read.
                    cond.COD_EMPRESA = Convert.ToInt32((oRng.Cells[i, 16] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.COD_CONDUCTOR_TIPO = 1;
                    cond.COD_CONDUCTOR = Convert.ToInt32((oRng.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.NIF = Convert.ToString((oRng.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.NOMBRE = Convert.ToString((oRng.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.DOMICILIO = Convert.ToString((oRng.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.COD_POSTAL = Convert.ToString((oRng.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.POBLACION = Convert.ToString((oRng.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.PROVINCIA = Convert.ToString((oRng.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.TELEFONO_1 = Convert.ToString((oRng.Cells[i, 8] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.TELEFONO_2 = Convert.ToString((oRng.Cells[i, 9] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.E_MAIL = Convert.ToString((oRng.Cells[i, 10] as Microsoft.Office.Interop.Excel.Range).Value2);
                    // The three dates default to DateTime.MinValue and keep it when their cell is
                    // empty.
                    cond.FECHA_NACIMIENTO = DateTime.MinValue;
                    cond.FECHA_CADUCIDAD_PERMISO = DateTime.MinValue;
                    cond.FECHA_ALTA_EMPRESA = DateTime.MinValue;
                    cond.NUM_SEG_SOCIAL = Convert.ToString((oRng.Cells[i, 14] as Microsoft.Office.Interop.Excel.Range).Value2);
                    cond.ALIAS = Convert.ToString((oRng.Cells[i, 15] as Microsoft.Office.Interop.Excel.Range).Value2);

                    // Dates have their own catch, so a bad date doesn't stop reading. The driver
                    // is listed in aux and still added, and hayError later blocks the whole insert
                    // phase.
                    try
                    {
                        // get_Value, unlike Value2, returns date cells as DateTime.
                        // Convert.ToString turns that into text, which Convert.ToDateTime parses
                        // back under the current culture.
                        string fecha = Convert.ToString((oRng.Cells[i, 11] as Microsoft.Office.Interop.Excel.Range).get_Value());
                        if (fecha != null && fecha.Length > 0)
                            cond.FECHA_NACIMIENTO = Convert.ToDateTime(fecha);

                        string padron = Convert.ToString((oRng.Cells[i, 12] as Microsoft.Office.Interop.Excel.Range).get_Value());
                        if (padron != null && padron.Length > 0)
                            cond.FECHA_CADUCIDAD_PERMISO = Convert.ToDateTime(padron);
                        
                        string fechaAlta = Convert.ToString((oRng.Cells[i, 13] as Microsoft.Office.Interop.Excel.Range).get_Value());
                        if (fechaAlta != null && fechaAlta.Length > 0)
                            cond.FECHA_ALTA_EMPRESA = Convert.ToDateTime(fechaAlta);
                    }
                    catch (Exception)
                    {
                        aux += "Conductor " + cond.COD_CONDUCTOR + " (" + cond.NOMBRE + ")." + Environment.NewLine;
                        hayError = true;
                    }

                    lConductor.Add(cond);

                    PBConductor.Value = i;
                    PBConductor.Refresh();
                    LblProgresoConductor.Text = "Leyendo conductores: " + i.ToString() + " / " + oRng.Rows.Count.ToString();
                    LblProgresoConductor.Refresh();
                }
            }
            catch (Exception e)
            {
                // The exception is reported and the rows read before it are discarded, so
                // nothing is imported.
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + Environment.NewLine + Environment.NewLine + e.Message);
                lConductor.Clear();
            }
            finally
            {
                LblProgresoConductor.Text = "Liberando excel de memoria";
                LblProgresoConductor.Refresh();
                // Collecting twice with finalizers in between lets the wrappers for the Range
                // objects made in the loop release their COM references before Excel closes.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oSheet);
                // Passing true saves the workbook as it closes.
                oWB.Close(true);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oWB);
                oXL.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(oXL);

                PBConductor.Value = 0;
                PBConductor.Visible = false;
            }

            // A single date error means nothing is inserted, even the rows that were valid. The
            // message lists the drivers whose dates failed.
            if (hayError)
            {
                MessageBox.Show("Error en FECHA_NACIMIENTO, FECHA_CADUCIDAD_PERMISO o FECHA_ALTA_EMPRESA:" + Environment.NewLine + Environment.NewLine + aux);
            }
            else
            {
                // An empty list means there were no data rows, or a read failure was already
                // reported.
                if (lConductor.Count == 0) return;

                PBConductor.Minimum = 0;
                PBConductor.Maximum = lConductor.Count;
                PBConductor.Value = 0;
                PBConductor.Visible = true;
                LblProgresoConductor.Visible = true;

                hayError = false;
                // The deletes and inserts share this transaction through their TRANS properties,
                // so the final commit or rollback covers all of them together.
                System.Data.SqlClient.SqlTransaction TRANS = InterfaceSQL.AbrirTransaccion();

                ConsultaConductor ConsConductor = new ConsultaConductor();
                ConsConductor.TRANS = TRANS;

                Conductor NConductor = new Conductor();
                NConductor.TRANS = TRANS;

                // The deletion runs inside the transaction, so a later failed insert undoes it as
                // well.
                if (ChkEliminarConductoresExistentes.Checked)
                    NConductor.DeleteSoloImportacion(false);

                for (int i = 0; i < lConductor.Count; i++)
                {
                    Conductor item = lConductor[i];
                    item.TRANS = TRANS;
                    
                    // A code that Existe reports is replaced with RecuperaId() + 1. For example, a
                    // clash on 5 with RecuperaId returning 120 is inserted as 121.
                    if (ConsConductor.Existe(item.COD_CONDUCTOR))
                    {
                        item.COD_CONDUCTOR = ConsConductor.RecuperaId() + 1;
                    }

                    // Empty cells read as null and become empty strings before Insert. TELEFONO_3
                    // isn't read from the sheet, so it is handled here as well.
                    if (item.NIF == null) item.NIF = string.Empty;
                    if (item.NOMBRE == null) item.NOMBRE = string.Empty;
                    if (item.DOMICILIO == null) item.DOMICILIO = string.Empty;
                    if (item.COD_POSTAL == null) item.COD_POSTAL = string.Empty;
                    if (item.POBLACION == null) item.POBLACION = string.Empty;
                    if (item.PROVINCIA == null) item.PROVINCIA = string.Empty;
                    if (item.TELEFONO_1 == null) item.TELEFONO_1 = string.Empty;
                    if (item.TELEFONO_2 == null) item.TELEFONO_2 = string.Empty;
                    if (item.TELEFONO_3 == null) item.TELEFONO_3 = string.Empty;
                    if (item.E_MAIL == null) item.E_MAIL = string.Empty;
                    if (item.NUM_SEG_SOCIAL == null) item.NUM_SEG_SOCIAL = string.Empty;
                    if (item.ALIAS == null) item.ALIAS = string.Empty;

                    // Any result other than 1 marks the run for rollback, but the loop continues
                    // to the last row.
                    int PudoInsertar = item.Insert();
                    if (PudoInsertar != 1) hayError = true;

                    PBConductor.Value = i + 1;
                    PBConductor.Refresh();
                    LblProgresoConductor.Text = "Insertando: " + (i + 1).ToString() + " / " + lConductor.Count.ToString();
                    LblProgresoConductor.Refresh();
                }
                
                // After the rows, a driver named SIN ASIGNAR is added with code 9999, or
                // RecuperaId() + 1 if 9999 exists. Its insert counts toward the rollback like the
                // others.
                Conductor NuevoConductor = new Conductor();
                NuevoConductor.TRANS = TRANS;
                NuevoConductor.TIPO = "P";
                NuevoConductor.COD_PAIS = "ESP";
                NuevoConductor.ESTADO = "A";
                NuevoConductor.COD_EMPRESA = 1;
                NuevoConductor.COD_CONDUCTOR_TIPO = 1;
                NuevoConductor.COD_CONDUCTOR = 9999;
                NuevoConductor.NOMBRE = "SIN ASIGNAR";
                if (ConsConductor.Existe(NuevoConductor.COD_CONDUCTOR))
                {
                    NuevoConductor.COD_CONDUCTOR = ConsConductor.RecuperaId() + 1;
                }

                int PudoInsertarNuevo = NuevoConductor.Insert();
                if (PudoInsertarNuevo != 1) hayError = true;

                LblProgresoConductor.Text = string.Empty;
                LblProgresoConductor.Visible = false;
                PBConductor.Value = 0;
                PBConductor.Visible = false;

                // One failed Insert rolls back every insert and the optional deletion.
                if (hayError)
                {
                    InterfaceSQL.RollbackTransaccion(TRANS);
                    MessageBox.Show("Error en el proceso");
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(TRANS);
                    MessageBox.Show("Conductores importados");
                }
            }
        }
    }
}
