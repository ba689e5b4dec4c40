/*
 * Handles the supplier-import buttons of the configuration form. The browse button stores a chosen
 * Excel path in TxtRutaProveedor, another opens a template workbook from the install directory,
 * and the import button reads that same text box before calling ImportarExcelProveedor.
 */
using System;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using DevExpress.XtraCharts;
using Google.Cloud.Storage.V1;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        #region Metodos para Proveedor
        private void BtExaminarProveedor_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // The filter has four entries, so index 1 selects the first, the lowercase .xlsx one.
            openFileDialog1.Filter = "Archivos Excel (.xlsx)|*.xlsx|Archivos Excel (.XLSX)|*.XLSX|Archivos Excel (.xls)|*.xls|Archivos Excel (.xls)|*.XLS";
            openFileDialog1.FilterIndex = 1;

            DialogResult dialogresult = openFileDialog1.ShowDialog();

            if (dialogresult == DialogResult.OK)
            {
                TxtRutaProveedor.Text = openFileDialog1.FileName;
            }
            else
            {
                // Cancelling clears any earlier path, so a later import click stops at the
                // empty-path check.
                TxtRutaProveedor.Text = string.Empty;
            }
        }

        private void BtVerProveedor_Click(object sender, EventArgs e)
        {
            string path = Globals.DirectorioInstalacion + @"\Resources\proveedores_plantilla.xlsx";

            try
            {
                // Starting a file path opens it with its associated application; any exception is
                // caught and nothing is shown.
                System.Diagnostics.Process.Start(path);
            }
            catch (Exception)
            {
            }
        }

        private void BtImportarProveedor_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here.
            if (TxtRutaProveedor.Text.Length == 0)
            {
                MessageBox.Show("Falta indicar el archivo excel");
                return;
            }

            ImportarExcelProveedor();
        }

        #endregion
    }
}
