/*
 * Reads VEHICULO_MATERIAL rows for the current company. ConsultaGrid and ConsultaFicha run
 * parameterized SELECTs and return the raw DataTables. CargarGrid and CargarFicha call them and
 * turn each row into a VehiculoMaterial through its LlenaDatos. RecuperaId returns the highest
 * ID_MATERIAL for a vehicle and passes the inherited TRANS, so a caller can run it inside its own
 * transaction. Every query is filtered by Globals.ID_COMPANY.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoMaterial : ObjetoTransaccional
    {
        #region Declaraciones
        /// <summary>
        /// Holds the runtime type name, set once in Init and put in front of the message of any
        /// query error that is rethrown.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructores
        public ConsultaVehiculoMaterial()
        {
            Init();
        }

        #endregion

        #region Metodos Privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Metodos Públicos

        public DataTable ConsultaGrid(int pVehiculo)
        {
            DataTable dt;
            ListaParamsProc lstParams;

            lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_VEHICULO", SqlDbType.Int, pVehiculo);


                // Rows come back ordered by FECHA, so the grid lists materials in date order; a
                // vehicle with no materials gives an empty table.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_MATERIAL WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO ORDER BY FECHA", lstParams);
            }
            catch (Exception exception)
            {
                throw new Exception(_sOrigenError + exception.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int pVehiculo, int pMaterial)
        {
            DataTable dt;
            ListaParamsProc lstParams;

            lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_VEHICULO", SqlDbType.Int, pVehiculo);
                lstParams.Add("ID_MATERIAL", SqlDbType.Int, pMaterial);

                // Adds ID_MATERIAL to the grid's filter to narrow the result to one material entry
                // of the vehicle.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_MATERIAL WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_MATERIAL=@ID_MATERIAL", lstParams);
            }
            catch (Exception exception)
            {
                throw new Exception(_sOrigenError + exception.Message);
            }
            return dt;
        }
        public List<VehiculoMaterial> CargarGrid(int pVehiculo)
        {
            VehiculoMaterial vehiculoMaterial;


            DataTable dt = ConsultaGrid(pVehiculo);
            List<VehiculoMaterial> lst = new List<VehiculoMaterial>();

            foreach (DataRow dr in dt.Rows)
            {
                vehiculoMaterial = new VehiculoMaterial();
                vehiculoMaterial.LlenaDatos(dr);

                lst.Add(vehiculoMaterial);
            }

            return lst;
        }

        public VehiculoMaterial CargarFicha(int pVehiculo, int pMaterial)
        {
            VehiculoMaterial vehiculoMaterial = new VehiculoMaterial();


            DataTable dt = ConsultaFicha(pVehiculo, pMaterial);

            // With no matching row the new, unfilled object is returned; if several rows matched,
            // LlenaDatos runs on the same object for each, ending with the last row.
            foreach (DataRow dr in dt.Rows)
            {
                vehiculoMaterial.LlenaDatos(dr);
            }

            return vehiculoMaterial;
        }

        public int RecuperaId(int CodVehiculo)
        {

            DataTable dt = new DataTable();
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            // MAX gives one row holding NULL when the vehicle has no materials; that NULL reads
            // back as an empty string and is mapped to 0 below. Example: stored ids 1, 2 and 5
            // give 5.
            string sSql = "SELECT MAX(ID_MATERIAL) AS MAX_REG FROM VEHICULO_MATERIAL WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO";

            try
            {
                // Passing TRANS runs the read on the caller's transaction.
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
            }
            catch (Exception)
            {

            }
            foreach (DataRow dr in dt.Rows)
            {
                string sResultado = dr["MAX_REG"].ToString();

                if (sResultado == string.Empty)
                    return 0;
                else
                {
                    return Convert.ToInt32(sResultado);
                }
            }
            // Reached when dt has no rows, as with the empty table created above if the query
            // threw.
            return 0;


        }


        #endregion
    }
}
