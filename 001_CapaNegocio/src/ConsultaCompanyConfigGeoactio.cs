/*
 * Reads the configuration row of the company held in Globals.ID_COMPANY from
 * COMPANY_CONFIG_GEOACTIO. ConsultaFicha returns the raw columns as a DataTable, CargarFicha turns
 * that result into a CompanyConfigGeoactio, and Existe only checks whether such a row is present.
 * Every query is bound to the current company through a parameter and run through InterfaceSQL
 * without a transaction argument.
 */
using System;
using System.Data;



namespace Capa_Negocio
{
    public class ConsultaCompanyConfigGeoactio
    {
         #region Constructores 

        public ConsultaCompanyConfigGeoactio()
        {
        }

        #endregion
        #region Metodos Consulta

        /// <summary>
        /// METODO QUE OBTIENE LA CONFIGURACION DE LA EMPRESA ACTUAL
        /// </summary>
        /// <returns>DATATABLE, CON LOS DATOS DEL CAMPO CONSULTADO</returns>
        public DataTable ConsultaFicha()
        {
            DataTable oTabla;
            ListaParamsProc oListaParams = new ListaParamsProc();
            // The company id is bound as the @ID_COMPANY parameter, so only the current company's
            // rows come back. Any database failure is rethrown as a plain Exception carrying just
            // the original message.
            string strSQL = "SELECT ID_COMPANY, PRE_URL, PRE_USER, PRE_PASSWORD, PRO_URL, PRO_USER, PRO_PASSWORD, SMTP_SERVIDOR, SMTP_CORREO, SMTP_USER, SMTP_PASSWORD, SMTP_PUERTO, SMTP_ENABLE_SSL, CORREO_DESTINO FROM COMPANY_CONFIG_GEOACTIO WHERE ID_COMPANY = @ID_COMPANY;";
            try
            {
                oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return oTabla;
        }
        public CompanyConfigGeoactio CargarFicha()
        {
            CompanyConfigGeoactio objetoConfiguracion = new CompanyConfigGeoactio();
            // LlenaDatos is called once per returned row, in order. If no row matches, the newly
            // constructed object is returned without being filled, not null, so Existe is the way
            // to tell the two cases apart.
            foreach (DataRow dr in ConsultaFicha().Rows)
            {
                objetoConfiguracion.LlenaDatos(dr);
            }
            return objetoConfiguracion;
        }
        public Boolean Existe()
        {
            DataTable oTabla;
            ListaParamsProc oLista = new ListaParamsProc();
            string strSQL = "SELECT ID_COMPANY FROM COMPANY_CONFIG_GEOACTIO WHERE ID_COMPANY = @ID_COMPANY;";

            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oLista);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Any row count above zero counts as present; duplicates for the same company still
            // give true.
            if (oTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        #endregion
    }
}
