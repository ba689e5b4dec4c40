/*
 * Reads rows of the VEHICULO_COD_JALTEST table for the company in Globals.ID_COMPANY by handing a
 * parameter list to InterfaceSQL.EjecutarConsultaSQL. The raw DataTables from ConsultaGrid and
 * ConsultaFicha feed CargarGrid and CargarFicha, which build VehiculoCodJaltest objects through
 * LlenaDatos. The Existe overloads answer whether a vehicle or a code is already present, one of
 * them leaving out a given vehicle. Errors from the queries are rethrown with the type name stored
 * by Init in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodJaltest
    {
        /// <summary>
        /// Holds the full type name, set by Init, and is joined to err.Message with no space
        /// whenever a query fails.
        /// </summary>
        private String _sOrigenError;

        public ConsultaVehiculoCodJaltest()
        {
            Init();
        }

        //-------------------------------------------------------------
        //MÉTODOS PÚBLICOS
        //-------------------------------------------------------------
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every mapping row of the current company. Only the query call is inside the try,
        /// not the parameter setup.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY", lstParams);
            }
            catch (Exception err)
            {
                // The rethrown exception keeps the message text but has no inner exception
                // attached.
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Returns the rows for one vehicle in the current company. Parameter setup is inside the
        /// try, so its errors get the same prefix.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dtbRecordSet;
            ListaParamsProc lstParams = new ListaParamsProc();
            //***
            //*** GESTIONAR PARAMETROS
            //***
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                dtbRecordSet = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtbRecordSet;
        }

        /// <summary>
        /// Makes one object per row of ConsultaGrid, in row order. It returns an empty list when
        /// there are no rows.
        /// </summary>
        public List<VehiculoCodJaltest> CargarGrid()
        {
            VehiculoCodJaltest VehiculoCodJaltest;

            List<VehiculoCodJaltest> lst = new List<VehiculoCodJaltest> { };

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                VehiculoCodJaltest = new VehiculoCodJaltest();
                VehiculoCodJaltest.LlenaDatos(dr);

                lst.Add(VehiculoCodJaltest);
            }

            return lst;
        }

        /// <summary>
        /// Every returned row is loaded into the same object, so the last row's non-empty columns
        /// win. When nothing matches, the object keeps its constructor defaults of 0 and
        /// String.Empty.
        /// </summary>
        public VehiculoCodJaltest CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodJaltest VehiculoCodJaltest = new VehiculoCodJaltest();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                VehiculoCodJaltest.LlenaDatos(dr);
            }

            return VehiculoCodJaltest;
        }

        /// <summary>
        /// True when a row already exists for this vehicle in the current company.
        /// </summary>
        public Boolean Existe(Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_VEHICULO FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            // Only an empty result gives false.
            if (dt.Rows.Count == 0) return false; else return true;

        }

        /// <summary>
        /// True when any vehicle of the current company already uses this code, with no vehicle
        /// left out.
        /// </summary>
        public Boolean Existe(String COD_JALTEST)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_JALTEST FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_JALTEST=@COD_JALTEST;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_JALTEST", SqlDbType.VarChar, COD_JALTEST);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            if (dt.Rows.Count == 0) return false; else return true;

        }

        /// <summary>
        /// Same code test, but rows of COD_VEHICULO are left out by the != filter. Example: code
        /// value A stored for vehicle 3 gives false for Existe(A, 3) and true for Existe(A, 8).
        /// </summary>
        public Boolean Existe(String COD_JALTEST, Int32 COD_VEHICULO)
        {
            String Consulta;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            Consulta = "SELECT COD_JALTEST FROM VEHICULO_COD_JALTEST WHERE ID_COMPANY=@ID_COMPANY AND COD_JALTEST=@COD_JALTEST AND COD_VEHICULO != @COD_VEHICULO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_JALTEST", SqlDbType.VarChar, COD_JALTEST);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Consulta, lstParams);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            if (dt.Rows.Count == 0) return false; else return true;

        }

    }
}
