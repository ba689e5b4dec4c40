/*
 * Reads the holiday-calendar assignments of routes from SERV_RUTA_FESTIVO, always filtered by the
 * current company in Globals.ID_COMPANY. The Consulta* methods run parameterized SELECTs through
 * InterfaceSQL and return raw DataTables. The Cargar* methods turn those tables into
 * ServRutaFestivo objects through LlenaDatos. The remaining lookups answer narrower questions for
 * a route and year: which festivo code applies, whether a row exists, or the highest code in use.
 * Any database error is rethrown as a new Exception whose message starts with this class's type
 * name. Unlike ConsultaServRutaImporte, no call here passes a transaction to InterfaceSQL.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServRutaFestivo
    {
        /// <summary>
        /// Full type name of the instance, set once in Init and used as the prefix of every
        /// rethrown error message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServRutaFestivo()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every row of the current company ordered by COD_FESTIVO, with no filter on route
        /// or year.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY); 

            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_FESTIVO  WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_FESTIVO", ListaParametros);
            }
            catch (Exception ex)
            {
                // Only the caught exception's message text is carried into the new one, placed
                // directly after the type name with no separator, e.g.
                // "Capa_Negocio.ConsultaServRutaFestivo" followed by the database message.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTemp;
        }

		/// <summary>
		/// Fetches the rows that match the route, festivo code and calendar year. The year is sent
		/// here as NVarChar text, while ObtenerFestivo(int, int) and Existe send it as Int against
		/// the same ANY_CALENDARIO column. The parameters are added inside the try, so a failure
		/// while building them is wrapped as well.
		/// </summary>
		public DataTable ConsultaFicha(int CodServRuta, int CodFestivo, string AnyCalendario)
        {
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
				ListaParametros.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
				ListaParametros.Add("COD_SERV_RUTA",SqlDbType.Int,CodServRuta); 
				ListaParametros.Add("COD_FESTIVO",SqlDbType.Int,CodFestivo); 
				ListaParametros.Add("ANO",SqlDbType.NVarChar,AnyCalendario); 
				
                dtTemp = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_FESTIVO=@COD_FESTIVO AND ANY_CALENDARIO=@ANO", ListaParametros); 
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTemp;
        }

		/// <summary>
		/// Works like the three-key overload but without the festivo filter, so it can return
		/// several rows when a route has more than one festivo code for the year.
		/// </summary>
		public DataTable ConsultaFicha(int CodServRuta,  string AnyCalendario)
        {
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
				ListaParametros.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
				ListaParametros.Add("COD_SERV_RUTA",SqlDbType.Int,CodServRuta); 
				ListaParametros.Add("ANO",SqlDbType.NVarChar,AnyCalendario); 
				
                dtTemp = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ANY_CALENDARIO=@ANO", ListaParametros); 
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTemp;
        }

		/// <summary>
		/// Builds one ServRutaFestivo per row of ConsultaGrid, keeping the query's COD_FESTIVO
		/// order. An empty table yields an empty list, never null.
		/// </summary>
		public List<ServRutaFestivo> CargarGrid()
        {
            ServRutaFestivo objTemporal;
            List<ServRutaFestivo> lstTemporal = new List<ServRutaFestivo>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objTemporal = new ServRutaFestivo();
                objTemporal.LlenaDatos(dr);
                lstTemporal.Add(objTemporal);
            }

            return lstTemporal;
        }

		/// <summary>
		/// Always returns an object. When no row matches, it is a freshly constructed
		/// ServRutaFestivo that LlenaDatos never touched, so the result alone does not show whether
		/// a row was found.
		/// </summary>
		public ServRutaFestivo CargarFicha(int CodServRuta,int CodFestivo, string AnyCalendario)
        {
            ServRutaFestivo objServRutaFestivo = new ServRutaFestivo();
            foreach (DataRow dr in ConsultaFicha(CodServRuta,CodFestivo, AnyCalendario).Rows)
            {
                // Every returned row is passed to LlenaDatos on the same object, one after
                // another.
                objServRutaFestivo.LlenaDatos(dr);
            }
            return objServRutaFestivo;
        }

		

		/// <summary>
		/// Variant keyed on year only. When the route has several festivo codes for the year, all
		/// of those rows are passed in turn to the same object.
		/// </summary>
		public ServRutaFestivo CargarFicha(int CodServRuta, string AnyCalendario)
        {
            ServRutaFestivo objServRutaFestivo = new ServRutaFestivo();
            foreach (DataRow dr in ConsultaFicha(CodServRuta, AnyCalendario).Rows)
            {
                objServRutaFestivo.LlenaDatos(dr);
            }
            return objServRutaFestivo;
        }

        /// <summary>
        /// Returns the COD_FESTIVO of the first row for the route and the integer year, or -1 when
        /// nothing matches. The query has no ORDER BY, so when there are several rows, the database
        /// decides which one comes first.
        /// </summary>
        public int ObtenerFestivo(int CodServRuta, int Ano)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sql = $"SELECT COD_FESTIVO FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ANY_CALENDARIO=@ANO;";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            ListaParametros.Add("ANO", SqlDbType.Int, Ano);
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Rows[0][0] is COD_FESTIVO, the only selected column. A NULL there makes
            // Convert.ToInt32 throw.
            if (dtTemp.Rows.Count > 0) return Convert.ToInt32(dtTemp.Rows[0][0]);
            else return -1;
        }

        /// <summary>
        /// Returns true when at least one row exists for the route and year in the current company.
        /// It runs the same query as ObtenerFestivo(int, int) but looks only at the row count.
        /// </summary>
        public Boolean Existe(int CodServRuta, int Ano)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sql = $"SELECT COD_FESTIVO FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ANY_CALENDARIO=@ANO;";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            ListaParametros.Add("ANO", SqlDbType.Int, Ano);
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtTemp.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the COD_FESTIVO of the first row found for the route and year in the current company, or
        /// 0 when there is none or the value is empty. The MAX_REG alias here labels the plain
        /// column.
        /// </summary>
        public int RecuperaCodFestivo(int CodServRuta, int Ano)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = $"SELECT COD_FESTIVO AS MAX_REG FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ANY_CALENDARIO=@ANO";

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            parametros.Add("ANO", SqlDbType.Int, Ano);
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // Only the first row is read, because both branches return during the first iteration.
            // The final return 0 is reached only for an empty table. A NULL value becomes an empty
            // string through ToString and so gives 0.
            foreach (DataRow fila in dtTemp.Rows)
            {
                string dato = fila["MAX_REG"].ToString();
                if (dato == string.Empty) return 0;
                else return Convert.ToInt32(dato);
            }
            return 0;
        }

        /// <summary>
        /// Returns the highest COD_FESTIVO for the route across all years of the current company.
        /// MAX always yields one row, holding NULL when nothing matches, and the empty-string check
        /// turns that NULL into 0. For example, codes 2 and 5 give 5, and no codes give 0.
        /// </summary>
        public int RecuperaId(int CodServRuta)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc parametros = new ListaParamsProc();

            sql = $"SELECT MAX(COD_FESTIVO) AS MAX_REG FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

            try 
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow fila in dtTemp.Rows)
            {
                string dato = fila["MAX_REG"].ToString();
                if (dato == string.Empty) return 0;
                else return Convert.ToInt32(dato);
            }
            return 0;
        }

        /// <summary>
        /// String-year variant of ObtenerFestivo. It sends the year as VarChar and, after ordering,
        /// returns the first row's COD_FESTIVO, or -1 when nothing matches.
        /// </summary>
        public int ObtenerFestivo(int CodServRuta, string Ano)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sql = $"SELECT COD_FESTIVO FROM SERV_RUTA_FESTIVO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ANY_CALENDARIO=@ANO ORDER BY ANY_CALENDARIO DESC";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            ListaParametros.Add("ANO", SqlDbType.VarChar, Ano);
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtTemp.Rows.Count > 0) return Convert.ToInt32(dtTemp.Rows[0][0]);
            else return -1;
        }
    }
}
