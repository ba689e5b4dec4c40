/*
 * Reads the VEHICULO_COD_GEOLOCALIZA table through InterfaceSQL.EjecutarConsultaSQL, always scoped
 * to the company in Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables.
 * CargarFicha maps the rows of ConsultaFicha into a VehiculoCodGeolocaliza through LlenaDatos. The
 * Existe overloads test for matching rows by vehicle, by code, or by code with one vehicle left
 * out. They are used to tell whether a vehicle has a code or whether a code is already assigned.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodGeolocaliza
    {

        public ConsultaVehiculoCodGeolocaliza()
        {


        }


        public DataTable ConsultaGrid()
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            // Returns every row of the current company, or an empty table when it has none.
            sql = "SELECT * FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                // The failure is rethrown as a plain Exception holding only the original message;
                // the same pattern repeats in every method here.
                throw new Exception(e.Message);
            }

            return datos;
        }

        public DataTable ConsultaFicha(Int32 COD_VEHICULO)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT * FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int,     Globals.ID_COMPANY);
                parametrosProc.Add("COD_VEHICULO",    SqlDbType.Int, COD_VEHICULO);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return datos;
        }

        /// <summary>
        /// Unlike the class for the other code table, this one has no list loader, only this
        /// single-record load.
        /// </summary>
        public VehiculoCodGeolocaliza CargarFicha(Int32 COD_VEHICULO)
        {
            VehiculoCodGeolocaliza x = new VehiculoCodGeolocaliza();

            // LlenaDatos is called once per row, in order. With no matching row, the new object
            // comes back without any LlenaDatos call, so use Existe(int) to tell whether the
            // vehicle has a record.
            foreach (DataRow r in ConsultaFicha(COD_VEHICULO).Rows)
            {
                x.LlenaDatos(r);
            }
            return x;
        }




        /// <summary>
        /// True when the vehicle already has at least one row in this table for the current
        /// company.
        /// </summary>
        public Boolean Existe(int COD_VEHICULO)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_VEHICULO FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametrosProc.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }




        /// <summary>
        /// True if any vehicle of the current company already holds this code, with no vehicle
        /// excluded.
        /// </summary>
        public Boolean Existe(String COD_GEOLOCALIZA)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_GEOLOCALIZA FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_GEOLOCALIZA = @COD_GEOLOCALIZA;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametrosProc.Add("COD_GEOLOCALIZA", SqlDbType.NVarChar, COD_GEOLOCALIZA);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Checks whether another vehicle already uses the code, leaving COD_VEHICULO itself out so
        /// a vehicle keeping its own code is not a clash. Its parameters come in the order
        /// (vehicle, code), the reverse of the matching overload in the other code-table class.
        /// Example: vehicle 3 holds "G1"; Existe(3, "G1") is false and Existe(4, "G1") is true.
        /// </summary>
        public Boolean Existe(int COD_VEHICULO, String COD_GEOLOCALIZA)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_GEOLOCALIZA FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_GEOLOCALIZA = @COD_GEOLOCALIZA AND COD_VEHICULO != @COD_VEHICULO;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametrosProc.Add("COD_GEOLOCALIZA", SqlDbType.NVarChar, COD_GEOLOCALIZA);
                parametrosProc.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            // Any row at all means the code is taken; zero rows gives false.
            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
