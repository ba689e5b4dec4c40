/*
 * Reads CLIENTE_ACTIVIDAD_DOCUMENTO for the current company, passing the TRANS inherited from
 * ObjetoTransaccional to every query. ConsultaFicha supplies the rows that CargarFicha loads into
 * a ClienteActividadDocumento, while Existe and RecuperaId run their own key queries for checks
 * and numbering. Query failures are rethrown as a new Exception whose message is the full type
 * name followed directly by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClienteActividadDocumento : ObjetoTransaccional
    {

        string _sOrigenError = string.Empty;

        public ConsultaClienteActividadDocumento()
        {
            Init();
        }

        private void Init()
        {
            // Stores the full type name, so every rethrown message starts with it; nothing
            // separates it from the original text.
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dt;
            var ListaParamsProc = new ListaParamsProc();
            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every column of every document row for the company, with no filter by
                // client or activity.
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM CLIENTE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", ListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_CLIENTE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            DataTable dt = new DataTable();
            ListaParamsProc ListaParamsProc = new ListaParamsProc();
            try
            {
                //carga parametros lista
                ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
                ListaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
                ListaParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM CLIENTE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;", ListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            return dt;
        }

        public ClienteActividadDocumento CargarFicha(int COD_CLIENTE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            ClienteActividadDocumento CategoryProcess = new ClienteActividadDocumento();
            // With no matching row the loop does not run, and the object comes back just as its
            // constructor left it; with several rows, each LlenaDatos call overwrites the previous
            // values.
            foreach (DataRow dr in ConsultaFicha(COD_CLIENTE, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
            {
                CategoryProcess.LlenaDatos(dr);
            }
            return CategoryProcess;
        }

        public bool Existe(int COD_CLIENTE, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            string CadenaSQL;
            DataTable dt;
            var ListaParamsProc = new ListaParamsProc();
            // Carga Lista Parametros
            CadenaSQL = @"SELECT ID_COMPANY FROM CLIENTE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            ListaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            ListaParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(CadenaSQL, ListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            if (dt.Rows.Count == 0)
            {
                return false;  // No encontnrado
            }
            else
            {
                return true;  // SI Encontrado
            }
        }

        public int RecuperaId(int CodCliente, int CodActividad)
        {
            string CadenaSQL;
            DataTable dt;
            var ListaParamsProc = new ListaParamsProc();
            ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);
            ListaParamsProc.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);
            // MAX without GROUP BY returns one row, holding NULL when the client and activity have
            // no documents; the text of that NULL is empty, so the method returns 0. Example:
            // codes 1, 2 and 5 give 5, so a caller adding one would use 6.
            CadenaSQL = @"SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM CLIENTE_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(CadenaSQL, ListaParamsProc, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(this._sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string sValor = dr["MAX_REG"].ToString();
                if (sValor == string.Empty)
                {
                    return 0;
                }
                else
                {
                    return Convert.ToInt32(sValor);
                }
            }
            // Reached only if the query returns no rows at all.
            return 0;
        }
    }

}
