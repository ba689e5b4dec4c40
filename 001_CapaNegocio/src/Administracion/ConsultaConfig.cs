using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio.Administracion
{
    /// <summary>
    /// CONSULTA DE LA TABLA [config] EN LA BASE DE DATOS
    /// ADMINISTRACIÓN VIRTUAL OFFICE
    /// </summary>
    public class ConsultaConfig
    {
        /// <summary>
        /// Holds the runtime type name, which is put in front of the message of every exception
        /// these queries rethrow. Only the message text is carried into the new exception.
        /// </summary>
        private string _sOrigenError;

        /// <summary>
        /// CONSTRUCTOR DEL OBJETO
        /// </summary>
        public ConsultaConfig()
        {
            Init();
        }
        /// <summary>
        /// DECLARACION E INICIALIZACIÓN DE LAS VARIABLES LOCALES
        /// </summary>
        private void Init()
        {
            //VARIABLES LOCALES
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// CONSULTA LA [config] DE LA BASE DE DATOS Y LLENA LOS OBJETOS
        /// </summary>
        /// <returns> UN DATATABLE DE TODAS LAS [config]s</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            // The list stays empty because the query takes no parameters.
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONFIG", lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }
        /// <summary>
        /// CONSULTA LA FICHA DE LA [config]
        /// </summary>
        /// <param name="ID_COMPANY"> ES EL ID [config] CONSULTADA</param>
        /// <returns> UN DATATABLE DE LA FICHA DEL [config] CONSULTADA </returns>
        public DataTable ConsultaFicha(int ID_COMPANY)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONFIG WHERE ID_COMPANY=@ID_COMPANY;", lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            return dt;
        }

        /// <summary>
        /// CARGA  LA LISTA DE OBJETOS [config]
        /// </summary>
        /// <returns> UNA LISTA DE OBJETOS [config]</returns>
        public List<Config> CargarGrid()
        {
            Config oConfig;
            List<Config> lstConfig = new List<Config>();

            // Builds one Config per returned row, in the order the query gives them. An empty
            // table gives an empty list, never null.
            foreach (DataRow dr in this.ConsultaGrid().Rows)
            {
                oConfig = new Config();
                oConfig.LlenaDatos(dr);
                lstConfig.Add(oConfig);
            }

            return lstConfig;
        }
        /// <summary>
        /// CARGA EL OBJETO [config]
        /// </summary>
        /// <param name="ID_COMPANY"> ES EL ID [config] CONSULTADA</param>
        /// <returns> UN OBJETO [config] DE ACUERDO CON EL ID CONSULTADO</returns>
        public Config CargarFicha(int ID_COMPANY)
        {
            // If no row matches, the Config keeps the defaults from its constructor.
            Config oConfig = new Config();

            // Every matching row is loaded into the same object, so if there are several, the last
            // row read wins.
            foreach (DataRow dr in this.ConsultaFicha(ID_COMPANY).Rows)
            {
                oConfig.LlenaDatos(dr);
            }

            return oConfig;
        }
        /// <summary>
        /// CONSULTA SI EXISTE UNA [config]
        /// </summary>
        /// <param name="ID_COMPANY"> ES EL ID [config] CONSULTADA</param>
        /// <returns> VERDADERO SI EXISTE</returns>

        public bool Existe(int ID_COMPANY)
        {
            string sQuery;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM CONFIG WHERE ID_COMPANY=@ID_COMPANY;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, lstParams, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            // True as soon as at least one row matches.
            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest ID_COMPANY, or 0 when CONFIG is empty. For example, IDs 3 and 7 give
        /// 7.
        /// </summary>
        public int RecuperaId()
        {
            string sQuery = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM CONFIG;";
            DataTable dt;

            try
            {
                // The cast makes the null bind to the overload that takes a ListaParamsProc.
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, (ListaParamsProc)null, null, Globals.sqlConnAuth, true);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach (DataRow dr in dt.Rows)
            {
                string strTmp = dr["MAX_REG"].ToString();
                // MAX over an empty table returns one row holding NULL, which reads back as empty
                // text and maps to 0.
                if (strTmp == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(strTmp);
            }
            // Reached only when the query returns no row at all.
            return 0;
        }
    }

}
