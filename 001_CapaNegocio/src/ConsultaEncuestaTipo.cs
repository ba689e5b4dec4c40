/*
 * Reads rows of ENCUESTA_TIPO for the current company, held in Globals.ID_COMPANY, keyed by survey
 * code and type code. ConsultaGrid lists every type under one survey, ConsultaFicha fetches one
 * type by its full key and CargarFicha loads that result into an EncuestaTipo. Existe reports
 * whether a key has a row, and RecuperaId returns the highest type code so that
 * EncuestaTipo.Insert can add one to it. All queries go through InterfaceSQL with named
 * parameters, and a failure inside the try blocks is rethrown as a plain Exception whose message
 * starts with this class's type name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaEncuestaTipo : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, set once by Init. It is put in front of the message of every rethrown
        /// error so the failing class can be told from the text.
        /// </summary>
        string _sOrigenError;

        public ConsultaEncuestaTipo()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();            
        }        
        
        public DataTable ConsultaGrid(int CodEncuesta)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);

            try
            {
                dt = (InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENCUESTA_TIPO " +
                                                        "WHERE ID_COMPANY=@ID_COMPANY " +
                                                        "AND COD_ENCUESTA=@COD_ENCUESTA ", listaParams));
            }
            catch (Exception e)
            {
                // Only the message text carries over. The type name and the original message are
                // joined with no separator, and the caught exception is not attached as the inner
                // exception.
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);

                dt = (InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENCUESTA_TIPO " +
                                                        "WHERE ID_COMPANY=@ID_COMPANY " +
                                                        "AND COD_ENCUESTA=@COD_ENCUESTA " +
                                                        "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO;", listaParams));
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Starts from an EncuestaTipo with Init defaults and fills it from each returned row. A
        /// missing key therefore yields codes of 0 and empty strings, and if several rows come
        /// back, the last one's values win.
        /// </summary>
        public EncuestaTipo CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            EncuestaTipo oENCUESTA_TIPO = new EncuestaTipo();
            foreach (DataRow dr in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_TIPO).Rows)
            {
                // lo guarda en la clase
                oENCUESTA_TIPO.LlenaDatos(dr);
            }
            return oENCUESTA_TIPO;
        }

        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "SELECT COD_ENCUESTA FROM ENCUESTA_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Any row at all means the key exists; the selected COD_ENCUESTA value itself is never
            // read.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;

        }

        public int RecuperaId(int CodEncuesta)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);

            sSQL = "SELECT MAX(COD_ENCUESTA_TIPO) AS MAX_REG FROM ENCUESTA_TIPO " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_ENCUESTA=@COD_ENCUESTA";

            try
            {
                // Runs on TRANS. When EncuestaTipo.Insert hands over its transaction, the highest
                // code is read inside the same transaction as the insert that follows.
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow d in dt.Rows)
            {
                string sNo = d["MAX_REG"].ToString();
                // MAX over no rows still returns one row holding NULL, and its string form is
                // empty. A survey with no types therefore gives 0 and its first insert gets code
                // 1; with codes 1, 2 and 5 the result is 5.
                if (sNo == string.Empty) return 0;
                return Convert.ToInt32(sNo);
            }

            return 0;
        }
    }
}
