using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary> 
    /// Consultas del objeto Gallanex_Impresiones
    /// </summary> 
    public class ConsultaGALLANEX_Impresiones
    {

        /* Variable de uso interno */
        private string _sOrigenError;

        /* Constructores */
        public ConsultaGALLANEX_Impresiones()
        {
            Init();
        }

        /* Metodos */
        /// <summary>
        /// Incializa lost valores de las variables
        /// </summary>
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Consulta generica del objeto Gallanex_Impresiones
        /// </summary>
        /// <returns>Gallanex_Impresiones DataTable</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();
            
            try
            {
                // There is no company filter: every template in the table is returned.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_IMPRESIONES", lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }


        /// <summary>
        /// Consulta del objeto Gallanex_Impresiones
        /// </summary>
        /// <returns>Gallanex_Impresiones DataTable</returns>
        public DataTable ConsultaFicha(string TIPO, int NUM)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();
            
            try
            {
                lstParametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParametros.Add("NUM", SqlDbType.Int, NUM);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_IMPRESIONES WHERE TIPO=@TIPO AND NUM=@NUM;", lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        /// <summary>
        /// Rellena una lista con los datos del grid
        /// </summary>
        /// <returns>Lista de objetos con los datos del grid</returns>
        public List<GALLANEX_Impresiones> CargarGrid()
        {
            GALLANEX_Impresiones Registro;
            List<GALLANEX_Impresiones> lstRegistros = new List<GALLANEX_Impresiones>();

            //Construye la lista recorriendo todos los registros procedentes del DataTable
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Registro = new GALLANEX_Impresiones();

                Registro.LlenaDatos(dr);

                lstRegistros.Add(Registro);
            }
            return lstRegistros;
        }

        /// <summary>
        /// Rellena un objeto con los datos de la ficha
        /// </summary>
        /// <returns>Objeto con los datos de la ficha</returns>
        public GALLANEX_Impresiones CargarFicha(string TIPO, int NUM)
        {
            GALLANEX_Impresiones Registro = new GALLANEX_Impresiones();

            // With no match, the object keeps its defaults: TIPO and CODIGO_FUENTE empty, NUM 0.
            foreach (DataRow dr in ConsultaFicha(TIPO, NUM).Rows)
            {
                Registro.LlenaDatos(dr);
            }

            return Registro;
        }

        /// <summary>
        /// Comprueba si existe el Gallanex_Impresiones
        /// </summary>
        /// <returns>Booleano indicando si existe o no</returns>
        public Boolean Existe(string TIPO, int NUM)
        {
            string Sql;
            ListaParamsProc lstParametros = new ListaParamsProc();
            DataTable dt;
            Sql = "SELECT TIPO FROM GALLANEX_IMPRESIONES WHERE TIPO=@TIPO AND NUM=@NUM;";

            lstParametros.Add("TIPO", SqlDbType.VarChar, TIPO);
			lstParametros.Add("NUM", SqlDbType.Int, NUM);
			
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Any row count above zero gives true.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el último identificador insertado
        /// </summary>
        /// <returns>Id del último registro insertado</returns>
        public int RecuperaId()
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();
            string sSql;
            // NUM is numeric, so MAX compares record numbers by value.
            sSql = "SELECT MAX(NUM) AS MAX_REG FROM GALLANEX_IMPRESIONES";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string Id = dr["MAX_REG"].ToString();

                // An empty table gives a NULL maximum, whose ToString() is empty, so the result is
                // 0.
                if (Id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Id);
            }
            return 0;
        }
    }
}
