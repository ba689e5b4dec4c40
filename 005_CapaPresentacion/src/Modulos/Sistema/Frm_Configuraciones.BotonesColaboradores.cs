/*
 * Handles the collaborator controls of the settings form. One button puts a chosen Excel file path
 * into TxtRutaColaborador, another opens a template workbook from the install directory, and a
 * third starts ImportarExcelColaborador only when that path text is not empty.
 */
#region NAMESPACES
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Modulos;
using Capa_Negocio;
using DevExpress.Utils;
using Capa_Presentacion.UserControls;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Base;
using System.Data.OleDb;
using Google.Cloud.Storage.V1;
using Google.Apis.Auth.OAuth2;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Timers;
using System.Diagnostics;
#endregion

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {


        #region Colaboradores
        private void BtExaminarColaborador_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog();
            dlg.Filter = "Archivos Excel (.xlsx)|*.xlsx|Archivos Excel (.XLSX)|*.XLSX|Archivos Excel (.xls)|*.xls|Archivos Excel (.xls)|*.XLS";
            // FilterIndex is 1-based, so the first .xlsx entry is preselected.
            dlg.FilterIndex = 1;

            DialogResult res = dlg.ShowDialog();
            string dir = String.Empty;

            // If the dialog is cancelled, dir stays empty, so the text box is cleared and the
            // import button will then refuse to run.
            if (res == DialogResult.OK)
            {
                dir = dlg.FileName;
            }

            TxtRutaColaborador.Text = dir;
        }

        private void BtVerColaborador_Click(object sender, EventArgs e)
        {
            string inicio = Globals.DirectorioInstalacion + "\\Resources\\proveedores_plantilla.xlsx";

            try
            {
                // Process.Start hands the path to the shell, which opens it with the program
                // associated with .xlsx files; any failure is swallowed without a message.
                System.Diagnostics.Process.Start(inicio);
            }
            catch (Exception)
            {
            }
        }

        private void BtImportarColaborador_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here; any other text goes on to
            // ImportarExcelColaborador.
            if (TxtRutaColaborador.Text.Length == 0)
            {
                MessageBox.Show("Falta indicar el archivo excel");
            }
            else ImportarExcelColaborador();
        }
        #endregion
        
    }
}
