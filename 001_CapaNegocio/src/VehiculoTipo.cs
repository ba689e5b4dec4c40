/*
 * Holds one VEHICULO_TIPO row: a code, a description and a color text. Insert, Update and Delete
 * write it for the company in Globals.ID_COMPANY, as read when each statement runs. Each write
 * builds a parameter list, runs one statement through InterfaceSQL.EjecutarComandoSQL and returns
 * the affected row count it reports, letting any exception through unwrapped. LlenaDatos fills the
 * fields from a DataRow. The code is the key for both Update and Delete, so it has to be loaded or
 * set before those are called.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class VehiculoTipo
    {
        #region Variables privadas
        private string _sOrigenError;
        private int _COD_VEHICULO_TIPO;
        private string _DESCRIPCION;
        private string _COLOR;
        #endregion

        #region Propiedades públicas

        //--------------------------------------------------------------------------
        public int COD_VEHICULO_TIPO
        //--------------------------------------------------------------------------
        {
            get { return _COD_VEHICULO_TIPO; }
            set { _COD_VEHICULO_TIPO = value; }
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

        public VehiculoTipo()
        {
            Init();
        }
        #endregion

        #region Métodos

        #region Métodos privados

        private void Init()
        {
            //--Establecemos los valores por defecto
            _COD_VEHICULO_TIPO = 0;
            _DESCRIPCION = String.Empty;
            // COLOR defaults to the text "-1", not to an empty string. That text is what Insert
            // and Update write when no color was set or loaded.
            _COLOR = "-1";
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
            sSQL = "INSERT INTO VEHICULO_TIPO" +
           "(ID_COMPANY, COD_VEHICULO_TIPO, DESCRIPCION, COLOR) " +
            "VALUES" +
            "(@ID_COMPANY, @COD_VEHICULO_TIPO, @DESCRIPCION, @COLOR);";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The code comes from the object, because the INSERT does not generate it. With the
            // Init default of 0, a new row gets code 0 unless the caller sets another. No check is
            // made here for an existing row with the same company and code.
            lParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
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
            sSQL = "UPDATE VEHICULO_TIPO SET " +
                        "COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, DESCRIPCION=@DESCRIPCION, COLOR=@COLOR " +
                        "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The same parameter feeds both the SET and the WHERE clause, so COD_VEHICULO_TIPO is
            // rewritten with its own value. Update cannot change a row's code, only DESCRIPCION
            // and COLOR.
            lParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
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
            sSQL = "DELETE FROM VEHICULO_TIPO " +"WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Only company and code identify the row to delete; description and color are ignored.
            lParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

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
            // This unchecked read needs the column to exist and to hold a non-NULL number. A
            // missing column makes the indexer throw ArgumentException, and a NULL makes
            // Convert.ToInt32 throw InvalidCastException, before the guarded read below is
            // reached.
            COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            //--------------------------------------------------------------------------
            #region Verificar si los campos existen para no arrojar un error
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);

            // DESCRIPCION and COLOR are taken only when the column exists and its text is
            // non-empty. On a fresh object, a NULL therefore leaves DESCRIPCION at String.Empty
            // and COLOR at "-1".
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("COLOR") != -1)
                if (dr["COLOR"].ToString().Length > 0)
                    COLOR = Convert.ToString(dr["COLOR"]);
            
            #endregion
        }
        //--------------------------------------------------------------------------

        #endregion

        #endregion
    }
}
