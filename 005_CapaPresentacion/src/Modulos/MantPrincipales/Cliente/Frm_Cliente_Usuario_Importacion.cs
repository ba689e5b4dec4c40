/*
 * Lets the user pick an Excel workbook and reads its first worksheet into ClienteUsuario objects
 * tied to the client code given to the constructor. It shows them in the grid and inserts each one
 * when the user accepts. BtImportar_Click stores the chosen path and then calls LeerExcel, which
 * refills ListUsuarios and binds it to the grid. BtAceptar_Click validates the path box, then
 * persists whatever ListUsuarios holds at that moment. A separate button opens a PDF shipped in
 * the installation's Resources folder.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.MantPrincipales.Cliente
{
    public partial class Frm_Cliente_Usuario_Importacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copied into COD_CLIENTE of every imported user.
        /// </summary>
        private int CodCliente;
        /// <summary>
        /// Shared state: LeerExcel fills it and binds it to the grid, and BtAceptar_Click iterates
        /// it to insert rows.
        /// </summary>
        List<ClienteUsuario> ListUsuarios = new List<ClienteUsuario>();

        public Frm_Cliente_Usuario_Importacion(int CodCliente)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.CodCliente = CodCliente;

            Utilidades.BloquearTxt(TxtRutaArchivo);

            // Field names must match ClienteUsuario property names, because the grid is bound to a
            // list of those objects.
            Utilidades.AnadirColumna(gvUsuarios, "NOMBRE", Utilidades.Traducir("tNombre"), 10, 100);
            Utilidades.AnadirColumna(gvUsuarios, "TELEF_1", Utilidades.Traducir("tTelefono"), 20, 50);
            Utilidades.AnadirColumna(gvUsuarios, "TELEF_2", Utilidades.Traducir("tTelefono_2"), 30, 50);
            Utilidades.AnadirColumna(gvUsuarios, "COLEGIO", Utilidades.Traducir("tColegio"), 40, 100);
            Utilidades.AnadirColumna(gvUsuarios, "CURSO", Utilidades.Traducir("tCurso"), 50, 50);
            Utilidades.AnadirColumnaFecha(gvUsuarios, "FECHA_NACIMIENTO", Utilidades.Traducir("tFNacimiento"), 60, 50);
            Utilidades.AnadirColumna(gvUsuarios, "NOTAS", Utilidades.Traducir("tNotas"), 70, 100);
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            OpenFileDialog Fichero = new OpenFileDialog();
            // Four filter entries; FilterIndex is 1-based, so 1 preselects the lowercase .xls
            // entry.
            Fichero.Filter = Utilidades.Traducir("tArchivosExcel") + " (.xls)|*.xls|" + Utilidades.Traducir("tArchivosExcel") + " (.XLS)|*.XLS|" + Utilidades.Traducir("tArchivosExcel") + " (.xlsx)|*.xlsx|" + Utilidades.Traducir("tArchivosExcel") + " (.XLSX)|*.XLSX";
            Fichero.FilterIndex = 1;
            DialogResult result = Fichero.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaArchivo.Text = Fichero.FileName;
                // Runs only on OK, so cancelling the dialog keeps the previous path and rows.
                LeerExcel();
            }
        }

        private void LeerExcel()
        {
            Utilidades.MostrarWaitingForm();

            // Cleared first so that re-importing replaces the rows instead of appending to them.
            ListUsuarios.Clear();
            GridUsuarios.DataSource = null;

            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook xlWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = null;
            Microsoft.Office.Interop.Excel.Range xlRange = null;

            try
            {
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlWorkbook = xlApp.Workbooks.Open(TxtRutaArchivo.Text);
                xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkbook.Worksheets[1];
                xlRange = xlWorksheet.UsedRange;

                // Row 1 is skipped as a header, and cell indexes are relative to UsedRange's
                // top-left cell. For example, a used range of A1:G5 yields rows 2 to 5, which
                // gives four users.
                for (int i = 2; i <= xlRange.Rows.Count; i++)
                {
                    ClienteUsuario Usuario = new ClienteUsuario();
                    Usuario.COD_CLIENTE = CodCliente;
                    Usuario.NOMBRE = Convert.ToString((xlRange.Cells[i, 1] as Microsoft.Office.Interop.Excel.Range).Value2);
                    Usuario.TELEF_1 = Convert.ToString((xlRange.Cells[i, 2] as Microsoft.Office.Interop.Excel.Range).Value2);
                    Usuario.TELEF_2 = Convert.ToString((xlRange.Cells[i, 3] as Microsoft.Office.Interop.Excel.Range).Value2);
                    Usuario.COLEGIO = Convert.ToString((xlRange.Cells[i, 4] as Microsoft.Office.Interop.Excel.Range).Value2);
                    Usuario.CURSO = Convert.ToString((xlRange.Cells[i, 5] as Microsoft.Office.Interop.Excel.Range).Value2);

                    // get_Value returns a date cell as a DateTime, while Value2 would give its
                    // serial number. An empty cell becomes DateTime.MinValue.
                    string Nac = Convert.ToString((xlRange.Cells[i, 6] as Microsoft.Office.Interop.Excel.Range).get_Value());
                    Usuario.FECHA_NACIMIENTO = string.IsNullOrEmpty(Nac) ? DateTime.MinValue : Convert.ToDateTime(Nac);
                    Usuario.NOTAS = Convert.ToString((xlRange.Cells[i, 7] as Microsoft.Office.Interop.Excel.Range).Value2);

                    ListUsuarios.Add(Usuario);
                }
            }
            catch (Exception Ex)
            {
                // Rows added before the failure stay in the list, and the finally block still
                // binds them.
                MessageBox.Show("Error al leer Excel. ¿Tiene formato correcto?" + Environment.NewLine + Environment.NewLine + Ex.Message);
            }
            finally
            {
                // Runs before the release calls so that lingering interop wrappers are finalized.
                // COM objects are then released from the innermost object (range) to the outermost
                // (application).
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
                if (xlRange != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xlRange);
                if (xlWorksheet != null)
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xlWorksheet);
                if (xlWorkbook != null)
                {
                    // Passing true asks Excel to save changes to the workbook before closing.
                    xlWorkbook.Close(true, null, null);
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xlWorkbook);
                }
                if (xlApp != null)
                {
                    xlApp.Quit();
                    System.Runtime.InteropServices.Marshal.FinalReleaseComObject(xlApp);
                }

                // Binding in finally makes the grid show whatever was read, even after an error.
                GridUsuarios.DataSource = ListUsuarios;
                Utilidades.CerrarWaitingForm();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Lista = new List<string>();
            Lista.Add(TxtRutaArchivo.Name.ToString());

            // Stops before saving anything if the path box does not validate.
            if (!ValidarFormularios.ValidarForm(this, Lista.ToArray()))
                return;

            Utilidades.MostrarWaitingForm();
            ConsultaClienteUsuario Consulta = new ConsultaClienteUsuario();
            foreach (ClienteUsuario Usuario in ListUsuarios)
            {
                // The ID is fetched again before each Insert, so consecutive users receive
                // distinct numbers only if RecuperaId reflects the row just inserted.
                Usuario.COD_USUARIO = Consulta.RecuperaId() + 1;
                Usuario.Insert();
            }
            // The form closes before the waiting form is dismissed.
            Close();
            Utilidades.CerrarWaitingForm();
        }

        private void BtRegistrarCobro_Click(object sender, EventArgs e)
        {
            // Exceptions from opening the PDF are swallowed, so a missing file gives no message.
            string path = Globals.DirectorioInstalacion + "\\Resources\\VOLCANO_IMPORT_ALUMNOS.pdf";
            try
            {
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception)
            {
            }
        }
    }
}
