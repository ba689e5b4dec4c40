/*
 * Reads the COMPANY_CONFIG_DRIVER row of the company held in Globals.ID_COMPANY. ConsultaGrid and
 * ConsultaFicha run parameterized SELECTs through InterfaceSQL.EjecutarConsultaSQL and return
 * DataTables. CargarGrid and CargarFicha turn those tables into CompanyConfigDriver objects with
 * LlenaDatos. Existe and RecuperaId run smaller queries on the same key. Every query is filtered
 * only by that global, so results follow its value at call time.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCompanyConfigDriver
    {
        private string _sOrigenError;

        public ConsultaCompanyConfigDriver()
        {
            Init();
        }
        private void Init()
        {
            // Holds the runtime type name, which RecuperaId puts before the message of a failed
            // query.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// Obtiene relacion del objeto para grilla
        /// </summary>
		public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc Param;
            string Qry;

            Param = new ListaParamsProc();

            // Selects all columns; LlenaDatos then picks only the columns it knows by name.
            Qry =
@"SELECT 
	* FROM 
	COMPANY_CONFIG_DRIVER WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL(Qry, Param);
            }
            catch (Exception exc)
            {
                // Rethrown as a plain Exception that carries only the message text, so callers
                // cannot catch by the original exception type.
                throw new Exception(exc.Message);
            }
            return (dt);
        }
        /// <summary>
        /// Consultar todos los datos del objeto
        /// </summary>
		public DataTable ConsultaFicha()
        {
            DataTable dt;
            ListaParamsProc Param;
            string Qry;

            Param = new ListaParamsProc();

            Qry =
@"SELECT 
	* FROM 
	COMPANY_CONFIG_DRIVER WHERE 	
	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL(Qry, Param);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            return dt;
        }

        public List<CompanyConfigDriver> CargarGrid()
        {
            CompanyConfigDriver configuracion;
            List<CompanyConfigDriver> Data;

            Data = new List<CompanyConfigDriver>();

            // Makes one new object per returned row, in the order the table returns them.
            foreach (System.Data.DataRow dr in ConsultaGrid().Rows)
            {
                configuracion = new CompanyConfigDriver();
                configuracion.LlenaDatos(dr);
                Data.Add(configuracion);
            }

            return Data;
        }
        public CompanyConfigDriver CargarFicha()
        {
            CompanyConfigDriver configuracion = new CompanyConfigDriver();

            // The same object is filled from each row in turn. A later row overwrites only its
            // non-empty columns, so the result can mix rows. With no rows, the newly constructed
            // object is returned as is.
            foreach (System.Data.DataRow dr in ConsultaFicha().Rows)
            {
                configuracion.LlenaDatos(dr);
            }
            return configuracion;
        }

        public bool Existe()
        {
            DataTable dt;
            ListaParamsProc Param;
            string Qry;

            Param = new ListaParamsProc();
            Qry =
@"SELECT 
	ID_COMPANY FROM 
	COMPANY_CONFIG_DRIVER WHERE 
	ID_COMPANY = @ID_COMPANY; ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                
                dt = InterfaceSQL.EjecutarConsultaSQL(Qry, Param);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            // Any returned row means the company already has a configuration.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        public int RecuperaId()
        {
            DataTable dt;
            ListaParamsProc Param;
            int iMaxReg;
            string Qry;

            Param = new ListaParamsProc();
            iMaxReg = 0;
            // MAX over a column that is also filtered to one value gives that value or NULL.
            // Example: with Globals.ID_COMPANY 7 and a row present, it returns 7; with no row, it
            // returns 0.
            Qry =
@"SELECT 
	MAX(ID_COMPANY) AS MAX_REG FROM 
	COMPANY_CONFIG_DRIVER WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                
                dt = InterfaceSQL.EjecutarConsultaSQL(Qry, Param);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            foreach (System.Data.DataRow dr in dt.Rows)
            {
                string sMaxReg = dr["MAX_REG"].ToString();
                // MAX over no rows still returns one row whose value is NULL; its ToString() is
                // empty, which maps to 0.
                if (sMaxReg == String.Empty)
                    return 0;
                return Convert.ToInt32(sMaxReg);
            }
            return 0;
        }
    }
}
