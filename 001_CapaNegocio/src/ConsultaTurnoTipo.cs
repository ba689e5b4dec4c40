/*
 * Reads rows of TURNO_TIPO for the current company in four ways: a listing with optional filters,
 * a single record, an existence check, and the highest code in use. Every query is limited by
 * Globals.ID_COMPANY and passes its values as parameters. Each query runs through InterfaceSQL
 * with the inherited TRANS, so the calls share whatever transaction that object holds. CargarFicha
 * builds on ConsultaFicha by copying the matched row into a TurnoTipo through LlenaDatos.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaTurnoTipo : ObjetoTransaccional
    {
        public ConsultaTurnoTipo()
        {
        }

        /// <summary>
        /// Only the COD_TURNO_TIPO key in Filtros is read, and any other key is ignored. Its value
        /// goes through Convert.ToInt32, so a non-numeric value throws before the query runs.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, Object> Filtros)
        {
            DataTable Tabla = null;
            ListaParamsProc lstParam = new ListaParamsProc();
            string sql = @"
SELECT 
	* 
FROM 
	TURNO_TIPO
WHERE 
	ID_COMPANY = @ID_COMPANY 
	{FILTROS}
ORDER BY 
	COD_TURNO_TIPO ASC; ";

            try
            {
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                // querySub collects the extra AND clauses. When it stays empty, {FILTROS} is
                // replaced with nothing and only the company condition applies. For example,
                // Filtros {"COD_TURNO_TIPO": "7"} adds "AND COD_TURNO_TIPO = @COD_TURNO_TIPO" with
                // the parameter set to 7.
                string querySub = string.Empty;

                //Filtro por Código de Tipo de Turno
                if (Filtros.ContainsKey("COD_TURNO_TIPO"))
                {
                    lstParam.Add("COD_TURNO_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_TURNO_TIPO"]));
                    querySub += " AND COD_TURNO_TIPO = @COD_TURNO_TIPO ";
                }


                // Only fixed clause text is spliced into the SQL, while the filter values still
                // travel as parameters.
                sql = sql.Replace("{FILTROS}", querySub);

                Tabla = InterfaceSQL.EjecutarConsultaSQL(sql, lstParam, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Tabla;
        }

        public DataTable ConsultaFicha(int COD_TURNO_TIPO)
        {
            DataTable Tabla = null;
            ListaParamsProc lstParam = new ListaParamsProc();
            string sql = @"
SELECT 
	* 
FROM 
	TURNO_TIPO
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_TURNO_TIPO = @COD_TURNO_TIPO; ";


            try
            {
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParam.Add("COD_TURNO_TIPO", SqlDbType.Int, COD_TURNO_TIPO);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(sql, lstParam, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Tabla;
        }

        public TurnoTipo CargarFicha(int COD_TURNO_TIPO)
        {
            TurnoTipo TurnoTipo = new TurnoTipo();

            // If no row matches, the TurnoTipo keeps whatever its constructor set. If several rows
            // come back, the last one's data is what remains.
            foreach (DataRow rw in ConsultaFicha(COD_TURNO_TIPO).Rows)
                TurnoTipo.LlenaDatos(rw);

            return TurnoTipo;
        }

        public bool Existe(int COD_TURNO_TIPO)
        {
            DataTable Tabla = null;
            ListaParamsProc lstParam = new ListaParamsProc();
            string sql = @"
SELECT 
	COD_TURNO_TIPO 
FROM 
	TURNO_TIPO
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_TURNO_TIPO = @COD_TURNO_TIPO; ";

            try
            {
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParam.Add("COD_TURNO_TIPO", SqlDbType.Int, COD_TURNO_TIPO);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(sql, lstParam, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return Tabla.Rows.Count > 0;
        }

        /// <summary>
        /// Returns the largest COD_TURNO_TIPO for the company, or 0 when it has none. For example,
        /// codes 3, 5 and 9 give 9.
        /// </summary>
        public int RecuperaId()
        {
            DataTable Tabla = null;
            ListaParamsProc lstParam = new ListaParamsProc();
            string sql = @"
SELECT 
	MAX(COD_TURNO_TIPO) as MAX_REG 
FROM 
	TURNO_TIPO
WHERE 
	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Tabla = InterfaceSQL.EjecutarConsultaSQL(sql, lstParam, TRANS);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            foreach (DataRow rw in Tabla.Rows)
            {
                // MAX over no rows still returns one row, holding NULL, and Convert.ToString turns
                // DBNull into an empty string, which maps to 0.
                string Valor = Convert.ToString(rw["MAX_REG"]);

                if (Valor == string.Empty)
                    return 0;
                return Convert.ToInt32(Valor);
            }
            // This is reached only if the query returns no rows at all.
            return 0;
        }
    }
}
