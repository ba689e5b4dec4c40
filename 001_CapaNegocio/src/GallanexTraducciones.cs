/*
 * Entity for one GALLANEX_TRADUCCIONES row: a TAG key and three text columns, ESP, ENG and FRA.
 * Insert, Update and Delete each send one parameterized command through InterfaceSQL and use TAG
 * as the only key. LlenaDatos fills the properties from a DataRow. CrearCsvTraduccionesFaltantes
 * writes a dictionary of keys and texts to a semicolon-separated file with CsvHelper, replacing
 * any file already at that path.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace Capa_Negocio
{
    public class GallanexTraducciones
    {
        #region Variables
        private string _sOrigenError;
        string _TAG;
        string _ESP;
        string _ENG;
        string _FRA;
        #endregion

        #region Propiedades
        public string TAG
        {
            get { return _TAG; }
            set { _TAG = value; }
        }

        public string ESP
        {
            get { return _ESP; }
            set { _ESP = value; }
        }

        public string ENG
        {
            get { return _ENG; }
            set { _ENG = value; }
        }

        public string FRA
        {
            get { return _FRA; }
            set { _FRA = value; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Función Consructora
        /// </summary>
        public GallanexTraducciones()
        {
            Init();
        }
        /// <summary>
        /// Función que inicializa las variables
        /// </summary>
        private void Init()
        {
            // All four fields start empty, so an entity loaded from no rows has an empty TAG.
            _TAG = string.Empty;
            _ESP = string.Empty;
            _ENG = string.Empty;
            _FRA = string.Empty;
        }

        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>                
        public int Insert()
        {
            string sComando;
            int iResultado;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            // No company column is written, and the reads in ConsultaGallanexTraducciones do not
            // filter by company.
            sComando = "INSERT INTO GALLANEX_TRADUCCIONES(TAG, ESP, ENG, FRA) VALUES(@TAG, @ESP, @ENG, @FRA);";
            _ListaParams.Add("TAG", System.Data.SqlDbType.VarChar, TAG);
            _ListaParams.Add("ESP", System.Data.SqlDbType.VarChar, ESP);
            _ListaParams.Add("ENG", System.Data.SqlDbType.VarChar, ENG);
            _ListaParams.Add("FRA", System.Data.SqlDbType.VarChar, FRA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

            return iResultado;
        }

        /// <summary>
        /// Actualiza el registro seleccionado
        /// </summary>                
        public int Update()
        {
            string sComando;
            int iResultado;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            // TAG is only matched, never set, so renaming a tag takes a Delete and an Insert. All
            // three texts are written together: for TAG "X" with a new ENG, ESP and FRA are also
            // overwritten with whatever the object holds, including empty strings.
            sComando = "UPDATE GALLANEX_TRADUCCIONES SET  ESP=@ESP, ENG=@ENG, FRA=@FRA WHERE TAG=@TAG;";
            _ListaParams.Add("TAG", System.Data.SqlDbType.VarChar, TAG);
            _ListaParams.Add("ESP", System.Data.SqlDbType.VarChar, ESP);
            _ListaParams.Add("ENG", System.Data.SqlDbType.VarChar, ENG);
            _ListaParams.Add("FRA", System.Data.SqlDbType.VarChar, FRA);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

            return iResultado;
        }

        public int Delete()
        {
            string sComando;
            int iResultado;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            // Removes the row whose TAG equals this object's TAG. The three text properties are
            // not used.
            sComando = "DELETE FROM GALLANEX_TRADUCCIONES WHERE TAG=@TAG;";
            _ListaParams.Add("TAG", System.Data.SqlDbType.VarChar, TAG);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

            return iResultado;
        }

        /// <summary>
        /// LLena datos
        /// </summary>      
        public void LlenaDatos(DataRow dr)
        {
            // Absent, NULL or empty columns leave the property unchanged, since DBNull yields an
            // empty string.
            if (!(dr.Table.Columns.IndexOf("TAG") == -1)) { if (dr["TAG"].ToString().Length > 0) TAG = Convert.ToString(dr["TAG"]); }
            if (!(dr.Table.Columns.IndexOf("ESP") == -1)) { if (dr["ESP"].ToString().Length > 0) ESP = Convert.ToString(dr["ESP"]); }
            if (!(dr.Table.Columns.IndexOf("ENG") == -1)) { if (dr["ENG"].ToString().Length > 0) ENG = Convert.ToString(dr["ENG"]); }
            if (!(dr.Table.Columns.IndexOf("FRA") == -1)) { if (dr["FRA"].ToString().Length > 0) FRA = Convert.ToString(dr["FRA"]); }
        }

        #region excel traducciones
        /// <summary>
        /// Each dictionary entry becomes one record of three fields: the key, an empty middle
        /// field, then the dictionary value. For example, the entry "A" → "B" is written as A;;B.
        /// Records follow the dictionary's key order.
        /// </summary>
        public void CrearCsvTraduccionesFaltantes(Dictionary<string, string> KeysIdioma, string RutaArchivoCSV)
        {
            // Delete the file if exists.
            if (File.Exists(RutaArchivoCSV)) { File.Delete(RutaArchivoCSV); }

            // Create the file.
            Stream fs = new FileStream(RutaArchivoCSV, FileMode.CreateNew);
            // The File.Delete above is needed because FileMode.CreateNew throws when the file
            // already exists. Text is encoded as ISO-8859-1, so characters outside that code page
            // are not written as they are.
            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("iso-8859-1"));
            try
            {
                try
                {
                    var csv = new CsvWriter(sw);
                    // CsvHelper quotes any field that itself contains a semicolon, so the three
                    // columns stay apart.
                    csv.Configuration.Delimiter = ";";

                    foreach (string clave in KeysIdioma.Keys)
                    {
                        csv.WriteField(clave);
                        csv.WriteField(string.Empty);
                        csv.WriteField(KeysIdioma[clave]);
                        csv.NextRecord();
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Closing the StreamWriter also closes the FileStream underneath it, and the
                // finally block runs even when writing fails.
                sw.Close();
                sw = null;
            }
        }

        #endregion

        #endregion
    }
}
