/*
 * Shows one or two accounting export files from a single log entry in two stacked viewers. On
 * load, LoadDatos reads the log record and downloads each named file to the temp print folder.
 * Each download uses the text after the file's last underscore as its name, and its local path is
 * handed to a viewer. For A3 entries, zebra character positions for each line of the first file
 * are assigned before its path. Resizing the form recentres the splitter.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Negocio.EnlaceContable.A3;
using Capa_Presentacion.Utiles;
using DevExpress.XtraNavBar;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace Capa_Presentacion.Modulos.Facturacion.EnlaceContable
{
    public partial class Frm_Enlace_Contable_Visor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Log entry id given to the constructor; LoadDatos reads it when the form loads.
        /// </summary>
        readonly private int CodEnlaceContableLog;

        public Frm_Enlace_Contable_Visor(int codEnlaceContableLog)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this, false);
            CodEnlaceContableLog = codEnlaceContableLog;            
        }

        #region Eventos

        private void Frm_Enlace_Contable_Visor_A3_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        #endregion

        private void LoadDatos()
        {
            Capa_Negocio.EnlaceContableLog entity = new ConsultaEnlaceContableLog().CargarFicha(CodEnlaceContableLog);

            //Descarga del archivo debe de llevar el nombre completo
            string filename = entity.NOMBRE_ARCHIVO_1.Split('_').Last();
            // The local name drops everything up to the last underscore, so "a_b_diario.txt"
            // becomes "diario.txt", and a name without underscores is kept whole. Any earlier copy
            // at that path is deleted first.
            string _CompletePath = Globals.TEMP_PATH_IMPRESIONES + filename;
            if (File.Exists(_CompletePath))
                File.Delete(_CompletePath);

            GestionArchivos.Download(string.Empty, entity.NOMBRE_ARCHIVO_1, filename);

            if (entity.SOFTWARE_CONTABLE.ToEnum<SoftwareContable>() == SoftwareContable.A3)
            {
                // Keys are the zero-based line indexes of the first file; entries for other
                // software get no zebra data.
                Visor1.CaracteresZebra = GetCaracteresEfectoZebraFromFile(_CompletePath);
            }

            Visor1.PathArchivoAVisualizar = _CompletePath;


            //Segundo archivo en caso de exixtir            
            if (!string.IsNullOrEmpty(entity.NOMBRE_ARCHIVO_2))
            {
                //Descarga del archivo debe de llevar el nombre completo
                filename = entity.NOMBRE_ARCHIVO_2.Split('_').Last();
                _CompletePath = Globals.TEMP_PATH_IMPRESIONES + filename;
                if (File.Exists(_CompletePath))
                    File.Delete(_CompletePath);

                GestionArchivos.Download(string.Empty, entity.NOMBRE_ARCHIVO_2, filename);

                Visor2.PathArchivoAVisualizar = Globals.TEMP_PATH_IMPRESIONES + filename;
            }

            // The lower viewer is hidden whenever the entry has no second file.
            splitContainer1.Panel2Collapsed = string.IsNullOrEmpty(entity.NOMBRE_ARCHIVO_2);
        }


        private Dictionary<int, List<int>> GetCaracteresEfectoZebraFromFile(string pathArchivo)
        {
            Dictionary<int, List<int>> caracteresZebra = new Dictionary<int, List<int>>();

            var lines = File.ReadAllLines(pathArchivo);

            for (int i = 0; i < lines.Length; i++)
            {
                // Each key is the loop index, so Add never meets a duplicate.
                caracteresZebra.Add(i, EnlaceContableA3.GetCaracteresEfectoZebraFromLine(lines[i]));
            }

            return caracteresZebra;
        }
               
        private void Frm_Enlace_Contable_Visor_Resize(object sender, EventArgs e)
        {
            AjustarSplit();
        }

        private void AjustarSplit()
        {
            // Half the height, e.g. 620 gives 310. The split is left unchanged when that value
            // would break either panel's minimum size.
            int distancia = splitContainer1.Size.Height / 2;
            if (distancia < splitContainer1.Panel1MinSize
                || distancia > splitContainer1.Size.Height - splitContainer1.Panel2MinSize - splitContainer1.SplitterWidth)
                return;
            splitContainer1.SplitterDistance = distancia;
        }
    }
}
