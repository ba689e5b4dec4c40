/*
 * Reads NOMINA_CONCEPTO_MAESTRO rows for the company in Globals.ID_COMPANY, keyed only by
 * COD_NOMINA_CONCEPTO. ConsultaGrid lists every master concept with its GASTO_CONCEPTO
 * description, and ConsultaFicha returns one concept's rows. CargarFicha maps those rows into a
 * NominaConceptoMaestro, Existe checks for the code, and RecuperaId gives the highest code, or 0
 * when there is none. Failures in ConsultaFicha, Existe and RecuperaId are rethrown as a plain
 * Exception whose message starts with the class name.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaNominaConceptoMaestro
    {
        /// <summary>
        /// Holds the runtime type name, prefixed without a separator to the messages of rethrown
        /// exceptions.
        /// </summary>
        private string _sOrigenError;

        public ConsultaNominaConceptoMaestro()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }


        /// <summary>
        /// The LEFT JOIN keeps concepts whose COD_GASTO_CONCEPTO is null or has no matching
        /// GASTO_CONCEPTO row; for those, DES_GASTO_CONCEPTO is null. Errors propagate unwrapped
        /// because there is no try/catch.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string strSQL = @"
SELECT 
	NCM.*,
	GC.DESCRIPCION AS DES_GASTO_CONCEPTO
FROM 
	NOMINA_CONCEPTO_MAESTRO NCM 
	LEFT JOIN GASTO_CONCEPTO GC ON (
		NCM.ID_COMPANY = GC.ID_COMPANY 
		AND NCM.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO 
	)
WHERE 
	NCM.ID_COMPANY = @ID_COMPANY 
";

            return (InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL));
        }

        public DataTable ConsultaFicha(int COD_NOMINA_CONCEPTO)
        {
            DataTable dtReturn;
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            try
            {
                parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);
                dtReturn = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO;", parametrosSQL);

            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return (dtReturn);
        }

        /// <summary>
        /// If no row matches, the object keeps its defaults: code 0, an empty description, gasto 0
        /// and PERMITIR_MODIFICAR true. With several rows, the last one read wins.
        /// </summary>
        public NominaConceptoMaestro CargarFicha(int COD_NOMINA_CONCEPTO)
        {
            NominaConceptoMaestro objReturn = new NominaConceptoMaestro();
            foreach (DataRow linea in ConsultaFicha(COD_NOMINA_CONCEPTO).Rows)
            {
                objReturn.LlenaDatos(linea);
            }
            return (objReturn);
        }

        /// <summary>
        /// Returns true when one or more rows match the code within the current company.
        /// </summary>
        public bool Existe(int COD_NOMINA_CONCEPTO)
        {
            string strSQL;
            ListaParamsProc parametrosSQL = new ListaParamsProc();
            DataTable dt;

            strSQL = "SELECT ID_COMPANY FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_NOMINA_CONCEPTO=@COD_NOMINA_CONCEPTO;";
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametrosSQL.Add("COD_NOMINA_CONCEPTO", SqlDbType.Int, COD_NOMINA_CONCEPTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            if (dt.Rows.Count == 0)
                return (false);
            else
                return (true);
        }

        /// <summary>
        /// Computes the highest code across the whole company. A null MAX_REG, which happens when
        /// the table has no rows for the company, becomes an empty string and so returns 0.
        /// </summary>
        public int RecuperaId()
        {
            string strSQL;
            DataTable dtData;

            ListaParamsProc parametrosSQL = new ListaParamsProc();
            parametrosSQL.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            strSQL = "SELECT MAX(COD_NOMINA_CONCEPTO) AS MAX_REG FROM NOMINA_CONCEPTO_MAESTRO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtData = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametrosSQL);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // The aggregate returns one row, and only that row is read.
            foreach (DataRow linea in dtData.Rows)
            {
                string valor = linea["MAX_REG"].ToString();
                if (valor == string.Empty) return 0;
                return Convert.ToInt32(valor);
            }
            return (0);
        }
    }
}
