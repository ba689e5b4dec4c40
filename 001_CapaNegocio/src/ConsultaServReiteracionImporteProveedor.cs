/*
 * Reads supplier amount lines of a reiteration service from SERV_REITERACION_IMPORTE_PROVEEDOR,
 * always scoped to the company in Globals.ID_COMPANY. Each query fills a ListaParamsProc and runs
 * it through InterfaceSQL.EjecutarConsultaSQL. Any failure is rethrown as an Exception whose
 * message starts with this class's type name. Lookups by service code and concept code feed
 * CargarFicha, which maps the row onto a ServReiteracionImporteProveedor. RecuperaId reports the
 * highest concept code in use for a service. Both grid queries add the VAT percentage, and the
 * filtered one also adds the service totals.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServReiteracionImporteProveedor
    {
        /// <summary>
        /// Full type name of the instance, set once by Init and prefixed to the message of every
        /// exception these queries rethrow.
        /// </summary>
        private string _sOrigenError;

        #region Constructor
        public ConsultaServReiteracionImporteProveedor()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }
        #endregion


        #region Métodos

        /// <summary>
        /// Lists the lines of one service. The LEFT JOIN keeps lines whose COD_IVA has no IVA
        /// match, with POR_IVA left null. Rows come grouped by VAT percentage, then by concept
        /// code.
        /// </summary>
        public DataTable ConsultaGrid(int CodServReiteracion)
        {
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);

            string sSql = "SELECT S.COD_CONCEPTO, S.CONCEPTO, S.IMPORTE, I.POR_IVA FROM SERV_REITERACION_IMPORTE_PROVEEDOR S ";
            sSql += "LEFT JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) ";
            sSql += "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_SERV_REITERACION=@COD_SERV_REITERACION ";
            sSql += "ORDER BY I.POR_IVA, S.COD_CONCEPTO ";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParametros);
            }
            catch (Exception ex)
            {
                // The message is the type name followed directly by the original message, with no
                // separator between them, and the original exception is not attached as inner
                // exception.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// Lists lines across services, with each service's totals repeated on every one of its
        /// lines. The inner joins drop any line whose service has no SERV_REITERACION row or no
        /// SERV_REITERACION_TOTALES_PROVEEDOR row.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            string sqlQuery = @"SELECT 
	SRI.COD_SERV_REITERACION
	, SRI.COD_CONCEPTO
	, SRI.CONCEPTO
	, SRI.IMPORTE
	, I.POR_IVA
	, SRT.TOTAL_BASE
	, SRT.TOTAL_IVA
	, SRT.TOTAL
	FROM SERV_REITERACION_IMPORTE_PROVEEDOR SRI
	JOIN SERV_REITERACION SR ON(SRI.ID_COMPANY = SR.ID_COMPANY and SRI.COD_SERV_REITERACION = SR.COD_SERV_REITERACION)
	JOIN SERV_REITERACION_TOTALES_PROVEEDOR SRT ON (SR.ID_COMPANY=SRT.ID_COMPANY AND SR.COD_SERV_REITERACION=SRT.COD_SERV_REITERACION)
	LEFT JOIN IVA I ON (SRI.ID_COMPANY = I.ID_COMPANY AND SRI.COD_IVA = I.COD_IVA) 
	WHERE SRI.ID_COMPANY = @ID_COMPANY {FILTROS}; ";

            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Each recognised key appends one fragment starting with AND, because the WHERE
            // already holds the company condition. Keys other than the three checked below are
            // ignored.
            string lsFiltrosSQL = string.Empty;

            try
            {
                // A null dictionary throws here inside the try, and so does a value Convert cannot
                // turn into the target type, so both come back wrapped like a database error.
                if (Filtros.ContainsKey("COD_SERV_REITERACION"))
                {
                    lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SERV_REITERACION"]));
                    lsFiltrosSQL += "AND SR.COD_SERV_REITERACION = @COD_SERV_REITERACION ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_MIN"))
                {
                    lpParametros.Add("FECHA_SALIDA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MIN"]));
                    // Both date bounds are inclusive, and either can be given without the other.
                    lsFiltrosSQL += "AND SR.FECHA_SALIDA >= @FECHA_SALIDA_MIN ";
                }

                if (Filtros.ContainsKey("FECHA_SALIDA_MAX"))
                {
                    lpParametros.Add("FECHA_SALIDA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_SALIDA_MAX"]));
                    lsFiltrosSQL += "AND SR.FECHA_SALIDA <= @FECHA_SALIDA_MAX ";
                }

                // Example: keys COD_SERV_REITERACION=7 and FECHA_SALIDA_MAX give "AND
                // SR.COD_SERV_REITERACION = @COD_SERV_REITERACION AND SR.FECHA_SALIDA <=
                // @FECHA_SALIDA_MAX ". An empty dictionary leaves the placeholder empty and
                // returns every line of the company.
                sqlQuery = sqlQuery.Replace("{FILTROS}", lsFiltrosSQL);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sqlQuery, lpParametros);
            }
            catch(Exception ex)
            { 
                throw new Exception(_sOrigenError + ex.Message); 
            }

            return dtDatos;
        }

        /// <summary>
        /// Returns every column of the row with the given service and concept codes for the current
        /// company, or an empty table when none matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int COD_CONCEPTO)
        {
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            try
            {
                lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                lpParametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                string sSql = "SELECT * FROM SERV_REITERACION_IMPORTE_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CONCEPTO=@COD_CONCEPTO;";

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// With no matching row the returned object keeps its Init defaults of zeros and empty
        /// strings. If several rows came back, each later row would overwrite the non-empty columns
        /// of the earlier ones.
        /// </summary>
        public ServReiteracionImporteProveedor CargarFicha(int COD_SERV_REITERACION, int COD_CONCEPTO)
        {
            ServReiteracionImporteProveedor poObjeto = new ServReiteracionImporteProveedor();

            foreach (DataRow dr in ConsultaFicha(COD_SERV_REITERACION, COD_CONCEPTO).Rows)
            {
                poObjeto.LlenaDatos(dr);
            }
            return poObjeto;
        }


        /// <summary>
        /// Only the presence of a row counts; the ID_COMPANY value selected is never read.
        /// </summary>
        public bool Existe(int COD_SERV_REITERACION, int COD_CONCEPTO)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            sSql = "SELECT ID_COMPANY FROM SERV_REITERACION_IMPORTE_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION AND COD_CONCEPTO=@COD_CONCEPTO;";
            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            lpParametros.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;           
        }
        #endregion


        #region Recupera Id Máximo Registrado
        /// <summary>
        /// Returns the highest COD_CONCEPTO of the service, or 0 when it has none. A caller that
        /// needs a fresh code adds 1 itself.
        /// </summary>
        public int RecuperaId(int CodServReiteracion)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lpParametros = new ListaParamsProc();

            lpParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            sSql = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_REITERACION_IMPORTE_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION";
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lpParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX yields one row even over no matching rows, holding NULL, whose text is empty,
            // hence the 0. Example: concept codes 1, 2 and 5 give 5.
            foreach (DataRow dr in dtDatos.Rows)
            {
                string sId = dr["MAX_REG"].ToString();
                if (sId == string.Empty)
                    return 0;

                return Convert.ToInt32(sId);
            }

            return 0;
        }
        #endregion


    }
}
