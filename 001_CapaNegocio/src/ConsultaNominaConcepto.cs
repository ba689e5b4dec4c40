/*
 * Reads NOMINA_CONCEPTO data, always limited to the company in Globals.ID_COMPANY and, except for
 * the grid, to the given COD_EMPRESA and COD_NOMINA. ConsultaGrid lists the master concepts with
 * any stored amount, and ConsultaFicha fetches the rows for one concept code. CargarFicha folds
 * those rows into a NominaConcepto, Existe reports whether matching rows exist, and RecuperaId
 * returns the highest concept code in use. Each call builds its own parameter list, so the
 * instance keeps no state between calls except the error prefix.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaNominaConcepto
    {
        /// <summary>
        /// Set once by Init to the full runtime type name. Rethrown exception messages are this
        /// name joined directly to the inner message, with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaNominaConcepto()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns one row per master concept of the company, with IMPORTE taken from
        /// NOMINA_CONCEPTO. The COD_EMPRESA and COD_NOMINA filters sit in the LEFT JOIN's ON clause
        /// rather than in WHERE, so concepts with no amount for this nomina still appear, with
        /// IMPORTE null. Moving those filters into WHERE would drop those concepts from the grid.
        /// This method has no try/catch, so query errors reach the caller unwrapped.
        /// </summary>
        public DataTable ConsultaGrid(int codEmpresa, int codNomina)
        {
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, codNomina);

            string strSQL = @"
SELECT 
	NCM.COD_NOMINA_CONCEPTO, 
	NCM.DESCRIPCION, 
	NC.IMPORTE
FROM 
	NOMINA_CONCEPTO_MAESTRO NCM 
	LEFT JOIN NOMINA_CONCEPTO NC ON (
		NCM.ID_COMPANY = NC.ID_COMPANY 
		AND NCM.COD_NOMINA_CONCEPTO = NC.COD_NOMINA_CONCEPTO 
		AND NC.COD_EMPRESA = @COD_EMPRESA 
		AND NC.COD_NOMINA = @COD_NOMINA 
	)
WHERE 
	NCM.ID_COMPANY = @ID_COMPANY 
";

            return (InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL));
        }


        /// <summary>
        /// Matches on all four keys with plain equality, so rows stored with a null
        /// COD_NOMINA_CONCEPTO never match here, even for code 0. The result is an empty table when
        /// nothing matches.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_CONCEPTO)
        {
            DataTable dtReturn;
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            try
            {
                parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
                dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO;", parametrosSQL);

            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return (dtReturn);
        }

        public NominaConcepto CargarFicha(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_CONCEPTO)
        {
            NominaConcepto objReturn = new NominaConcepto();
            // With no rows the object keeps its Init zeros. With several rows, each LlenaDatos
            // call overwrites the last one's values, so the last row wins.
            foreach (DataRow linea in ConsultaFicha(COD_EMPRESA, COD_NOMINA, COD_NOMINA_CONCEPTO).Rows)
            {
                objReturn.LlenaDatos(linea);
            }
            return (objReturn);
        }

        public bool Existe(int COD_EMPRESA, int COD_NOMINA, int COD_NOMINA_CONCEPTO)
        {
            string strSQL;
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            DataTable dt;

            // ISNULL turns a null concept code into 0, so Existe(e, n, 0) finds the rows that
            // NominaConcepto.Insert writes with a null code when its own code is 0.
            strSQL = "SELECT ID_COMPANY FROM NOMINA_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA AND ISNULL(COD_NOMINA_CONCEPTO, 0)=@COD_NOMINA_CONCEPTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
            parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // Any number of rows above zero counts as existing.
            if (dt.Rows.Count == 0)
                return (false);
            else
                return (true);
        }

        /// <summary>
        /// MAX without GROUP BY yields one row even when nothing matches, and then MAX_REG is null.
        /// The null's ToString is empty, which maps to 0. For example, concept codes 3 and 7 give
        /// 7, and no rows give 0. Rows whose concept code is null are ignored by MAX.
        /// </summary>
        public int RecuperaId(int codEmpresa, int codNomina)
        {
            string strSQL;
            DataTable dtData;

            ListaParamsProc parametrosSQL = new ListaParamsProc();
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            parametrosSQL.Add("COD_NOMINA", SqlDbType.Int, codNomina);
            strSQL = "SELECT MAX(COD_NOMINA_CONCEPTO) AS MAX_REG FROM NOMINA_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA";

            try
            {
                dtData = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // Only the first row is read; the aggregate query returns at most one row.
            foreach (DataRow linea in dtData.Rows)
            {
                string value = linea["MAX_REG"].ToString();
                if (value == string.Empty) return 0;
                return Convert.ToInt32(value);
            }
            return (0);
        }
    }
}
