/*
 * Reads workshop-order receptions and the delivery-note documents attached to them from the
 * database, as DataTables, decimals or integers. Every query here is parameterized, scoped by
 * Globals.ID_COMPANY and run through InterfaceSQL.EjecutarConsultaSQL. Failures are rethrown as a
 * new Exception whose message is _sOrigenError followed by the original message. CargarGrid and
 * CargarFicha turn the rows from ConsultaGrid() and ConsultaFicha into TallerRecepcionAlbaran
 * objects through LlenaDatos. The scalar helpers read the first row of an aggregate result and map
 * an empty value to 0. TotalDocPedido is the only method that passes TRANS to the query call.
 */
#pragma warning disable 1591 //Quitar comentarios de codigo, ya que revelaría los datos de la DDBB

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Derives from ObjetoTransaccional, which is where the TRANS used by TotalDocPedido comes
    /// from.
    /// </summary>
    public class ConsultaTallerRecepcionAlbaran : ObjetoTransaccional
    {
        /// <summary>
        /// Prefixed to every rethrown message, but it is never reassigned here, so the new message
        /// equals the caught one; only the message text is carried into the new exception.
        /// </summary>
        private string _sOrigenError = "";

        /// <summary>
        /// Returns the documents of one reception together with their category description; the
        /// inner JOIN on DOCUMENTO_CATEGORIA leaves out any document whose COD_CATEGORIA has no
        /// matching category row for the company.
        /// </summary>
        public DataTable ConsultaGrid(int codTallerPedido, int codTallerRecepcion, int COD_PROVEEDOR, int COD_EMPRESA)
        {
            DataTable dtb;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, codTallerPedido);
            parametros.Add("COD_TALLER_RECEPCION", SqlDbType.Int, codTallerRecepcion);

            string SQL_PP = "SELECT D.*, CAT.DESCRIPCION AS DESC_CAT FROM TALLER_PEDIDO_RECEPCION_ALBARAN D " +
                "JOIN DOCUMENTO_CATEGORIA CAT ON(D.ID_COMPANY = CAT.ID_COMPANY AND D.COD_CATEGORIA = CAT.COD_CATEGORIA) " +
                "WHERE D.ID_COMPANY = @ID_COMPANY AND D.COD_TALLER_PEDIDO = @COD_TALLER_PEDIDO AND D.COD_TALLER_RECEPCION = @COD_TALLER_RECEPCION";
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Adds up price times units received over every reception line linked to the given expense
        /// and company; the join on COD_ARTICULO pairs each received line with the order line for
        /// the same article, e.g. lines of 10.50 × 2 and 3 × 4 give 33.00.
        /// </summary>
        public decimal ConsultaTotalPedidoRecepcion(int CodGasto, int CodEmpresa)
        {
            string SQL_PP = "SELECT SUM(TPA.IMPORTE * TPRA.UNIDADES_RECIBIDAS) AS TOTAL " +
                "FROM TALLER_PEDIDO_ARTICULO TPA " +
                "JOIN TALLER_PEDIDO TP ON(TPA.ID_COMPANY = TP.ID_COMPANY AND TPA.COD_TALLER_PEDIDO = TP.COD_TALLER_PEDIDO) " +
                "JOIN TALLER_PEDIDO_RECEPCION TPR ON(TP.ID_COMPANY= TPR.ID_COMPANY AND TP.COD_TALLER_PEDIDO= TPR.COD_TALLER_PEDIDO) " +
                "JOIN TALLER_PEDIDO_RECEPCION_ARTICULOS TPRA ON(TPR.ID_COMPANY= TPRA.ID_COMPANY AND TPR.COD_TALLER_PEDIDO= TPRA.COD_TALLER_PEDIDO AND TPR.COD_TALLER_RECEPCION=TPRA.COD_TALLER_RECEPCION AND TPRA.COD_ARTICULO=TPA.COD_ARTICULO) " +
                "WHERE TPA.ID_COMPANY = @ID_COMPANY AND TPR.COD_GASTO = @COD_GASTO AND TPR.COD_EMPRESA = @COD_EMPRESA";

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_GASTO", SqlDbType.Int, CodGasto);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            DataTable dt;

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            // SUM always returns one row, and that value is NULL when nothing matches; DBNull
            // converts to an empty string, which is returned as 0, otherwise the text is parsed as
            // a decimal.
            foreach (DataRow dr in dt.Rows) {
                var resultado = dr["TOTAL"].ToString();

                if (resultado == String.Empty)
                    return 0;
                else                    
                    return Convert.ToDecimal(resultado);                    
            }

            // Reached only if the result table has no rows at all.
            return 0;               
        }





        /// <summary>
        /// Parameterless overload that lists every document row of the company with a fixed column
        /// set; CargarGrid builds its list from this result.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtb;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string SQL_PP = "SELECT COD_TALLER_PEDIDO, COD_DOCUMENTO, NOMBRE, FECHA, AUTOR, NOTAS, CLAVES, ID_GUID FROM TALLER_PEDIDO_RECEPCION_ALBARAN " +
                "WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Returns each document joined to its reception, keeping only receptions that belong to
        /// the given expense and company; both tables' columns are selected together.
        /// </summary>
        public DataTable ConsultaAlbaranGastos(int COD_GASTO, int COD_EMPRESA)
        {
            DataTable dtb;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            string SQL_PP = "SELECT RA.*, R.* " +
               "FROM TALLER_PEDIDO_RECEPCION_ALBARAN RA " +
               "JOIN TALLER_PEDIDO_RECEPCION R ON(RA.ID_COMPANY = R.ID_COMPANY AND RA.COD_TALLER_PEDIDO = R.COD_TALLER_PEDIDO AND RA.COD_TALLER_RECEPCION = R.COD_TALLER_RECEPCION) " +
               "WHERE RA.ID_COMPANY = @ID_COMPANY AND R.COD_GASTO = @COD_GASTO AND R.COD_EMPRESA = @COD_EMPRESA";
            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Devuelve las recepciones de pedidos que no estén ya vinculadas a un gasto, siempre de la empresa y el proveedor;
        /// la fecha si está informada se añade a la condición
        /// </summary>
        /// <param name="COD_EMPRESA"></param>
        /// <param name="FECHA_INI"></param>
        /// <param name="FECHA_FIN"></param>
        /// <param name="COD_PROVEEDOR"></param>
        public DataTable ConsultaAlbaranGastosNoRelacionados(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN, int COD_PROVEEDOR)
        {
            DataTable dtb;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            // A reception counts as not linked to an expense when COD_GASTO is either an empty
            // string or NULL, so both states have to be tested.
            string SQL_PP = "SELECT R.* " +
               "FROM TALLER_PEDIDO_RECEPCION R " +
               "JOIN TALLER_PEDIDO P ON(R.ID_COMPANY = P.ID_COMPANY AND R.COD_TALLER_PEDIDO = P.COD_TALLER_PEDIDO) " +
               "WHERE R.ID_COMPANY = @ID_COMPANY AND(R.COD_GASTO = '' OR R.COD_GASTO IS NULL) AND R.COD_EMPRESA = @COD_EMPRESA  AND P.COD_PROVEEDOR = @COD_PROVEEDOR ";

            // DateTime.MinValue acts as "no date", and in that case the bound is left out of the
            // query entirely.
            if (FECHA_INI != DateTime.MinValue)
            {
                SQL_PP += " AND R.FECHA >= @FECHA_INI ";
                parametros.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
            }
            if (FECHA_FIN != DateTime.MinValue)
            {
                // The end date is moved to 23:59:59 of its own day, so a FECHA_FIN holding
                // midnight still includes receptions recorded later that same day.
                var fechaFin = new DateTime(FECHA_FIN.Year, FECHA_FIN.Month, FECHA_FIN.Day,23,59,59);
                SQL_PP += " AND R.FECHA <= @FECHA_FIN ";
                parametros.Add("FECHA_FIN", SqlDbType.DateTime, fechaFin);
            }

            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Devuelve los albaranes filtrando opcionalmente por proveedor, empresa, fechas y vínculo con un gasto
        /// </summary>
        /// <param name="COD_EMPRESA"></param>
        /// <param name="FECHA_INI"></param>
        /// <param name="FECHA_FIN"></param>
        /// <param name="COD_PROVEEDOR"></param>
        /// <param name="vinculo_gasto"></param>
        public DataTable ConsultaAlbaranesRelacionados(int COD_EMPRESA, DateTime FECHA_INI, DateTime FECHA_FIN, int COD_PROVEEDOR, int vinculo_gasto)
        {
            DataTable dtb;

            // Collects the optional AND clauses, which are put in place of the literal {FILTROS}
            // text further down; the query string is not interpolated, so the braces survive until
            // that Replace.
            var FILTROS = string.Empty;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            

            string SQL_PP = "SELECT P.COD_TALLER_PEDIDO, R.COD_TALLER_RECEPCION, R.NUM_ALBARAN, R.FECHA, P.COD_PROVEEDOR, PR.NOMBRE PROVEEDOR, R.OBSERVACIONES, R.COD_GASTO, E.NOMBRE EMPRESA " +
               "FROM TALLER_PEDIDO_RECEPCION R " +
               "JOIN TALLER_PEDIDO P ON (R.ID_COMPANY=P.ID_COMPANY AND R.COD_TALLER_PEDIDO=P.COD_TALLER_PEDIDO) " +
               "JOIN PROVEEDOR PR ON(P.ID_COMPANY= PR.ID_COMPANY AND P.COD_PROVEEDOR= PR.COD_PROVEEDOR) " +
               "JOIN EMPRESA E ON(R.ID_COMPANY= E.ID_COMPANY AND R.COD_EMPRESA= E.COD_EMPRESA) " +
               "WHERE R.ID_COMPANY = @ID_COMPANY {FILTROS} ORDER BY P.COD_TALLER_PEDIDO DESC, R.COD_TALLER_RECEPCION DESC";
            
            // The supplier filter applies only to codes above 0, while the company filter also
            // applies to 0 (>= 0); a negative company code is the way to include every company.
            if (COD_PROVEEDOR > 0)
            {
                FILTROS += " AND P.COD_PROVEEDOR = @COD_PROVEEDOR ";
                parametros.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            }
            if (COD_EMPRESA >= 0)
            {
                FILTROS += " AND R.COD_EMPRESA = @COD_EMPRESA ";
                parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            }
            if (FECHA_INI != DateTime.MinValue)
            {
                FILTROS += " AND R.FECHA >= @FECHA_INI ";
                parametros.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI);
            }
            if (FECHA_FIN != DateTime.MinValue)
            {
                var fechaFin = new DateTime(FECHA_FIN.Year, FECHA_FIN.Month, FECHA_FIN.Day, 23, 59, 59);
                FILTROS += " AND R.FECHA <= @FECHA_FIN ";
                parametros.Add("FECHA_FIN", SqlDbType.DateTime, fechaFin);
            }

            // vinculo_gasto 1 keeps receptions whose COD_GASTO satisfies >= 0, which rows with
            // NULL do not; 0 keeps empty or NULL codes; any other value, such as -1, adds no
            // clause.
            switch (vinculo_gasto) {
                //(vinculo_gasto: 1 = Con Vínculo Pago, 0 = Sin Vínculo Pago, -1 = Todos)
                case 1:                               
                    FILTROS += " AND R.COD_GASTO >= 0 ";
                    break;
                case 0:
                    FILTROS += " AND (R.COD_GASTO = '' OR R.COD_GASTO IS NULL) ";
                    break;
            }
                        
            // With no optional filters the placeholder becomes empty, and the WHERE clause reduces
            // to the company condition followed by the ORDER BY.
            SQL_PP = SQL_PP.Replace("{FILTROS}", FILTROS);

            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// Devuelve las pedidos_recepcion relacionados con un gasto indicado
        /// </summary>
        /// <param name="COD_GASTO"></param>
        /// <param name="COD_EMPRESA"></param>
        public DataTable ConsultaAlbaranGastosRelacionados(int COD_GASTO, int COD_EMPRESA)
        {
            // The LEFT JOIN keeps receptions that have no document, with COD_DOCUMENTO null, and
            // it repeats a reception once for each document it has.
            DataTable dtb;

            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            
            string SQL_PP = "SELECT R.* , RA.COD_DOCUMENTO FROM TALLER_PEDIDO_RECEPCION R " +
                "LEFT JOIN TALLER_PEDIDO_RECEPCION_ALBARAN RA ON(R.ID_COMPANY = RA.ID_COMPANY    AND R.COD_TALLER_PEDIDO = RA.COD_TALLER_PEDIDO AND R.COD_TALLER_RECEPCION = RA.COD_TALLER_RECEPCION) " +
               "WHERE R.ID_COMPANY = @ID_COMPANY AND R.COD_GASTO = @COD_GASTO AND R.COD_EMPRESA = @COD_EMPRESA ";
            

            try
            {
                dtb = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros);

            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }


        /// <summary>
        /// Produces one TallerRecepcionAlbaran per row of the parameterless ConsultaGrid, in the
        /// order returned; if there are no rows, the list is empty.
        /// </summary>
        public List<TallerRecepcionAlbaran> CargarGrid()
        {
            TallerRecepcionAlbaran albaran;
            var listaLinea = new List<TallerRecepcionAlbaran>();

            DataTable dt = ConsultaGrid();

            //Rellenamos el objeto con los datos obtenidos

            foreach (DataRow dr in dt.Rows)
            {
                albaran = new TallerRecepcionAlbaran();
                albaran.LlenaDatos(dr);
                listaLinea.Add(albaran);
            }

            return listaLinea;
        }

        /// <summary>
        /// Looks up a single document by its full key: company, order, reception and document code.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION, int COD_DOCUMENTO)
        {
            DataTable dtb;

            var parametros = new ListaParamsProc();

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
                parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                parametros.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

                dtb = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_PEDIDO_RECEPCION_ALBARAN WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION AND COD_DOCUMENTO=@COD_DOCUMENTO", parametros);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return dtb;
        }

        /// <summary>
        /// The object is always created, so when no row matches, the caller gets an unfilled
        /// instance rather than null; if several rows came back, each LlenaDatos call would
        /// overwrite the same object.
        /// </summary>
        public TallerRecepcionAlbaran CargarFicha(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION, int COD_DOCUMENTO)
        {
            TallerRecepcionAlbaran albaran;
            albaran = new TallerRecepcionAlbaran();

            DataTable dt = ConsultaFicha(COD_TALLER_PEDIDO, COD_TALLER_RECEPCION, COD_DOCUMENTO);

            //Rellenamos el objeto con los datos obtenidos
            foreach (DataRow dr in dt.Rows)
            {
                albaran.LlenaDatos(dr);
            }

            return albaran;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO for the reception, e.g. documents 1, 2 and 5 give 5,
        /// and returns 0 when there is none. The query runs on TRANS instead of the plain call used
        /// elsewhere.
        /// </summary>
        public int TotalDocPedido(int COD_TALLER_PEDIDO, int COD_TALLER_RECEPCION)
        {
            string SQL_PP;
            DataTable dt;
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TALLER_PEDIDO", SqlDbType.Int, COD_TALLER_PEDIDO);
            parametros.Add("COD_TALLER_RECEPCION", SqlDbType.Int, COD_TALLER_RECEPCION);

            SQL_PP = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM TALLER_PEDIDO_RECEPCION_ALBARAN " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_PEDIDO=@COD_TALLER_PEDIDO AND COD_TALLER_RECEPCION=@COD_TALLER_RECEPCION";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL_PP, parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still yields one NULL row, which becomes an empty string and so 0;
            // otherwise the value is parsed as an Int32.
            foreach (DataRow dr in dt.Rows)
            {
                var resultado = dr["MAX_REG"].ToString();

                if (resultado == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(resultado);
            }
            // Reached only if the result table has no rows.
            return 0;
        }
    }

}

#pragma warning restore 1591
