/*
 * Reads rows of RECLAMACION_TEXTO_DOCUMENTO for the company in Globals.ID_COMPANY through
 * parameterised queries run by InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid and ConsultaFicha
 * return the raw DataTables. CargarFicha builds a ReclamacionTextoDocumento from ConsultaFicha's
 * rows, Existe tests one code for a match, and RecuperaId reads the highest code in use. Each
 * method that runs a query catches any exception and throws a new one whose message is the class
 * name held in _sOrigenError followed by the original message. No other state is kept between
 * calls.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
	//---------------------------------------------------------------------------
    //  Class			:	Capa_Negocio.ConsultaReclamacionTextoDocumento
    //  Descripción		:	Clase de acceso a datos de las consultas de la tabla RECLAMACION_TEXTO_DOCUMENTO
    //---------------------------------------------------------------------------
    public class ConsultaReclamacionTextoDocumento
    {
        #region "Constructores"

            /// <summary>
            /// Runtime type name, set once by Init before any query can run. It is joined directly
            /// to the caught message with no separator or space between them.
            /// </summary>
            private string _sOrigenError;

            public ConsultaReclamacionTextoDocumento()
            {
                Init();
            }

            private void Init()
            {
                _sOrigenError = this.GetType().ToString();
            }

        #endregion

        #region "Metodos READ"

        //--------------------------------------------------
        //Consulta los registros de la tabla
        //--------------------------------------------------
        public DataTable ConsultaGrid()
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            // Every query in this class filters on the company id, so rows belonging to other
            // companies are never returned.
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_TEXTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", L);
            }
            catch (Exception f)
            {
                // Only the message text moves into the new exception; the caught exception is not
                // passed along as an inner exception.
                throw new Exception(_sOrigenError + f.Message);
            }

            return dt;
        }

        //--------------------------------------------------
        //Consulta los registros de la tabla para una Ficha
        //--------------------------------------------------
        public DataTable ConsultaFicha(int COD_RECLAMACION_TEXTO_DOCUMENTO)
        {
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();

            try
            {
                // Unlike ConsultaGrid, the parameters are added inside the try, so an exception
                // thrown while building them is also wrapped with the class name.
                L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
				L.Add("COD_RECLAMACION_TEXTO_DOCUMENTO", SqlDbType.Int, COD_RECLAMACION_TEXTO_DOCUMENTO );
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM RECLAMACION_TEXTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TEXTO_DOCUMENTO=@COD_RECLAMACION_TEXTO_DOCUMENTO;", L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            return dt;
        }

        //--------------------------------------------------
        //Carga los registros de la tabla
        //--------------------------------------------------
        public ReclamacionTextoDocumento CargarFicha(int COD_RECLAMACION_TEXTO_DOCUMENTO)
        {
            ReclamacionTextoDocumento reclamaciontextodocumento = new ReclamacionTextoDocumento();

            // With no matching row the loop body never runs and the object comes back as its
            // constructor left it. If several rows matched, LlenaDatos would be called once per
            // row, in table order.
            foreach (DataRow registro in ConsultaFicha(COD_RECLAMACION_TEXTO_DOCUMENTO).Rows)
            {
                reclamaciontextodocumento.LlenaDatos(registro);
            }

            return reclamaciontextodocumento;
        }

        //--------------------------------------
        //Determina si ya existe un registro
        //---------------------------------------
        public bool Existe(int COD_RECLAMACION_TEXTO_DOCUMENTO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            // Only ID_COMPANY is selected because the answer depends on the row count alone, not
            // on any column value.
            sSQL = "SELECT ID_COMPANY FROM RECLAMACION_TEXTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_RECLAMACION_TEXTO_DOCUMENTO=@COD_RECLAMACION_TEXTO_DOCUMENTO;";
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            L.Add("COD_RECLAMACION_TEXTO_DOCUMENTO", SqlDbType.Int, COD_RECLAMACION_TEXTO_DOCUMENTO );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, L);
            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            // Any count above zero counts as existing.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        //-------------------------------------------------------------------
        //Recupera el ID máximo de la tabla
        //-------------------------------------------------------------------
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc L = new ListaParamsProc();
            L.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // MAX over an empty set still yields one row, with MAX_REG NULL. For example, codes 3
            // and 7 give 7, while a company with no rows gives NULL.
            sSQL = "SELECT MAX(COD_RECLAMACION_TEXTO_DOCUMENTO) AS MAX_REG FROM RECLAMACION_TEXTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, L);

            }
            catch (Exception f)
            {
                throw new Exception(_sOrigenError + f.Message);
            }

            foreach (DataRow registro in dt.Rows)
            {
                string max = registro["MAX_REG"].ToString();
                // A NULL MAX_REG arrives as DBNull, whose ToString is empty. An empty table for
                // this company therefore returns 0 instead of reaching Convert.ToInt32.
                if (max == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(max);
            }

            // Reached only if the query returns no rows at all, because the loop above returns on
            // its first row.
            return 0;
        }

        #endregion
    }
}
