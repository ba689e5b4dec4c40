/*
 * Links a vehicle to its geolocation code in VEHICULO_COD_GEOLOCALIZA, with each row keyed by the
 * company in Globals.ID_COMPANY and the vehicle number. The object's two fields are the only
 * state. Insert adds a row from them, and Update rewrites the code of the matching row. Delete
 * removes the row for the current vehicle. Each of these returns whatever integer
 * InterfaceSQL.EjecutarComandoSQL gives back. LlenaDatos copies column values from a DataRow into
 * the fields, so a caller can load a row, change it and call Update.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodGeolocaliza
    {
        private int _COD_VEHICULO;
        private string _COD_GEOLOCALIZA;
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
        public string COD_GEOLOCALIZA
        {
            get
            {
                return _COD_GEOLOCALIZA;
            }
            set
            {
                _COD_GEOLOCALIZA =  value;
            }
        }

        public VehiculoCodGeolocaliza()
        {
            Init();
        }
        /// <summary>
        /// The starting values are vehicle 0 and an empty code. Calling Insert before setting
        /// COD_VEHICULO therefore stores a row for vehicle 0.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_GEOLOCALIZA = string.Empty;
        }
        public int Insert()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            // COD_GEOLOCALIZA goes out as NVarChar, while the vehicle number and company go out as
            // Int.
            string sComando = "INSERT INTO VEHICULO_COD_GEOLOCALIZA (  ID_COMPANY, COD_VEHICULO, COD_GEOLOCALIZA ) VALUES (  @ID_COMPANY, @COD_VEHICULO, @COD_GEOLOCALIZA);";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GEOLOCALIZA", SqlDbType.NVarChar, COD_GEOLOCALIZA);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        public int Update()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            // The WHERE clause matches on the same company and vehicle values that the SET writes
            // back, so only COD_GEOLOCALIZA can change. To move a code to another vehicle, delete
            // this row and insert a new one.
            string sComando = "UPDATE VEHICULO_COD_GEOLOCALIZA SET  ID_COMPANY = @ID_COMPANY, COD_VEHICULO = @COD_VEHICULO, COD_GEOLOCALIZA = @COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GEOLOCALIZA", SqlDbType.NVarChar, COD_GEOLOCALIZA);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        public int Delete()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            // The row is found by company and vehicle alone, so the current COD_GEOLOCALIZA value
            // does not matter here.
            string sComando = "DELETE FROM VEHICULO_COD_GEOLOCALIZA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        /// <summary>
        /// A column that is absent, empty or DBNull leaves the current value untouched.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Convert.ToInt32 throws if the vehicle column holds text that is not a number; the
            // length check lets such a value through.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_GEOLOCALIZA") != -1)
                if (dr["COD_GEOLOCALIZA"].ToString().Length > 0)
                    COD_GEOLOCALIZA = Convert.ToString(dr["COD_GEOLOCALIZA"]);
        }
    }
}
