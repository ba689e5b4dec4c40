/*
 * Reads VEHICULO_INCIDENCIA_TIPO for the company in Globals.ID_COMPANY, which is read at the
 * moment each query runs. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and
 * CargarFicha turn their rows into VehiculoIncidenciaTipo objects through
 * VehiculoIncidenciaTipo.LlenaDatos. Existe tests whether one code is present, and RecuperaId
 * returns the highest code in use. A query failure is rethrown as a new Exception whose message is
 * the type name joined directly to the original message, without the original as inner exception.
 * The writes are done by VehiculoIncidenciaTipo itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaVehiculoIncidenciaTipo
    {

        #region Variables privadas
                  
        /// <summary>
        /// Full type name, set once in Init and used as the prefix of every rethrown error message:
        /// for example "Capa_Negocio.ConsultaVehiculoIncidenciaTipo" followed at once by the
        /// database message, with no separator between them.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructores

        public ConsultaVehiculoIncidenciaTipo()
        {
            Init();
        }
        #endregion

        #region Métodos

        #region Métodos privados

        private void Init()
        {
            //--Establecemos los valores por defecto
            _sOrigenError = this.GetType().ToString();
        }

        #endregion

        #region Métodos públicos

        //--------------------------------------------------------------------------
        public DataTable ConsultaGrid()
        //--------------------------------------------------------------------------
        {
            DataTable dt;

            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();


            //Añade el parámetro
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            //--Ejecutamos y devolvemos el resultado de la consulta
            try
            {
                // Rows come back ordered by code, so CargarGrid builds its list in ascending code
                // order.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_INCIDENCIA_TIPO  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_VEHICULO_INCIDENCIA_TIPO", lParams);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public DataTable ConsultaFicha(int iKey)
        //--------------------------------------------------------------------------
        {
            DataTable dt;

            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //Añade el parámetro
            try
            {
                // Both parameters are added inside the try, so an error while building them is
                // wrapped the same way as a query error.
                lParams.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, iKey);
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_INCIDENCIA_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA_TIPO=@COD_VEHICULO_INCIDENCIA_TIPO", lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public List<VehiculoIncidenciaTipo> CargarGrid()
        //--------------------------------------------------------------------------
        {
            // One object per row. No rows gives an empty list, never null, and any exception from
            // ConsultaGrid reaches the caller already wrapped.
            var retorno = new List<VehiculoIncidenciaTipo>();
            VehiculoIncidenciaTipo dato;
            //--Obtenemos los datos de la consulta en la tabla DataTable y los añadimos en la lista GENERICA....

            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                dato = new VehiculoIncidenciaTipo();
                dato.LlenaDatos(dr);
                retorno.Add(dato);
            }
            //--Devolvemos la lista
            return retorno;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public VehiculoIncidenciaTipo CargarFicha(int iKey)
        //--------------------------------------------------------------------------
        {
            //--Obtenemos los datos de la consulta en la tabla DataTable y los añadimos en la lista GENERICA....
            VehiculoIncidenciaTipo retorno = new VehiculoIncidenciaTipo();
            // If no row matches, the loop body never runs and the returned object keeps its Init
            // defaults: code -1 and an empty description. If more than one row came back, each
            // later row overwrites the fields for which it has non-empty values.
            foreach (DataRow dr in this.ConsultaFicha(iKey).Rows)
            {
                retorno.LlenaDatos(dr);
            }
            //--Devolvemos la lista
            return retorno;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public bool Existe(int iKey)
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            DataTable dtRecord;
              //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de actualización
            sSQL = "SELECT COD_VEHICULO_INCIDENCIA_TIPO FROM VEHICULO_INCIDENCIA_TIPO " +
                " WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA_TIPO=@COD_VEHICULO_INCIDENCIA_TIPO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, iKey);
            //--Ejecutamos la sentencia de borrado
            try
            {
                dtRecord = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // Only the row count matters; the value of the selected column is never read.
            if (dtRecord.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        //--------------------------------------------------------------------------
        //--------------------------------------------------------------------------
        public int RecuperaId()
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            DataTable dtRecord;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
           

            // MAX over no matching rows still returns one row, and its MAX_REG is NULL.
            sSQL = "SELECT MAX(COD_VEHICULO_INCIDENCIA_TIPO) AS MAX_REG FROM VEHICULO_INCIDENCIA_TIPO WHERE ID_COMPANY=@ID_COMPANY;";
            //--Ejecutamos la sentencia de consulta
            try
            {
                dtRecord = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // The loop returns on its first row, so it only ever reads row 0; the final return of
            // 0 covers an empty table.
            foreach (DataRow dr in dtRecord.Rows)
            {
                string x = dr["MAX_REG"].ToString();
                // A NULL MAX_REG arrives as DBNull, whose ToString is empty, so a company with no
                // types gives 0. With codes 1, 2 and 5 stored, the result is 5.
                if (x == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(x);
            }
            return 0;
        }


        #endregion


        #endregion
    }
}
