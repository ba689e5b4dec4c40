/*
 * Reads SERV_DISCRE_TOTALES_PROVEEDOR rows for the company in Globals.ID_COMPANY, keyed by
 * COD_SERV_DISCRE and SERIE_FACT, and maps them to ServicioDiscrecionalTotalesProveedor objects.
 * The Consulta methods return raw DataTables from InterfaceSQL.EjecutarConsultaSQL. The Cargar
 * methods turn those rows into objects through LlenaDatos, so the selected columns decide which
 * properties are filled. Existe and RecuperaId are lookups on the same table. Every query failure
 * is rethrown as an Exception whose message starts with the class name.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalTotalesProveedor
    {
        string _sOrigenError;

        public ConsultaServicioDiscrecionalTotalesProveedor()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every column of every row for the current company; the query sets no order, so
        /// row order is whatever the database gives.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY", oParams);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            try
            {
                // Parameters are added inside the try, so a failure while building them is also
                // rewrapped with the class name. In ConsultaGrid the parameter is added before the
                // try and is not rewrapped.
                oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);                

                oConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;", oParams);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public List<ServicioDiscrecionalTotalesProveedor> CargarGrid()
        {
            ServicioDiscrecionalTotalesProveedor oDatos;
            List<ServicioDiscrecionalTotalesProveedor> oListaDatos = new List<ServicioDiscrecionalTotalesProveedor>();

            // SELECT * returns every table column, so each object gets every property whose column
            // is non-null. Null columns keep the 0 or empty default from Init.
            foreach (DataRow drW in this.ConsultaGrid().Rows)
            {
                oDatos = new ServicioDiscrecionalTotalesProveedor();
                oDatos.LlenaDatos(drW);
                oListaDatos.Add(oDatos);
            }

            return oListaDatos;
        }

        public ServicioDiscrecionalTotalesProveedor CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            ServicioDiscrecionalTotalesProveedor oDatos = new ServicioDiscrecionalTotalesProveedor();

            // An unknown key yields a default object with COD_SERV_DISCRE 0 and an empty
            // SERIE_FACT, not null.
            foreach (DataRow drW in this.ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT).Rows)
            {
                oDatos.LlenaDatos(drW);
            }

            return oDatos;
        }

        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM SERV_DISCRE_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE ";
            sQuery += "AND SERIE_FACT=@SERIE_FACT;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);            

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            // Any returned row counts as existing; duplicates of a key still give true.
            if (oConsulta.Rows.Count == 0) return false; else return true;
        }

        public int RecuperaId()
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // MAX over ID_COMPANY, with that same column in the filter, returns Globals.ID_COMPANY
            // when the company has any row, and NULL when it has none.
            sQuery = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_DISCRE_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow drW in oConsulta.Rows)
            {
                string prueba = drW["MAX_REG"].ToString();
                // A NULL maximum arrives as DBNull, whose text is empty, so 0 is returned instead
                // of a conversion error. The loop returns on its first row.
                if (prueba == string.Empty) return 0;
                return Convert.ToInt32(prueba);
            }

            return 0;
        }
    }
}
