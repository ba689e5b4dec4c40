/*
 * Reads FACTURA_CABECERA_LOG for the company in Globals.ID_COMPANY. It offers whole-company and
 * single-key queries that return DataTables, counterparts that map each row to FacturaCabeceraLog
 * through LlenaDatos, an existence check and a MAX query. Every query goes through
 * InterfaceSQL.EjecutarConsultaSQL with named parameters, and database errors are rethrown as a
 * new Exception whose message starts with this class's type name. An entry's key is COD_FACTURA,
 * COD_EMPRESA and SERIE within the company, with no payment number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Capa_Negocio
{
    // PUBLIC CLASS: ConsultaFacturaCabeceraLog
    public class ConsultaFacturaCabeceraLog
    {
        #region FIELDS

        /// <summary>
        /// Runtime type name, e.g. "Capa_Negocio.ConsultaFacturaCabeceraLog", placed directly
        /// before e.Message in each rethrown exception.
        /// </summary>
        private string _sOrigenError;

        #endregion

        #region CONSTRUCTORS

        //##############################
        public ConsultaFacturaCabeceraLog()
        {
            Init();
        }
        //#####################################
        #endregion

        #region METHODS

        //##########################################
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        //####################################
        public DataTable ConsultaGrid()
        {
            DataTable cRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Returns every log entry of the current company, or an empty table when it has
                // none.
                cRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_CABECERA_LOG WHERE ID_COMPANY=@ID_COMPANY", cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return cRetorno;
        }
        //######################
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            DataTable cRetorno;
            ListaParamsProc cParams = new ListaParamsProc();
            try
            {
                cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                cRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_CABECERA_LOG WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA"
                                                        + @" AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;", cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return cRetorno;
        }
        //######################
        public List<FacturaCabeceraLog> CargarGrid()
        {
            FacturaCabeceraLog oModeloTemp;
            List<FacturaCabeceraLog> cRetorno = new List<FacturaCabeceraLog>();
            // One new model per row, so the list has the same count and order as the table; an
            // empty table gives an empty list, and a query failure comes out of ConsultaGrid
            // already prefixed.
            foreach (DataRow item in ConsultaGrid().Rows)
            {
                oModeloTemp = new FacturaCabeceraLog();
                oModeloTemp.LlenaDatos(item);
                cRetorno.Add(oModeloTemp);
            }
            return cRetorno;
        }
        //######################
        public FacturaCabeceraLog CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            // When nothing matches, the defaults set by FacturaCabeceraLog's constructor stay in
            // place, so the result is never null; when several rows match, the last non-empty
            // value of each column wins.
            FacturaCabeceraLog cRetorno = new FacturaCabeceraLog();
            foreach (DataRow item in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE).Rows)
            {
                cRetorno.LlenaDatos(item);
            }
            return cRetorno;
        }
        //######################
        //Descripción: Función que devuelve un booleano; si true es que 
        //existe y si false no existe
        //#############################
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            string sSql;
            DataTable cDatos;
            ListaParamsProc cParams = new ListaParamsProc();
            // Only ID_COMPANY is selected because just the number of rows matters below.
            sSql = @"SELECT ID_COMPANY FROM FACTURA_CABECERA_LOG WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA"
                    + @" AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            cParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            cParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            cParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            try
            {
                cDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // Any returned row, whether one or more, counts as existing.
            if (cDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }
        //######################
        public int RecuperaId()
        {
            string sSql;
            DataTable cDatos;
            ListaParamsProc cParams = new ListaParamsProc();
            cParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX is taken over the same column the WHERE filters on, so the result is either the
            // current company id or NULL when the company has no rows; e.g. with
            // Globals.ID_COMPANY 3 and at least one entry present, it returns 3.
            sSql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM FACTURA_CABECERA_LOG WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                cDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, cParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow item in cDatos.Rows)
            {
                // A NULL MAX comes back as DBNull, whose ToString is empty, giving 0; otherwise
                // the text is parsed back to int. The aggregate yields one row, so the loop
                // returns on its first pass, and the final return 0 is reached only if the table
                // is empty.
                string sID = item["MAX_REG"].ToString();
                if (sID == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sID);
            }
            return 0;
        }
        //###############################
        #endregion
    }
}
