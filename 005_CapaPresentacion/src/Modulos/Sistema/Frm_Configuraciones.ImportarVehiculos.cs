/*
 * Reads vehicles from the first worksheet of the Excel workbook whose path is in TxtRutaVehiculo,
 * using Office interop, and stores them through one SQL transaction. Rows from the second row of
 * the used range on become Vehiculo objects, with columns 1 to 10 mapped to code, plate, make,
 * model, seats, chassis, work number, length, height and company. A progress bar and label are
 * updated after each row read and each row inserted. The COM objects are released before any
 * database work starts. The transaction is committed only if every Insert, including one extra
 * "SIN ASIGNAR" vehicle, returns 1; otherwise it is rolled back.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO.Compression;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Negocio;
using DevExpress.XtraEditors.Controls;
namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        private void ImportarExcelVehiculo()
        {
            string oRuta = TxtRutaVehiculo.Text;
            // This value is used both as the driver code of every imported vehicle and as the
            // preferred code of the "SIN ASIGNAR" vehicle.
            int conductor = 9999;
            List<Vehiculo> lVehiculo = new List<Vehiculo>();
            Microsoft.Office.Interop.Excel.Application oXL = new Microsoft.Office.Interop.Excel.Application();
            Microsoft.Office.Interop.Excel.Workbook oWB;
            // If Open throws, the Excel application is quit and released before the exception is
            // rethrown, so no Excel instance is left running.
            try
            {
                oWB = oXL.Workbooks.Open(oRuta);
            }
            catch
            {
                oXL.Quit();
                Marshal.FinalReleaseComObject(oXL);
                throw;
            }
            Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oWB.Worksheets[1];
            Microsoft.Office.Interop.Excel.Range oRng = oSheet.UsedRange;
            PBVehiculo.Minimum = 0;
            // The bar maximum is the used-range row count, and Value is set to i, which reaches
            // that count. For example, 11 rows give 10 vehicles and end at Value 11.
            PBVehiculo.Maximum = oRng.Rows.Count;
            PBVehiculo.Value = 0;
            PBVehiculo.Visible = true;
            LblProgresoVehiculo.Visible = true;
            try
            {
                // The loop starts at 2, so the first row of the used range is never read as data.
                for (int i = 2; i <= oRng.Rows.Count; i++)
                {
                    Vehiculo oVehiculo = new Vehiculo();
                    oVehiculo.TIPO = "P";
                    oVehiculo.ESTADO = "A";
                    oVehiculo.COD_VEHICULO_TIPO = 1;
                    oVehiculo.COD_CONDUCTOR = conductor;
                    // Value2 of a numeric cell comes back as a double, and Convert.ToInt32 rounds
                    // it. Text that is not numeric throws and ends up in the catch below.
                    oVehiculo.COD_VEHICULO = Convert.ToInt32((oRng.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.MATRICULA = Convert.ToString((oRng.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.MARCA = Convert.ToString((oRng.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.MODELO = Convert.ToString((oRng.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                    // The seat count goes through a string so that an empty cell leaves NUM_PLAZAS
                    // unset instead of failing.
                    string numPlazas = Convert.ToString((oRng.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value2);
                    if (!String.IsNullOrEmpty(numPlazas))
                        oVehiculo.NUM_PLAZAS = Convert.ToInt32(numPlazas);
                    oVehiculo.BASTIDOR = Convert.ToString((oRng.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.NUM_OBRA = Convert.ToString((oRng.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.LONGITUD = Convert.ToString((oRng.Cells[i, 8] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.ALTURA = Convert.ToString((oRng.Cells[i, 9] as Microsoft.Office.Interop.Excel.Range).Value2);
                    oVehiculo.COD_EMPRESA = Convert.ToInt32((oRng.Cells[i, 10] as Microsoft.Office.Interop.Excel.Range).Value2);
                    lVehiculo.Add(oVehiculo);
                    PBVehiculo.Value = i;
                    PBVehiculo.Refresh();
                    LblProgresoVehiculo.Text = "Leyendo vehículos: " + i.ToString() + " / " + oRng.Rows.Count.ToString();
                    LblProgresoVehiculo.Refresh();
                }
            }
            catch (Exception ex)
            {
                // Rows read before the failing one are discarded, so nothing is imported.
                lVehiculo.Clear();
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto? (código, num plazas...)" + Environment.NewLine + Environment.NewLine + ex.Message);
            }
            finally
            {
                LblProgresoVehiculo.Text = "Liberando excel de memoria";
                LblProgresoVehiculo.Refresh();
                GC.Collect();                 // Recolecta toda la basura
                GC.WaitForPendingFinalizers();// Espera a que se liberen todos los campos que tuvieran RCW
                GC.Collect();                  // Recolecta los RCW liberados
                GC.WaitForPendingFinalizers();// Espera a que se liberen todos los campos que tuvieran RCW
                Marshal.FinalReleaseComObject(oSheet);
                oWB.Close(true, null, null);
                Marshal.FinalReleaseComObject(oWB);
                oXL.Quit();
                Marshal.FinalReleaseComObject(oXL);
                PBVehiculo.Value = 0;
                PBVehiculo.Visible = false;
            }
            // An empty sheet, or a failure on any data row, ends here. No transaction is
            // opened and no placeholder vehicle is added.
            if (lVehiculo.Count == 0)
                return;
            PBVehiculo.Minimum = 0;
            PBVehiculo.Maximum = lVehiculo.Count;
            PBVehiculo.Value = 0;
            PBVehiculo.Visible = true;
            LblProgresoVehiculo.Visible = true;
            // Insertar a BD
            bool hayError = false;
            // The same transaction is set on the lookup object, the delete helper, every imported
            // vehicle and the placeholder. A rollback therefore also undoes the optional delete.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            ConsultaVehiculo consultaVehiculo = new ConsultaVehiculo();
            consultaVehiculo.TRANS = trans;
            Vehiculo vehiculo = new Vehiculo();
            vehiculo.TRANS = trans;
            if (ChkEliminarVehiculosExistentes.Checked)
                vehiculo.DeleteSoloImportacion(false);
            for (int i = 0; i < lVehiculo.Count; i++)
            {
                Vehiculo oVehiculo = lVehiculo[i];
                oVehiculo.TRANS = trans;
                // When the sheet's code already exists, the vehicle takes one more than whatever
                // RecuperaId returns. For example, if code 15 exists and RecuperaId returns 40,
                // the vehicle is inserted as 41.
                if (consultaVehiculo.Existe(oVehiculo.COD_VEHICULO))
                {
                    oVehiculo.COD_VEHICULO = consultaVehiculo.RecuperaId() + 1;
                }
                // Any text field still null is replaced by an empty string before Insert.
                if (oVehiculo.MATRICULA == null)
                    oVehiculo.MATRICULA = String.Empty;
                if (oVehiculo.MARCA == null)
                    oVehiculo.MARCA = String.Empty;
                if (oVehiculo.MODELO == null)
                    oVehiculo.MODELO = String.Empty;
                if (oVehiculo.BASTIDOR == null)
                    oVehiculo.BASTIDOR = String.Empty;
                if (oVehiculo.NUM_OBRA == null)
                    oVehiculo.NUM_OBRA = String.Empty;
                if (oVehiculo.LONGITUD == null)
                    oVehiculo.LONGITUD = String.Empty;
                if (oVehiculo.ALTURA == null)
                    oVehiculo.ALTURA = String.Empty;
                int result = oVehiculo.Insert();
                // Only an exact result of 1 counts as success. A failure does not stop the loop,
                // so the remaining rows are still attempted before the single rollback.
                if (result != 1)
                    hayError = true;
                PBVehiculo.Value = i + 1;
                PBVehiculo.Refresh();
                LblProgresoVehiculo.Text = "Insertando: " + (i + 1).ToString() + " / " + lVehiculo.Count.ToString();
                LblProgresoVehiculo.Refresh();
            }
            // Vehiculo especial sin asignar
            Vehiculo vehiculoSinAsignar = new Vehiculo();
            vehiculoSinAsignar.TRANS = trans;
            vehiculoSinAsignar.TIPO = "P";
            vehiculoSinAsignar.ESTADO = "A";
            vehiculoSinAsignar.COD_EMPRESA = 1;
            vehiculoSinAsignar.COD_VEHICULO_TIPO = 1;
            vehiculoSinAsignar.COD_CONDUCTOR = conductor;
            vehiculoSinAsignar.COD_VEHICULO = conductor;
            vehiculoSinAsignar.MATRICULA = "SIN ASIGNAR";
            if (consultaVehiculo.Existe(vehiculoSinAsignar.COD_VEHICULO))
            {
                vehiculoSinAsignar.COD_VEHICULO = consultaVehiculo.RecuperaId() + 1;
            }
            int result2 = vehiculoSinAsignar.Insert();
            if (result2 != 1)
                hayError = true;

            // The progress controls are hidden before the result message, so they do not stay
            // visible behind the message box.
            LblProgresoVehiculo.Text = String.Empty;
            LblProgresoVehiculo.Visible = false;
            PBVehiculo.Value = 0;
            PBVehiculo.Visible = false;
            // A single failed insert, whether an imported row or the placeholder, discards the
            // whole import.
            if (hayError)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                MessageBox.Show("Error en el proceso");
            }
            else
            {
                InterfaceSQL.CommitTransaccion(trans);
                MessageBox.Show("Vehículos importados");
            }
        }
    }
}
