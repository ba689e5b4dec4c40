/*
 * Covers the VEHICULO_COD_WEMOB table, which links a vehicle number to a text code, using two
 * classes. VehiculoCodWemob holds one row: LlenaDatos loads it from a DataRow, and Insert, Update
 * and Delete write it back with parameterised SQL. ConsultaVehiculoCodWemob reads the table with
 * EjecutarConsultaSQL, turns rows into VehiculoCodWemob objects through LlenaDatos, and offers
 * Existe overloads for checking whether a vehicle or a code is already present. Every statement in
 * both classes is limited to Globals.ID_COMPANY, so results depend on that shared value at call
 * time.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class VehiculoCodWemob
    {
        //atributos	
        private int _COD_VEHICULO;
        private string _COD_WEMOB;
        
        //propiedades
        
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO;}
            set { _COD_VEHICULO = value;}
        }
       
        
        public string COD_WEMOB
        {
            get { return _COD_WEMOB;}
            set { _COD_WEMOB = value;}
        }
        
        #region CONSTRUCTOR
        
        public VehiculoCodWemob()
        {
            Init();
        }

        /// <summary>
        /// Inicializa los atributos de la clase.
        /// </summary>
        private void Init()
        {
            // With 0 and string.Empty as defaults, CargarFicha can return a usable object even
            // when no row is found.
            _COD_VEHICULO = 0;
            _COD_WEMOB = string.Empty;
        }

        #endregion

        #region FUNCIONES PUBLICAS

        /// <summary>
        /// Inserta un registro en la BD
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int x;
            ListaParamsProc arParametros = new ListaParamsProc();

            // ID_COMPANY and COD_VEHICULO form the key that Update, Delete and Existe(int) all
            // match on.
            strSQL = "INSERT INTO VEHICULO_COD_WEMOB(ID_COMPANY, COD_VEHICULO, COD_WEMOB) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_WEMOB);";

            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            arParametros.Add("COD_WEMOB", SqlDbType.VarChar, COD_WEMOB );
            x = InterfaceSQL.EjecutarComandoSQL(strSQL, arParametros);
            return x;
        }

        /// <summary>
        /// Actualiza un registro en la BD
        /// </summary>
        public int Update()
        {
            string strSQL;
            int x;
            ListaParamsProc arParametros = new ListaParamsProc();

            // The key columns are set to the same values the WHERE clause matches, so only
            // COD_WEMOB changes for the row found.
            strSQL = "UPDATE VEHICULO_COD_WEMOB SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_WEMOB=@COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            arParametros.Add("COD_WEMOB", SqlDbType.VarChar, COD_WEMOB );
            x = InterfaceSQL.EjecutarComandoSQL(strSQL, arParametros);
            return x;
        }

        /// <summary>
        /// Borra un registro de la BD
        /// </summary>
        public int Delete()
        {
            string strSQL;
            int x;
            ListaParamsProc arParametros = new ListaParamsProc();

            // Only the key decides which row goes. The stored COD_WEMOB is not compared.
            strSQL = "DELETE FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            x = InterfaceSQL.EjecutarComandoSQL(strSQL, arParametros);
            return x;
        }

        /// <summary>
        /// Llena los datos de una fila en los atributos de la clase.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if it exists and is non-empty. DBNull becomes an empty
            // string and is skipped, which keeps Convert.ToInt32 away from null values.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if(dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO= Convert.ToInt32(dr["COD_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("COD_WEMOB") != -1)
                if(dr["COD_WEMOB"].ToString().Length > 0)
                    COD_WEMOB= Convert.ToString(dr["COD_WEMOB"]);
        }

        #endregion //fin FUNCIONES PUBLICAS
    }

    /// <summary>
    /// Read-side helper for VEHICULO_COD_WEMOB. Its query methods return DataTables, and CargarGrid
    /// and CargarFicha convert those into VehiculoCodWemob objects.
    /// </summary>
    public class ConsultaVehiculoCodWemob
    {
        /// <summary>
        /// Indica el lugar en el que ocurre la excepción dentro del código.
        /// </summary>
        private string _sOrigenError;
        
        #region CONSTRUCTOR
        public ConsultaVehiculoCodWemob()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables genéricas de las funciones de la clase.
        /// </summary>
        private void Init()
        {
            // The runtime type name, here Capa_Negocio.ConsultaVehiculoCodWemob, is used as a
            // prefix in the messages of rethrown exceptions.
            _sOrigenError = this.GetType().ToString();
        }

        #endregion
        
        #region FUNCIONES PUBLICAS 
        /// <summary>
        /// Función que devuelve los campos en un listado de VehiculoCodWemob
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtConsulta; ;
            ListaParamsProc arParametros = new ListaParamsProc();

            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every column of every row for the current company. The table is empty,
                // not null, when the company has no rows.
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY", arParametros);
            }
            catch (Exception Ex)
            {
                // The new exception carries only the class name followed directly by the original
                // message, with no separator and no inner exception.
                throw new Exception(_sOrigenError + Ex.Message);
            }

            return dtConsulta;
        }

        /// <summary>
        /// Función que devuelve los campos en una tabla de VehiculoCodWemob
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO)
        {
            DataTable dtConsulta;
            ListaParamsProc arParametros = new ListaParamsProc();

            try
            {
                arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                // At most the rows for one vehicle in the current company. Zero rows means the
                // vehicle has no code stored.
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;", arParametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// Carga un listado de VehiculoCodWemob
        /// </summary>
        public List<VehiculoCodWemob> CargarGrid()
        {
            VehiculoCodWemob objVehiculoCodWemob;
            List<VehiculoCodWemob> colVehiculoCodWemob = new List<VehiculoCodWemob>();

            // ConsultaGrid runs once, and each row becomes a fresh VehiculoCodWemob, so the list
            // keeps the order the query returned. A query failure propagates as the prefixed
            // exception.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objVehiculoCodWemob = new VehiculoCodWemob();
                objVehiculoCodWemob.LlenaDatos(dr);
                colVehiculoCodWemob.Add(objVehiculoCodWemob);
            }
            return colVehiculoCodWemob;
        }

        /// <summary>
        /// Carga un objeto de tipo VehiculoCodWemob
        /// </summary>
        public VehiculoCodWemob CargarFicha(int COD_VEHICULO)
        {
            // One object is reused for every row, so with several matching rows the last one wins.
            // With none, the result has COD_VEHICULO 0 and an empty code rather than being null.
            VehiculoCodWemob objVehiculoCodWemob = new VehiculoCodWemob();

            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                objVehiculoCodWemob.LlenaDatos(dr);
            }
            return objVehiculoCodWemob;
        }

        /// <summary>
        /// Controla la existenica de los campos PK del objeto.
        /// </summary>
        public bool Existe(int COD_VEHICULO)
        {
            string strSQL;
            DataTable dt;
            ListaParamsProc arParametros = new ListaParamsProc();

            // Only the key is selected, because only the row count matters to the result.
            strSQL = "SELECT COD_VEHICULO FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            
			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, arParametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            // Any number of rows above zero counts as present; the rows' content is not examined.
            if (dt.Rows.Count == 0)
            {
               return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Controla la existenica de los campos del objeto.
        /// </summary>
        public bool Existe(string COD_WEMOB)
        {
            string strSQL;
            DataTable dt;
            ListaParamsProc arParametros = new ListaParamsProc();

            // Looks up by code alone, across every vehicle in the current company. This tells
            // whether a code is in use anywhere.
            strSQL = "SELECT COD_WEMOB FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_WEMOB=@COD_WEMOB;";
            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_WEMOB", SqlDbType.VarChar, COD_WEMOB );
            
			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, arParametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            if (dt.Rows.Count == 0)
            {
               return false;
            }
            else
            {
                return true;
            }
        }
        
        /// <summary>
        /// Controla si el código ya está asignado a otro vehículo.
        /// </summary>
        public bool Existe(string COD_WEMOB, int COD_VEHICULO)
        {
            string strSQL;
            DataTable dt;
            ListaParamsProc arParametros = new ListaParamsProc();

            // The vehicle being edited is excluded, so its own current code does not count as a
            // clash. If code "A1" is stored for vehicle 7, Existe("A1", 7) is false and
            // Existe("A1", 8) is true.
            strSQL = "SELECT COD_WEMOB FROM VEHICULO_COD_WEMOB WHERE ID_COMPANY=@ID_COMPANY AND COD_WEMOB=@COD_WEMOB AND COD_VEHICULO != @COD_VEHICULO;";
            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_WEMOB", SqlDbType.VarChar, COD_WEMOB );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            
			try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(strSQL, arParametros);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            // True means the code belongs to some other vehicle of the same company.
            if (dt.Rows.Count == 0)
            {
               return false;
            }
            else
            {
                return true;
            }
        }
        
        #endregion //fin FUNCIONES PUBLICAS
    }
}
