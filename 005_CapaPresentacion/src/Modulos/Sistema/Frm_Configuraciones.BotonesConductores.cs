/*
 * Runs the driver-import buttons of the configuration form. Choosing an Excel file writes its path
 * into TxtRutaConductor, another button opens the bundled template spreadsheet, and the import
 * button reads that same text box and calls ImportarExcelConductor only when a path is present.
 */
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : XtraForm
    {
        private void BtExaminarConductor_Click(object sender, EventArgs e)
        {
            OpenFileDialog chooser = new OpenFileDialog();
            chooser.Filter = "Archivos Excel (.xlsx)|*.xlsx|" +
                             "Archivos Excel (.XLSX)|*.XLSX|" +
                             "Archivos Excel (.xls)|*.xls|" +
                             "Archivos Excel (.xls)|*.XLS";
             // FilterIndex counts from 1, so the first filter (.xlsx) is preselected.
             chooser.FilterIndex = 1;
             var resultado = chooser.ShowDialog();
            if (resultado == DialogResult.OK)
            {
                TxtRutaConductor.Text = chooser.FileName;
            }
            else
            {
                // Cancelling the dialog clears any earlier path, so a later import is refused.
                TxtRutaConductor.Text = string.Empty;

            }
        }
        private void BtVerConductor_Click(object sender, EventArgs e)
        {
    
            string path = Globals.DirectorioInstalacion + @"\Resources\conductores_plantilla.xlsx";

            try
            {
                // The template opens in whatever program the system associates with .xlsx, and any
                // failure is ignored without a message.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception)
            {
            }
        }
        private void BtImportarConductor_Click(object sender, EventArgs e)
        {
            // Only an empty path is caught here; a path that was typed in is passed on unchecked.
            if (TxtRutaConductor.Text.Length == 0)
            {
                MessageBox.Show("Falta indicar archivo excel");
                return;
            }

            ImportarExcelConductor();
        }
    }
}
