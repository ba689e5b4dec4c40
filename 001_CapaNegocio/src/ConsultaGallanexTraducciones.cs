/*
 * Reads rows of GALLANEX_TRADUCCIONES, keyed by TAG, and maps them to GallanexTraducciones
 * objects. ConsultaGrid and ConsultaFicha return the raw DataTables from InterfaceSQL. CargarGrid
 * and CargarFicha wrap those rows with LlenaDatos, and Existe answers whether a TAG is present.
 * Unlike the theme-color queries, none of the SELECTs here limit rows by company.
 */
using System;
using System.Collections.Generic;
using System.Data;

//CAPA DE DATOS PROPIA
namespace Capa_Negocio
{
    /// <summary>
    /// Realiza las consultas de la clase GallanexTraducciones
    /// </summary>
    public class ConsultaGallanexTraducciones
    {
        #region Variables
        /// <summary>
        /// Read side of GALLANEX_TRADUCCIONES. A query failure is rethrown as a plain Exception whose
        /// message starts with this class's full type name, set in Init. The original exception is
        /// not attached.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Properties
        /// <summary>
        /// Función Consructora
        /// </summary>
        public ConsultaGallanexTraducciones()
        {
            Init();
        }
        /// <summary>
        /// Función que inicializa las variables
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dTabla;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            _ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every row in the translation table.
                dTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_TRADUCCIONES", _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dTabla;
        }

        public DataTable ConsultaFicha(string TAG)
        {
            DataTable dTabla;

            ListaParamsProc _ListaParams = new ListaParamsProc();
            try
            {
                _ListaParams.Add("TAG", System.Data.SqlDbType.VarChar, TAG);
                // TAG goes in as a parameter, so its text is never spliced into the SQL string.
                dTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_TRADUCCIONES WHERE TAG=@TAG;", _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dTabla;
        }

        public List<GallanexTraducciones> CargarGrid()
        {
            GallanexTraducciones dato;
            List<GallanexTraducciones> lista = new List<GallanexTraducciones>();

            // Every row becomes its own entity. No rows give an empty list.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                dato = new GallanexTraducciones();
                dato.LlenaDatos(dr);
                lista.Add(dato);
            }
            return lista;
        }

        /// <summary>
        /// When no row has this TAG, the result is a new entity with all four strings empty, so
        /// callers can spot a miss by its empty TAG. If more than one row matches, later non-empty
        /// values overwrite earlier ones.
        /// </summary>
        public GallanexTraducciones CargarFicha(string TAG)
        {
            GallanexTraducciones c_num = new GallanexTraducciones();
            foreach (DataRow dr in ConsultaFicha(TAG).Rows)
            {
                c_num.LlenaDatos(dr);
            }
            return c_num;
        }

        public bool Existe(string TAG)
        {
            string sComando;
            DataTable dTabla;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            sComando = "SELECT TAG FROM GALLANEX_TRADUCCIONES WHERE TAG=@TAG;";
            _ListaParams.Add("TAG", System.Data.SqlDbType.VarChar, TAG);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sComando, _ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // True as soon as at least one row carries this TAG.
            if (dTabla.Rows.Count == 0) { return false; }
            return true;
        }
        #endregion
    }
}
