/*
 * Reads the VEHICULO_COD_GFLOTA4 table through InterfaceSQL.EjecutarConsultaSQL. Every query is
 * filtered by Globals.ID_COMPANY, so that shared value must be set before any call. ConsultaGrid
 * and ConsultaFicha return the raw DataTable. CargarGrid and CargarFicha call them and turn each
 * row into a VehiculoCodGFlota4 through LlenaDatos. The three Existe overloads only test whether
 * matching rows exist, to check whether a vehicle already has a code or whether a code is already
 * taken.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoCodGFlota4
    {

        public ConsultaVehiculoCodGFlota4()
        {


        }


        public DataTable ConsultaGrid()
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            // The company filter keeps other companies' rows out of the grid; a company with no
            // rows yields an empty table, not an error.
            sql = "SELECT * FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                // Any failure is rethrown as a new plain Exception that carries only the original
                // message, so callers see neither the original exception type nor its stack trace.
                throw new Exception(e.Message);
            }

            return datos;
        }



        public DataTable ConsultaFicha(Int32 COD_VEHICULO)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT * FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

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

            return datos;
        }

        /// <summary>
        /// Builds one VehiculoCodGFlota4 per row of ConsultaGrid, in the order the rows come back;
        /// an empty table gives an empty list, never null.
        /// </summary>
        public List<VehiculoCodGFlota4> CargarGrid()
        {
            VehiculoCodGFlota4 vehiculoCodGFlota4;
            List<VehiculoCodGFlota4> listaVehiculoCodGFlota4 = new List<VehiculoCodGFlota4>();

            foreach (DataRow r in ConsultaGrid().Rows)
            {
                vehiculoCodGFlota4 = new VehiculoCodGFlota4();
                vehiculoCodGFlota4.LlenaDatos(r);
                listaVehiculoCodGFlota4.Add(vehiculoCodGFlota4);
            }
            return listaVehiculoCodGFlota4;
        }

        public VehiculoCodGFlota4 CargarFicha(Int32 COD_VEHICULO)
        {
            VehiculoCodGFlota4 x = new VehiculoCodGFlota4();

            // LlenaDatos runs once per returned row, in order. When no row matches, the freshly
            // constructed object is returned untouched, so this result alone does not show whether
            // the vehicle exists; Existe(int) answers that.
            foreach (DataRow r in ConsultaFicha(COD_VEHICULO).Rows)
            {
                x.LlenaDatos(r);
            }
            return x;
        }
        /// <summary>
        /// True when the code is already used by some vehicle other than COD_VEHICULO in the same
        /// company, so a vehicle saved with its own unchanged code is not reported as a clash.
        /// Example: vehicle 5 holds code "A"; Existe("A", 5) is false, and Existe("A", 7) is true.
        /// </summary>
        public Boolean Existe(String COD_GFLOTA4, int COD_VEHICULO)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_GFLOTA4 FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_GFLOTA4 = @COD_GFLOTA4 AND COD_VEHICULO != @COD_VEHICULO;";

            try
            {
                parametrosProc.Add("ID_COMPANY",        SqlDbType.Int,     Globals.ID_COMPANY);
                parametrosProc.Add("COD_GFLOTA4",       SqlDbType.NVarChar, COD_GFLOTA4);
                parametrosProc.Add("COD_VEHICULO",      SqlDbType.Int,     COD_VEHICULO);
                datos = InterfaceSQL.EjecutarConsultaSQL(sql, parametrosProc);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            // Only the row count matters: zero rows gives false, and one or more gives true.
            if (datos.Rows.Count == 0)
                return false;
            else
                return true;
        }



        /// <summary>
        /// Same check with no vehicle excluded: true if any vehicle of the company holds the code.
        /// </summary>
        public Boolean Existe(String COD_GFLOTA4)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_GFLOTA4 FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_GFLOTA4 = @COD_GFLOTA4;";

            try
            {
                parametrosProc.Add("ID_COMPANY",        SqlDbType.Int,     Globals.ID_COMPANY);
                parametrosProc.Add("COD_GFLOTA4",       SqlDbType.NVarChar, COD_GFLOTA4);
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
        /// True when the vehicle has at least one row in this table for the current company.
        /// </summary>
        public Boolean Existe(int COD_VEHICULO)
        {
            DataTable datos;

            ListaParamsProc parametrosProc = new ListaParamsProc();
            String sql;

            sql = "SELECT COD_VEHICULO FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            try
            {
                parametrosProc.Add("ID_COMPANY", SqlDbType.Int,     Globals.ID_COMPANY);
                parametrosProc.Add("COD_VEHICULO", SqlDbType.Int,   COD_VEHICULO);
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
    }
}
