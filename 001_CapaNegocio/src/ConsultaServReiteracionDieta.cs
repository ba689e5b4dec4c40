/*
 * Reads the diet rows of a service reiteration from SERV_REITERACION_DIETA, always filtered to the
 * company in Globals.ID_COMPANY and run on the inherited TRANS transaction through InterfaceSQL.
 * ConsultaGrid lists the rows for a grid, ConsultaFicha fetches rows by their full key, and
 * CargarFicha loads those rows into a ServReiteracionDieta. RecuperaId and ObtenerCodEmpresa each
 * return one integer and fall back to 0 when no value is found.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServReiteracionDieta : ObjetoTransaccional
    {
        public ConsultaServReiteracionDieta()
        {
        }

        /// <summary>
        /// Leaves out rows whose PENDIENTE_VALIDAR is set to anything other than 0, and, because
        /// the join is inner, any diet whose concept has no matching DIETA_CONCEPTO row for the
        /// same company.
        /// </summary>
        public DataTable ConsultaGrid(int COD_SERV_REITERACION)
        {
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();

            string SQL = @"SELECT 
	* 
FROM 
	SERV_REITERACION_DIETA D
	JOIN DIETA_CONCEPTO DC ON (
		D.ID_COMPANY = DC.ID_COMPANY
		AND D.COD_DIETA_CONCEPTO = DC.COD_DIETA_CONCEPTO
	)
WHERE 
	D.ID_COMPANY = @ID_COMPANY
	AND (
		PENDIENTE_VALIDAR IS NULL 
		OR PENDIENTE_VALIDAR = 0
	)
	AND D.COD_SERV_REITERACION = @COD_SERV_REITERACION ";

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);                

                Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
            }
            catch (Exception Err)
            {
                throw Err;
            }

            return Tabla;
        }

        /// <summary>
        /// Filters on company, reiteration, diet and company code together, so the table is
        /// expected to hold at most one matching row.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_REITERACION, int COD_DIETA, int COD_EMPRESA)
        {
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();

            string SQL = @"SELECT 
	* 
FROM 
	SERV_REITERACION_DIETA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_SERV_REITERACION = @COD_SERV_REITERACION
	AND COD_DIETA = @COD_DIETA
	AND COD_EMPRESA = @COD_EMPRESA; ";

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
                Parametros.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

                Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
            }
            catch (Exception Err)
            {
                throw Err;
            }

            return Tabla;
        }

        public ServReiteracionDieta CargarFicha(int COD_SERV_REITERACION, int COD_DIETA, int COD_EMPRESA)
        {
            ServReiteracionDieta ReiteracionDieta = new ServReiteracionDieta();

            // LlenaDatos runs once per returned row, so when no row matches, the object is
            // returned without LlenaDatos ever being called.
            foreach (DataRow Fila in ConsultaFicha(COD_SERV_REITERACION, COD_DIETA, COD_EMPRESA).Rows)
            {
                ReiteracionDieta.LlenaDatos(Fila);
            }

            return ReiteracionDieta;
        }

        /// <summary>
        /// Returns the highest COD_DIETA stored for the reiteration; for stored codes 1, 4 and 7 it
        /// returns 7.
        /// </summary>
        public int RecuperaId(int CodServReiteracion)
        {
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();

            string SQL =
@"SELECT 
	MAX(COD_DIETA) as MAX_REG 
FROM 
	SERV_REITERACION_DIETA  
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_SERV_REITERACION = @COD_SERV_REITERACION ";

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);

                Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
            }
            catch (Exception Err)
            {
                throw Err;
            }

            // MAX over no matching rows still yields one row holding NULL, so the loop body runs
            // once and returns on that first row.
            foreach (DataRow fila in Tabla.Rows)
            {
                string codRegistro = fila["MAX_REG"].ToString();

                // A NULL value converts to an empty string through ToString, which is why an empty
                // string means no diets exist and gives 0.
                if (codRegistro == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(codRegistro);
            }

            return 0;
        }

        public int ObtenerCodEmpresa(int COD_SERV_REITERACION, int COD_DIETA)
        {
            DataTable Tabla;
            ListaParamsProc Parametros = new ListaParamsProc();

            string SQL = @"SELECT 
	COD_EMPRESA 
FROM 
	SERV_REITERACION_DIETA
WHERE 
	ID_COMPANY = @ID_COMPANY
	AND COD_SERV_REITERACION = @COD_SERV_REITERACION
	AND COD_DIETA = @COD_DIETA; ";

            
            // Unlike the other queries, this one has no try/catch, so database errors reach the
            // caller directly.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
            Parametros.Add("COD_DIETA", SqlDbType.Int, COD_DIETA);

            Tabla = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, TRANS);
            
            foreach (DataRow Fila in Tabla.Rows)
            {
                string COD_EMPRESA = Fila["COD_EMPRESA"].ToString();
                // An empty string means COD_EMPRESA is NULL in that row and gives 0; when no row
                // matches at all, the final return also gives 0.
                if (COD_EMPRESA == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(COD_EMPRESA);
            }

            return 0;
        }

    }
}
