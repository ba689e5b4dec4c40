using System;
using System.Runtime.Remoting.Contexts;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    /// <summary>
    /// Métodos para realizar consultas de registros de la tabla GALLANEX_MUNICIPIO_INE
    /// </summary>
    public class ConsultaGALLANEX_MunicipioIne : ObjetoTransaccional
    {
        private string _sOrigenError = " ConsultaGALLANEX_MunicipioIne.cs : (ConsultaGALLANEX_MunicipioIne) ";

        #region Métodos públicos
        /// <summary>
        /// Método para consultar todos los registros de la tabla
        /// </summary>
        public DataTable ConsultaProvinciaMunicipio()
        {
            // The full list is loaded only while the shared table is empty. Once it holds rows it
            // is returned as it is, and later changes to the tables are not picked up. If the
            // query itself returns no rows, the next call queries again.
            if (Globals.dtGallanexMunicipiosINE.Rows.Count == 0)
            {
                ListaParamsProc lParams = new ListaParamsProc();

                try
                {
                    String sSQL = "SELECT P.COD_PROVINCIA_INE, P.DESCRIPCION AS DESC_PROVINCIA, M.COD_MUNICIPIO, M.COD_MUNICIPIO_INE, M.DESCRIPCION AS DESC_MUNICIPIO FROM GALLANEX_MUNICIPIO_INE M JOIN GALLANEX_PROVINCIA_INE P ON (P.COD_PROVINCIA_INE = M.COD_PROVINCIA_INE);";
                    // This query is not run inside TRANS, unlike the other queries in this class,
                    // because the result is shared through Globals.
                    Globals.dtGallanexMunicipiosINE = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams);
                }
                catch (Exception err)
                {
                    throw new Exception(_sOrigenError + err.Message);
                }
            }

            // The caller gets the shared table itself, so any change made to it is seen by every
            // later caller.
            return Globals.dtGallanexMunicipiosINE;
        }

        /// <summary>
        /// Método para consultar un registro de la tabla GALLANEX_MUNICIPIO_INE
        /// </summary>
        /// <param name="COD_MUNICIPIO"></param>
        public DataTable ConsultaFicha(int COD_MUNICIPIO)
        {
            DataTable dtblRes;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("COD_MUNICIPIO", SqlDbType.Int, COD_MUNICIPIO);
                String sSQL = "SELECT * FROM GALLANEX_MUNICIPIO_INE WHERE COD_MUNICIPIO=@COD_MUNICIPIO";
                dtblRes = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtblRes;
        }

        /// <summary>
        /// Método para consultar un registro de la tabla GALLANEX_MUNICIPIO_INE
        /// </summary>
        /// <param name="COD_PROVINCIA_INE"></param>
        /// <param name="COD_MUNICIPIO_INE"></param>
        public DataTable ConsultaFicha(int COD_PROVINCIA_INE, int COD_MUNICIPIO_INE)
        {
            DataTable dtblRes;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("COD_PROVINCIA_INE", SqlDbType.Int, COD_PROVINCIA_INE);
                lParams.Add("COD_MUNICIPIO_INE", SqlDbType.Int, COD_MUNICIPIO_INE);
                String sSQL = "SELECT * FROM GALLANEX_MUNICIPIO_INE WHERE COD_PROVINCIA_INE=@COD_PROVINCIA_INE AND COD_MUNICIPIO_INE=@COD_MUNICIPIO_INE";
                dtblRes = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception err)
            {
                throw new Exception(_sOrigenError + err.Message);
            }

            return dtblRes;
        }


        /// <summary>
        /// Este método sobrecargado sirve para cargar los datos del registro al crear
        /// el objeto GALLANEX_MunicipioIne.
        /// Si se encuentra el registro completa el objecto si no la llave queda a 0
        /// </summary>
        /// <param name="COD_PROVINCIA_INE"></param>
        /// <param name="COD_MUNICIPIO_INE"></param>
        public GALLANEX_MunicipioIne CargarFicha(int COD_PROVINCIA_INE, int COD_MUNICIPIO_INE)
        {
            GALLANEX_MunicipioIne objRes = new GALLANEX_MunicipioIne();
            DataTable dtblRes;

            dtblRes = ConsultaFicha(COD_PROVINCIA_INE, COD_MUNICIPIO_INE);
            // If several rows match, each one overwrites the previous data and the last row wins.
            // If none match, the object stays as it was constructed.
            foreach (DataRow row in dtblRes.Rows)
            {
                objRes.LlenaDatos(row);
            }

            return objRes;
        }


        /// <summary>
        /// Este método sobrecargado sirve para cargar los datos del registro al crear
        /// el objeto GALLANEX_MunicipioIne.
        /// </summary>
        /// <param name="iKey"></param>
        public GALLANEX_MunicipioIne CargarFicha(int iKey)
        {
            GALLANEX_MunicipioIne objRes = new GALLANEX_MunicipioIne();

            // The same rule applies here: with no matching row, the new object is returned
            // unfilled. With several rows, the last one read is what remains.
            foreach (System.Data.DataRow row in this.ConsultaFicha(iKey).Rows)
            {
                objRes.LlenaDatos(row);
            }

            return objRes;
        }

        /// <summary>
        /// Este método sirve para cargar los municipios más populares en contratos discrecionales 
        /// </summary>
        public System.Data.DataTable ConsultaProvinciaMunicipiosPopulares(DateTime fecha)
        {
            DataTable dtbl;

            ListaParamsProc lParams = new ListaParamsProc();
            // Returns at most the 15 municipalities with the most discretionary services whose
            // departure date is on or after the given date, busiest first. Because the filter in
            // WHERE uses SD.FECHA_SALIDA, municipalities with no matching service are dropped, so
            // the left join behaves like an inner join.
            String sSQL = "SELECT TOP 15 COUNT(*) as COUNT_DISCRECIONALES, " +
                "P.COD_PROVINCIA_INE, P.DESCRIPCION AS DESC_PROVINCIA, M.COD_MUNICIPIO, M.COD_MUNICIPIO_INE, " +
                "M.DESCRIPCION AS DESC_MUNICIPIO " +
                "FROM GALLANEX_MUNICIPIO_INE M JOIN GALLANEX_PROVINCIA_INE P ON (P.COD_PROVINCIA_INE = M.COD_PROVINCIA_INE) " +
                "LEFT JOIN SERV_DISCRE SD ON (SD.COD_MUNICIPIO_DESTINO = M.COD_MUNICIPIO) WHERE ID_COMPANY = @ID_COMPANY AND SD.FECHA_SALIDA >= @FECHA " +
                "GROUP BY P.COD_PROVINCIA_INE, P.DESCRIPCION, M.COD_MUNICIPIO, M.COD_MUNICIPIO_INE, M.DESCRIPCION " +
                "ORDER BY COUNT_DISCRECIONALES DESC;";

            try
            {
                // Counts are limited to the company in Globals.ID_COMPANY, so a different result
                // comes back for each company.
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("FECHA", SqlDbType.DateTime, fecha);
                dtbl = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception err)
            {
                // Unlike the other methods, this message does not carry _sOrigenError. The
                // original exception type and stack trace are lost in every catch block of this
                // class.
                throw new Exception(err.Message);
            }

            return dtbl;
        }

        #endregion
    }
}
