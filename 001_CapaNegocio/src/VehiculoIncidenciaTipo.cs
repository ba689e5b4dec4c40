/*
 * Holds one VEHICULO_INCIDENCIA_TIPO row: a code, a description and a color text. Insert, Update
 * and Delete each build a parameter list, send one statement through
 * InterfaceSQL.EjecutarComandoSQL and return the affected row count it reports. The company comes
 * from Globals.ID_COMPANY when the statement runs, not from the object. LlenaDatos fills the
 * object from a DataRow, as ConsultaVehiculoIncidenciaTipo does for each row it loads. None of the
 * write methods catch exceptions, so database errors reach the caller unwrapped.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class VehiculoIncidenciaTipo
    {
        #region Variables privadas
        
        private string _sOrigenError;
        /// <summary>
        /// Starts at -1 in Init, so an object that was never loaded or given a code carries -1.
        /// </summary>
        private int _COD_VEHICULO_INCIDENCIA_TIPO;
        private string _DESCRIPCION;
        private string _COLOR;
        
        

        #endregion

        #region Propiedades públicas

        //--------------------------------------------------------------------------
        public int COD_VEHICULO_INCIDENCIA_TIPO
        //--------------------------------------------------------------------------
        {
            get { return _COD_VEHICULO_INCIDENCIA_TIPO; }
            set { _COD_VEHICULO_INCIDENCIA_TIPO = value; }
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public string DESCRIPCION
        //--------------------------------------------------------------------------
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public string COLOR
        //--------------------------------------------------------------------------
        {
            get { return _COLOR; }
            set { _COLOR = value; }
        }
        //--------------------------------------------------------------------------

        
        
        #endregion

        #region Constructores

        public VehiculoIncidenciaTipo()
        {
            Init();
        }
        #endregion

        #region Métodos

        #region Métodos privados

        private void Init()
        {
            //--Establecemos los valores por defecto
            _COD_VEHICULO_INCIDENCIA_TIPO = -1;
            _DESCRIPCION = String.Empty;
            // COLOR starts as an empty string, and LlenaDatos leaves it that way when the column
            // is missing, NULL or empty.
            _COLOR = "";
          
            _sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region Métodos públicos
        //--------------------------------------------------------------------------
        public int Insert()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            int iRowsAffected;

            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de inserción
            sSQL = "INSERT INTO VEHICULO_INCIDENCIA_TIPO (ID_COMPANY, COD_VEHICULO_INCIDENCIA_TIPO, DESCRIPCION, COLOR)"+
                    "VALUES (@ID_COMPANY, @COD_VEHICULO_INCIDENCIA_TIPO, @DESCRIPCION, @COLOR)";

            //--Fijamos los parámetros
             lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The code is written exactly as set on the object, because the INSERT does not
            // generate one, so the caller must set COD_VEHICULO_INCIDENCIA_TIPO first. Nothing
            // here checks for an existing row with the same code;
            // ConsultaVehiculoIncidenciaTipo.Existe answers that.
            lParams.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, COD_VEHICULO_INCIDENCIA_TIPO);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParams.Add("COLOR", SqlDbType.VarChar, COLOR);
           

            //--Ejecutamos la sentencia de inserción
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public int Update()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de actualización
            sSQL = "UPDATE VEHICULO_INCIDENCIA_TIPO SET "+
                    "DESCRIPCION=@DESCRIPCION, COLOR=@COLOR " +
                "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA_TIPO=@COD_VEHICULO_INCIDENCIA_TIPO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The code only selects the row. Update changes DESCRIPCION and COLOR and cannot move
            // a row to another code. A code that matches no row for the current company affects no
            // row.
            lParams.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, COD_VEHICULO_INCIDENCIA_TIPO);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParams.Add("COLOR", SqlDbType.VarChar, COLOR);

            //--Ejecutamos la sentencia de actualización
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public int Delete()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            int iRowsAffected;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de borrado
            sSQL = "DELETE FROM VEHICULO_INCIDENCIA_TIPO" +
                " WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA_TIPO=@COD_VEHICULO_INCIDENCIA_TIPO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
              // Deletes by company and code only; the description and color held in the object
              // play no part.
              lParams.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, COD_VEHICULO_INCIDENCIA_TIPO);

            //--Ejecutamos la sentencia de borrado
            iRowsAffected = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);

            //--Devolvemos el resultado de la ejecución de la sentencia
            return iRowsAffected;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public void LlenaDatos(DataRow dr)
        //--------------------------------------------------------------------------
        {
            // Read without the column checks used below. The row must have this column with a
            // non-NULL numeric value; otherwise the indexer throws ArgumentException for a missing
            // column, and Convert.ToInt32 throws InvalidCastException for DBNull.
            COD_VEHICULO_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_VEHICULO_INCIDENCIA_TIPO"]);
            #region Verificar si los campos existen para no arrojar un error
            // DESCRIPCION and COLOR are copied only when present and non-empty, so a NULL column
            // keeps the value the object already had. Loading a second row into the same object
            // can therefore mix fields from both rows.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();

            if (dr.Table.Columns.IndexOf("COLOR") != -1)
                if (dr["COLOR"].ToString().Length > 0)
                    COLOR = dr["COLOR"].ToString();
            
            #endregion
        }
        //--------------------------------------------------------------------------

        #endregion

        #endregion
    }
}
