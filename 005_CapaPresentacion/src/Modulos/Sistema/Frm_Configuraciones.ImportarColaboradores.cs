/*
 * Imports suppliers/collaborators from the first worksheet of an Excel workbook through Office
 * interop. For each one it also creates a driver and a vehicle that share the same code. Reading
 * and inserting are separate phases: rows are first loaded into a list of Proveedor objects, and
 * the list is cleared on any read error so that nothing is written. The Excel objects are then
 * released. The inserts, plus optional prior deletions, all run in one SQL transaction passed to
 * every business object through TRANS. The first failure stops the loop and rolls everything back;
 * otherwise the transaction is committed. A progress bar and label track both phases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using System.Web.UI.WebControls;
using DevExpress.XtraScheduler.Extensions.Implementations;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        #region Colaboradores
        /// <summary>
        /// Reads the path from TxtRutaColaborador without checking it. A failure to open the file
        /// surfaces as the exception rethrown below.
        /// </summary>
        private void ImportarExcelColaborador()
        {
            string ruta = TxtRutaColaborador.Text;

            List<Proveedor> ListaProveedores = new List<Proveedor>();
            // Starts an Excel instance through COM. It has to be quit and released on every path,
            // or the process can stay alive after the import.
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            Workbook excelWorkbook;
            try
            {
                excelWorkbook = app.Workbooks.Open(ruta);
            }
            catch
            {
                // The finally block further down is not active yet, so Excel is shut down here
                // before the open error propagates to the caller.
                app.Quit();
                Marshal.FinalReleaseComObject(app);
                throw;
            }
            // Excel collections are 1-based, so index 1 is the first worksheet.
            Worksheet excelWorksheet = (Worksheet)excelWorkbook.Worksheets[1];

            Microsoft.Office.Interop.Excel.Range UsedRange = excelWorksheet.UsedRange;

            PBColaborador.Minimum = 0;
            // The maximum includes the header row. Data rows start at 2, so with 101 used rows the
            // bar moves from 2 to 101.
            PBColaborador.Maximum = UsedRange.Rows.Count;
            PBColaborador.Value = 0;
            PBColaborador.Visible = true;
            LblProgresoColaborador.Visible = true;

            try
            {
                ConsultaIVA consultaIVA = new ConsultaIVA();

                // Default VAT code is 10. If it does not exist, the COD_IVA of the first row
                // returned by ConsultaGrid is used instead. If that table is empty, 10 is kept
                // anyway.
                int ID_Iva = 10;

                if (!consultaIVA.Existe(ID_Iva))
                {
                    System.Data.DataTable dt = consultaIVA.ConsultaGrid();
                    if (dt.Rows.Count > 0)
                        ID_Iva = Convert.ToInt32(dt.Rows[0]["COD_IVA"]);
                }

                // The group code is fixed at 1, with no existence check, unlike the VAT and
                // payment codes.
                int ID_Grupo = 1;

                ConsultaFormaPago consultaFormaPago = new ConsultaFormaPago();

                // Same fallback as the VAT code: 2 unless it is missing, then the first available
                // payment method.
                int ID_FormaPago = 2;

                if (!consultaFormaPago.Existe(ID_FormaPago))
                {
                    System.Data.DataTable dt = consultaFormaPago.ConsultaGrid();
                    if (dt.Rows.Count > 0)
                        ID_FormaPago = Convert.ToInt32(dt.Rows[0]["COD_FORMA_PAGO"]);
                }

                // Row 1 is treated as a header. Cells indices are relative to UsedRange, so if the
                // used area does not start at A1, column 1 here is the first used column, not
                // column A.
                for (int i = 2; i <= UsedRange.Rows.Count; i++)
                {
                    Proveedor proveedor = new Proveedor();
                    proveedor.COD_IVA = ID_Iva;
                    proveedor.COD_PROVEEDOR_GRUPO = ID_Grupo;
                    proveedor.COD_FORMA_PAGO = ID_FormaPago;
                    // A non-numeric code throws and lands in the catch below. Any rows already
                    // added to the list before that are discarded there, so nothing is imported.
                    proveedor.COD_PROVEEDOR = Convert.ToInt32((UsedRange.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    // Columns 2 to 11 map in a fixed order to NIF, name, address, postcode, town,
                    // province, phone, e-mail, URL and accounting account.
                    proveedor.NIF = Convert.ToString((UsedRange.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.NOMBRE = Convert.ToString((UsedRange.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.DOMICILIO = Convert.ToString((UsedRange.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.COD_POSTAL = Convert.ToString((UsedRange.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.POBLACION = Convert.ToString((UsedRange.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.PROVINCIA = Convert.ToString((UsedRange.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.TELEFONO_1 = Convert.ToString((UsedRange.Cells[i, 8] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.E_MAIL = Convert.ToString((UsedRange.Cells[i, 9] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.URL = Convert.ToString((UsedRange.Cells[i, 10] as Microsoft.Office.Interop.Excel.Range).Value2);
                    proveedor.CUENTA_CONTABLE = Convert.ToString((UsedRange.Cells[i, 11] as Microsoft.Office.Interop.Excel.Range).Value2);

                    ListaProveedores.Add(proveedor);

                    // i never exceeds Rows.Count, so it stays within the bar's Maximum.
                    PBColaborador.Value = i;
                    PBColaborador.Refresh();

                    LblProgresoColaborador.Text = "Leyendo proveedores/colaboradores: " + i + " / " + UsedRange.Rows.Count;
                    LblProgresoColaborador.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Clearing the list makes the insert phase below skip entirely. The user only sees
                // this message, and no database work is done.
                ListaProveedores.Clear();
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            finally
            {
                LblProgresoColaborador.Text = "Liberando excel de memoria";
                LblProgresoColaborador.Refresh();

                // The double collect-and-wait finalizes the COM wrappers created for each Cells
                // access and for the Worksheets collection. None of these were held in variables,
                // and Excel cannot exit while they are still referenced.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Marshal.FinalReleaseComObject(excelWorksheet);

                // Passing true saves the workbook when it is closed.
                excelWorkbook.Close(true);
                Marshal.FinalReleaseComObject(excelWorkbook);

                app.Quit();
                Marshal.FinalReleaseComObject(app);

                PBColaborador.Value = 0;
                PBColaborador.Visible = false;

            }

            // Nothing is inserted when no rows were read or the read failed.
            if (ListaProveedores.Count > 0)
            {
                PBColaborador.Minimum = 0;
                PBColaborador.Maximum = ListaProveedores.Count;
                PBColaborador.Value = 0;
                PBColaborador.Visible = true;
                LblProgresoColaborador.Visible = true;

                bool Error = false;
                // The same transaction is assigned to every query and entity below. Deletions and
                // inserts therefore either all commit or all roll back.
                SqlTransaction trans = InterfaceSQL.AbrirTransaccion();

                ConsultaProveedor consultaExiste = new ConsultaProveedor();
                consultaExiste.TRANS = trans;

                // The DeleteSoloImportacion calls run inside the transaction, so they are undone
                // if any later row fails. Vehicles go first, then drivers, then suppliers.
                if (ChkEliminarColaboradoresExistentes.Checked)
                {
                    Vehiculo vehiculo = new Vehiculo();
                    vehiculo.TRANS = trans;
                    vehiculo.DeleteSoloImportacion(true);

                    Conductor conductor = new Conductor();
                    conductor.TRANS = trans;
                    conductor.DeleteSoloImportacion(true);

                    Proveedor proveedor = new Proveedor();
                    proveedor.TRANS = trans;
                    proveedor.DeleteSoloImportacion(true);
                }

                // Every row yields a supplier, a driver and a vehicle, all with the same code. Any
                // break leaves Error set and ends the whole import.
                for (int i = 0; i < ListaProveedores.Count; i++)
                {
                    Proveedor proveedor = ListaProveedores[i];
                    proveedor.TRANS = trans;

                    int cod = proveedor.COD_PROVEEDOR;
                    string nombre = proveedor.NOMBRE;

                    // A code of 0 or below, or a blank name, stops the import. A row with no code
                    // in column 1 is one way to hit this.
                    if (cod <= 0 || String.IsNullOrEmpty(nombre))
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("Error con el proveedor '{0}' con nombre '{1}'.", cod, nombre), Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    // A supplier code that already exists aborts the import instead of being
                    // skipped or updated.
                    if (consultaExiste.Existe(cod))
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("El proveedor/colaborador con el código {0} ya existe.", cod), Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    // Text fields still null are replaced with empty strings before the insert.
                    if (proveedor.NIF == null) proveedor.NIF = string.Empty;
                    if (proveedor.DOMICILIO == null) proveedor.DOMICILIO = string.Empty;
                    if (proveedor.COD_POSTAL == null) proveedor.COD_POSTAL = string.Empty;
                    if (proveedor.POBLACION == null) proveedor.POBLACION = string.Empty;
                    if (proveedor.PROVINCIA == null) proveedor.PROVINCIA = string.Empty;
                    if (proveedor.TELEFONO_1 == null) proveedor.TELEFONO_1 = string.Empty;
                    if (proveedor.E_MAIL == null) proveedor.E_MAIL = string.Empty;
                    if (proveedor.URL == null) proveedor.URL = string.Empty;
                    if (proveedor.CUENTA_CONTABLE == null) proveedor.CUENTA_CONTABLE = string.Empty;

                    // Insert must report exactly 1. Any other value aborts and shows the row's
                    // field values so the user can spot the bad data.
                    int resultadoInsert = proveedor.Insert();
                    if (resultadoInsert != 1)
                    {
                        Error = true;

                        string error = String.Empty;
                        error += "NIF: " + proveedor.NIF + Environment.NewLine;
                        error += "NOMBRE: " + proveedor.NOMBRE + Environment.NewLine;
                        error += "DOMICILIO: " + proveedor.DOMICILIO + Environment.NewLine;
                        error += "COD_POSTAL: " + proveedor.COD_POSTAL + Environment.NewLine;
                        error += "POBLACION: " + proveedor.POBLACION + Environment.NewLine;
                        error += "PROVINCIA: " + proveedor.PROVINCIA + Environment.NewLine;
                        error += "TELEFONO_1: " + proveedor.TELEFONO_1 + Environment.NewLine;
                        error += "URL: " + proveedor.URL;

                        Uc_MessageBox.AlertMensajeNoTag("Error", error, Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    Conductor conductor = new Conductor();
                    conductor.TRANS = trans;

                    ConsultaConductor consConductor = new ConsultaConductor();
                    consConductor.TRANS = trans;

                    // Each driver or vehicle that already has the code also aborts the import,
                    // even though the supplier insert above succeeded. The rollback undoes that
                    // insert.
                    if (consConductor.Existe(cod))
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("El conductor con el código {0} ya existe.", cod), Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    // The driver takes the supplier's code and name, fixed state "A", type "C" and
                    // type code 1, and points back to the supplier through COD_PROVEEDOR.
                    conductor.COD_CONDUCTOR = cod;
                    conductor.NOMBRE = nombre;
                    conductor.ESTADO = "A";
                    conductor.TIPO = "C";
                    conductor.COD_CONDUCTOR_TIPO = 1;
                    conductor.COD_PROVEEDOR = cod;


                    int resutladoInsert = conductor.Insert();
                    if (resutladoInsert != 1)
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("Error al crear el conductor con código {0}.", cod), Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    Vehiculo vehiculo = new Vehiculo();
                    vehiculo.TRANS = trans;

                    ConsultaVehiculo consVehiculo = new ConsultaVehiculo();
                    consVehiculo.TRANS = trans;

                    if (consVehiculo.Existe(cod))
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("El vehículo con el código {0} ya existe.", cod), Uc_MessageBox.Tipo.Error);
                        break;
                    }

                    vehiculo.COD_VEHICULO = cod;
                    // The vehicle's MATRICULA is filled with the supplier name. It has 55 seats
                    // and is linked to both the driver and the supplier through the shared code.
                    vehiculo.MATRICULA = nombre;
                    vehiculo.ESTADO = "A";
                    vehiculo.NUM_PLAZAS = 55;
                    vehiculo.TIPO = "C";
                    vehiculo.COD_VEHICULO_TIPO = 1;
                    vehiculo.COD_CONDUCTOR = cod;
                    vehiculo.COD_PROVEEDOR = cod;


                    int resutladoInsertVeh = vehiculo.Insert();
                    if (resutladoInsertVeh != 1)
                    {
                        Error = true;
                        Uc_MessageBox.AlertMensajeNoTag("Error", string.Format("Error al crear el vehículo con código {0}.", cod), Uc_MessageBox.Tipo.Error);
                        break;
                    }


                    // i is zero-based, so i + 1 rows are done. On the last row this equals
                    // Maximum, which is ListaProveedores.Count.
                    PBColaborador.Value = i + 1;
                    PBColaborador.Refresh();

                    LblProgresoColaborador.Text = string.Format("Insertando: {0} / {1}", i + 1, ListaProveedores.Count);
                    LblProgresoColaborador.Refresh();
                }

                LblProgresoColaborador.Text = string.Empty;
                LblProgresoColaborador.Visible = false;

                PBColaborador.Value = 0;
                PBColaborador.Visible = false;

                // A single flag decides the outcome. Any error rolls back all inserts and the
                // optional deletions; otherwise everything is committed at once.
                if (Error)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                    MessageBox.Show("Error en el proceso");
                }
                else
                {
                    InterfaceSQL.CommitTransaccion(trans);
                    MessageBox.Show("Proveedores/Colaboradores importados");
                }
            }
        }
        #endregion
    }
}
