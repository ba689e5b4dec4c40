/*
 * Reads rows of SERV_REITERACION_CIERRE, always filtered by Globals.ID_COMPANY. ConsultaGrid and
 * ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha turn their rows into
 * ServReiteracionCierre objects through LlenaDatos. Existe and RecuperaId run their own small
 * queries. A query failure is rethrown as a new Exception whose message is this class's full type
 * name followed directly by the original message, with no inner exception attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaServReiteracionCierre
    {
        /// <summary>
        /// Holds the full type name, set once by Init and used as the prefix of every rethrown
        /// error message.
        /// </summary>
        private string _sOrigenError;
        public ConsultaServReiteracionCierre()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every row for the current company, or an empty table when the
        /// company has none.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParam = new ListaParamsProc();
            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_CIERRE WHERE ID_COMPANY=@ID_COMPANY", lstParam);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            return (dt);
        }

        /// <summary>
        /// Runs the same query narrowed to one code. Nothing limits the result to one row, so it
        /// holds zero or more rows.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION)
        {
            DataTable dt;
            ListaParamsProc lstParamProc = new ListaParamsProc();

            try
            {
                lstParamProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParamProc.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_CIERRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;", lstParamProc);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            return (dt);
        }

        /// <summary>
        /// Builds one object per row of ConsultaGrid, in the order the table returns them. Query
        /// errors pass through unchanged.
        /// </summary>
        public List<ServReiteracionCierre> CargarGrid()
        {
            ServReiteracionCierre Elemento;
            List<ServReiteracionCierre> lstElementos = new List<ServReiteracionCierre>();
            DataTable dt = ConsultaGrid();
            foreach (DataRow dr in dt.Rows)
            {
                Elemento = new ServReiteracionCierre();
                Elemento.LlenaDatos(dr);
                lstElementos.Add(Elemento);
            }
            return (lstElementos);
        }

        /// <summary>
        /// Starts from a default object, so when no row matches the caller gets code 0 and MinValue
        /// dates rather than null. With several rows, each is applied in turn, and a later row
        /// overwrites only the columns that have non-null values.
        /// </summary>
        public ServReiteracionCierre CargarFicha(int COD_SERV_REITERACION)
        {
            ServReiteracionCierre Elemento = new ServReiteracionCierre();
            DataTable dt = ConsultaFicha(COD_SERV_REITERACION);
            foreach (DataRow dr in dt.Rows)
            {
                Elemento.LlenaDatos(dr);
            }
            return (Elemento);
        }

        /// <summary>
        /// True when at least one row exists for the current company and this code.
        /// </summary>
        public bool Existe(int COD_SERV_REITERACION)
        {
            string sSqlComm;
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSqlComm = "SELECT ID_COMPANY FROM SERV_REITERACION_CIERRE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSqlComm, ListaParams);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0)
                return (false);
            else
                return (true);
        }

        /// <summary>
        /// Reads MAX(ID_COMPANY) over the current company's rows. With no rows, MAX yields NULL,
        /// which ToString renders as an empty string, so the method returns 0. The loop returns on
        /// its first row, and the final return covers a table with no rows at all.
        /// </summary>
        public int RecuperaId()
        {
            string sSqlComm;
            DataTable dt;
            ListaParamsProc ListaParams = new ListaParamsProc();

            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSqlComm = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_REITERACION_CIERRE WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSqlComm, ListaParams);
            }
            catch (Exception e)
            {
                throw new Exception(this._sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string sVal = dr["MAX_REG"].ToString();
                if (sVal == string.Empty)
                    return (0);
                else
                    return (Convert.ToInt32(sVal));
            }
            return (0);
        }
    }
}
