/*
 * Represents one VEHICULO_COD_WIALON row, a vehicle number paired with a text code, and persists
 * it through InterfaceSQL. The properties are filled by hand or from a DataRow via LlenaDatos, and
 * then Insert, Update or Delete runs one parameterised statement. Each statement also filters or
 * stamps the row with Globals.ID_COMPANY, so the company comes from shared state and not from the
 * instance.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodWialon
    {
        //atributos	
        private int _COD_VEHICULO;
        private string _COD_WIALON;
        
        //propiedades
        
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO;}
            set { _COD_VEHICULO = value;}
        }
       
        
        public string COD_WIALON
        {
            get { return _COD_WIALON;}
            set { _COD_WIALON = value;}
        }
        
        #region CONSTRUCTOR
        
        public VehiculoCodWialon()
        {
            Init();
        }

        /// <summary>
        /// Inicializa los atributos de la clase.
        /// </summary>
        private void Init()
        {
            // These are the fallback values when LlenaDatos skips a column: vehicle 0 and an empty
            // code.
            _COD_VEHICULO = 0;
            _COD_WIALON = string.Empty;
        }

        #endregion

        #region FUNCIONES PUBLICAS

        /// <summary>
        /// Inserta un registro en la BD
        /// </summary>
        public int Insert()
        {
            int result;
            ListaParamsProc parametros = new ListaParamsProc();

            // The tab characters are only spacing inside the SQL text. All three values travel as
            // named parameters.
            string str = "INSERT INTO \t"
						+"VEHICULO_COD_WIALON(ID_COMPANY, COD_VEHICULO, COD_WIALON) "
						+"VALUES \t"
						+"(@ID_COMPANY, @COD_VEHICULO, @COD_WIALON); ";
            
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            // The code is bound as VarChar, so it is sent as a non-Unicode string parameter.
            parametros.Add("COD_WIALON", SqlDbType.VarChar, COD_WIALON );
            result = InterfaceSQL.EjecutarComandoSQL(str, parametros);
            return result;

        }

        /// <summary>
        /// Actualiza un registro en la BD
        /// </summary>
        public int Update()
        {
            int result;
            ListaParamsProc parametros = new ListaParamsProc();

                    // Setting ID_COMPANY and COD_VEHICULO to the values the WHERE clause already
                    // matches leaves the key unchanged; only COD_WIALON receives a new value.
                    string str = "UPDATE \t"
					+"VEHICULO_COD_WIALON SET \t"
					+"ID_COMPANY = @ID_COMPANY, \t"
					+"COD_VEHICULO = @COD_VEHICULO, \t"
					+"COD_WIALON = @COD_WIALON WHERE \t"
					+"ID_COMPANY = @ID_COMPANY \t"
					+"AND COD_VEHICULO = @COD_VEHICULO; ";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parametros.Add("COD_WIALON", SqlDbType.VarChar, COD_WIALON);
            result = InterfaceSQL.EjecutarComandoSQL(str, parametros);
            return result;
        }

        /// <summary>
        /// Borra un registro de la BD
        /// </summary>
        public int Delete()
        {
            int result;
            ListaParamsProc parametros = new ListaParamsProc();

            // The row is found by company and vehicle only, and any stored COD_WIALON goes with
            // it.
            string str = "DELETE FROM \t"
						+ "VEHICULO_COD_WIALON WHERE \t"
						+ "ID_COMPANY = @ID_COMPANY \t"
						+ "AND COD_VEHICULO = @COD_VEHICULO; ";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            result = InterfaceSQL.EjecutarComandoSQL(str, parametros);
            return result;
        }

        /// <summary>
        /// Llena los datos de una fila en los atributos de la clase.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // An absent column, or a value whose text is empty (DBNull included), is skipped, so
            // Convert.ToInt32 only sees non-empty input and the property otherwise keeps its
            // earlier value.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("COD_WIALON") != -1)
                if (dr["COD_WIALON"].ToString().Length > 0)
                    COD_WIALON = Convert.ToString(dr["COD_WIALON"]);
        }

        #endregion
    }
}
