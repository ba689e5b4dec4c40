/*
 * Stores and looks up each vehicle's Geotab code in VEHICULO_COD_GEOTAB, and every statement
 * carries the company in Globals.ID_COMPANY. VehiculoCodGeotab is the row object: its fields feed
 * Insert, Update and Delete, and LlenaDatos fills them from a DataRow. ConsultaVehiculoCodGEOTAB
 * does the reading. ConsultaGrid and ConsultaFicha return raw tables, and CargarGrid and
 * CargarFicha turn those tables into row objects through LlenaDatos. The three Existe overloads
 * answer presence questions, including whether a code is already taken by another vehicle. Read
 * failures are rethrown with the class name prefixed; write failures pass through unwrapped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class VehiculoCodGeotab
    {
        private string _sOrigenError;
        private int _COD_VEHICULO;
        private string _COD_GEOTAB;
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
        public string COD_GEOTAB
        {
            get
            {
                return _COD_GEOTAB;
            }
            set
            {
                _COD_GEOTAB = value;
            }
        }

        public VehiculoCodGeotab()
        {
            Init();
        }

        /// <summary>
        /// A new object means vehicle 0 with an empty code. CargarFicha relies on this when no row
        /// is found.
        /// </summary>
        private void Init()
        {
            _COD_VEHICULO = 0;
            _COD_GEOTAB = string.Empty;
        }

        public int Insert()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // The code is sent as VarChar here and in the Existe lookups, unlike the NVarChar used
            // for the other vehicle code tables.
            sComando = "INSERT INTO VEHICULO_COD_GEOTAB(ID_COMPANY, COD_VEHICULO, COD_GEOTAB) " +
                       "VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_GEOTAB);";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GEOTAB", SqlDbType.VarChar, COD_GEOTAB);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        public int Update()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Company and vehicle serve as both the match and the values written, so only
            // COD_GEOTAB is changed on the matching row.
            sComando = "UPDATE VEHICULO_COD_GEOTAB SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_GEOTAB=@COD_GEOTAB " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("COD_GEOTAB", SqlDbType.VarChar, COD_GEOTAB);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        public int Delete()
        {
            string sComando;
            int iRetorno;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Removal goes by company and vehicle only; the object's COD_GEOTAB is ignored.
            sComando = "DELETE FROM VEHICULO_COD_GEOTAB " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sComando, listaParams);

            return iRetorno;
        }

        /// <summary>
        /// A column that is absent, empty or DBNull keeps the current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // A vehicle value that is present but not numeric makes Convert.ToInt32 throw, and the
            // code field is then left untouched.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_GEOTAB") != -1)
                if (dr["COD_GEOTAB"].ToString().Length > 0)
                    COD_GEOTAB = Convert.ToString(dr["COD_GEOTAB"]);
        }
    }

    /// <summary>
    /// A stateless reader over VEHICULO_COD_GEOTAB for the current company; its only field is the
    /// prefix used when wrapping errors.
    /// </summary>
    public class ConsultaVehiculoCodGEOTAB
    {
        private string _sOrigenError;

        public ConsultaVehiculoCodGEOTAB()
        {
            Init();
        }
        private void Init()
        {
            // GetType().ToString() gives the full type name, for example
            // Capa_Negocio.ConsultaVehiculoCodGEOTAB. The catch blocks place it directly before
            // the message with no separator.
            _sOrigenError = GetType().ToString();
        }
        /// <summary>
        /// Returns all columns of every row for the current company, in whatever order the database
        /// returns them.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oTablaDatos;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM VEHICULO_COD_GEOTAB WHERE ID_COMPANY=@ID_COMPANY",
                    listaParams
                    );
            }
            catch (Exception ex)
            {
                // Only the prefixed message survives in the new exception. The original exception
                // object and its type are not attached.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTablaDatos;
        }
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable oTablaDatos;
            ListaParamsProc listaParams = new ListaParamsProc();
            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                // Returns a table with zero or more rows; nothing here limits it to one.
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM VEHICULO_COD_GEOTAB WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;",
                    listaParams
                    );
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return oTablaDatos;
        }

        /// <summary>
        /// An empty table gives an empty list.
        /// </summary>
        public List<VehiculoCodGeotab> CargarGrid()
        {
            VehiculoCodGeotab oVehiculoCodGeotab;
            List<VehiculoCodGeotab> oLista = new List<VehiculoCodGeotab>();
            DataTable oTablaDatos = ConsultaGrid();

            foreach (DataRow dr in oTablaDatos.Rows)
            {
                // A new instance per row is needed; reusing one object would leave every list
                // entry pointing at the values of the last row.
                oVehiculoCodGeotab = new VehiculoCodGeotab();
                oVehiculoCodGeotab.LlenaDatos(dr);
                oLista.Add(oVehiculoCodGeotab);
            }

            return oLista;
        }
        /// <summary>
        /// Every returned row is applied in turn, so with several rows the last one wins, column by
        /// column. With none, the default object comes back: vehicle 0 and an empty code.
        /// </summary>
        public VehiculoCodGeotab CargarFicha(int COD_VEHICULO)
        {
            VehiculoCodGeotab oVehiculoCodGeotab = new VehiculoCodGeotab();
            DataTable oTablaDatos = ConsultaFicha(COD_VEHICULO);

            foreach (DataRow dr in oTablaDatos.Rows)
            {
                oVehiculoCodGeotab.LlenaDatos(dr);
            }

            return oVehiculoCodGeotab;
        }

        /// <summary>
        /// True when the current company has at least one row for this vehicle.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc listaParams = new ListaParamsProc();
            sComando = "SELECT COD_VEHICULO " +
                       "FROM VEHICULO_COD_GEOTAB " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oTablaDatos.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// True when any vehicle in the current company already holds this Geotab code.
        /// </summary>
        public bool Existe(string COD_GEOTAB)
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc listaParams = new ListaParamsProc();

            sComando = "SELECT COD_GEOTAB " +
                       "FROM VEHICULO_COD_GEOTAB " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_GEOTAB=@COD_GEOTAB;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_GEOTAB", SqlDbType.VarChar, COD_GEOTAB);
            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oTablaDatos.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Checks whether the code belongs to some vehicle other than the one given, so a vehicle
        /// can keep its own code when it is edited. For example, if vehicle 7 holds code A, then
        /// Existe("A", 7) is false and Existe("A", 8) is true.
        /// </summary>
        public bool Existe(string COD_GEOTAB, int COD_VEHICULO)
        {
            string sComando;
            DataTable oTablaDatos;
            ListaParamsProc listaParams = new ListaParamsProc();
            sComando = "SELECT COD_GEOTAB " +
                       "FROM VEHICULO_COD_GEOTAB " +
                       "WHERE ID_COMPANY=@ID_COMPANY AND COD_GEOTAB=@COD_GEOTAB AND COD_VEHICULO != @COD_VEHICULO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_GEOTAB", SqlDbType.VarChar, COD_GEOTAB);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            try
            {
                oTablaDatos = InterfaceSQL.EjecutarConsultaSQL(sComando, listaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (oTablaDatos.Rows.Count == 0)
                return false;
            return true;
        }
    }
}
