/*
 * Reads the company's Sherlog codes for vehicles from the VEHICULO_COD_SHERLOG table. ConsultaGrid
 * and ConsultaFicha run parameterized selects through InterfaceSQL.EjecutarConsultaSQL and return
 * raw DataTables. CargarGrid and CargarFicha turn those rows into VehiculoCodSherlog objects
 * through LlenaDatos. The three Existe overloads answer duplicate checks by counting matching
 * rows. Every query is filtered by Globals.ID_COMPANY, so that shared value must be set before any
 * call, and rows of other companies are never returned.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoSherlog
    {
        public ConsultaVehiculoSherlog()
        {
        }

        /// <summary>
        /// Retorna datatable con todos los codigos Sherlog de los vehiculos de la compañia
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable DT;
            // Parameter names are added without the @ that the SQL text uses for them.
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	* 
FROM 
	VEHICULO_COD_SHERLOG 
WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                // Any failure is rethrown as a plain Exception holding only the original message,
                // so callers cannot catch on the original exception type.
                throw new System.Exception(vEx.Message);
            }

            return DT;
        }

        /// <summary>
        /// Retorna datatable con el codigo Sherlog del vehiculo
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable DT;

            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	* 
FROM 
	VEHICULO_COD_SHERLOG 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_VEHICULO = @COD_VEHICULO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                throw new System.Exception(vEx.Message);
            }

            return DT;
        }

        /// <summary>
        ///  Carga la lista con todos los vehiculo de la compañia
        /// </summary>
        public List<VehiculoCodSherlog> CargarGrid()
        {
            VehiculoCodSherlog VehicuCodWial;
            List<VehiculoCodSherlog> ListaVehiculoWialon = new List<VehiculoCodSherlog>();

            // Builds one object per returned row, in the order the table holds them. The list is
            // created before the loop, so a table with no rows gives an empty list rather than
            // null.
            foreach (DataRow DR in ConsultaGrid().Rows)
            {
                VehicuCodWial = new VehiculoCodSherlog();
                VehicuCodWial.LlenaDatos(DR);
                ListaVehiculoWialon.Add(VehicuCodWial);
            }

            return ListaVehiculoWialon;
        }

        public VehiculoCodSherlog CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodSherlog oVehiculoCodWialon = new VehiculoCodSherlog();

            // If no row matches, the new object is returned without LlenaDatos ever being called.
            // If several rows match, LlenaDatos is applied to the same object once per row, in
            // order.
            foreach (DataRow DR in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oVehiculoCodWialon.LlenaDatos(DR);
            }

            return oVehiculoCodWialon;

        }

        /// <summary>
        /// True when another vehicle of the company already has this code. The given vehicle is
        /// excluded, so its own current code does not count. Example: if vehicle 5 holds code A,
        /// Existe("A", 5) is false and Existe("A", 7) is true.
        /// </summary>
        public bool Existe(string COD_SHERLOG, int COD_VEHICULO)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_SHERLOG 
FROM 
	VEHICULO_COD_SHERLOG 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_SHERLOG = @COD_SHERLOG 
	AND COD_VEHICULO != @COD_VEHICULO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The code is sent as NVarChar here, while the Wialon counterpart sends it as
                // VarChar.
                p.Add("COD_SHERLOG", SqlDbType.NVarChar, COD_SHERLOG);
                p.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                throw new System.Exception(vEx.Message);
            }

            // Only the row count is used; the selected column is never read.
            if (DT.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Unlike the two-argument overload, a row for any vehicle counts, including the vehicle
        /// the caller may be editing.
        /// </summary>
        public bool Existe(string COD_SHERLOG)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_SHERLOG 
FROM 
	VEHICULO_COD_SHERLOG 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_SHERLOG = @COD_SHERLOG; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_SHERLOG", SqlDbType.NVarChar, COD_SHERLOG);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                throw new System.Exception(vEx.Message);
            }

            if (DT.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// True when the vehicle already has any row in this table for the company, whatever its
        /// code.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_VEHICULO 
FROM 
	VEHICULO_COD_SHERLOG 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_VEHICULO = @COD_VEHICULO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                throw new System.Exception(vEx.Message);
            }

            if (DT.Rows.Count == 0)
                return false;
            else
                return true;

        }

    }
}
