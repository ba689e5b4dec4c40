/*
 * Reads vehicle expense records from GASTO_VEHICULO, always filtered to the current company in
 * Globals.ID_COMPANY. Each query is parameterized and runs through InterfaceSQL on the inherited
 * TRANS. ConsultaGrid joins each expense row with its vehicle's plate, make, model and state to
 * build a list. ConsultaFicha fetches rows by the full key, and CargarFicha turns them into a
 * GastoVehiculo, while Existe checks whether that key has a match. Each catch throws a new
 * Exception carrying only the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGastoVehiculo : ObjetoTransaccional
    {

        public ConsultaGastoVehiculo()
        {
        }


        public DataTable ConsultaGrid(int COD_GASTO, int COD_EMPRESA)
        {

            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            
            // The join matches on ID_COMPANY as well as COD_VEHICULO, so a vehicle is only paired
            // with expenses of its own company.
            string strSQL = string.Format(@"SELECT GV.*, V.MATRICULA, V.MARCA, V.MODELO, V.ESTADO FROM GASTO_VEHICULO GV JOIN VEHICULO V ON (GV.ID_COMPANY = V.ID_COMPANY AND GV.COD_VEHICULO = V.COD_VEHICULO) WHERE GV.ID_COMPANY = @ID_COMPANY AND GV.COD_GASTO = @COD_GASTO AND GV.COD_EMPRESA = @COD_EMPRESA");


            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);


            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_GASTO, int COD_EMPRESA, int COD_VEHICULO)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                string strSQL = string.Format(@"SELECT * FROM GASTO_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_VEHICULO = @COD_VEHICULO");

                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public GastoVehiculo CargarFicha(int COD_GASTO, int COD_EMPRESA, int COD_VEHICULO)
        {
            GastoVehiculo objGG = new GastoVehiculo();

            // If no row matches, LlenaDatos is never called and the object comes back as its
            // constructor built it; with several rows it is called once per row on the same
            // object.
            foreach (DataRow dr in ConsultaFicha(COD_GASTO, COD_EMPRESA, COD_VEHICULO).Rows)
            {
                objGG.LlenaDatos(dr);
            }
            return objGG;
        }

        public bool Existe(int COD_GASTO, int COD_EMPRESA, int COD_VEHICULO)
        {
            DataTable dt;

            ListaParamsProc lstParams = new ListaParamsProc();
            // Only COD_VEHICULO is selected because the caller needs nothing but whether any row
            // came back.
            string strSQL = string.Format(@"SELECT COD_VEHICULO FROM GASTO_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_VEHICULO = @COD_VEHICULO");

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // Any number of rows above zero counts as existing, so duplicates still give true.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
