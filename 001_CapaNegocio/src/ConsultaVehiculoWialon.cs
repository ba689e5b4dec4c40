/*
 * Does the same work as the Sherlog query class, but against the VEHICULO_COD_WIALON table and the
 * COD_WIALON column, and it returns VehiculoCodWialon objects. ConsultaGrid and ConsultaFicha pass
 * a parameter list to InterfaceSQL.EjecutarConsultaSQL and return raw DataTables. CargarGrid and
 * CargarFicha build objects from those rows with LlenaDatos. The Existe overloads answer duplicate
 * checks by counting rows. Globals.ID_COMPANY scopes every query and must be set beforehand.
 */
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoWialon
    {
        public ConsultaVehiculoWialon()
        {
        }

        /// <summary>
        /// Retorna datatable con todos los codigos Wialon de los vehiculos de la compañia
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable DT;
            // A new parameter list is built on each call, so no parameters carry over between
            // queries.
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	* 
FROM 
	VEHICULO_COD_WIALON 
WHERE 
	ID_COMPANY = @ID_COMPANY ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                // The new Exception keeps only the message; callers do not get the original type
                // or an inner exception.
                throw new System.Exception(vEx.Message);
            }

            return DT;
        }

        /// <summary>
        /// Retorna datatable con el codigo Wialon del vehiculo
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable DT;

            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	* 
FROM 
	VEHICULO_COD_WIALON 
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
        public List<VehiculoCodWialon> CargarGrid()
        {
            VehiculoCodWialon VehicuCodWial;
            List<VehiculoCodWialon> ListaVehiculoWialon = new List<VehiculoCodWialon>();

            // Each row gets its own new object before LlenaDatos fills it, so no two list entries
            // are the same instance.
            foreach (DataRow DR in ConsultaGrid().Rows)
            {
                VehicuCodWial = new VehiculoCodWialon();
                VehicuCodWial.LlenaDatos(DR);
                ListaVehiculoWialon.Add(VehicuCodWial);
            }

            return ListaVehiculoWialon;
        }

        public VehiculoCodWialon CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodWialon oVehiculoCodWialon = new VehiculoCodWialon();

            // With no matching row, the freshly built object is returned unfilled. With several
            // rows, LlenaDatos is applied to the same object once per row, in order.
            foreach (DataRow DR in ConsultaFicha(COD_VEHICULO).Rows)
            {
                oVehiculoCodWialon.LlenaDatos(DR);
            }

            return oVehiculoCodWialon;

        }

        /// <summary>
        /// Looks for the code on any vehicle of the company other than COD_VEHICULO. Example: if
        /// vehicle 3 holds code X, Existe("X", 3) is false and Existe("X", 4) is true.
        /// </summary>
        public bool Existe(string COD_WIALON, int COD_VEHICULO)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_WIALON 
FROM 
	VEHICULO_COD_WIALON 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_WIALON = @COD_WIALON 
	AND COD_VEHICULO != @COD_VEHICULO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_WIALON", SqlDbType.VarChar, COD_WIALON);
                p.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                DT = InterfaceSQL.EjecutarConsultaSQL(Select, p);
            }
            catch (System.Exception vEx)
            {
                throw new System.Exception(vEx.Message);
            }

            // Any row at all means the code is taken; the row's content is not read.
            if (DT.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Counts the code on every vehicle of the company, with no vehicle excluded.
        /// </summary>
        public bool Existe(string COD_WIALON)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_WIALON 
FROM 
	VEHICULO_COD_WIALON 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_WIALON = @COD_WIALON; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                p.Add("COD_WIALON", SqlDbType.VarChar, COD_WIALON);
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
        /// Checks whether the vehicle already has a Wialon row for the company, regardless of which
        /// code it holds.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            DataTable DT;
            ListaParamsProc p = new ListaParamsProc();
            string Select = @"
SELECT 
	COD_VEHICULO 
FROM 
	VEHICULO_COD_WIALON 
WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_VEHICULO = @COD_VEHICULO; ";

            try
            {
                p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // ConsultaFicha uses the same pair of company and vehicle, so whenever this
                // returns true, CargarFicha finds at least one row.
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
