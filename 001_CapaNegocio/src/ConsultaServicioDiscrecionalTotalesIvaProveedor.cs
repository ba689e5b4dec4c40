/*
 * Reads rows of SERV_DISCRE_TOTALES_IVA_PROVEEDOR for the company in Globals.ID_COMPANY and turns
 * them into ServicioDiscrecionalTotalesIvaProveedor objects. ConsultaGrid and ConsultaFicha run
 * parameterised queries through InterfaceSQL.EjecutarConsultaSQL and return the raw DataTables.
 * CargarGrid and CargarFicha call those two methods and copy each row into an object through
 * LlenaDatos, so a change to a query's column list changes which properties get filled. Existe
 * checks whether a key has a row, and RecuperaId reads a maximum from the same table. Every query
 * is scoped by ID_COMPANY. Any query failure is rethrown as a plain Exception whose message is the
 * class name followed by the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalTotalesIvaProveedor
    {
        /// <summary>
        /// Full type name, set once in Init. It is prefixed to the message of every rethrown query
        /// exception with no separator, e.g.
        /// "Capa_Negocio.ConsultaServicioDiscrecionalTotalesIvaProveedor" directly followed by the
        /// database message.
        /// </summary>
        string _sOrigenError;

        public ConsultaServicioDiscrecionalTotalesIvaProveedor()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);                                                            

            // The join to IVA on company and COD_IVA gives each total its rate POR_IVA. The inner
            // join leaves out any total whose COD_IVA has no IVA row. Only three columns come
            // back, so none of the key columns are in the result.
            string sQuery = "SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA "
                          + "FROM SERV_DISCRE_TOTALES_IVA_PROVEEDOR S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) "
                          + "WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_SERV_DISCRE=@COD_SERV_DISCRE AND S.SERIE_FACT=@SERIE_FACT ";

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception; the caught exception is
                // not attached as its inner exception.
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_IVA)
        {
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            try
            {
                oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);                
                oParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);

                oConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;", oParams);
            }
            catch (Exception ex)
            {
                throw new System.Exception(_sOrigenError + ex.Message);
            }

            return oConsulta;
        }

        public List<ServicioDiscrecionalTotalesIvaProveedor> CargarGrid(int CodServ, string SerieFact)
        {
            ServicioDiscrecionalTotalesIvaProveedor oDatos;
            List<ServicioDiscrecionalTotalesIvaProveedor> oListaDatos = new List<ServicioDiscrecionalTotalesIvaProveedor>();

            // Rows from ConsultaGrid lack ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT and COD_IVA, so
            // each object keeps 0 or empty for those and gets only IMPORTE_BASE and IMPORTE_IVA.
            // POR_IVA has no matching property, and LlenaDatos never reads it.
            foreach (DataRow drW in this.ConsultaGrid(CodServ, SerieFact).Rows)
            {
                oDatos = new ServicioDiscrecionalTotalesIvaProveedor();
                oDatos.LlenaDatos(drW);
                oListaDatos.Add(oDatos);
            }

            return oListaDatos;
        }

        public ServicioDiscrecionalTotalesIvaProveedor CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int COD_IVA)
        {
            ServicioDiscrecionalTotalesIvaProveedor oDatos = new ServicioDiscrecionalTotalesIvaProveedor();

            // With no matching row the default object is returned (zeros and an empty SERIE_FACT),
            // so callers cannot tell a miss from a stored zero row without Existe. If several rows
            // match, each overwrites the non-null values of the one before.
            foreach (DataRow drW in this.ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, COD_IVA).Rows)
            {
                oDatos.LlenaDatos(drW);
            }

            return oDatos;
        }

        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int COD_IVA)
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            sQuery = "SELECT ID_COMPANY FROM SERV_DISCRE_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE ";
            sQuery += "AND SERIE_FACT=@SERIE_FACT AND COD_IVA=@COD_IVA;";

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            oParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            oParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);            

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            // True when the key matches at least one row; the selected value itself is not read.
            if (oConsulta.Rows.Count == 0) return false; else return true;
        }

        public int RecuperaId()
        {
            string sQuery;
            DataTable oConsulta;
            ListaParamsProc oParams = new ListaParamsProc();

            oParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Takes the maximum of ID_COMPANY among rows already filtered to that company, so
            // whenever a row is found the result equals Globals.ID_COMPANY.
            sQuery = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM SERV_DISCRE_TOTALES_IVA_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                oConsulta = InterfaceSQL.EjecutarConsultaSQL(sQuery, oParams);
            }
            catch (Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            // An aggregate query yields one row. With no matching rows MAX is NULL, whose DBNull
            // text is empty, so 0 is returned. The final return 0 covers a result table with no
            // rows.
            foreach (DataRow drW in oConsulta.Rows)
            {
                string prueba = drW["MAX_REG"].ToString();
                if (prueba == string.Empty) return 0;
                return Convert.ToInt32(prueba);
            }

            return 0;
        }
    }
}
