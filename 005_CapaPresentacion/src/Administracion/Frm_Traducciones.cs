/*
 * Lists the label resource files of the application and of its printed reports, and, for each file
 * the user ticks, exports the keys that differ from a Spanish reference file into a CSV in a
 * chosen folder. On load the form scans Resources\Etiquetas for .resx files and each subfolder of
 * Reports\Etiquetas for its .resx files, fills one grid per tab, and records a reference path for
 * each set. Accept first validates the destination folder. AlgunoSeleccionado then stores the
 * ticked rows of the active tab in a field that AceptarVolcano or AceptarImpresiones reads later,
 * so this call order matters. The Diferencias tab runs the same comparison between two files the
 * user picks, with file A as the reference.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System.Linq;

namespace Capa_Presentacion.Administracion
{
    public partial class Frm_Traducciones : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets up both grids with the same three columns: a hidden full path, a checkbox and the
        /// visible name.
        /// </summary>
        public Frm_Traducciones()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AnadirColumna(gvIdiomas, "PATH_ARCHIVO", "", 0, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridIdiomas, gvIdiomas, "SELECCIONADO", "Seleccionado", 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvIdiomas, "ARCHIVO", "Archivo", 20, 200);

            // Only the checkbox column is editable, so rows can be ticked but not renamed.
            // AlgunoSeleccionado filters on SELECCIONADO = 1, so this column must store 1 for a
            // ticked row.
            Utilidades.ColumnasEditables(gvIdiomas, new List<string> { "SELECCIONADO" });
            Utilidades.SetContainsFilter(gvIdiomas);

            Utilidades.AnadirColumna(gvIdiomasImpresiones, "PATH_ARCHIVO", "", 0, 0, false);
            Utilidades.AnadirColumnaCheckBox(GridIdiomasImpresiones, gvIdiomasImpresiones, "SELECCIONADO", "Seleccionado", 1, 0, 10, 20);
            Utilidades.AnadirColumna(gvIdiomasImpresiones, "ARCHIVO", "Archivo", 20, 200);

            Utilidades.ColumnasEditables(gvIdiomasImpresiones, new List<string> { "SELECCIONADO" });
            Utilidades.SetContainsFilter(gvIdiomasImpresiones);
        }
        /// <summary>
        /// Full paths of the .resx files found during Load, one list per tab; each list is cleared
        /// at the start of Load before it is refilled.
        /// </summary>
        List<string> ArchivosDeRecursos = new List<string>();
        List<string> ArchivosDeRecursosImpresiones = new List<string>();

        // Ruta del archivo Español
        string RutaEspanol = string.Empty;
        /// <summary>
        /// Reference file for the report tab, taken from the folder named ES during Load and read
        /// by AceptarImpresiones.
        /// </summary>
        string RutaEspanolImpresiones = string.Empty;
        private void Frm_Traducciones_Load(object sender, EventArgs e)
        {
            ArchivosDeRecursos.Clear();
            //Obtenemos los archivos ".resx" (Idiomas)
            string CurrentDirectory = System.IO.Directory.GetCurrentDirectory() + @"\Resources\Etiquetas\";
            // GetFiles is not recursive, so only files directly inside Resources\Etiquetas are
            // listed. The folder is resolved from the process working directory, not from the
            // executable's location.
            string[] Archivos = System.IO.Directory.GetFiles(CurrentDirectory);
            foreach (var item in Archivos)
            {
                if (item.EndsWith(".resx"))
                    ArchivosDeRecursos.Add(item);

                // This test runs for every path and is not limited to .resx files, so any file
                // whose full path contains es-ES becomes the reference, and a later match
                // overwrites an earlier one. The Spanish file also stays in the grid as a
                // selectable row.
                if (item.Contains("es-ES"))
                    RutaEspanol = item;
            }

            // Pasamos los archivos ".resx" a datatable para mostrarlos en grid
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("SELECCIONADO", typeof(int));
            dataTable.Columns.Add("PATH_ARCHIVO", typeof(string));
            dataTable.Columns.Add("ARCHIVO", typeof(string));

            foreach (var item in ArchivosDeRecursos)
            {
                DataRow row = dataTable.NewRow();
                // Every row starts unticked, so nothing is selected right after load.
                row["SELECCIONADO"] = 0;
                row["PATH_ARCHIVO"] = item;
                // ARCHIVO keeps the extension, so a file named Etiquetas.en-GB.resx later produces
                // Etiquetas.en-GB.resx.csv.
                row["ARCHIVO"] = Path.GetFileName(item);
                dataTable.Rows.Add(row);
            }
            GridIdiomas.DataSource = dataTable;


            //SEGUNDA PARTE

            ArchivosDeRecursosImpresiones.Clear();
            //Obtenemos los archivos ".resx" (Idiomas)
            DataTable dataTableImpresiones = new DataTable();
            dataTableImpresiones.Columns.Add("SELECCIONADO", typeof(int));
            dataTableImpresiones.Columns.Add("PATH_ARCHIVO", typeof(string));
            dataTableImpresiones.Columns.Add("ARCHIVO", typeof(string));

            string CurrentDirectoryImpresiones = System.IO.Directory.GetCurrentDirectory() + @"\Reports\Etiquetas\";
            // Only subfolders are walked, one level deep; files placed directly in
            // Reports\Etiquetas are not listed.
            string[] ArchivosImpresiones = System.IO.Directory.GetDirectories(CurrentDirectoryImpresiones);
            foreach (var item in ArchivosImpresiones)
            {
                string[] ArchivosImpresionesCarpeta = System.IO.Directory.GetFiles(item);
                foreach (var imp in ArchivosImpresionesCarpeta)
                {
                    if (imp.EndsWith(".resx"))
                    {
                        ArchivosDeRecursosImpresiones.Add(imp);
                        DataRow rowImpresion = dataTableImpresiones.NewRow();
                        rowImpresion["SELECCIONADO"] = 0;
                        rowImpresion["PATH_ARCHIVO"] = imp;

                        // The row is labelled with its folder name rather than its file name. For
                        // example, ...\Reports\Etiquetas\EN\x.resx shows as EN, so every .resx in
                        // one folder gets the same label and the same CSV name.
                        var split = Path.GetDirectoryName(imp).Split('\\', '/');
                        rowImpresion["ARCHIVO"] = split[split.Length - 1];
                        dataTableImpresiones.Rows.Add(rowImpresion);
                    }
                    // The reference is the .resx file of the folder named "ES" (case-sensitive).
                    if (Path.GetFileName(item) == "ES" && imp.EndsWith(".resx"))
                        RutaEspanolImpresiones = imp;
                }
                
            }
            
            GridIdiomasImpresiones.DataSource = dataTableImpresiones;
        }

        /// <summary>
        /// Ticked rows of each tab, filled by AlgunoSeleccionado and read by AceptarVolcano and
        /// AceptarImpresiones. They stay null until AlgunoSeleccionado has run for that tab.
        /// </summary>
        DataRow[] IdiomasSeleccionados;
        DataRow[] IdiomasSeleccionadosImpresiones;
        private void BtImportar_Click(object sender, EventArgs e)
        {
            // Only fills the destination text box; nothing is written until Accept is pressed.
            FolderBrowserDialog path = new FolderBrowserDialog();
            path.Description = "Selecciona la ruta donde se guardarán las traducciones";
            DialogResult resultado = path.ShowDialog();
            if (resultado == DialogResult.OK)
            {
                TxtRutaArchivoXML.Text = path.SelectedPath;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool AlgunoSeleccionado()
        {
            // Besides returning a result, this method stores the ticked rows in the matching
            // field, which is why BtAceptar_Click calls it before dispatching. On the Diferencias
            // tab it returns false, so the main Accept button does nothing there.
            if (tabControl1.SelectedTab == TabVolcano)
            {
                DataTable dt = GridIdiomas.DataSource as DataTable;
                IdiomasSeleccionados = dt.Select("SELECCIONADO = 1");
                if (IdiomasSeleccionados.Length == 0)
                    return false;
                else
                    return true;
            }
            else if (tabControl1.SelectedTab == TabImpresiones)
            {
                DataTable dt = GridIdiomasImpresiones.DataSource as DataTable;
                IdiomasSeleccionadosImpresiones = dt.Select("SELECCIONADO = 1");
                if (IdiomasSeleccionadosImpresiones.Length == 0)
                    return false;
                else
                    return true;
            }
            else
                return false;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //FORM VALIDOS
            List<string> ControlesForm = new List<string>();
            // Only the destination folder box is validated here; whether any row is ticked is
            // checked afterwards by AlgunoSeleccionado.
            ControlesForm.Add(TxtRutaArchivoXML.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ControlesForm.ToArray()))
                return;
            if (!AlgunoSeleccionado())
                return;

            if (tabControl1.SelectedTab == TabVolcano)
                AceptarVolcano();
            else if (tabControl1.SelectedTab == TabImpresiones)
                AceptarImpresiones();
        }

        private void AceptarVolcano()
        {
            // Obtenemos las traducciones ES en un diccionario
            Dictionary<string, string> TraduccionEsp = new Dictionary<string, string>();
            // The reference file supplies both the full set of keys and the Spanish text that is
            // written for any key a language file lacks.
            ResXResourceReader rsxrEs = new ResXResourceReader(RutaEspanol);
            foreach (DictionaryEntry d in rsxrEs)
            {
                TraduccionEsp.Add(Convert.ToString(d.Key), Convert.ToString(d.Value));
            }
            DataTable dt = GridIdiomas.DataSource as DataTable;
            foreach (var item in IdiomasSeleccionados)
            {
                //Obtenemos la ruta del archivo
                Dictionary<string, string> TraduccionArchivo = new Dictionary<string, string>();
                string ruta = Convert.ToString(item["PATH_ARCHIVO"]);
                ResXResourceReader ResX = new ResXResourceReader(ruta);

                foreach (DictionaryEntry d in ResX)
                {
                    TraduccionArchivo.Add(Convert.ToString(d.Key), string.Empty);
                }
                // Target keys were added with empty values, and this loop turns them into the
                // symmetric difference with the reference. Example: reference {A, B, C} and file
                // {B, D} end as {D: empty, A: Spanish A, C: Spanish C}, because B is present in
                // both and is removed. Ticking the reference file itself yields an empty
                // dictionary.
                foreach (var FaltanTrad in TraduccionEsp.Keys)
                {
                    if (TraduccionArchivo.ContainsKey(FaltanTrad))
                        TraduccionArchivo.Remove(FaltanTrad);
                    else
                        TraduccionArchivo.Add(FaltanTrad, TraduccionEsp[FaltanTrad]);
                }
                //Generar las traducciones
                string RutaFichero = TxtRutaArchivoXML.Text + @"\" + Convert.ToString(item["ARCHIVO"]) + ".csv";
                // The CSV path is the chosen folder plus the row's ARCHIVO plus .csv, and it is
                // passed with the difference dictionary to CrearCsvTraduccionesFaltantes.
                GallanexTraducciones ztrad = new GallanexTraducciones();
                ztrad.CrearCsvTraduccionesFaltantes(TraduccionArchivo, RutaFichero);
            }

            // Opens the destination folder through the shell once every ticked file has been
            // processed.
            System.Diagnostics.Process.Start(TxtRutaArchivoXML.Text);
        }

        /// <summary>
        /// Runs the same comparison as AceptarVolcano, but against the reference from the ES
        /// folder, and names each CSV after its report folder, e.g. EN.csv.
        /// </summary>
        private void AceptarImpresiones()
        {

            // Obtenemos las traducciones ES en un diccionario
            Dictionary<string, string> TraduccionEsp = new Dictionary<string, string>();
            ResXResourceReader rsxrEs = new ResXResourceReader(RutaEspanolImpresiones);
            foreach (DictionaryEntry d in rsxrEs)
            {
                TraduccionEsp.Add(Convert.ToString(d.Key), Convert.ToString(d.Value));
            }
            DataTable dt = GridIdiomasImpresiones.DataSource as DataTable;
            foreach (var item in IdiomasSeleccionadosImpresiones)
            {
                //Obtenemos la ruta del archivo
                Dictionary<string, string> TraduccionArchivo = new Dictionary<string, string>();
                string ruta = Convert.ToString(item["PATH_ARCHIVO"]);
                ResXResourceReader ResX = new ResXResourceReader(ruta);

                foreach (DictionaryEntry d in ResX)
                {
                    TraduccionArchivo.Add(Convert.ToString(d.Key), string.Empty);
                }
                foreach (var FaltanTrad in TraduccionEsp.Keys)
                {
                    if (TraduccionArchivo.ContainsKey(FaltanTrad))
                        TraduccionArchivo.Remove(FaltanTrad);
                    else
                        TraduccionArchivo.Add(FaltanTrad, TraduccionEsp[FaltanTrad]);
                }
                //Generar las traducciones
                string RutaFichero = TxtRutaArchivoXML.Text + @"\" + Convert.ToString(item["ARCHIVO"]) + ".csv";
                GallanexTraducciones ztrad = new GallanexTraducciones();
                ztrad.CrearCsvTraduccionesFaltantes(TraduccionArchivo, RutaFichero);
            }
            System.Diagnostics.Process.Start(TxtRutaArchivoXML.Text);
        }

        private void BtFicheroA_Click(object sender, EventArgs e)
        {
            // No file filter is set, so any file can be chosen; AceptarDiferencia then reads it
            // with ResXResourceReader.
            OpenFileDialog Ficher = new OpenFileDialog();
            DialogResult Resultado = Ficher.ShowDialog();
            if (Resultado == DialogResult.OK)
            {
                TxtRutaFicheroA.Text = Ficher.FileName;
            }
        }

        private void BtFicheroB_Click(object sender, EventArgs e)
        {
            OpenFileDialog Ficher = new OpenFileDialog();
            DialogResult Resultado = Ficher.ShowDialog();
            if (Resultado == DialogResult.OK)
            {
                TxtRutaFicheroB.Text = Ficher.FileName;
            }
        }

        /// <summary>
        /// All three paths must pass validation. Unlike BtAceptar_Click, no grid selection is
        /// involved and the active tab is not checked.
        /// </summary>
        private void BtAcetparDiferencia_Click(object sender, EventArgs e)
        {
            //FORM VALIDOS
            List<string> ControlesForm = new List<string>();
            ControlesForm.Add(TxtRutaArchivoXML.Name.ToString());
            ControlesForm.Add(TxtRutaFicheroA.Name.ToString());
            ControlesForm.Add(TxtRutaFicheroB.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, ControlesForm.ToArray()))
                return;

            AceptarDiferencia();
        }

        /// <summary>
        /// File A takes the role of the Spanish reference. The result holds keys found only in B,
        /// with empty values, and keys found only in A, with A's text. The CSV is named after A's
        /// file name, e.g. Etiquetas.resx becomes Etiquetas.resx.csv.
        /// </summary>
        private void AceptarDiferencia()
        {
            // Obtenemos las traducciones del fichero A en un diccionario
            Dictionary<string, string> TraduccionA = new Dictionary<string, string>();
            //Obtenemos la ruta del archivo
            string ruta = TxtRutaFicheroA.Text;
            ResXResourceReader ResX = new ResXResourceReader(ruta);
            foreach (DictionaryEntry d in ResX)
            {
                TraduccionA.Add(Convert.ToString(d.Key), Convert.ToString(d.Value));
            }

            Dictionary<string, string> TraduccionArchivo = new Dictionary<string, string>();
            //Obtenemos la ruta del archivo
            string ruta2 = TxtRutaFicheroB.Text;
            ResXResourceReader ResX2 = new ResXResourceReader(ruta2);

            foreach (DictionaryEntry d in ResX2)
            {
                TraduccionArchivo.Add(Convert.ToString(d.Key), string.Empty);
            }
            foreach (var FaltanTrad in TraduccionA.Keys)
            {
                if (TraduccionArchivo.ContainsKey(FaltanTrad))
                    TraduccionArchivo.Remove(FaltanTrad);
                else
                    TraduccionArchivo.Add(FaltanTrad, TraduccionA[FaltanTrad]);
            }
            //Generar las traducciones
            string RutaFichero = TxtRutaArchivoXML.Text + @"\" + Convert.ToString(Path.GetFileName(TxtRutaFicheroA.Text)) + ".csv";
            GallanexTraducciones ztrad = new GallanexTraducciones();
            ztrad.CrearCsvTraduccionesFaltantes(TraduccionArchivo, RutaFichero);


            System.Diagnostics.Process.Start(TxtRutaArchivoXML.Text);
        }
    }
}
