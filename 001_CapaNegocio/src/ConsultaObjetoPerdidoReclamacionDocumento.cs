/*
 * Reads rows of OBJETO_PERDIDO_RECLAMACION_DOCUMENTO for one claim code, always limited to the
 * company in Globals.ID_COMPANY and passing the inherited TRANS to
 * InterfaceSQL.EjecutarConsultaSQL. It offers a sorted list joined to its category description, a
 * single row by claim and document code (raw or loaded into an object), an existence check and the
 * highest document code in use. The sort column and direction are the only values formatted into
 * the SQL text, and they are filtered first; every other value goes in as an Int parameter.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using Capa_Negocio;
namespace Capa_Negocio
{
    public class ConsultaObjetoPerdidoReclamacionDocumento : ObjetoTransaccional
    {
        public ConsultaObjetoPerdidoReclamacionDocumento() : base()
        {

        }

        /// <summary>
        /// Guards the ORDER BY column, which is pasted into the SQL text. Only letters, digits,
        /// underscores, dots, square brackets and commas are allowed, so "OPRD.COD_DOCUMENTO"
        /// passes. Null, an empty string, or text with a space such as "COD_DOCUMENTO DESC" throws
        /// ArgumentException.
        /// </summary>
        private static string ColumnaOrden(string OrderColumn)
        {
            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, @"^[\w\.\[\],]+$"))
                throw new ArgumentException("Columna de orden no válida");
            return OrderColumn;
        }

        /// <summary>
        /// Case and surrounding spaces are ignored, so " desc" becomes "DESC". Null or any other
        /// text becomes empty, and the ORDER BY then uses the default ascending order.
        /// </summary>
        private static string DireccionOrden(string OrderDir)
        {
            string dir = (OrderDir ?? String.Empty).Trim().ToUpperInvariant();
            return dir == "DESC" ? "DESC" : (dir == "ASC" ? "ASC" : String.Empty);
        }

        public DataTable ConsultaGrid(int COD_OBJETO_PERDIDO_RECLAMACION, string OrderColumn, string OrderDir)
        {
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            // Both filters run while the string is built, before the try, so a rejected column
            // reaches the caller as ArgumentException. The inner JOIN matches on both company and
            // category code and drops documents whose category has no row in DOCUMENTO_CATEGORIA.
            string SQLString = string.Format("SELECT OPRD.*, DC.DESCRIPCION as DESC_DOCUMENTO FROM OBJETO_PERDIDO_RECLAMACION_DOCUMENTO OPRD JOIN DOCUMENTO_CATEGORIA DC ON (OPRD.ID_COMPANY = DC.ID_COMPANY AND OPRD.COD_CATEGORIA = DC.COD_CATEGORIA) WHERE OPRD.ID_COMPANY = @ID_COMPANY AND OPRD.COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION ORDER BY {0} {1}", ColumnaOrden(OrderColumn), DireccionOrden(OrderDir));
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams, TRANS);
            }
            catch (Exception e)
            {
                // Callers get a plain Exception holding only the original message; the original
                // exception type is not passed on.
                throw new Exception(e.Message);
            }
            return selectResult;
        }

        public DataTable ConsultaFicha(int COD_OBJETO_PERDIDO_RECLAMACION, int COD_DOCUMENTO)
        {
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                string SQLString = string.Format("SELECT * FROM OBJETO_PERDIDO_RECLAMACION_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION AND COD_DOCUMENTO = @COD_DOCUMENTO");
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
                lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            return selectResult;
        }

        /// <summary>
        /// Each returned row is loaded into the same object in turn. With no match, the object
        /// comes back exactly as its constructor left it rather than null.
        /// </summary>
        public ObjetoPerdidoReclamacionDocumento CargarFicha(int COD_OBJETO_PERDIDO_RECLAMACION, int COD_DOCUMENTO)
        {
            ObjetoPerdidoReclamacionDocumento objeto = new ObjetoPerdidoReclamacionDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_OBJETO_PERDIDO_RECLAMACION, COD_DOCUMENTO).Rows)
            {
                objeto.LlenaDatos(dr);
            }
            return objeto;
        }

        public Boolean Existe(int COD_OBJETO_PERDIDO_RECLAMACION, int COD_DOCUMENTO)
        {
            string SQLString;
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            SQLString = "SELECT COD_DOCUMENTO FROM OBJETO_PERDIDO_RECLAMACION_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION AND COD_DOCUMENTO = @COD_DOCUMENTO";

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            if (selectResult.Rows.Count == 0) return false;
            else return true;
        }

        public int RecuperaId(int COD_OBJETO_PERDIDO_RECLAMACION)
        {
            string SQLString;
            DataTable selectResult;
            ListaParamsProc lstParams = new ListaParamsProc();
            SQLString = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM OBJETO_PERDIDO_RECLAMACION_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, COD_OBJETO_PERDIDO_RECLAMACION);
            try
            {
                selectResult = InterfaceSQL.EjecutarConsultaSQL(SQLString, lstParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            foreach (DataRow drow in selectResult.Rows)
            {
                string idReg = drow["MAX_REG"].ToString();
                // MAX over no rows yields NULL, which reads back as DBNull with empty text, so a
                // claim without documents gives 0. With codes 1, 2 and 5 the result is 5.
                if (idReg == String.Empty) return 0;
                return Convert.ToInt32(idReg);
            }
            return 0;
        }
    }
}
