/*
 * Shows a dialog that exports either a DevExpress grid or a spreadsheet control to a file whose
 * format, folder and name the user picks. One of three constructors runs the shared InitForm setup
 * and records in Control which source it got; the Load handler then fills the folder and, for
 * spreadsheets, cuts the format list down. Accepting validates the inputs, stores the folder in
 * settings and sends the path to the export method for that source. That method writes the file,
 * logs the export and offers to open it. Callers read NombreArchivoGenerado, Exportado and
 * NumRowsExportados after the dialog closes.
 */
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.Spreadsheet;
using Capa_Negocio;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_Exportar : DevExpress.XtraEditors.XtraForm
    {
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Fills the format combo from the fixed-value list "FORMAT_EXPORT". The code values it
            // supplies ("1" to "6") are the ones the export methods compare against.
            Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, "1", "FORMAT_EXPORT");

            Usuario u = new ConsultaUsuario().CargarFicha(Globals.LoggedUserID);
            // Users of type "N" must have the export permission. Closing is put off to the Load
            // event because the form is still being built here. This handler is added after the
            // designer's Load handler, so Frm_Exportar_Load still runs before the form closes.
            if(u.TIPO == "N" && !new ConsultaUsuarioMantenimiento().ExisteRelacion(u.COD_USUARIO, UsuarioMantenimiento.PERMISO.EXPORTAR))
            {
                Uc_MessageBox.Alert("tError", "MNoTienePermisosParaExportarDatos", Uc_MessageBox.Tipo.Error);
                this.Load += (s,e) => Close();
            }
        }
        DevExpress.XtraGrid.GridControl gridControl;
        DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheet;
        /// <summary>
        /// Control holds "GridControl" or "Spreadsheet" and picks the export path. An empty Motivo
        /// means the user gave no reason, and the grid export was skipped.
        /// </summary>
        string extensionFichero = string.Empty, Control, Pantalla = string.Empty, Motivo = string.Empty;
        public string NombreArchivoGenerado;
        public bool Exportado = false;
        public int NumRowsExportados = 0;

        public Frm_Exportar(DevExpress.XtraGrid.GridControl p_gridControl, string Pantalla)
        {
            InitForm();
            Control = "GridControl";
            gridControl = p_gridControl;
            this.Pantalla = Pantalla;
        }

        public Frm_Exportar(DevExpress.XtraGrid.GridControl p_gridControl, string Pantalla, bool csv)
        {
            InitForm();
            Control = "GridControl";
            gridControl = p_gridControl;
            this.Pantalla = Pantalla;
            // Code "6" maps to .csv in ExportarGridControl. Locking the combo keeps the user from
            // picking another format.
            if (csv)
            {
                Utilidades.SeleccionarItemCombo(CboTipo, "6");
                Utilidades.BloquearTxt(CboTipo);
            }
        }

        public Frm_Exportar(DevExpress.XtraSpreadsheet.SpreadsheetControl spread)
        {
            InitForm();
            Control = "Spreadsheet";
            spreadsheet = spread;

            // Frm_Exportar_Load later rebuilds this list and resets the selection to index 0.
            Utilidades.SeleccionarItemCombo(CboTipo, "1");
        }

        public void IndicarNombreDelArchivo(string Nombre)
        {
            TxtNombreArchivo.Text = Nombre;
        }

        private void Frm_Exportar_Load(object sender, EventArgs e)
        {
            TxtDirectorio.Text = Settings.Default.RUTA_EXPORTACION;

            if (spreadsheet != null)
            {
                List<ImageComboBoxItem> elementos = new List<ImageComboBoxItem>();

                foreach (ImageComboBoxItem Ele in CboTipo.Properties.Items)
                {
                    // This collects the items to remove, keeping only codes 2 (.xls) and 4 (.pdf),
                    // the only ones ExportarSpreadsheet handles. Removal happens in a second loop
                    // because the collection can't be changed while it is being enumerated. For
                    // example, with codes 1 to 6, the items left are 2 and 4, and 2 ends up
                    // selected.
                    if (Convert.ToInt32(Ele.Value) != 2 &&
                    Convert.ToInt32(Ele.Value) != 4)
                    {
                        elementos.Add(Ele);
                    }
                }

                foreach (ImageComboBoxItem Ele in elementos)
                    CboTipo.Properties.Items.Remove(Ele);

                CboTipo.SelectedIndex = 0;

            }

            // The name field gets focus because the folder is already filled from the last saved
            // export folder.
            TxtNombreArchivo.Focus();
        }

        private void BtDirectorio_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog browserDialog = new FolderBrowserDialog();
            string carpeta;
            DialogResult result = browserDialog.ShowDialog();


            if (result == DialogResult.OK)
            {
                carpeta = browserDialog.SelectedPath;

                TxtDirectorio.Text = carpeta;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validamos los controles del formulario

            List<string> Controles = new List<string>();
            Controles.Add(TxtDirectorio.Name.ToString());
            Controles.Add(TxtNombreArchivo.Name.ToString());

            // Both the folder and the file name must pass the form validator before anything else
            // runs.
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) { return; }

            TxtNombreArchivo.Text = Utilidades.QuitarCaracteresEspeciales(TxtNombreArchivo.Text);
            // The path has no extension yet; each export method adds one based on the chosen
            // format. For example, C:\Out and Lista become C:\Out\Lista, and format "1" then makes
            // it C:\Out\Lista.xlsx.
            string file_path = TxtDirectorio.Text + "\\" + TxtNombreArchivo.Text;

            if (!System.IO.Directory.Exists(TxtDirectorio.Text))
            {
                Uc_MessageBox.Alert("MAtencion", "MDirectorioNoExiste", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (!Utilidades.ValidarCaptcha())
                return;

            // The folder is saved before the export runs, so it is kept even if the user then
            // cancels the reason dialog.
            Settings.Default.RUTA_EXPORTACION = TxtDirectorio.Text;
            Settings.Default.Save();

            if (Control == "GridControl")
                ExportarGridControl(file_path);
            else if (Control == "Spreadsheet")
                ExportarSpreadsheet(file_path);

            this.Close();
            // A grid export counts as done only if a reason was entered. A spreadsheet export is
            // always flagged as done.
            Exportado = Control != "GridControl" || Motivo != string.Empty;
        }

        private void ExportarGridControl(string sPathFile)
        {
            Frm_Motivo motivo = new Frm_Motivo();
            motivo.ShowDialog();
            Motivo = motivo.Motivo;

            // If no reason was given, nothing is written or logged, and NombreArchivoGenerado
            // keeps whatever value it already had.
            if (Motivo == string.Empty) return;


            Utilidades.MostrarWaitingForm();
            // EditValue is a code string that sets both the extension and the DevExpress export
            // call. A code outside 1 to 6 writes no file, but the row count and the log still run.
            if (Convert.ToString(CboTipo.EditValue) == "1")
            {
                XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                options.SheetName = "Hoja 1";
                options.SuppressEmptyStrings = true;
                extensionFichero = ".xlsx";
                gridControl.ExportToXlsx(sPathFile + extensionFichero, options);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }
            else if (CboTipo.EditValue.ToString() == "2")
            {
                extensionFichero = ".xls";
                gridControl.ExportToXls(sPathFile + extensionFichero);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }
            else if (CboTipo.EditValue.ToString() == "3")
            {
                extensionFichero = ".txt";
                gridControl.ExportToText(sPathFile + extensionFichero);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }
            else if (CboTipo.EditValue.ToString() == "4")
            {
                extensionFichero = ".pdf";
                gridControl.ExportToPdf(sPathFile + extensionFichero);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }
            else if (CboTipo.EditValue.ToString() == "5")
            {
                extensionFichero = ".html";
                gridControl.ExportToHtml(sPathFile + extensionFichero);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }
            else if (CboTipo.EditValue.ToString() == "6")
            {
                extensionFichero = ".csv";
                gridControl.ExportToCsv(sPathFile + extensionFichero);
                NombreArchivoGenerado = sPathFile + extensionFichero;
            }

            // The count is taken from the bound DataTable's rows, not from the rows the grid is
            // showing.
            NumRowsExportados = (gridControl.DataSource as System.Data.DataTable).Rows.Count;

            // The wait form is closed only after the log call, so an exception before this point
            // leaves it open.
            Utilidades.GuardarInfoExportacion(Pantalla, NombreArchivoGenerado, NumRowsExportados, CboTipo.Text, Motivo, extensionFichero);

            Utilidades.CerrarWaitingForm();

            if (Uc_MessageBox.Confirm("MAtencion", "MFicheroCreadoCorrectamente_Abrir"))
            {
                Utilidades.AbrirArchivo(NombreArchivoGenerado);
            }
        }

        private void ExportarSpreadsheet(string sPathFile)
        {

            // Only codes 2 and 4 are handled here, matching the filtering done in
            // Frm_Exportar_Load.
            if (CboTipo.EditValue.ToString() == "2")
            {
                spreadsheet.SaveDocument(sPathFile + ".xls", DocumentFormat.Xls);
                NombreArchivoGenerado = sPathFile + ".xls";
            }
            else if (CboTipo.EditValue.ToString() == "4")
            {
                spreadsheet.ExportToPdf(sPathFile + ".pdf");
                NombreArchivoGenerado = sPathFile + ".pdf";
            }

            // In this path, NumRowsExportados stays at its initial 0 and Motivo stays empty, since
            // only ExportarGridControl sets them.
            Utilidades.GuardarInfoExportacion(Pantalla, NombreArchivoGenerado, NumRowsExportados, CboTipo.Text, Motivo, System.IO.Path.GetExtension(NombreArchivoGenerado));

            if (Uc_MessageBox.Confirm("MAtencion", "MFicheroCreadoCorrectamente_Abrir"))
            {
                Utilidades.AbrirArchivo(NombreArchivoGenerado);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e) { this.Close(); }

        private void Frm_ExportarExcel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form even when a child control
            // has focus.
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.Close();
            }
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // The cancel button is last in the tab order. Sending focus back to the format combo,
            // which is first, keeps tabbing inside the form's fields.
            CboTipo.Focus();
        }
    }
}
