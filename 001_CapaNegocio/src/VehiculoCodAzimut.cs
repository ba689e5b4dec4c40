/*
 * Holds one vehicle and azimut-code pair and writes it to VEHICULO_COD_AZIMUT. Callers set
 * COD_VEHICULO and COD_AZIMUT, or load them from a query row with LlenaDatos, and then call
 * Insert, Update or Delete. Each of these builds parameters from Globals.ID_COMPANY and the two
 * properties and runs them through InterfaceSQL.EjecutarComandoSQL. Company and vehicle form the
 * key of every write, so COD_VEHICULO must be right before any write call.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodAzimut
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_VEHICULO;
        private string _COD_AZIMUT;

        public int COD_VEHICULO
        {
            get
            {
                return _COD_VEHICULO;

            }
            set
            {
                _COD_VEHICULO = value;
            }
        }

        public string COD_AZIMUT
        {
            get
            {
                return _COD_AZIMUT;

            }
            set
            {
                _COD_AZIMUT = value;
            }
        }

        public VehiculoCodAzimut()
        {
            Init();
        }

        private void Init()
        {

            // Vehicle 0 and an empty code are the defaults. LlenaDatos leaves them unchanged when
            // the row lacks a value.
            _COD_VEHICULO = 0;
            _COD_AZIMUT = string.Empty;
        }

        /// <summary>
        /// Returns whatever EjecutarComandoSQL reports. There is no catch here, so errors reach the
        /// caller unwrapped.
        /// </summary>
        public int Insert()
        {

            string query;
            int retorno;

            ListaParamsProc oLPP = new ListaParamsProc();

            query = "INSERT INTO VEHICULO_COD_AZIMUT(ID_COMPANY, COD_VEHICULO, COD_AZIMUT) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_AZIMUT);";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            oLPP.Add("COD_AZIMUT", SqlDbType.VarChar, COD_AZIMUT);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);


            return retorno;
        }

        public int Update()
        {

            string query;
            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();

            // The WHERE reuses the company and vehicle parameters from the SET, so only COD_AZIMUT
            // can actually change. If the vehicle has no row, nothing is matched.
            query = "UPDATE VEHICULO_COD_AZIMUT SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_AZIMUT=@COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            oLPP.Add("COD_AZIMUT", SqlDbType.VarChar, COD_AZIMUT);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        public int Delete()
        {

            string query;
            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();

            // Removes the vehicle's row for the current company whatever COD_AZIMUT currently
            // holds.
            query = "DELETE FROM VEHICULO_COD_AZIMUT WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        /// <summary>
        /// Copies a column only if the row's table has it and its text is non-empty. DBNull gives
        /// an empty string, so a null keeps the current value. Example: COD_VEHICULO 15 with a null
        /// COD_AZIMUT leaves the object at 15 and "".
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
            {
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            }
            if (dr.Table.Columns.IndexOf("COD_AZIMUT") != -1)
            {
                if (dr["COD_AZIMUT"].ToString().Length > 0) COD_AZIMUT = Convert.ToString(dr["COD_AZIMUT"]);
            }

        }
    }
}
