/*
 * Handles the vehicle section of the settings form: one button picks an Excel workbook and stores
 * its path in TxtRutaVehiculo, another opens the vehicle template under the installation folder,
 * and the import button passes control to ImportarExcelVehiculo. The text box is the state they
 * share, so a file must be chosen before importing.
 */
using Capa_Negocio;
using System;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Google.Apis.Auth.OAuth2;
using Google.Apis.Storage.v1;
using Google.Apis.Services;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {

  
        // VEHICULOS
        #region Vehiculos

        private void BtExaminarVehiculo_Click(object sender, EventArgs e)
        {
            OpenFileDialog o = new OpenFileDialog();
            o.Filter = "Archivos Excel (.xlsx)|*.xlsx" +
                       "|Archivos Excel (.XLSX)|*.XLSX" +
                       "|Archivos Excel (.xls)|*.xls" +
                       "|Archivos Excel (.xls)|*.XLS";
            // FilterIndex is 1-based, so the dialog opens on the first of the four filters, the
            // lowercase .xlsx one.
            o.FilterIndex = 1;


            DialogResult result = o.ShowDialog();
            if (result == DialogResult.OK)
            {
                TxtRutaVehiculo.Text= o.FileName;
            }
            else
            {
                // Cancelling the dialog clears any earlier path, so a later import is refused.
                TxtRutaVehiculo.Text = string.Empty;
            }
        }
        private void BtVerVehiculo_Click(object sender, EventArgs e)
        {
            string rutaPlantilla = Globals.DirectorioInstalacion + "\\Resources\\vehículos_plantilla.xlsx";
            try
            {
                Process.Start(rutaPlantilla);
            }
            catch (Exception)
            {
                // Any failure to open the template is ignored, and no message is shown.
                return;
            }
        }
        private void BtImportarVehiculo_Click(object sender, EventArgs e)
        {
            // This only checks that a path is present, not that the file exists or is a valid
            // workbook.
            if (TxtRutaVehiculo.Text.Length == 0)
            {
                MessageBox.Show("Falta indicar archivo excel");
                return;
            }


            ImportarExcelVehiculo();
        }

        
        #endregion
    }
}
