/*
 * Reads rows of the SERV_DISCRE_PASAJERO table, always filtered by Globals.ID_COMPANY and, where
 * the method takes them, by service code, invoice series and passenger id. Each query builds a
 * ListaParamsProc with typed parameters and runs it through InterfaceSQL.EjecutarConsultaSQL on
 * TRANS, which comes from the ObjetoTransaccional base. Any failure is rethrown as a plain
 * Exception that keeps only the message. CargarFicha builds on ConsultaFicha to fill an entity.
 * Existe, ExisteResponsable and RecuperaId reduce their results to a flag, a pair or a number.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaServDiscrePasajero : ObjetoTransaccional
    {
        public ConsultaServDiscrePasajero() { }

        public DataTable ConsultaGrid(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable conexion;
            ListaParamsProc paramLista = new ListaParamsProc();
            // Rows with the higher RESPONSABLE value sort first, and ties are ordered by NOMBRE
            // ascending.
            string sql = "SELECT *  FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT ORDER BY RESPONSABLE DESC, NOMBRE ASC;";
            try
            {
                paramLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramLista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                paramLista.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                conexion = InterfaceSQL.EjecutarConsultaSQL(sql, paramLista, TRANS);
            }
            catch (Exception e)
            {
                // Callers receive only the message text; the original exception is not attached as
                // an inner exception.
                throw new Exception(e.Message);
            }
            return conexion;
        }

        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_PASAJERO)
        {
            DataTable conexion;
            ListaParamsProc paramLista = new ListaParamsProc();
            string sql = "SELECT * FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_PASAJERO = @ID_PASAJERO;";
            try
            {
                paramLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramLista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                paramLista.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                paramLista.Add("ID_PASAJERO", SqlDbType.Int, ID_PASAJERO);
                conexion = InterfaceSQL.EjecutarConsultaSQL(sql, paramLista, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return conexion;
        }

        public ServDiscrePasajero CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_PASAJERO)
        {
            ServDiscrePasajero reg = new ServDiscrePasajero();

            // If no row matches, the new ServDiscrePasajero is returned as constructed. If several
            // rows match, each is passed to LlenaDatos in turn, so the last row is applied last.
            foreach (DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_PASAJERO).Rows)
            {
                reg.LlenaDatos(dr);
            }
            return reg;
        }

        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_PASAJERO)
        {
            DataTable conexion;
            ListaParamsProc paramLista = new ListaParamsProc();
            string sql = "SELECT ID_PASAJERO FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_PASAJERO = @ID_PASAJERO;";
            try
            {
                paramLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramLista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                paramLista.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                paramLista.Add("ID_PASAJERO", SqlDbType.Int, ID_PASAJERO);
                conexion = InterfaceSQL.EjecutarConsultaSQL(sql, paramLista, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // One or more matching rows give true; zero rows give false.
            if (conexion.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            DataTable conexion;
            ListaParamsProc paramLista = new ListaParamsProc();
            // The maximum is taken over every row of the company, not per service or series. On an
            // empty set MAX still returns one row, holding NULL.
            string sql = "SELECT MAX(ID_PASAJERO) as MAX_REG FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY;";
            try
            {
                paramLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                conexion = InterfaceSQL.EjecutarConsultaSQL(sql, paramLista, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            foreach (DataRow dr in conexion.Rows)
            {
                // A NULL cell is DBNull, whose ToString is the empty string, so it maps to 0. A
                // maximum of 41 returns 41.
                string aux = dr["MAX_REG"].ToString();
                if (aux == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(aux);
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }

        /// <summary>
        /// The first item tells whether a row with RESPONSABLE = 1 exists, and the second is its
        /// ID_PASAJERO, or 0 when there is none.
        /// </summary>
        public (bool, int) ExisteResponsable(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable conexion;
            ListaParamsProc paramLista = new ListaParamsProc();
            string sql = "SELECT ID_PASAJERO FROM SERV_DISCRE_PASAJERO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND RESPONSABLE = 1;";
            try
            {
                paramLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramLista.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                paramLista.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
                conexion = InterfaceSQL.EjecutarConsultaSQL(sql, paramLista, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            if (conexion.Rows.Count == 0)
                return (false, 0);
            else
                return (true, Convert.ToInt32(conexion.Rows[0]["ID_PASAJERO"]));
        }
    }
}
