/*
 * Maps a row of VEHICULO_COD_TARGA, which links a vehicle number to a text code, onto two
 * properties. Insert, Update and Delete each build a parameterised statement and hand it to
 * InterfaceSQL.EjecutarComandoSQL. The company is never stored on the object; it is read from
 * Globals.ID_COMPANY on every call. LlenaDatos loads the properties from a query row, so an
 * instance can be filled from a DataRow and then updated or deleted.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodTarga
    {
        private string _sOrigenError;

        //atributos	
        private int _COD_VEHICULO;
        private string _COD_TARGA;
        
        //propiedades
        
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO;}
            set { _COD_VEHICULO = value;}
        }
       
        
        public string COD_TARGA
        {
            get { return _COD_TARGA;}
            set { _COD_TARGA = value;}
        }
        
        #region CONSTRUCTOR
        
        public VehiculoCodTarga()
        {
            Init();
        }

        /// <summary>
        /// Inicializa los atributos de la clase.
        /// </summary>
        private void Init()
        {
            // Starting values are 0 and string.Empty, never null, so Insert sends an empty code
            // rather than a null one when COD_TARGA was never set.
            _COD_VEHICULO = 0;
            _COD_TARGA = string.Empty;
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

            // ID_COMPANY and COD_VEHICULO together identify the row that Update and Delete match
            // on later.
            strSQL = "INSERT INTO VEHICULO_COD_TARGA(ID_COMPANY, COD_VEHICULO, COD_TARGA) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_TARGA);";

            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            // The code is bound as VarChar.
            arParametros.Add("COD_TARGA", SqlDbType.VarChar, COD_TARGA );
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

            // ID_COMPANY and COD_VEHICULO are reassigned to the values the WHERE clause already
            // requires, so only COD_TARGA really changes. For example, vehicle 12 in the current
            // company gets its code replaced, and its key stays the same.
            strSQL = "UPDATE VEHICULO_COD_TARGA SET ID_COMPANY=@ID_COMPANY, COD_VEHICULO=@COD_VEHICULO, COD_TARGA=@COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            arParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            arParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            arParametros.Add("COD_TARGA", SqlDbType.VarChar, COD_TARGA );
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

            // Deletes by key alone. The current COD_TARGA value is not checked.
            strSQL = "DELETE FROM VEHICULO_COD_TARGA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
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
            // A column is read only when it is present and not empty; otherwise the property keeps
            // its value. A partial row such as one with only COD_VEHICULO therefore leaves
            // COD_TARGA as it was.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if(dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO= Convert.ToInt32(dr["COD_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("COD_TARGA") != -1)
                if(dr["COD_TARGA"].ToString().Length > 0)
                    COD_TARGA= Convert.ToString(dr["COD_TARGA"]);
        }

        #endregion //fin FUNCIONES PUBLICAS
    }
}
