/*
 * Keeps one vehicle's GFlota4 code as a row in VEHICULO_COD_GFLOTA4, tied to the company held in
 * Globals.ID_COMPANY. An instance carries a vehicle number and a code. Insert, Update and Delete
 * each build a parameterized SQL statement from those fields plus the company id. They pass it to
 * InterfaceSQL.EjecutarComandoSQL and return its integer result unchanged. LlenaDatos fills the
 * fields from a DataRow, so a row read elsewhere can be loaded, edited and written back.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodGFlota4
    {
        private int _COD_VEHICULO;
        private string _COD_GFLOTA4;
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
        public string COD_GFLOTA4
        {
            get
            {
                return _COD_GFLOTA4;
            }
            set
            {
                _COD_GFLOTA4 = value;
            }
        }

        public VehiculoCodGFlota4()
        {
            Init();
        }
        /// <summary>
        /// The defaults are 0 and an empty string, so a fresh object sent to Insert writes vehicle
        /// 0 with an empty code unless the properties are set first.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_GFLOTA4 = string.Empty;
        }
        public int Insert()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            string sComando = "INSERT INTO VEHICULO_COD_GFLOTA4(" +
                "\tID_COMPANY" +
                "\t, COD_VEHICULO" +
                "\t, COD_GFLOTA4) " +
                "VALUES (" +
                "\t@ID_COMPANY" +
                "\t, @COD_VEHICULO" +
                "\t, @COD_GFLOTA4);";

            // The company id comes from Globals rather than from this object, so the row lands
            // under whichever company is current at the time of the call.
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GFLOTA4", SqlDbType.NVarChar, COD_GFLOTA4);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        public int Update()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            // Company and vehicle are matched and then written back with the same values, so only
            // COD_GFLOTA4 really changes. A vehicle with no row matches nothing and is not
            // inserted.
            string sComando = "UPDATE VEHICULO_COD_GFLOTA4 SET " +
                "ID_COMPANY = @ID_COMPANY, " +
                "COD_VEHICULO = @COD_VEHICULO, " +
                "COD_GFLOTA4 = @COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GFLOTA4", SqlDbType.NVarChar, COD_GFLOTA4);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        public int Delete()
        {
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();
            // Only the key is sent; COD_GFLOTA4 plays no part in which row is removed.
            string sComando = "DELETE FROM VEHICULO_COD_GFLOTA4 WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);
            return iRetorno;
        }
        public void LlenaDatos(DataRow dr)
        {
            // A missing column leaves the field as it was, and so does a DBNull, whose ToString is
            // empty, or an empty string. A non-numeric vehicle value makes Convert.ToInt32 throw.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_GFLOTA4") != -1)
                if (dr["COD_GFLOTA4"].ToString().Length > 0)
                    COD_GFLOTA4 = Convert.ToString(dr["COD_GFLOTA4"]);
        }
    }
}
