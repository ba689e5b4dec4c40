/*
 * Reads the VEHICULO_COD_AIKO table, which pairs an integer COD_VEHICULO with a COD_AIKO string,
 * for the company in Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables from
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha turn those rows into
 * VehiculoCodAiko objects via LlenaDatos. Three Existe overloads look up a vehicle, a code, or a
 * code held by some other vehicle. Each query is limited to the current company, and errors are
 * rethrown with the type name prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodAIKO
    {
        /// <summary>
        /// Full type name set in Init, put directly in front of the message of each rethrown error.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoCodAIKO()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
		
		#region metodos


        /// <summary>
        /// There is no ORDER BY, so rows arrive in whatever order the database returns them.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY", lst);
            }
            catch (Exception e)
            {
                // Only the combined text is kept; the caught exception is not passed on as an
                // inner exception.
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            // The parameters are added inside the try, so a failure while building them is also
            // rethrown with the type name prefix.
            try
            {
                lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        /// <summary>
        /// One VehiculoCodAiko per row, in query order. No rows gives an empty list.
        /// </summary>
        public System.Collections.Generic.List<VehiculoCodAiko> CargarGrid()
        {
            VehiculoCodAiko dmdmantenimientos;
            System.Collections.Generic.List<VehiculoCodAiko> dtolista = new System.Collections.Generic.List<VehiculoCodAiko>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                dmdmantenimientos = new VehiculoCodAiko();

                dmdmantenimientos.LlenaDatos(dr);

                dtolista.Add(dmdmantenimientos);
            }
            return dtolista;
        }



        /// <summary>
        /// Never returns null. With no matching row, the object keeps COD_VEHICULO 0 and an empty
        /// COD_AIKO from Init, so Existe is needed to detect absence. With several rows, later
        /// non-empty values win.
        /// </summary>
        public VehiculoCodAiko CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodAiko dtocontact = new VehiculoCodAiko();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {

                dtocontact.LlenaDatos(dr);

            }
            return dtocontact;

        }

        /// <summary>
        /// True when this company already has a row for the vehicle number, whatever its code.
        /// </summary>
        public Boolean Existe(int COD_VEHICULO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_VEHICULO FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Looks up by the code string instead of the vehicle, so it tells whether any vehicle of
        /// the company already uses this code.
        /// </summary>
        public Boolean Existe(String COD_AIKO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_AIKO FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_AIKO=@COD_AIKO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_AIKO", SqlDbType.VarChar, COD_AIKO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Leaves out the given vehicle's own row: the result is true only if another vehicle
        /// already holds this code. For example, with "X" stored for vehicle 5, Existe("X", 5) is
        /// false and Existe("X", 6) is true, so editing a vehicle does not clash with its own code.
        /// </summary>
        public Boolean Existe(String COD_AIKO, int COD_VEHICULO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT COD_AIKO FROM VEHICULO_COD_AIKO WHERE ID_COMPANY=@ID_COMPANY AND COD_AIKO=@COD_AIKO AND COD_VEHICULO != @COD_VEHICULO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("COD_AIKO", SqlDbType.VarChar, COD_AIKO);
            lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        #endregion
    }
}
