/*
 * Reads the article lines of a workshop order and of its receptions for the current company,
 * returning them as DataTables or as TallerPedidoRecepcionArticulos objects. Each query method
 * builds a ListaParamsProc from Globals.ID_COMPANY plus the keys it is given, runs a fixed
 * parameterised SQL text through InterfaceSQL.EjecutarConsultaSQL, and turns any failure into a
 * plain Exception prefixed with _sOrigenError. CargarGrid and CargarFicha call ConsultaGrid(int)
 * and ConsultaFicha and fill one object from each returned row. Apart from the company id read
 * from Globals, the only state the methods share is the error prefix field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaTallerPedidoRecepcionArticulos
    {
        /// <summary>
        /// Put in front of the inner message in every catch block. Concatenating a null string adds
        /// nothing, so while this field holds null the rethrown message is the same as the original
        /// message.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// Returns one row for each article line of the order in TALLER_PEDIDO_ARTICULO. The LEFT
        /// JOIN keeps lines whose article has no TALLER_ARTICULO row, and ARTICULO is null on those
        /// lines.
        /// </summary>
        public DataTable ConsultaGrid(int COD_TALLER_PEDIDO)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            // UNIDADES_RECIBIDAS is a constant empty string on every row. It is not read from any
            // table.
            string query = "SELECT PA.COD_TALLER_PEDIDO, PA.COD_ARTICULO, A.DESCRIPCION ARTICULO, PA.UNIDADES UNIDADES_SOLICITADAS, '' UNIDADES_RECIBIDAS FROM TALLER_PEDIDO_ARTICULO PA LEFT JOIN TALLER_ARTICULO A ON(A.ID_COMPANY = PA.ID_COMPANY AND A.COD_ARTICULO = PA.COD_ARTICULO) WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO ";

            try
            {
                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                // Only the message is carried over. The original exception is not attached as
                // InnerException, so callers lose its type and stack trace.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }
        /// <summary>
        /// Only the company, order and reception keys are bound as parameters. The query filters on
        /// these three alone.
        /// </summary>
        public DataTable ConsultaUnidadesRecibidas(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION, int COD_PROVEEDOR, int COD_EMPRESA)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            consulta.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

            // The inner JOIN keeps only articles that were both recorded in this reception and
            // ordered. IMPORTE_TOTAL is based on the requested units, not the received ones: an
            // IMPORTE of 2.5 with 4 units requested gives 10 whatever was received.
            string query = "SELECT RA.COD_TALLER_PEDIDO, RA.COD_TALLER_RECEPCION, RA.COD_ARTICULO, A.DESCRIPCION ARTICULO, PA.UNIDADES UNIDADES_SOLICITADAS,    RA.UNIDADES_RECIBIDAS, PA.IMPORTE, (PA.IMPORTE * PA.UNIDADES) IMPORTE_TOTAL FROM TALLER_PEDIDO_RECEPCION_ARTICULOS RA JOIN TALLER_PEDIDO_ARTICULO PA ON(RA.ID_COMPANY = PA.ID_COMPANY AND RA.COD_TALLER_PEDIDO = PA.COD_TALLER_PEDIDO AND RA.COD_ARTICULO = PA.COD_ARTICULO) LEFT JOIN TALLER_ARTICULO A ON(A.ID_COMPANY = PA.ID_COMPANY AND A.COD_ARTICULO = PA.COD_ARTICULO) WHERE RA.ID_COMPANY = @ID_COMPANY AND RA.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO AND RA.COD_TALLER_RECEPCION = @COD_TALLER_RECEPCION";

            try
            {
                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }

        /// <summary>
        /// Gives, for each ordered article, the received units summed over every reception of the
        /// order. For example, receptions of 3 and 2 units give TOTAL_UNIDADES_RECIBIDAS = 5, and
        /// an article with no reception gives null rather than 0. GROUP BY collapses the extra rows
        /// that the join to every reception of the order produces.
        /// </summary>
        public DataTable ConsultaGridTotalRecibidos(int COD_TALLER_PEDIDO)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            // The RA join matches on A.COD_ARTICULO. An article missing from TALLER_ARTICULO
            // therefore never matches any received line, and its total is null.
            string query = "SELECT PA.COD_TALLER_PEDIDO, PA.COD_ARTICULO, A.DESCRIPCION ARTICULO, A.REFERENCIA,    PA.UNIDADES UNIDADES_SOLICITADAS, SUM(RA.UNIDADES_RECIBIDAS) TOTAL_UNIDADES_RECIBIDAS FROM TALLER_PEDIDO_ARTICULO PA LEFT JOIN TALLER_ARTICULO A ON(A.ID_COMPANY = PA.ID_COMPANY AND A.COD_ARTICULO = PA.COD_ARTICULO) LEFT JOIN TALLER_PEDIDO_RECEPCION R ON(PA.ID_COMPANY = R.ID_COMPANY AND PA.COD_TALLER_PEDIDO = R.COD_TALLER_PEDIDO) LEFT JOIN TALLER_PEDIDO_RECEPCION_ARTICULOS RA ON(R.ID_COMPANY = RA.ID_COMPANY AND R.COD_TALLER_PEDIDO = RA.COD_TALLER_PEDIDO  AND R.COD_TALLER_RECEPCION = RA.COD_TALLER_RECEPCION AND A.COD_ARTICULO = RA.COD_ARTICULO) WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO GROUP BY PA.COD_TALLER_PEDIDO, PA.COD_ARTICULO, A.DESCRIPCION, A.REFERENCIA, PA.UNIDADES";

            try
            {
                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }
        public DataTable ConsultaGridTotalRecibidosCompleto(int COD_TALLER_PEDIDO)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);

            // This SQL text is identical to the one in ConsultaGridTotalRecibidos, so both methods
            // return the same rows and columns. Editing one query does not change the other.
            string query = "SELECT PA.COD_TALLER_PEDIDO, PA.COD_ARTICULO, A.DESCRIPCION ARTICULO, A.REFERENCIA,    PA.UNIDADES UNIDADES_SOLICITADAS, SUM(RA.UNIDADES_RECIBIDAS) TOTAL_UNIDADES_RECIBIDAS FROM TALLER_PEDIDO_ARTICULO PA LEFT JOIN TALLER_ARTICULO A ON(A.ID_COMPANY = PA.ID_COMPANY AND A.COD_ARTICULO = PA.COD_ARTICULO) LEFT JOIN TALLER_PEDIDO_RECEPCION R ON(PA.ID_COMPANY = R.ID_COMPANY AND PA.COD_TALLER_PEDIDO = R.COD_TALLER_PEDIDO) LEFT JOIN TALLER_PEDIDO_RECEPCION_ARTICULOS RA ON(R.ID_COMPANY = RA.ID_COMPANY AND R.COD_TALLER_PEDIDO = RA.COD_TALLER_PEDIDO  AND R.COD_TALLER_RECEPCION = RA.COD_TALLER_RECEPCION AND A.COD_ARTICULO = RA.COD_ARTICULO) WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO GROUP BY PA.COD_TALLER_PEDIDO, PA.COD_ARTICULO, A.DESCRIPCION, A.REFERENCIA, PA.UNIDADES";

            try
            {
                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }
        /// <summary>
        /// Restricts the result to the articles recorded in one reception, through the inner join
        /// on TALLER_PEDIDO_RECEPCION_ARTICULOS. Unlike ConsultaUnidadesRecibidas, it returns
        /// UNIDADES_RECIBIDAS as an empty string instead of the stored value. Here the article
        /// description is joined on the reception line's keys.
        /// </summary>
        public DataTable ConsultaGrid(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            consulta.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

            string query = "SELECT RA.COD_TALLER_PEDIDO, RA.COD_TALLER_RECEPCION, RA.COD_ARTICULO, A.DESCRIPCION ARTICULO, PA.UNIDADES UNIDADES_SOLICITADAS, '' UNIDADES_RECIBIDAS FROM TALLER_PEDIDO_RECEPCION_ARTICULOS RA JOIN TALLER_PEDIDO_ARTICULO PA ON(RA.ID_COMPANY = PA.ID_COMPANY AND RA.COD_TALLER_PEDIDO = PA.COD_TALLER_PEDIDO AND RA.COD_ARTICULO = PA.COD_ARTICULO) LEFT JOIN TALLER_ARTICULO A ON(A.ID_COMPANY = RA.ID_COMPANY AND A.COD_ARTICULO = RA.COD_ARTICULO) WHERE RA.ID_COMPANY = @ID_COMPANY AND RA.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO AND RA.COD_TALLER_RECEPCION = @COD_TALLER_RECEPCION";

            try
            {
                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }
        /// <summary>
        /// Builds the list from the single-key ConsultaGrid, so UNIDADES_RECIBIDAS is blank in
        /// every row it is built from. If the order has no lines, the result is an empty list, not
        /// null.
        /// </summary>
        public List<TallerPedidoRecepcionArticulos> CargarGrid(int COD_TALLER_PEDIDO)
        {
            TallerPedidoRecepcionArticulos dato_tallerpedidorecepcion;
            List<TallerPedidoRecepcionArticulos> listaresultado_tallerpedidorecepcionarticulos = new List<TallerPedidoRecepcionArticulos>();

            foreach (DataRow fila in ConsultaGrid(COD_TALLER_PEDIDO).Rows)
            {
                // A new object is created for each row, so list entries never share one instance.
                dato_tallerpedidorecepcion = new TallerPedidoRecepcionArticulos();
                dato_tallerpedidorecepcion.LlenaDatos(fila);
                listaresultado_tallerpedidorecepcionarticulos.Add(dato_tallerpedidorecepcion);
            }

            return listaresultado_tallerpedidorecepcionarticulos;
        }

        /// <summary>
        /// Looks up reception lines by company, order, reception and article. Because the query
        /// uses SELECT *, the columns follow the table definition. Unlike the other query methods,
        /// the parameters are added inside the try block, so a failure while adding them also gets
        /// the prefix.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TALLER_PEDIDO, int COD_ARTICULO, int COD_TALLER_RECEPCION)
        {
            DataTable consulta_SQL;

            ListaParamsProc consulta = new ListaParamsProc();
            try
            {
                consulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                consulta.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
                consulta.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);
                consulta.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

                string query = "SELECT * FROM TALLER_PEDIDO_RECEPCION_ARTICULOS WHERE ID_COMPANY=@ID_COMPANY    AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO    AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION    AND COD_ARTICULO=@COD_ARTICULO";

                consulta_SQL = InterfaceSQL.EjecutarConsultaSQL(query, consulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return consulta_SQL;
        }

        /// <summary>
        /// Always returns an object and never null. When no row matches, the caller gets the
        /// freshly constructed default instance. When several rows match, LlenaDatos is applied to
        /// each row in turn, and the last row is applied last.
        /// </summary>
        public TallerPedidoRecepcionArticulos CargarFicha(int COD_TALLER_PEDIDO, int COD_ARTICULO, int COD_TALLER_RECEPCION)
        {
            TallerPedidoRecepcionArticulos dato_tallerpedidorecepcion = new TallerPedidoRecepcionArticulos();

            foreach (DataRow fila in ConsultaFicha(COD_TALLER_PEDIDO, COD_ARTICULO, COD_TALLER_RECEPCION).Rows)
            {
                dato_tallerpedidorecepcion.LlenaDatos(fila);
            }

            return dato_tallerpedidorecepcion;
        }
    }
}
