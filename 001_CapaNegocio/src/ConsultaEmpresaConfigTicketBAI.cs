/*
 * Reads EMPRESA_CONFIG_TICKETBAI rows for the current Globals.ID_COMPANY in three ways: all of
 * them, one company's rows, or a yes/no existence check. CargarFicha turns the single-company
 * query into an EmpresaConfigTicketBAI through its LlenaDatos. Each database call wraps a failure
 * in a new Exception whose message is the full type name joined directly to the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase para consultas de la tabla EMPRESA_CONFIG_TICKETBAI
    /// </summary>
    public class ConsultaEmpresaConfigTicketBAI
    {
        #region Variables 

        /// <summary>
        /// Full type name from GetType(), used as a prefix on rethrown errors. It is glued to the
        /// message with no separator, so a failing query yields text like
        /// Capa_Negocio.ConsultaEmpresaConfigTicketBAI followed immediately by the database
        /// message.
        /// </summary>
        private string _sOrigenError;
        #endregion

        public ConsultaEmpresaConfigTicketBAI()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region Consultas
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            //Llenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM EMPRESA_CONFIG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        public DataTable ConsultaFicha(int COD_EMPRESA)
        {
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            try
            {
                //Llenar la lista de parametros
                oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                //Ejecutar SQL
                dt = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM EMPRESA_CONFIG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;", oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dt;
        }
        public EmpresaConfigTicketBAI CargarFicha(int COD_EMPRESA)
        {
            EmpresaConfigTicketBAI configTicketBAI = new EmpresaConfigTicketBAI();
            // Every returned row is copied over the same object, so with several rows the last one
            // wins. With no rows the caller gets the constructor defaults, such as COD_EMPRESA 0
            // and empty strings.
            foreach (DataRow dr in ConsultaFicha(COD_EMPRESA).Rows)
            {
                configTicketBAI.LlenaDatos(dr);
            }
            return configTicketBAI;
        }
        public bool Existe(int COD_EMPRESA)
        {
            string SQL;
            DataTable dt;
            ListaParamsProc oLista = new ListaParamsProc();
            //Sentencia SQL 
            SQL = "SELECT ID_COMPANY FROM EMPRESA_CONFIG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";

            //Parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, oLista);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // Any row counts as existing; only the row count is used, not the selected ID_COMPANY
            // value.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
    }
}
