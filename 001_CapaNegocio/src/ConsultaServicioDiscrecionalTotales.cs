/*
 * Reads the SERV_DISCRE_TOTALES table for the company in Globals.ID_COMPANY and maps rows into
 * ServicioDiscrecionalTotales objects through their LlenaDatos. Each query method puts its values
 * in a ListaParamsProc and runs the SQL through InterfaceSQL.EjecutarConsultaSQL. All but the
 * reference lookup rewrap failures in an Exception prefixed with this type's name. The Cargar
 * methods are loops over the matching Consulta results. The reference lookup joins SERV_DISCRE to
 * return the totals rows of services whose trimmed REFERENCIA is in a given list of strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Capa_Negocio
{
    /// <summary>
    /// Every query here is scoped to Globals.ID_COMPANY; no method takes the company as an
    /// argument.
    /// </summary>
    public class ConsultaServicioDiscrecionalTotales
    {
        #region Attributes
        private string _sOrigenError;
        #endregion
        #region Constructor/Destructor
        public ConsultaServicioDiscrecionalTotales()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region Methods
        //CONSULTA EN LA TABLA >> SERV_DISCRE_TOTALES
        public DataTable ConsultaGrid(List<int> LIST_COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            try
            {
                // The codes are written into the SQL text rather than bound, e.g. [4, 9, 15]
                // becomes IN (4,9,15). An empty list produces IN (), which SQL Server rejects, and
                // that error is rewrapped below.
                string sQuery = "SELECT * FROM SERV_DISCRE_TOTALES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE IN ({COD_SERV_DISCRE}) AND SERIE_FACT=@SERIE_FACT ORDER BY COD_SERV_DISCRE";
                sQuery = sQuery.Replace("{COD_SERV_DISCRE}", String.Join(",", LIST_COD_SERV_DISCRE));
                table = InterfaceSQL.EjecutarConsultaSQL(sQuery, paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            // Rows come sorted by COD_SERV_DISCRE, and CargarGrid keeps that order.
            return table;
        }
        public DataTable ConsultaFicha(int CodServDiscre, string SerieFactura)
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            try
            {
                paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SerieFactura);

                // Returns the rows for one code within one SERIE_FACT of the current company.
                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT", paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            return table;
        }
        //CARGAR OBJETOS
        public List<ServicioDiscrecionalTotales> CargarGrid(List<int> LIST_COD_SERV_DISCRE, string SERIE)
        {
            ServicioDiscrecionalTotales that_row;
            List<ServicioDiscrecionalTotales> theCollection = new List<ServicioDiscrecionalTotales>();
            // A new object is built per row, in the code order set by ConsultaGrid.
            foreach (DataRow theRow in ConsultaGrid(LIST_COD_SERV_DISCRE, SERIE).Rows)
            {
                that_row = new ServicioDiscrecionalTotales();
                that_row.LlenaDatos(theRow);
                theCollection.Add(that_row);
            }

            return theCollection;
        }
        public ServicioDiscrecionalTotales CargarFicha(int CodServDiscre, string SerieFactura)
        {
            // The same object takes in every row. Zero rows return a blank object with code 0, an
            // empty series and zero amounts, and with several rows later non-empty values
            // overwrite earlier ones.
            ServicioDiscrecionalTotales that_row = new ServicioDiscrecionalTotales();
            foreach (DataRow theRow in ConsultaFicha(CodServDiscre, SerieFactura).Rows)
            {
                that_row.LlenaDatos(theRow);
            }
            return that_row;
        }
        //VERIFICAR EXISTENCIA DEL OBJETO
        public bool Existe(int iKey)
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();
            // Matches on code alone, so a code used in any series counts as existing.
            query = "SELECT COD_SERV_DISCRE FROM SERV_DISCRE_TOTALES WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, iKey);

            //Se ejecuta la consulta
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            //Se retorna el valor
            if (table.Rows.Count == 0)
                return false;
            return true;
        }
        //RECUPERA EL ID SIGUIENTE
        public int RecuperaId()
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Returns the highest stored code, not one above it, counted across every series of
            // the company; e.g. codes 5 and 8 give 8.
            query = "SELECT MAX(COD_SERV_DISCRE) AS MAX_REG FROM SERV_DISCRE_TOTALES WHERE ID_COMPANY=@ID_COMPANY;";

            //Se ejecuta la consulta
            try
            {
                table = InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            //Se retorna el valor
            foreach (DataRow theRow in table.Rows)
            {
                // MAX over no rows gives one NULL row, which ToString turns into an empty string,
                // so an empty table yields 0.
                string sNumero = theRow["MAX_REG"].ToString();
                if (sNumero == String.Empty)
                    return 0;
                return Convert.ToInt32(sNumero);
            }
            return 0;
        }

        //DATOS DE SERVICIOS DISCRECIONALES EXISTENTES SEGUN LAS REFERENCIAS DE ORO BUS
        public DataTable ConsultaImportacionOrobus_ServiciosExistentes(List<string> Referencias)
        {
            string referencias = string.Empty;
            var paramsConsulta = new ListaParamsProc();
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Each reference gets its own named parameter, e.g. ["A12", "B7"] adds @REFERENCIA0
            // and @REFERENCIA1 and builds "@REFERENCIA0,@REFERENCIA1,".
            int iReferencia = 0;
            foreach (string referencia in Referencias)
            {
                paramsConsulta.Add($"REFERENCIA{iReferencia}", SqlDbType.VarChar, referencia);
                referencias += $"@REFERENCIA{iReferencia},";
                iReferencia++;
            }
            // Removes the comma the loop leaves at the end. With an empty list the string stays
            // empty and the query ends in IN (), which SQL Server rejects.
            referencias = referencias.TrimEnd(',');


            // SERV_DISCRE is joined on company, code and series only to filter by reference, and
            // only SERV_DISCRE_TOTALES columns are returned. The stored reference is trimmed on
            // both sides but the given ones are used as passed, so a value with surrounding spaces
            // never matches.
            string query = $"SELECT SDT.* FROM SERV_DISCRE SD JOIN SERV_DISCRE_TOTALES SDT ON(SD.ID_COMPANY = SDT.ID_COMPANY AND SD.COD_SERV_DISCRE = SDT.COD_SERV_DISCRE AND SD.SERIE_FACT = SDT.SERIE_FACT) WHERE SD.ID_COMPANY = @ID_COMPANY AND LTRIM(RTRIM(SD.REFERENCIA)) IN ({ referencias})";

            // There is no try/catch here, so errors reach the caller with their own type and
            // message and without the type-name prefix.
            return InterfaceSQL.EjecutarConsultaSQL(query, paramsConsulta);
        }
        #endregion
    }
}
