/*
 * Reads DIA_ALTA_DEMANDA rows for the company in Globals.ID_COMPANY. It can list rows in an
 * optional date range, fetch the rows for one date, load them into a DiaAltaDemanda, or check
 * whether a date exists. CargarFicha builds on ConsultaFicha. Each query is passed to
 * InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS. Any failure is rethrown as a plain
 * Exception that keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaDiaAltaDemanda : ObjetoTransaccional
    {
        public ConsultaDiaAltaDemanda()
        {

        }

        #region Generales


        /// <summary>
        /// Filtros may hold FECHA_INI and FECHA_FIN, each optional and inclusive. With neither key,
        /// every row of the company is returned, ordered by FECHA.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros )
        {
            DataTable lo_Tabla;

            ListaParamsProc lista_parametros = new ListaParamsProc();

            String ssql = @"
SELECT 
	* 
FROM 
	DIA_ALTA_DEMANDA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	{FILTRO} 
ORDER BY 
	FECHA ASC; ";

            try
            {
                lista_parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

                String filtro = String.Empty;

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    // Convert.ToDateTime throws on a value it cannot convert. The catch below then
                    // rewraps that error.
                    lista_parametros.Add("FECHA_INI", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_INI"]));
                    filtro += " AND FECHA >= @FECHA_INI ";
                }

                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    lista_parametros.Add("FECHA_FIN", System.Data.SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_FIN"]));
                    filtro += " AND FECHA <= @FECHA_FIN ";
                }



                // Only fixed text goes into the SQL, and the dates travel as parameters. For
                // example, with both keys the placeholder becomes " AND FECHA >= @FECHA_INI  AND
                // FECHA <= @FECHA_FIN ". With no keys it becomes empty.
                ssql = ssql.Replace("{FILTRO}", filtro);

                lo_Tabla = InterfaceSQL.EjecutarConsultaSQL(ssql, lista_parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return lo_Tabla;
        }


        public DataTable ConsultaFicha(DateTime FECHA)
        {
            DataTable lo_Tabla;

            ListaParamsProc lista_parametros = new ListaParamsProc();

            String ssql = @"
SELECT 
	* 
FROM 
	DIA_ALTA_DEMANDA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND FECHA = @FECHA; ";

            try
            {
                lista_parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                // SqlDbType.Date sends only the date part, unlike the DateTime parameters used in
                // ConsultaGrid.
                lista_parametros.Add("FECHA", System.Data.SqlDbType.Date, FECHA );

                lo_Tabla = InterfaceSQL.EjecutarConsultaSQL(ssql, lista_parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return lo_Tabla;
        }


        /// <summary>
        /// Each returned row is passed to LlenaDatos in turn. When no row matches, the object comes
        /// back exactly as constructed rather than null.
        /// </summary>
        public DiaAltaDemanda CargarFicha(DateTime FECHA)
        {
            DiaAltaDemanda data = new DiaAltaDemanda();

            foreach (DataRow row in ConsultaFicha(FECHA).Rows)
                data.LlenaDatos(row);

            return data;
        }

        public bool Existe(DateTime FECHA)
        {
            DataTable lo_Tabla;

            ListaParamsProc lista_parametros = new ListaParamsProc();

            String ssql = @"
SELECT 
	FECHA FROM 
	DIA_ALTA_DEMANDA 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND FECHA = @FECHA; ";

            try
            {
                lista_parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lista_parametros.Add("FECHA", System.Data.SqlDbType.Date, FECHA);

                lo_Tabla = InterfaceSQL.EjecutarConsultaSQL(ssql, lista_parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // True as soon as at least one row matches the company and date.
            return (lo_Tabla.Rows.Count > 0);
        }



        #endregion Generales
    }


}
