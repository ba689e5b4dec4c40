/*
 * Reads the reception records of a workshop order from TALLER_PEDIDO_RECEPCION, always filtered by
 * the company id held in Globals. ConsultaGrid and ConsultaFicha run parameterized SELECTs through
 * InterfaceSQL and return the raw DataTable, while CargarGrid and CargarFicha turn those rows into
 * TallerPedidoRecepcion objects through LlenaDatos. RecuperaId returns the highest reception code
 * of one order, or 0 when it has none. A query failure is rethrown as a plain Exception whose
 * message is _sOrigenError followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTallerPedidoRecepcion
    {
        /// <summary>
        /// Text put in front of the message of every rethrown query error.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// devuelve tabla con spcion para listado
        /// </summary>
        public DataTable ConsultaGrid(int COD_TALLER_PEDIDO)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            string sql = "SELECT * FROM TALLER_PEDIDO_RECEPCION " +
                         "WHERE ID_COMPANY = @ID_COMPANY " +
                         "AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO ";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        // cargar los registros con la consulta anterior

        public List<TallerPedidoRecepcion> CargarGrid(int COD_TALLER_PEDIDO)
        {
            TallerPedidoRecepcion Datos;
            List<TallerPedidoRecepcion> lista = new List<TallerPedidoRecepcion>();
            // The query runs once and each row becomes its own object, in the order the rows come
            // back; no matching rows gives an empty list, not null.
            foreach (DataRow dr in ConsultaGrid(COD_TALLER_PEDIDO).Rows)
            {
                Datos = new TallerPedidoRecepcion();
                Datos.LlenaDatos(dr);
                lista.Add(Datos);
            }
            return lista;
        }

        /// <summary>
        /// Cargar los datos de un registro determinado
        /// </summary>
        public TallerPedidoRecepcion CargarFicha(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION)
        {
            TallerPedidoRecepcion Datos = new TallerPedidoRecepcion();
            // The same object is filled for every row, so the last row's values remain; with no
            // matching row the caller gets a blank TallerPedidoRecepcion instead of null.
            foreach (DataRow dr in ConsultaFicha(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION).Rows)
            {
                Datos.LlenaDatos(dr);
            }
            return Datos;
        }

        public DataTable ConsultaFicha(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            // The parameters are built inside the try, so a failure while adding them is wrapped
            // the same way as a query failure.
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
                Parametros.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

                string sql = "SELECT * FROM TALLER_PEDIDO_RECEPCION " +
                             "WHERE ID_COMPANY = @ID_COMPANY " +
                             "   AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO " +
                             "   AND COD_TALLER_RECEPCION = @COD_TALLER_RECEPCION";
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// obtiene el último Id registrado
        /// </summary>
        public int RecuperaId(int COD_TALLER_PEDIDO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            // MAX over an order with no receptions still yields one row, holding NULL.
            sql = "SELECT MAX(COD_TALLER_RECEPCION) AS MAX_REG " +
                  "FROM TALLER_PEDIDO_RECEPCION " +
                  "WHERE ID_COMPANY=@ID_COMPANY " +
                  "AND COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // A NULL MAX comes back as DBNull, whose ToString is empty, so the method returns
                // 0; with codes 1, 2 and 5 the value is "5" and the method returns 5.
                string val = dr["MAX_REG"].ToString();
                if (val == string.Empty) return 0;
                return Convert.ToInt32(val);
            }
            // Reached only if the query returns no row at all.
            return 0;
        }
    }
}
