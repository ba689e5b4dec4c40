/*
 * Records the Globspot code of each vehicle in VEHICULO_COD_GLOBSPOT under the company taken from
 * Globals.ID_COMPANY. The vehicle number and code live in the object. Insert, Update and Delete
 * turn them, plus the company id, into parameterized SQL run through
 * InterfaceSQL.EjecutarComandoSQL, and each returns that call's integer. LlenaDatos loads the
 * fields from a DataRow, which is the usual way to prepare an object before Update or Delete.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class VehiculoCodGlobspot
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_VEHICULO;
        private string _COD_GLOBSPOT;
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
        public string COD_GLOBSPOT
        {
            get
            {
                return _COD_GLOBSPOT;
            }
            set
            {
                _COD_GLOBSPOT = value;
            }
        }

        public VehiculoCodGlobspot()
        {
            Init();
        }

        /// <summary>
        /// Only vehicle and code get defaults here: 0 and an empty string. An object that is never
        /// filled inserts a row for vehicle 0.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_GLOBSPOT = string.Empty;
        }

        public int Insert()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // The company id is read from Globals at call time, not from the object, so the row
            // belongs to whichever company is current.
            sComando = "INSERT INTO VEHICULO_COD_GLOBSPOT(ID_COMPANY, COD_VEHICULO, COD_GLOBSPOT) " +
                       "VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_GLOBSPOT);";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GLOBSPOT", SqlDbType.VarChar, COD_GLOBSPOT);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        public int Update()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // The key columns are matched and written back unchanged, so Update can only alter
            // COD_GLOBSPOT. If no row exists for the vehicle, nothing is written.
            sComando = "UPDATE VEHICULO_COD_GLOBSPOT SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_GLOBSPOT=@COD_GLOBSPOT " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GLOBSPOT", SqlDbType.VarChar, COD_GLOBSPOT);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        public int Delete()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Deletion needs only the company and vehicle; the stored code is not checked.
            sComando = "DELETE FROM VEHICULO_COD_GLOBSPOT " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Columns that are absent, empty or DBNull leave the field as it was, since DBNull's
            // ToString is empty. A non-numeric vehicle value makes Convert.ToInt32 throw.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_GLOBSPOT") != -1)
                if (dr["COD_GLOBSPOT"].ToString().Length > 0)
                    COD_GLOBSPOT = Convert.ToString(dr["COD_GLOBSPOT"]);
        }
    }
}
