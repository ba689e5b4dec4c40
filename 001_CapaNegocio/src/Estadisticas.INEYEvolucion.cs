/*
 * Builds and runs two reporting queries scoped to the company in Globals.ID_COMPANY and returns
 * their raw DataTable results. One sums invoiced base amounts per COD_INE code over a date range.
 * The other counts a client's services per year and month. Both pass values to
 * InterfaceSQL.EjecutarConsultaSQL through a ListaParamsProc whose parameter names match the @
 * placeholders in the SQL text.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public partial class Estadisticas
    {
        public DataTable FacturacionsEstadisticasINE(DateTime fechaIni, DateTime fechaFin, string serie, int codEmpresa)
        {
            DataTable ds = new DataTable();
            ListaParamsProc lp = new ListaParamsProc();
            // The company comes from Globals rather than an argument, so results always belong to
            // the current global company.
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("FECHA_INI", SqlDbType.Date, fechaIni);
            lp.Add("FECHA_FIN", SqlDbType.Date, fechaFin);
            lp.Add("SERIE", SqlDbType.VarChar, serie);
            lp.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);

            // Two branches sum FACTURA_DETALLE_TOTALES.TOTAL_BASE per COD_INE: detail lines of
            // TIPO 'D' joined to SERV_DISCRE, and lines of TIPO 'R' joined to SERV_RUTA. The outer
            // GROUP BY merges them, so a code found in both branches, say 100 and 50, yields one
            // row of 150. Invoices with a non-empty COD_FACTURA_ABONO or COD_FACTURA_RELACIONADA
            // are left out. Null or zero codes are left out too. The FECHA_SALIDA range includes
            // both ends. Only the SERV_DISCRE branch excludes ESTADO 'A'.
            string sql = @"SELECT COD_INE, SUM(TOTAL) AS TOTAL FROM (
     SELECT SD.COD_INE, SUM(FDT.TOTAL_BASE) TOTAL 
     FROM 
       FACTURA_CABECERA FC 
       JOIN FACTURA_DETALLE FD ON (FD.ID_COMPANY = FC.ID_COMPANY AND FD.COD_FACTURA = FC.COD_FACTURA AND FD.COD_EMPRESA = FC.COD_EMPRESA AND FD.SERIE = FC.SERIE)
       JOIN FACTURA_DETALLE_TOTALES FDT ON (FDT.ID_COMPANY = FD.ID_COMPANY AND FDT.COD_FACTURA = FD.COD_FACTURA AND FDT.COD_EMPRESA = FD.COD_EMPRESA AND FDT.SERIE = FD.SERIE AND FDT.COD_SERVICIO = FD.COD_SERVICIO AND FDT.TIPO = FD.TIPO)
       JOIN SERV_DISCRE SD ON (FD.TIPO = 'D' AND FD.ID_COMPANY = SD.ID_COMPANY AND FD.COD_SERVICIO = SD.COD_SERV_DISCRE AND FD.SERIE = SD.SERIE_FACT)
       WHERE 
       FC.ID_COMPANY = @ID_COMPANY AND SD.ID_COMPANY = @ID_COMPANY
      AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL)
      AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
      AND FC.SERIE = @SERIE 
       AND FC.COD_EMPRESA = @COD_EMPRESA 
       AND SD.COD_INE IS NOT NULL AND SD.COD_INE!=0
      AND FD.FECHA_SALIDA>=@FECHA_INI AND FD.FECHA_SALIDA<=@FECHA_FIN 
       AND SD.ESTADO<>'A'
     GROUP BY SD.COD_INE
  	 UNION ALL
      SELECT SR.COD_INE, SUM(FDT.TOTAL_BASE) TOTAL
      FROM
      FACTURA_CABECERA FC
      JOIN FACTURA_DETALLE FD ON (FD.ID_COMPANY = FC.ID_COMPANY AND FD.COD_FACTURA = FC.COD_FACTURA AND FD.COD_EMPRESA = FC.COD_EMPRESA AND FD.SERIE = FC.SERIE)
      JOIN FACTURA_DETALLE_TOTALES FDT ON (FDT.ID_COMPANY = FD.ID_COMPANY AND FDT.COD_FACTURA = FD.COD_FACTURA AND FDT.COD_EMPRESA = FD.COD_EMPRESA AND FDT.SERIE = FD.SERIE AND FDT.COD_SERVICIO = FD.COD_SERVICIO AND FDT.TIPO = FD.TIPO)
      JOIN SERV_RUTA SR ON (FD.TIPO = 'R' AND FD.ID_COMPANY = SR.ID_COMPANY AND FD.COD_SERV_RUTA = SR.COD_SERV_RUTA)
      WHERE
      FC.ID_COMPANY = @ID_COMPANY AND SR.ID_COMPANY = @ID_COMPANY 
       AND (FC.COD_FACTURA_ABONO = '' OR FC.COD_FACTURA_ABONO IS NULL)
      AND (FC.COD_FACTURA_RELACIONADA = '' OR FC.COD_FACTURA_RELACIONADA IS NULL)
      AND FC.SERIE = @SERIE 
       AND FC.COD_EMPRESA = @COD_EMPRESA 
       AND SR.COD_INE IS NOT NULL AND SR.COD_INE!=0
      AND FD.FECHA_SALIDA>=@FECHA_INI AND FD.FECHA_SALIDA<=@FECHA_FIN 
       GROUP BY SR.COD_INE
   ) AS SUBQUERY GROUP BY COD_INE option(recompile)";

            // Any query failure is passed on to the caller,
            // so callers can tell an error from no data.
            try
            {
                ds = InterfaceSQL.EjecutarConsultaSQL(sql, lp);
            }
            catch (Exception)
            {
                throw;
            }

            return ds;
        }

        public DataTable ServiciosEvolucion_PorCliente(int CodCliente)
        {
            // Inner rows count services per FECHA_SALIDA date from SERV_DISCRE and from
            // SERV_REITERACION, the latter matched to the client through SERV_RUTA. PIVOT then
            // sums those counts into columns [1] to [12], one row per year in FECHA. A month with
            // no services holds NULL, not 0.
            string sql = @"SELECT *
 FROM
 (
	SELECT YEAR(SD.FECHA_SALIDA) AS FECHA, MONTH(SD.FECHA_SALIDA) AS MES, COUNT(*) AS TOTAL
	FROM SERV_DISCRE SD
	WHERE SD.ID_COMPANY=@ID_COMPANY
	AND SD.COD_CLIENTE = @COD_CLIENTE
    AND SD.ESTADO<>'A'
	GROUP BY SD.FECHA_SALIDA
	UNION ALL
	SELECT YEAR(SR.FECHA_SALIDA) AS FECHA, MONTH(SR.FECHA_SALIDA) AS MES, COUNT(*) AS TOTAL
	FROM SERV_REITERACION SR
	JOIN SERV_RUTA R ON (SR.ID_COMPANY=R.ID_COMPANY AND SR.COD_SERV_RUTA=R.COD_SERV_RUTA)
	WHERE SR.ID_COMPANY = @ID_COMPANY
	AND R.COD_CLIENTE = @COD_CLIENTE
	GROUP BY SR.FECHA_SALIDA
) AS S
 PIVOT
 (
	SUM(S.TOTAL)
	FOR S.MES
	IN ([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])
 ) AS P
 ORDER BY FECHA ASC option(recompile)";

            // The query text has no @SERIE_FACT placeholder. Only @ID_COMPANY and @COD_CLIENTE
            // appear in it.
            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("SERIE_FACT", SqlDbType.VarChar, Globals.SerieFact_Activa);
            lp.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            DataTable dt = new DataTable();

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, lp);
            }
            catch (Exception)
            {

            }

            // If the query call throws, the empty DataTable created above is returned. The caller
            // gets no exception in that case.
            return dt;
        }
    }
}
