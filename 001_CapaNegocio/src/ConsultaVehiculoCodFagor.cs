/*
 * Reads the VEHICULO_COD_FAGOR table, scoped to the company in Globals.ID_COMPANY, to fill a grid,
 * load one vehicle's record into a VehiculoCodFagor, and check whether a vehicle or a COD_FAGOR
 * value is already present. Each method builds a fresh ListaParamsProc of typed parameters and
 * runs its SQL through InterfaceSQL.EjecutarConsultaSQL. No state is kept between calls, so the
 * methods can be called in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodFagor
    {
        public ConsultaVehiculoCodFagor() { }

        /// <summary>
        /// Returns every row for the current company; the SQL sets no order, so row order is
        /// whatever the database returns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable vdata;
            ListaParamsProc LSTPARAM = new ListaParamsProc();

            string VSQL = "SELECT * FROM VEHICULO_COD_FAGOR WHERE ID_COMPANY = @ID_COMPANY;";
            try
            {
                LSTPARAM.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                vdata = InterfaceSQL.EjecutarConsultaSQL(VSQL, LSTPARAM);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message, so callers cannot catch
                // by the underlying exception type.
                throw new Exception(ex.Message);
            }
            return vdata;
        }

        /// <summary>
        /// Returns a table with zero or more rows for this vehicle in the current company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable vdata;
            ListaParamsProc LSTPARAM = new ListaParamsProc();

            string VSQL = "SELECT * FROM VEHICULO_COD_FAGOR WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            try
            {
                LSTPARAM.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LSTPARAM.Add("COD_VEHICULO", SqlDbType.Int, (int)COD_VEHICULO);
                vdata = InterfaceSQL.EjecutarConsultaSQL(VSQL, LSTPARAM);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return vdata;
        }

        /// <summary>
        /// Fills one VehiculoCodFagor from each matching row in turn, so if several rows match, the
        /// last one's values remain. With no match it returns a new, unfilled object rather than
        /// null.
        /// </summary>
        public VehiculoCodFagor CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodFagor vtn = new VehiculoCodFagor();
            
            foreach (DataRow item in this.ConsultaFicha(COD_VEHICULO).Rows)
            {
                vtn.LlenaDatos(item);
            }
            return vtn;
        }

        /// <summary>
        /// True when the current company has at least one row for this vehicle code.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            DataTable vdata;
            ListaParamsProc LSTPARAM = new ListaParamsProc();

            string VSQL = "SELECT COD_VEHICULO FROM VEHICULO_COD_FAGOR WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            try
            {
                LSTPARAM.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LSTPARAM.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                vdata = InterfaceSQL.EjecutarConsultaSQL(VSQL, LSTPARAM);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (vdata.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// True when any vehicle in the current company already uses this COD_FAGOR.
        /// </summary>
        public bool Existe(string COD_FAGOR)
        {
            DataTable vdata;
            ListaParamsProc LSTPARAM = new ListaParamsProc();

            string VSQL = "SELECT COD_FAGOR FROM VEHICULO_COD_FAGOR WHERE ID_COMPANY = @ID_COMPANY AND COD_FAGOR = @COD_FAGOR;";
            try
            {
                LSTPARAM.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LSTPARAM.Add("COD_FAGOR", SqlDbType.NVarChar, COD_FAGOR);
                vdata = InterfaceSQL.EjecutarConsultaSQL(VSQL, LSTPARAM);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (vdata.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// True only when a different vehicle already holds COD_FAGOR, so a record keeping its own
        /// code is not counted. Example: if only vehicle 5 has "A1", Existe(5, "A1") is false and
        /// Existe(7, "A1") is true.
        /// </summary>
        public bool Existe(int COD_VEHICULO, string COD_FAGOR)
        {
            DataTable vdata;
            ListaParamsProc LSTPARAM = new ListaParamsProc();

            string VSQL = "SELECT COD_FAGOR FROM VEHICULO_COD_FAGOR WHERE ID_COMPANY = @ID_COMPANY AND COD_FAGOR = @COD_FAGOR AND COD_VEHICULO != @COD_VEHICULO;";
            try
            {
                LSTPARAM.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LSTPARAM.Add("COD_FAGOR", SqlDbType.NVarChar, COD_FAGOR);
                LSTPARAM.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                vdata = InterfaceSQL.EjecutarConsultaSQL(VSQL, LSTPARAM);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (vdata.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
