/*
 * Reads SERV_DISCRE_TOTALES_IVA for the company in Globals.ID_COMPANY and maps rows into
 * ServicioDiscrecionalTotalesIVA objects. Each method builds a ListaParamsProc, runs the SQL
 * through InterfaceSQL.EjecutarConsultaSQL and rewraps failures with this type's name as a prefix.
 * The Cargar methods loop over the Consulta results and call LlenaDatos. The grid query filters by
 * code and series and joins the IVA table to add POR_IVA. The single-record, existence and
 * maximum-code queries ignore the series.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaServicioDiscrecionalTotalesIVA
    {
        #region Attributes
        /// <summary>
        /// Holds the full type name placed in front of every rethrown message.
        /// </summary>
        private string _sOrigenError;
        #endregion
        #region Constructor/Destructor
        public ConsultaServicioDiscrecionalTotalesIVA()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region Methods
        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact)
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            try
            {
                paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                paramsConsulta.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

                // Returns only IMPORTE_BASE, POR_IVA and IMPORTE_IVA. Each line's rate comes from
                // the IVA row with the same company and COD_IVA.
                table = InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM SERV_DISCRE_TOTALES_IVA S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_DISCRE=@COD_SERV_DISCRE AND S.SERIE_FACT=@SERIE_FACT", paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            return table;
        }
        /// <summary>
        /// Filters by company and code only, so rows of every series and every COD_IVA for that
        /// code come back.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE)
        {
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            try
            {
                paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);

                table = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE", paramsConsulta);
            }
            catch (Exception i_oExcepcion)
            {
                throw new Exception(_sOrigenError + i_oExcepcion.Message);
            }
            return table;
        }
        //CARGAR OBJETOS
        public List<ServicioDiscrecionalTotalesIVA> CargarGrid(int CodServDiscre, string SerieFact)
        {
            ServicioDiscrecionalTotalesIVA that_row;
            List<ServicioDiscrecionalTotalesIVA> theCollection = new List<ServicioDiscrecionalTotalesIVA>();
            // ConsultaGrid yields just three columns, so LlenaDatos fills only IMPORTE_BASE and
            // IMPORTE_IVA. COD_SERV_DISCRE, SERIE_FACT and COD_IVA keep their defaults of 0 and
            // empty string, and POR_IVA, which has no property, is dropped.
            foreach (DataRow theRow in ConsultaGrid(CodServDiscre, SerieFact).Rows)
            {
                that_row = new ServicioDiscrecionalTotalesIVA();
                that_row.LlenaDatos(theRow);
                theCollection.Add(that_row);
            }

            return theCollection;
        }
        public ServicioDiscrecionalTotalesIVA CargarFicha(int COD_SERV_DISCRE)
        {
            // One object takes in every row from ConsultaFicha. With several IVA lines or series
            // the last row's non-empty values win, and with none the caller gets the defaults.
            ServicioDiscrecionalTotalesIVA that_row = new ServicioDiscrecionalTotalesIVA();
            foreach (DataRow theRow in ConsultaFicha(COD_SERV_DISCRE).Rows)
            {
                that_row.LlenaDatos(theRow);
            }
            return that_row;
        }
        //VERIFICA EXISTENCIA DEL OBJETO
        public bool Existe(int COD_SERV_DISCRE)
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();
            // True when any row has this code, in any series and for any COD_IVA.
            query = "SELECT COD_SERV_DISCRE FROM SERV_DISCRE_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE;";
            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramsConsulta.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);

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
            // One or more matching rows count as existing.
            return true;
        }
        //RECUPERA EL ID SIGUIENTE
        public int RecuperaId()
        {
            string query;
            DataTable table;
            ListaParamsProc paramsConsulta = new ListaParamsProc();

            paramsConsulta.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Highest code in this table for the company, not one above it. With no rows MAX
            // returns NULL and the method returns 0.
            query = "SELECT MAX(COD_SERV_DISCRE) AS MAX_REG FROM SERV_DISCRE_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY;";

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
                string sNumero = theRow["MAX_REG"].ToString();
                if (sNumero == String.Empty)
                    return 0;
                return Convert.ToInt32(sNumero);
            }
            // Reached only if the result has no rows at all.
            return 0;
        }
        #endregion
    }
}
