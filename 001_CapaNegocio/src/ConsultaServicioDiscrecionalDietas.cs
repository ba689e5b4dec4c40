/*
 * Reads rows of SERV_DISCRE_DIETA for a given discretionary service and invoice series, always
 * scoped to Globals.ID_COMPANY and run through InterfaceSQL.EjecutarConsultaSQL on the inherited
 * TRANS. ConsultaGrid and ConsultaFicha return raw DataTables, which CargarGrid and CargarFicha
 * turn into ServicioDiscrecionalDietas objects by passing each row to LlenaDatos. TieneDietas and
 * RecuperaId answer whether rows exist and which COD_DIETA is highest.
 * ConsultaImportesListadoDiscrecionales collects amounts and concept descriptions for one driver
 * across a comma-separated list of services.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalDietas : ObjetoTransaccional
    {
        public ConsultaServicioDiscrecionalDietas()
        {
        }

        /// <summary>
        /// Rows whose PENDIENTE_VALIDAR holds a nonzero value are left out. The LEFT JOINs keep
        /// every row even when no CONDUCTOR or EMPRESA matches; CONDUCTOR and EMPRESA are then
        /// null.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_SERV_DISCRE, String SERIE_FACT)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            String con = @"
SELECT 
	D.*, 
	C.NOMBRE as CONDUCTOR, 
	E.NOMBRE as EMPRESA
FROM 
	SERV_DISCRE_DIETA D 
	LEFT JOIN CONDUCTOR C ON (
		D.ID_COMPANY = C.ID_COMPANY 
		AND D.COD_CONDUCTOR = C.COD_CONDUCTOR
	)
	LEFT JOIN EMPRESA E ON (
		D.ID_COMPANY = E.ID_COMPANY 
		AND D.COD_EMPRESA = E.COD_EMPRESA
	)
WHERE 
	D.ID_COMPANY = @ID_COMPANY
	AND (
		PENDIENTE_VALIDAR IS NULL 
		OR PENDIENTE_VALIDAR = 0
	)
	AND D.COD_SERV_DISCRE = @COD_SERV_DISCRE
	AND D.SERIE_FACT = @SERIE_FACT; 
            ";
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lpp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                dt = InterfaceSQL.EjecutarConsultaSQL(con, lpp, TRANS);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }
        
        /// <summary>
        /// Unlike ConsultaGrid, this has no PENDIENTE_VALIDAR filter, so a row still pending
        /// validation is found by its full key.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_SERV_DISCRE, String SERIE_FACT, Int32 COD_DIETA)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            String con = @"
SELECT 
	* 
FROM 
	SERV_DISCRE_DIETA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_SERV_DISCRE = @COD_SERV_DISCRE 
	AND SERIE_FACT = @SERIE_FACT 
	AND COD_DIETA = @COD_DIETA; 
            ";
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lpp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lpp.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
                dt = InterfaceSQL.EjecutarConsultaSQL(con, lpp, TRANS);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }

        /// <summary>
        /// Each result row becomes a new object, so a service with no matching rows yields an empty
        /// list rather than null.
        /// </summary>
        public List<ServicioDiscrecionalDietas> CargarGrid(Int32 COD_SERV_DISCRE, String SERIE_FACT)
        {
            ServicioDiscrecionalDietas tmp;
            List<ServicioDiscrecionalDietas> milista = new List<ServicioDiscrecionalDietas>();
            foreach (System.Data.DataRow dr in ConsultaGrid(COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                tmp = new ServicioDiscrecionalDietas();
                tmp.LlenaDatos(dr);
                milista.Add(tmp);
            }
            return milista;
        }

        /// <summary>
        /// If no row matches, the object is returned as it comes from the constructor. Every
        /// matching row is passed to LlenaDatos on this same instance.
        /// </summary>
        public ServicioDiscrecionalDietas CargarFicha(Int32 COD_SERV_DISCRE, String SERIE_FACT, Int32 COD_DIETA)
        {
            ServicioDiscrecionalDietas tmp = new ServicioDiscrecionalDietas();
            foreach (System.Data.DataRow dr in ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_DIETA).Rows) tmp.LlenaDatos(dr);
            return tmp;
        }

        public Boolean TieneDietas(Int32 COD_SERV_DISCRE, String SERIE_FACT)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            String con = @"
SELECT 
	* 
FROM 
	SERV_DISCRE_DIETA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND (
		PENDIENTE_VALIDAR IS NULL 
		OR PENDIENTE_VALIDAR = 0
	)
	AND COD_SERV_DISCRE = @COD_SERV_DISCRE 
	AND SERIE_FACT = @SERIE_FACT; 
            ";
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lpp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                dt = InterfaceSQL.EjecutarConsultaSQL(con, lpp, TRANS);
            }
            catch (Exception ex) { throw ex; }
            // True as soon as one row is not pending validation; pending rows alone give false.
            return (dt.Rows.Count > 0);
        }

        /// <summary>
        /// Pending rows are counted here too, because this query has no PENDIENTE_VALIDAR filter.
        /// </summary>
        public Int32 RecuperaId(Int32 COD_SERV_DISCRE, String SERIE_FACT)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            String con = @"
SELECT 
	MAX(COD_DIETA) as MAX_REG 
FROM 
	SERV_DISCRE_DIETA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_SERV_DISCRE = @COD_SERV_DISCRE 
	AND SERIE_FACT = @SERIE_FACT; 
            ";
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lpp.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                dt = InterfaceSQL.EjecutarConsultaSQL(con, lpp, TRANS);
            }
            catch (Exception ex) { throw ex; }
            // MAX over no rows still returns one row, holding NULL, which ToString turns into an
            // empty string, so 0 comes back. For existing codes 1, 2 and 5 the result is 5.
            foreach (System.Data.DataRow dr in dt.Rows) 
            {
                String aux = dr["MAX_REG"].ToString();
                if (aux == String.Empty) return 0;
                return Convert.ToInt32(aux);
            }
            // Reached only if the query returns no row at all.
            return 0;
        }

        public DataTable ConsultaImportesListadoDiscrecionales(String sCodServiciosDiscre ,Int32 codConductor)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            List<Int32> codigos = new List<Int32>();
            // Null input is treated as empty, and parts that are blank or non-numeric are dropped.
            // For example, " 12, x,7 ," yields 12 and 7.
            foreach (String parte in (sCodServiciosDiscre ?? String.Empty).Split(','))
            {
                Int32 cod;
                if (Int32.TryParse(parte.Trim(), out cod)) codigos.Add(cod);
            }
            // Each code gets its own numbered parameter, so two codes produce "@COD_SERV_DISCRE0,
            // @COD_SERV_DISCRE1". With no valid code the clause becomes IN ( NULL ), which matches
            // no row, so an empty table is returned.
            String marcadores = codigos.Count > 0
                ? String.Join(", ", codigos.Select((c, n) => "@COD_SERV_DISCRE" + n))
                : "NULL";
            // Only rows with a matching DIETA_CONCEPTO for the same company are returned, because
            // of the inner JOIN. ISNULL makes a null PENDIENTE_VALIDAR count as not pending.
            String con = @"
SELECT 
	D.COD_SERV_DISCRE, 
	D.COD_DIETA_CONCEPTO, 
	DC.DESCRIPCION, 
	D.IMPORTE 
FROM 
	SERV_DISCRE_DIETA D 
	JOIN DIETA_CONCEPTO DC ON (
		D.ID_COMPANY = DC.ID_COMPANY 
		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO
	)
WHERE 
	D.ID_COMPANY = @ID_COMPANY 
	AND D.COD_CONDUCTOR = @COD_CONDUCTOR 
	AND ISNULL(D.PENDIENTE_VALIDAR, 0) = 0 
	AND D.COD_SERV_DISCRE IN ( " + marcadores + @" ); 
            ";
            try
            {
                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_CONDUCTOR", SqlDbType.Int, codConductor);
                // Names are built from the same index n as the placeholders above, so both loops
                // must keep the same order and prefix.
                for (Int32 n = 0; n < codigos.Count; n++) lpp.Add("COD_SERV_DISCRE" + n, SqlDbType.Int, codigos[n]);
                dt = InterfaceSQL.EjecutarConsultaSQL(con, lpp, TRANS);
            }
            catch (Exception ex) { throw ex; }
            return dt;
        }
    }
}
