using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Read side of GALLANEX_SESION. Every query is filtered by Globals.ID_COMPANY. On failure each
    /// method throws a new Exception whose message is this type's name followed directly by the
    /// original message. The original exception is not attached as the inner exception.
    /// </summary>
    public class ConsultaGALLANEX_Sesion
    {

        #region Variables privadas
        

        private string _sOrigenError;
        #endregion

        #region Constructores

        public ConsultaGALLANEX_Sesion()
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
             
                // Selects all columns so LlenaDatos finds every field. There is no ORDER BY, so
                // the row order is whatever the server returns.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_SESION WHERE ID_COMPANY=@ID_COMPANY", lParams);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public DataTable ConsultaFicha(int COD_USUARIO)
        //--------------------------------------------------------------------------
        {
            // Returns the session rows of one user in the current company. The table is empty when
            // the user has none.
            DataTable dt;

            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //Añade el parámetro
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

                dt=InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_SESION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO;", lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public List<GALLANEX_Sesion> CargarGrid()
        //--------------------------------------------------------------------------
        {
            // Builds one GALLANEX_Sesion per row. No rows gives an empty list, never null.
            var retorno = new List<GALLANEX_Sesion>();
            GALLANEX_Sesion dato;
            //--Obtenemos los datos de la consulta en la tabla DataTable y los añadimos en la lista GENERICA....

            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                dato = new GALLANEX_Sesion();
                dato.LlenaDatos(dr);
                retorno.Add(dato);
            }
            //--Devolvemos la lista
            return retorno;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public GALLANEX_Sesion CargarFicha(int COD_USUARIO)
        //--------------------------------------------------------------------------
        {
            //--Obtenemos los datos de la consulta en la tabla DataTable y los añadimos en la lista GENERICA....
            GALLANEX_Sesion retorno = new GALLANEX_Sesion();
            // No matching row returns an object holding the Init defaults, with COD_USUARIO 0,
            // rather than null. With several rows, each later row overwrites only its non-empty
            // fields.
            foreach (DataRow dr in this.ConsultaFicha(COD_USUARIO).Rows)
            {
                retorno.LlenaDatos(dr);
            }
            //--Devolvemos la lista
            return retorno;
        }
        //--------------------------------------------------------------------------

        //--------------------------------------------------------------------------
        public bool Existe(int COD_USUARIO)
        //--------------------------------------------------------------------------
        {
            //--Declaramos las variables locales
            string sSQL;
            DataTable dtRecord;
            //Declara la lista de parámetros
            ListaParamsProc lParams = new ListaParamsProc();

            //--Sentencia de actualización
            sSQL = "SELECT ID_COMPANY FROM GALLANEX_SESION WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO;";

            //--Fijamos los parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            //--Ejecutamos la sentencia de borrado
            try
            {

                dtRecord = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // Returns true for one or more matching rows.
            if (dtRecord.Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #endregion
        //--------------------------------------------------------------------------

        #endregion
    }
}
