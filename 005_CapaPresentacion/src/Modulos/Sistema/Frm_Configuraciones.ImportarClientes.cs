/*
 * Reads client rows from the first worksheet of an Excel workbook through COM interop and inserts
 * them into the database inside one SQL transaction. ImportarExcelCliente works in two phases.
 * First it walks the used range from row 2, building Cliente objects from 17 columns plus fixed
 * defaults, and releases every Excel COM object in a finally block. Then, if any clients were
 * read, it replaces nulls with empty strings, truncates the text fields and inserts each client.
 * PBCliente and LblProgresoCliente report progress in both phases. A failed insert rolls back the
 * whole batch; otherwise everything is committed.
 */
using Capa_Negocio;
using Capa_Presentacion;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Excel = Microsoft.Office.Interop.Excel;
namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Takes the workbook path from TxtRutaCliente and expects a header row, followed by one
        /// client per row in columns 1 to 17. It runs entirely on the UI thread.
        /// </summary>
        private void ImportarExcelCliente()
        {
            // Declare a string that will hold the path to your XLSX file.
            string m_strFilePath = TxtRutaCliente.Text;

            // Declare a List which will hold all of the clients read from your spreadsheet.
            List<Cliente> m_lscAllCells = new List<Cliente>();

            // Declare a new instance of the Excel application.
            Excel.Application m_excExcelApp = new Excel.Application();

            // Open the XLSX document and populate Excel._Workbook object.
            Excel.Workbook m_excWorkbook;
            // If Open throws, the Excel instance is quit and released before the exception is
            // rethrown, so no hidden Excel process is left running.
            try
            {
                m_excWorkbook = m_excExcelApp.Workbooks.Open(m_strFilePath);
            }
            catch
            {
                m_excExcelApp.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_excExcelApp);
                throw;
            }

            // Gets the first worksheet of the current workbook.
            Excel.Worksheet m_excWorksheet = (Excel.Worksheet)m_excWorkbook.Worksheets[1];

            // Gets a range representing all of the active cells on the worksheet.
            Excel.Range m_excRange = m_excWorksheet.UsedRange;

            // The maximum is the used row count including the header. Because the loop sets Value
            // to the row index, the bar ends full; for example, 11 used rows give 10 clients and
            // values 2 to 11.
            PBCliente.Minimum = 0;
            PBCliente.Maximum = m_excRange.Rows.Count;
            PBCliente.Value = 0;
            PBCliente.Visible = true;
            LblProgresoCliente.Visible = true;


            // Go through the Rows.
            try
            {
                // Row 1 is skipped as the header.
                for (int intRow = 2; intRow <= m_excRange.Rows.Count; intRow++)
                {
                    Cliente cl = new Cliente();

                    // Column 1 is the client code. Value2 returns numbers as doubles, and
                    // Convert.ToInt32 fails on non-numeric text; that exception is caught below
                    // and cancels the whole read.
                    cl.COD_CLIENTE = Convert.ToInt32((m_excRange.Cells[intRow, 1] as Excel.Range).Value2);
                    // These fields are not in the sheet, so every imported client gets the same
                    // group, country, payment form, invoice type, language and active state.
                    cl.COD_CLIENTE_GRUPO = 1;
                    cl.COD_PAIS = "ESP";
                    cl.COD_FORMA_PAGO = 1;
                    cl.COD_TIPO_FACT = "C";
                    cl.COD_IDIOMA_COMUNICACION = "es-ES";
                    // The colour is stored as its ARGB integer written as a string.
                    cl.COLOR = Color.LemonChiffon.ToArgb().ToString();
                    cl.ESTADO = "A";

                    // Columns 2 to 16 are read as text. Numeric cells such as postal codes or
                    // phone numbers arrive as doubles and are stored in their converted string
                    // form.
                    cl.NIF = Convert.ToString((m_excRange.Cells[intRow, 2] as Excel.Range).Value2);
                    cl.NOMBRE = Convert.ToString((m_excRange.Cells[intRow, 3] as Excel.Range).Value2);
                    cl.DOMICILIO = Convert.ToString((m_excRange.Cells[intRow, 4] as Excel.Range).Value2);
                    cl.COD_POSTAL = Convert.ToString((m_excRange.Cells[intRow, 5] as Excel.Range).Value2);
                    cl.POBLACION = Convert.ToString((m_excRange.Cells[intRow, 6] as Excel.Range).Value2);
                    cl.PROVINCIA = Convert.ToString((m_excRange.Cells[intRow, 7] as Excel.Range).Value2);
                    cl.TELEFONO_1 = Convert.ToString((m_excRange.Cells[intRow, 8] as Excel.Range).Value2);
                    cl.TELEFONO_2 = Convert.ToString((m_excRange.Cells[intRow, 9] as Excel.Range).Value2);
                    cl.TELEFONO_3 = Convert.ToString((m_excRange.Cells[intRow, 10] as Excel.Range).Value2);
                    cl.FAX = Convert.ToString((m_excRange.Cells[intRow, 11] as Excel.Range).Value2);
                    cl.E_MAIL = Convert.ToString((m_excRange.Cells[intRow, 12] as Excel.Range).Value2);
                    cl.URL = Convert.ToString((m_excRange.Cells[intRow, 13] as Excel.Range).Value2);
                    cl.CONTACTO = Convert.ToString((m_excRange.Cells[intRow, 14] as Excel.Range).Value2);
                    cl.CUENTA_CONTABLE = Convert.ToString((m_excRange.Cells[intRow, 15] as Excel.Range).Value2);
                    cl.OBSERVACION = Convert.ToString((m_excRange.Cells[intRow, 16] as Excel.Range).Value2);
                    // Column 17 is converted to an integer in the same way as column 1.
                    cl.COD_EMPRESA_FACT = Convert.ToInt32((m_excRange.Cells[intRow, 17] as Excel.Range).Value2);

                    m_lscAllCells.Add(cl);
                    
                    // Refresh repaints the bar and label immediately, since the loop holds the UI
                    // thread and no paint messages are processed until it ends.
                    PBCliente.Value = intRow;
                    PBCliente.Refresh();
                    LblProgresoCliente.Text = "Leyendo clientes: " + intRow.ToString() + " / " + m_excRange.Rows.Count.ToString();
                    LblProgresoCliente.Refresh();
                }

                
            }
            catch (Exception ex)
            {
                // Rows read before the failure are discarded, so a partly bad sheet imports
                // nothing.
                m_lscAllCells.Clear();
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            finally
            {

                // The finally block runs after both a successful and a failed read, so Excel is
                // always closed at this point.
                LblProgresoCliente.Text = "Liberando excel de memoria";
                LblProgresoCliente.Refresh();
                // Release the worksheet, close the workbook and quit Excel.
                GC.Collect();
                // The first collection queues the finalizers of the unreferenced COM wrappers,
                // such as the per-cell ranges. Waiting lets them run, and the second pass collects
                // what those finalizers freed.
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_excWorksheet);
                // Close(true) passes SaveChanges as true for the opened workbook.
                m_excWorkbook.Close(true);
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_excWorkbook);
                m_excExcelApp.Quit();
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(m_excExcelApp);

                // The bar is hidden between phases, but the label stays visible for the insert
                // phase.
                PBCliente.Value = 0;
                PBCliente.Visible = false;
            }

            // An empty sheet or a failed read ends here without opening a transaction.
            if (m_lscAllCells.Count == 0)
                return;

            // In the second phase the bar counts clients instead of sheet rows.
            PBCliente.Minimum = 0;
            PBCliente.Maximum = m_lscAllCells.Count;
            PBCliente.Value = 0;
            PBCliente.Visible = true;
            LblProgresoCliente.Visible = true;

            bool blnErrorClientes = false;

            // The same transaction is handed to the query object, the delete helper and each
            // client through TRANS, so all of their commands commit or roll back together.
            SqlTransaction tr = InterfaceSQL.AbrirTransaccion();
            ConsultaCliente cc_clientes = new ConsultaCliente();
            cc_clientes.TRANS = tr;
            Cliente cl_clientes = new Cliente();
            cl_clientes.TRANS = tr;
           
            // The deletion runs inside the transaction, so a later rollback also undoes it.
            if (ChkEliminarClientesExistentes.Checked)
                cl_clientes.DeleteSoloImportacion();


            for (int l = 0; l < m_lscAllCells.Count; l++)
            {
                Cliente cliente = m_lscAllCells[l];

                
                //**************************************************
                // Preparación para insertar cada registro
                //**************************************************
                cliente.TRANS = tr;

                // When the sheet's code is already taken, the client gets the value of RecuperaId
                // plus one. For example, if code 5 exists and RecuperaId returns 120, the client
                // is inserted as 121. The query shares the transaction, so clients inserted
                // earlier in this loop count as existing.
                if (cc_clientes.Existe(cliente.COD_CLIENTE))
                {
                    cliente.COD_CLIENTE = cc_clientes.RecuperaId() + 1;
                }
                //*****************************************
                // A todos los campos nulos les asignamos un valor vacío ""
                //*****************************************

                if (cliente.NIF == null)
                    cliente.NIF = string.Empty;

                if (cliente.NOMBRE == null)
                    cliente.NOMBRE = string.Empty;

                if (cliente.DOMICILIO == null)
                    cliente.DOMICILIO = string.Empty;

                if (cliente.COD_POSTAL == null)
                    cliente.COD_POSTAL = string.Empty;

                if (cliente.POBLACION == null)
                    cliente.POBLACION = string.Empty;

                if (cliente.PROVINCIA == null)
                    cliente.PROVINCIA = string.Empty;

                if (cliente.TELEFONO_1 == null)
                    cliente.TELEFONO_1 = string.Empty;

                if (cliente.TELEFONO_2 == null)
                    cliente.TELEFONO_2 = string.Empty;

                if (cliente.TELEFONO_3 == null)
                    cliente.TELEFONO_3 = string.Empty;

                if (cliente.FAX == null)
                    cliente.FAX = string.Empty;

                if (cliente.E_MAIL == null)
                    cliente.E_MAIL = string.Empty;

                if (cliente.URL == null)
                    cliente.URL = string.Empty;

                if (cliente.CONTACTO == null)
                    cliente.CONTACTO = string.Empty;

                if (cliente.CUENTA_CONTABLE == null)
                    cliente.CUENTA_CONTABLE = string.Empty;

                if (cliente.OBSERVACION == null)
                    cliente.OBSERVACION = string.Empty;


                
                //*****************************************
                // Truncados varchar
                //*****************************************

                cliente.NIF = Utilidades.Truncate(cliente.NIF, 50);
                // Each field has its own limit. Changing the size of a column means changing its
                // number here to match.
                cliente.NOMBRE = Utilidades.Truncate(cliente.NOMBRE, 200);
                cliente.DOMICILIO = Utilidades.Truncate(cliente.DOMICILIO, 250);
                cliente.COD_POSTAL = Utilidades.Truncate(cliente.COD_POSTAL, 50);
                cliente.POBLACION = Utilidades.Truncate(cliente.POBLACION, 100);
                cliente.PROVINCIA = Utilidades.Truncate(cliente.PROVINCIA, 255);
                cliente.TELEFONO_1 = Utilidades.Truncate(cliente.TELEFONO_1, 100);
                cliente.TELEFONO_2 = Utilidades.Truncate(cliente.TELEFONO_2, 100);
                cliente.TELEFONO_3 = Utilidades.Truncate(cliente.TELEFONO_3, 100);
                cliente.FAX = Utilidades.Truncate(cliente.FAX, 100);
                cliente.E_MAIL = Utilidades.Truncate(cliente.E_MAIL, 250);
                cliente.URL = Utilidades.Truncate(cliente.URL, 100);
                cliente.CONTACTO = Utilidades.Truncate(cliente.CONTACTO, 100);
                cliente.CUENTA_CONTABLE = Utilidades.Truncate(cliente.CUENTA_CONTABLE, 50);
                cliente.OBSERVACION = Utilidades.Truncate(cliente.OBSERVACION, 1000);



                //**************************************************
                // Inserción
                //**************************************************
                int intRetornoNuevoCliente = cliente.Insert();

                // Any return value other than 1 marks the batch as failed. The loop still
                // continues, so later rows are attempted before the rollback.
                if (intRetornoNuevoCliente != 1)
                    blnErrorClientes = true;
                
                // Shown as one-based, so the last client displays Count / Count.
                PBCliente.Value = l + 1;
                PBCliente.Refresh();
                LblProgresoCliente.Text = "Insertando: " + (l + 1).ToString() + " / " + m_lscAllCells.Count.ToString();
                LblProgresoCliente.Refresh();
            }

           
            

            // The progress UI is reset before the result message box appears.
            LblProgresoCliente.Text = string.Empty;
            LblProgresoCliente.Visible = false;
           
            PBCliente.Value = 0;
            PBCliente.Visible = false;



            // A single flagged insert discards every insert and the optional deletion. The user
            // only sees a generic message, not which row failed.
            if (blnErrorClientes)
            {
                InterfaceSQL.RollbackTransaccion(tr);
                MessageBox.Show("Error en el proceso");
            }
            else
            {
                // Only when every insert returned 1 are the deletion and all inserts committed
                // together.
                InterfaceSQL.CommitTransaccion(tr);
                MessageBox.Show("Clientes importados");
            }

        }
    }
}
