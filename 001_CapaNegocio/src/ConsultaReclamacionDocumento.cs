/*
 * Reads RECLAMACION_DOCUMENTO rows for the current company through InterfaceSQL, passing every
 * value as a named parameter and running each query on the transaction held in TRANS. ConsultaGrid
 * lists the documents of one COD_RECLAMACION with their category description. ConsultaFicha
 * fetches a single row by COD_RECLAMACION and COD_DOCUMENTO, and CargarFicha turns that row into a
 * ReclamacionDocumento. Existe tests whether such a key is present, and RecuperaId returns the
 * highest COD_DOCUMENTO of a COD_RECLAMACION, which ReclamacionDocumento.Insert uses to number a
 * new row. Query failures are rethrown as a new Exception whose message is the class name followed
 * by the original message.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaReclamacionDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Prefix for rethrown error messages, set in Init; it is joined to the original message
        /// with no separator.
        /// </summary>
        string _sOrigenError;
        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaReclamacionDocumento()
        {
            Init();
        }

        private void Init()
        {
            // GetType gives the runtime type, so a subclass would put its own name in front of
            // error messages.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Consulta de carga de Grid
        /// <summary>
        /// Metodo para consultar datos para el grid
        /// </summary>
        /// <returns>DataTable con los datos para el grid</returns>

        public DataTable ConsultaGrid(int CodReclamacion)
        {
            DataTable dt;
            ListaParamsProc parms = new ListaParamsProc();
            // The company comes from Globals.ID_COMPANY, not from an argument, so only rows of the
            // current company are returned.
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, CodReclamacion);

            try
            {
                // This is an inner join, so a document whose COD_CATEGORIA has no
                // DOCUMENTO_CATEGORIA row for the same company is left out of the grid; DESC_CAT
                // is added next to all RECLAMACION_DOCUMENTO columns.
                string q = "SELECT RD.*, DC.DESCRIPCION AS DESC_CAT, DC.COD_CATEGORIA FROM RECLAMACION_DOCUMENTO RD " +
                    "JOIN DOCUMENTO_CATEGORIA DC ON (RD.ID_COMPANY=DC.ID_COMPANY AND RD.COD_CATEGORIA=DC.COD_CATEGORIA) " +
                    "WHERE RD.ID_COMPANY=@ID_COMPANY " +
                    "AND RD.COD_RECLAMACION=@COD_RECLAMACION";

                dt = InterfaceSQL.EjecutarConsultaSQL(q, parms, this.TRANS);
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception, after the _sOrigenError
                // prefix.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }
        #endregion

        #region Consulta de carga de Ficha
        ///<summary>
        /// Metodo para recuper datos de Ficha
        /// </summary>
        /// <returns>DataTable con los datos de la Ficha</returns>

        public DataTable ConsultaFicha(int COD_RECLAMACION, int COD_DOCUMENTO)
        {
            DataTable dt;
            ListaParamsProc parms = new ListaParamsProc();

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parms.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
                parms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_DOCUMENTO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION=@COD_RECLAMACION " +
                    "AND COD_DOCUMENTO=@COD_DOCUMENTO;", parms, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }
        #endregion

        #region Cargar Ficha
        /// <summary>
        /// Método para cargar los datos de la ficha
        /// </summary>
        /// <param name="COD_RECLAMACION">ReclamacionDocumento</param>
        /// <param name="COD_DOCUMENTO">ReclamacionDocumento</param>
        /// <returns>Objeto cargada con los datos de la ficha solicitada</returns>
        public ReclamacionDocumento CargarFicha(int COD_RECLAMACION, int COD_DOCUMENTO)
        {
            // The object starts with defaults (zeros, empty strings, FECHA at DateTime.MinValue),
            // so when no row matches the caller gets an object with COD_DOCUMENTO 0 rather than
            // null.
            ReclamacionDocumento rg = new ReclamacionDocumento();
            DataTable dt = ConsultaFicha(COD_RECLAMACION, COD_DOCUMENTO);
            // Each row is applied in turn, so if more than one came back the last one wins;
            // LlenaDatos only overwrites fields whose column is present and non-empty.
            foreach (DataRow dr in dt.Rows)
            {
                rg.LlenaDatos(dr);
            }
            return rg;
        }
        #endregion

        #region Verificar si un registro existe
        /// <summary>
        /// Método para Verificar si un regitro existe
        /// </summary>
        /// <param name="COD_RECLAMACION">ReclamacionDocumento</param>
        /// <param name="COD_DOCUMENTO">ReclamacionDocumento</param> 
        /// <returns>true si existe, false en caso contrario</returns>
        public bool Existe(int COD_RECLAMACION, int COD_DOCUMENTO)
        {
            string q;
            DataTable dt;
            ListaParamsProc parms = new ListaParamsProc();

            q = "SELECT ID_COMPANY FROM RECLAMACION_DOCUMENTO" +
                                    " WHERE" +
                                    " ID_COMPANY=@ID_COMPANY AND" +
                                    " COD_RECLAMACION=@COD_RECLAMACION AND" +
                                    " COD_DOCUMENTO=@COD_DOCUMENTO;";

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            parms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(q, parms, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only the row count matters here: any row with the three key values means the record
            // exists.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion

        #region Recupero del ID
        ///<summary>
        /// Metodo para recuperar el id maximo
        /// </summary>
        /// <returns>ID MAXIMO INT</returns>

        public int RecuperaId(int CodReclamacion)
        {
            string q;
            DataTable dtId;
            ListaParamsProc parms = new ListaParamsProc();

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, CodReclamacion);

            // MAX over zero matching rows still yields one row, with a NULL MAX_REG.
            q = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG " +
                                    "FROM RECLAMACION_DOCUMENTO " +
                                    "WHERE ID_COMPANY=@ID_COMPANY " +
                                    "AND COD_RECLAMACION=@COD_RECLAMACION";
            try
            {
                dtId = InterfaceSQL.EjecutarConsultaSQL(q, parms, this.TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtId.Rows)
            {
                // A NULL MAX_REG turns into an empty string and is mapped to 0; for example,
                // existing codes 1, 2 and 5 give 5, and no documents give 0.
                String sId = dr["MAX_REG"].ToString();

                if (sId == String.Empty)
                    return 0;

                return Convert.ToInt32(sId);
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }
        #endregion
    }
}
