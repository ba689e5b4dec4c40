/*
 * Reads lost-object records for the company in Globals.ID_COMPANY: a filtered, sortable list with
 * type, driver and state descriptions, one record as a DataTable or a filled ObjetoPerdido, the
 * objects not yet delivered or claimed with their service, an existence check and the highest code
 * in use. Every query is SQL text with named parameters, run by InterfaceSQL.EjecutarConsultaSQL
 * with the TRANS member, so each one sees whatever transaction that member holds. Most methods
 * catch any failure and throw a new Exception carrying only the original message. CargarFicha
 * builds on ConsultaFicha by handing each returned row to ObjetoPerdido.LlenaDatos.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data;
using RestSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Capa_Negocio;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using System.Dynamic;

using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;

namespace Capa_Negocio
{
    public class ConsultaObjetoPerdido : ObjetoTransaccional
    {


        //CONSTRUCTOR
        public ConsultaObjetoPerdido()
        {

        }



        #region GRID

        /// <summary>
        /// Builds the grid query from the filters in v_filtro, then splices in OrderColumn and
        /// OrderDir. v_filtro must not be null, because ContainsKey is called on it directly.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<String, Object> v_filtro, String OrderColumn, String OrderDir)
        {
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            // The inner join to OBJETO_PERDIDO_TIPO drops any object whose type code has no row
            // for the company. The left joins keep objects that have no matching state description
            // or driver, and return NULL for ESTADO_DESC or CONDUCTOR_NOMBRE.
            string v_sql = @"SELECT OB.*, 
                            C.NOMBRE as CONDUCTOR_NOMBRE,
                            T.DESCRIPCION as TIPO_DESCRIPCION,                            
							VF.DESCRIPCION_ES as ESTADO_DESC
                    FROM OBJETO_PERDIDO OB
                             JOIN OBJETO_PERDIDO_TIPO T ON (OB.ID_COMPANY = T.ID_COMPANY AND OB.COD_OBJETO_PERDIDO_TIPO = T.COD_OBJETO_PERDIDO_TIPO)
                             LEFT JOIN GALLANEX_VALORES_FIJOS VF ON (VF.TIPO = 'OBJPERDIDOESTADO' AND OB.ESTADO = VF.VALOR)                               
                             LEFT JOIN CONDUCTOR C ON (OB.ID_COMPANY = C.ID_COMPANY AND OB.COD_CONDUCTOR = C.COD_CONDUCTOR)                             
                    WHERE OB.ID_COMPANY = @ID_COMPANY 
                    {FILTROS}
                    ORDER BY {ORDER} {ORDERDIR}";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Filters are chosen by key presence. Only COD_OBJETO_PERDIDO_RECLAMACION has its
            // value read; the other two keys act whatever their value is. Each fragment starts
            // with AND, so any combination can follow the company condition.
            string filtrosSQL = string.Empty;

            if (v_filtro.ContainsKey("COD_OBJETO_PERDIDO_RECLAMACION"))
            {
                filtrosSQL = filtrosSQL + @"AND OB.COD_OBJETO_PERDIDO_RECLAMACION = @COD_OBJETO_PERDIDO_RECLAMACION ";
                ListaParametros.Add("COD_OBJETO_PERDIDO_RECLAMACION", SqlDbType.Int, v_filtro["COD_OBJETO_PERDIDO_RECLAMACION"]);
            }

            // If both this key and COD_OBJETO_PERDIDO_RECLAMACION are supplied, the column must
            // equal a value and be NULL at once, so no row matches.
            if (v_filtro.ContainsKey("COD_OBJETO_PERDIDO_RECLAMACION_NULL"))
            {
                filtrosSQL = filtrosSQL + @"AND OB.COD_OBJETO_PERDIDO_RECLAMACION IS NULL ";             
            }

            if (v_filtro.ContainsKey("ESTADO_ENTREGADO_CLIENTE"))
            {
                // This fragment has no trailing space. It still works because it is appended last
                // and the template has a line break after {FILTROS}.
                filtrosSQL = filtrosSQL + @"AND OB.ESTADO = 'ENTREGADO'";
            }

            // Strips every character outside letters, digits, underscore, dot, square brackets and
            // comma before the column text is spliced into ORDER BY, because identifiers cannot be
            // passed as SQL parameters. A comma is kept so several columns can be listed. What is
            // left must be column names or numbers (plain, [bracketed], dotted) between commas, or
            // it becomes empty: a word written straight after a bracket would start another statement.
            string ordenColumna = Regex.Replace(OrderColumn ?? string.Empty, @"[^A-Za-z0-9_\.\[\],]", string.Empty);
            // Worked cases: "OB.FECHA,2" passes unchanged, while "FECHA[X]" fails and becomes
            // empty. "FECHA DESC" loses its space to the strip above and reaches here as the
            // single name "FECHADESC", so the direction has to come through OrderDir.
            string nombre = @"([0-9]+|(\[[A-Za-z0-9_]+\]|[A-Za-z_][A-Za-z0-9_]*)(\.(\[[A-Za-z0-9_]+\]|[A-Za-z_][A-Za-z0-9_]*))*)";
            if (!Regex.IsMatch(ordenColumna, "^" + nombre + "(," + nombre + ")*$")) ordenColumna = string.Empty;
            // Any OrderDir other than ASC or DESC, ignoring case and surrounding spaces, leaves
            // the direction out, and SQL Server then sorts ascending.
            string ordenDir = string.Empty;
            if (string.Equals((OrderDir ?? string.Empty).Trim(), "DESC", StringComparison.OrdinalIgnoreCase))
                ordenDir = "DESC";
            else if (string.Equals((OrderDir ?? string.Empty).Trim(), "ASC", StringComparison.OrdinalIgnoreCase))
                ordenDir = "ASC";

            v_sql = v_sql.Replace("{FILTROS}", filtrosSQL);
            // An empty, null or rejected OrderColumn leaves "ORDER BY" with nothing after it, so callers
            // must always supply a column.
            v_sql = v_sql.Replace("{ORDER}", ordenColumna);
            v_sql = v_sql.Replace("{ORDERDIR}", ordenDir);



            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(v_sql, ListaParametros, TRANS);
            }
            catch (Exception v_ex)
            {
                // The new Exception carries only the message, so the caller does not receive the
                // original exception type or stack trace.
                throw new System.Exception(v_ex.Message);
            }

            return dt;
        }

        #endregion

        #region FICHA

        /// <summary>
        /// Returns the full row for one code within the current company. An unknown code gives an
        /// empty table rather than an error.
        /// </summary>
        public DataTable ConsultaFicha(int COD_OBJETO_PERDIDO)
        {
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                string v_sql = String.Format(@"SELECT * FROM OBJETO_PERDIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO");

                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);

                dt = InterfaceSQL.EjecutarConsultaSQL(v_sql, ListaParametros, TRANS);

            }
            catch (Exception v_ex)
            {
                throw new Exception(v_ex.Message);
            }

            return dt;
        }


        //CARGA FICHA 
        public ObjetoPerdido CargarFicha(int COD_OBJETO_PERDIDO)
        {
            // When no row matches, the loop never runs and the caller gets a new ObjetoPerdido
            // that LlenaDatos has not touched. Use Existe to tell a missing record from an empty
            // one.
            ObjetoPerdido v_datos = new ObjetoPerdido();

            foreach (DataRow v_row in ConsultaFicha(COD_OBJETO_PERDIDO).Rows)
            {
                v_datos.LlenaDatos(v_row);
            }

            return v_datos;
        }

        #endregion

        #region LOCALIZAR

        /// <summary>
        /// Lists objects still held, meaning those with no FECHA_ENTREGA and no linked claim.
        /// Unlike the grid, this query uses a left join on type, so an object with no type row
        /// still appears, with TIPO NULL.
        /// </summary>
        public DataTable ConsultaLocalizar(DateTime Fecha)
        {
            // SERVICIO_TIPO selects how COD_SERVICIO is read. With 'D' it is used as is, and its
            // description comes from SERV_DISCRE, matched on the same SERIE_FACT. With 'R' it is a
            // SERV_REITERACION code, mapped to that reiteration's COD_SERV_RUTA and the route's
            // description. Any other value gives NULL in both columns.
            string SQL = @"SELECT OP.COD_OBJETO_PERDIDO, OPT.DESCRIPCION AS TIPO, OP.FECHA,
                             OP.NOTAS,
                             OP.SERVICIO_TIPO,
                             CASE WHEN OP.SERVICIO_TIPO = 'D' THEN 
	                             OP.COD_SERVICIO
                             WHEN OP.SERVICIO_TIPO = 'R' THEN 
                                (SELECT RE.COD_SERV_RUTA
	                             FROM SERV_REITERACION RE
	                             WHERE RE.ID_COMPANY = OP.ID_COMPANY
	                             AND RE.COD_SERV_REITERACION = OP.COD_SERVICIO)
                             ELSE NULL
                             END AS COD_SERVICIO,
                             CASE WHEN OP.SERVICIO_TIPO = 'D' THEN 
                                (SELECT SD.DESCRIPCION
	                             FROM SERV_DISCRE SD
	                             WHERE SD.ID_COMPANY = OP.ID_COMPANY
	                             AND SD.COD_SERV_DISCRE = OP.COD_SERVICIO
	                             AND SD.SERIE_FACT = OP.SERIE_FACT)
                             WHEN OP.SERVICIO_TIPO = 'R' THEN 
	                            (SELECT RU.DESCRIPCION
	                             FROM SERV_REITERACION RE
	                             JOIN SERV_RUTA RU ON (RE.ID_COMPANY=RU.ID_COMPANY AND RE.COD_SERV_RUTA=RU.COD_SERV_RUTA)
	                             WHERE RE.ID_COMPANY = OP.ID_COMPANY
	                             AND RE.COD_SERV_REITERACION = OP.COD_SERVICIO)
                             ELSE NULL
                             END AS  SERVICIO
                            FROM OBJETO_PERDIDO OP
                            LEFT JOIN OBJETO_PERDIDO_TIPO OPT ON (OP.ID_COMPANY=OPT.ID_COMPANY AND OP.COD_OBJETO_PERDIDO_TIPO=OPT.COD_OBJETO_PERDIDO_TIPO)
                            WHERE OP.ID_COMPANY = @ID_COMPANY
                            AND OP.FECHA_ENTREGA IS NULL
                            AND OP.COD_OBJETO_PERDIDO_RECLAMACION IS NULL
                            --AND CAST(FECHA AS DATE) = @FECHA ";

            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);            
            p.Add("FECHA", SqlDbType.Date, Fecha);


            return InterfaceSQL.EjecutarConsultaSQL(SQL, p, TRANS);
        }

        #endregion

        #region EXISTE

        /// <summary>
        /// Runs the same key lookup as ConsultaFicha but selects only the code column. It returns
        /// true when at least one row comes back.
        /// </summary>
        public Boolean Existe(int COD_OBJETO_PERDIDO)
        {
            string v_sql;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            v_sql = @"SELECT COD_OBJETO_PERDIDO FROM OBJETO_PERDIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_OBJETO_PERDIDO = @COD_OBJETO_PERDIDO";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_OBJETO_PERDIDO", SqlDbType.Int, COD_OBJETO_PERDIDO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(v_sql, ListaParametros, TRANS);
            }
            catch (Exception v_ex)
            {
                throw new System.Exception(v_ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        #endregion

        /// <summary>
        /// Returns the highest COD_OBJETO_PERDIDO for the company; for example, with codes 3 and 7
        /// it returns 7. With no records, MAX still yields one row holding NULL, which ToString
        /// turns into an empty string, so the method returns 0.
        /// </summary>
        public int RecuperaId()
        {
            string v_sql;
            DataTable dt;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            v_sql = "SELECT MAX(COD_OBJETO_PERDIDO) AS MAX_REG FROM OBJETO_PERDIDO WHERE ID_COMPANY = @ID_COMPANY";

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(v_sql, ListaParametros, TRANS);
            }
            catch (Exception v_ex)
            {
                throw new System.Exception(v_ex.Message);
            }

            foreach (DataRow v_row in dt.Rows)
            {
                string MAX_REG = v_row["MAX_REG"].ToString();

                if (MAX_REG == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(MAX_REG);
            }

            // Reached only if the query returns no rows at all, since the aggregate normally
            // returns exactly one.
            return 0;
        }
    }
}
