/*
 * Holds one row of VEHICULO_COD_SHERLOG, which pairs a vehicle number with a text code, and writes
 * it to the database through InterfaceSQL. A caller either sets COD_VEHICULO and COD_SHERLOG
 * directly or fills them from a DataRow with LlenaDatos, then calls Insert, Update or Delete.
 * Every statement is scoped by the shared Globals.ID_COMPANY, not by a field of the object, so the
 * company a call touches is whatever that global holds at the moment of the call.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodSherlog
    {
        //atributos	
        private int _COD_VEHICULO;
        private string _COD_SHERLOG;
        
        //propiedades
        
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO;}
            set { _COD_VEHICULO = value;}
        }
       
        
        public string COD_SHERLOG
        {
            get { return _COD_SHERLOG;}
            set { _COD_SHERLOG = value;}
        }
        
        #region CONSTRUCTOR
        
        public VehiculoCodSherlog()
        {
            Init();
        }

        /// <summary>
        /// Inicializa los atributos de la clase.
        /// </summary>
        private void Init()
        {
            // These defaults are what remain when LlenaDatos skips a missing or empty column, so a
            // row with no COD_SHERLOG value leaves the code as string.Empty.
            _COD_VEHICULO = 0;
            _COD_SHERLOG = string.Empty;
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

            // The tabs are only whitespace inside the SQL text. Values are bound as named
            // parameters and are never concatenated into the statement.
            string str = "INSERT INTO \t"
						+"VEHICULO_COD_SHERLOG(ID_COMPANY, COD_VEHICULO, COD_SHERLOG) "
						+"VALUES \t"
						+"(@ID_COMPANY, @COD_VEHICULO, @COD_SHERLOG); ";
            
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO );
            // The code is bound as NVarChar; the other vehicle-code tables bind theirs as VarChar.
            parametros.Add("COD_SHERLOG", SqlDbType.NVarChar, COD_SHERLOG );
            // Returns whatever InterfaceSQL.EjecutarComandoSQL reports for the statement.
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

                    // The SET clause writes ID_COMPANY and COD_VEHICULO back with the same values
                    // the WHERE clause matches on, so in effect only COD_SHERLOG changes. If no
                    // row matches, nothing is written.
                    string str = "UPDATE \t"
					+"VEHICULO_COD_SHERLOG SET \t"
					+"ID_COMPANY = @ID_COMPANY, \t"
					+"COD_VEHICULO = @COD_VEHICULO, \t"
					+"COD_SHERLOG = @COD_SHERLOG WHERE \t"
					+"ID_COMPANY = @ID_COMPANY \t"
					+"AND COD_VEHICULO = @COD_VEHICULO; ";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parametros.Add("COD_SHERLOG", SqlDbType.NVarChar, COD_SHERLOG);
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

            // Deletes by company and vehicle only. COD_SHERLOG plays no part in the match, so
            // whatever code is stored for that vehicle is removed.
            string str = "DELETE FROM \t"
						+ "VEHICULO_COD_SHERLOG WHERE \t"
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
            // A column is read only if it exists and its text is non-empty. DBNull turns into an
            // empty string, so a null COD_VEHICULO keeps the current value (0 after construction)
            // instead of reaching Convert.ToInt32 and throwing.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                if (dr["COD_VEHICULO"].ToString().Length > 0)
                    COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

            if (dr.Table.Columns.IndexOf("COD_SHERLOG") != -1)
                if (dr["COD_SHERLOG"].ToString().Length > 0)
                    COD_SHERLOG = Convert.ToString(dr["COD_SHERLOG"]);
        }

        #endregion
    }
}
