/*
 * Reads SERV_RUTA_RECORRIDO rows that belong to the current company (Globals.ID_COMPANY) and a
 * given route. Each method builds a parameter list, runs one parameterized query through
 * InterfaceSQL.EjecutarConsultaSQL with TRANS, and turns any failure into a new Exception whose
 * message starts with this object's type name. CargarFicha maps the result of ConsultaFicha onto a
 * ServRutaRecorrido. Existe checks whether a route has any rows, and RecuperaId returns the
 * highest stop code stored for it.
 */
namespace Capa_Negocio
{
    using System;
    using System.Data;

    public class ConsultaServRutaRecorrido : ObjetoTransaccional
    {
        #region Variables
        string _sOrigenError;
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaServRutaRecorrido()
        {
            // The runtime type name is joined to error messages with no separator, e.g.
            // "Capa_Negocio.ConsultaServRutaRecorrido" followed directly by the inner message.
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dt;

            ListaParamsProc paramList = new ListaParamsProc();
            string sSql =
                "SELECT * FROM SERV_RUTA_RECORRIDO WHERE " +
                "   ID_COMPANY = @ID_COMPANY " +
                "   AND COD_SERV_RUTA = @COD_SERV_RUTA ";

            paramList.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            paramList.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, CodServRuta);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, paramList, TRANS);
            }
            catch (Exception e)
            {
                // Only the inner message is carried over into the new exception; the inner
                // exception object is not attached.
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns every row that matches company, route and stop code; the table is empty when
        /// nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_RUTA, int COD_SERV_RUTA_RECORRIDO)
        {
            DataTable dt;
            ListaParamsProc paramList = new ListaParamsProc();
            try
            {
                paramList.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                paramList.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
                paramList.Add("COD_SERV_RUTA_RECORRIDO", System.Data.SqlDbType.Int, COD_SERV_RUTA_RECORRIDO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_RECORRIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_SERV_RUTA_RECORRIDO=@COD_SERV_RUTA_RECORRIDO;", paramList, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        public ServRutaRecorrido CargarFicha(int COD_SERV_RUTA, int COD_SERV_RUTA_RECORRIDO)
        {
            ServRutaRecorrido oServRutaRecorrido = new ServRutaRecorrido();
            DataTable dt = this.ConsultaFicha(COD_SERV_RUTA, COD_SERV_RUTA_RECORRIDO);
            // When no row matches, the loop body never runs and the freshly constructed
            // ServRutaRecorrido is returned as it was created.
            foreach (DataRow row in dt.Rows)
            {
                oServRutaRecorrido.LlenaDatos(row);
            }
            return oServRutaRecorrido;
        }

        public bool Existe(int COD_SERV_RUTA)
        {
            string sSql;
            ListaParamsProc paramList = new ListaParamsProc();
            // Only the number of rows matters here, so a single column is selected.
            sSql =
            "SELECT ID_COMPANY " +
            "FROM " +
            "SERV_RUTA_RECORRIDO " +
            "WHERE " +
            "ID_COMPANY=@ID_COMPANY " +
            "AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            paramList.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            paramList.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
            DataTable dt;
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, paramList, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // Any row at all means true; zero rows means false.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId(int CodServRuta)
        {
            string sSql;
            DataTable dt;
            ListaParamsProc paramList = new ListaParamsProc();
            paramList.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            paramList.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, CodServRuta);
            // MAX over no rows still yields one row, holding NULL; for stop codes 1, 2 and 5 the
            // result is 5.
            sSql = "SELECT MAX(COD_SERV_RUTA_RECORRIDO) AS MAX_REG FROM SERV_RUTA_RECORRIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, paramList, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string iCont = (dr["MAX_REG"].ToString());
                // A NULL MAX_REG becomes an empty string through ToString, so a route with no
                // stops returns 0.
                if (iCont == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iCont);
            }
            // Reached only if the query returns no rows at all, since the loop returns on its
            // first row.
            return 0;
        }
    }
}
