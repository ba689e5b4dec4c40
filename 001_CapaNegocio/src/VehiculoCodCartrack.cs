/*
 * Represents one vehicle's cartrack code and persists it in VEHICULO_COD_CARTRACK. The two
 * properties are filled by the caller or by LlenaDatos from a query row, and Insert, Update and
 * Delete then run parameterised commands through InterfaceSQL.EjecutarComandoSQL. Each command
 * adds Globals.ID_COMPANY, so the row written or removed is the one for the current company and
 * the object's COD_VEHICULO.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodCartrack
    {
        private int _COD_VEHICULO;
        private string _COD_CARTRACK;

        // Propiedades...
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
        public string COD_CARTRACK
        {
            get
            {
                return _COD_CARTRACK;

            }
            set
            {
                _COD_CARTRACK = value;
            }
        }


        public VehiculoCodCartrack()
        {
            Init();
        }

        private void Init()
        {
            // Starting values of vehicle 0 and an empty code. They remain if LlenaDatos finds no
            // usable value.
            _COD_VEHICULO= 0;
            _COD_CARTRACK = string.Empty;
        }

        /// <summary>
        /// Passes back the result of EjecutarComandoSQL, and any exception it throws propagates
        /// without being wrapped.
        /// </summary>
        public int Insert()
        {
         
            string query;
            int retorno;

            ListaParamsProc oLPP = new ListaParamsProc();

            query = "INSERT INTO VEHICULO_COD_CARTRACK(ID_COMPANY, COD_VEHICULO, COD_CARTRACK) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_CARTRACK);";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            oLPP.Add("COD_CARTRACK", SqlDbType.VarChar, COD_CARTRACK);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);


            return retorno;
        }

        public int Update()
        {

            string query;
            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();

            // Company and vehicle appear in both SET and WHERE with the same values, so in effect
            // only COD_CARTRACK is rewritten for an existing row.
            query = "UPDATE VEHICULO_COD_CARTRACK SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_CARTRACK=@COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            oLPP.Add("COD_CARTRACK", SqlDbType.VarChar, COD_CARTRACK);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);
  
            return retorno;
        }

        public int Delete()
        {

            string query;
            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();

            // Deletes by company and vehicle only; the code value plays no part in selecting the
            // row.
            query = "DELETE FROM VEHICULO_COD_CARTRACK WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        /// <summary>
        /// Skips columns missing from the row's table and values whose text is empty, which
        /// includes DBNull. Example: a row with COD_VEHICULO 8 and no COD_CARTRACK column sets the
        /// vehicle to 8 and keeps the code "".
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
            {
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            }
            if (dr.Table.Columns.IndexOf("COD_CARTRACK") != -1)
            {
                if (dr["COD_CARTRACK"].ToString().Length > 0) COD_CARTRACK = Convert.ToString(dr["COD_CARTRACK"]);
            }

        }
    }
}
