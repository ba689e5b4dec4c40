/*
 * Queries FACTURA_DETALLE_CONCEPTO for the current company. Each row is keyed by an invoice detail
 * line (company, invoice, empresa, serie, COD_SERVICIO, TIPO) plus a COD_CONCEPTO numbered within
 * that line. Queries run through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS, and
 * CargarGrid and CargarFicha turn the returned rows into FacturaDetalleConcepto objects through
 * their LlenaDatos. RecuperaId reports the highest COD_CONCEPTO of a line, and
 * FacturaDetalleConcepto.Insert adds one to it after handing over its own TRANS. Query failures
 * inside a try are rethrown with the type name as message prefix.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaFacturaDetalleConcepto : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, set by Init, put with no separator in front of the message of each
        /// rethrown query error.
        /// </summary>
        private string _sOrigenError;

        #region "Constructores"
        public ConsultaFacturaDetalleConcepto()
        {
            Init();
        }
        #endregion

        #region Métodos privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region "Métodos públicos"
        /// <summary>
        /// Returns every concept of one invoice across all its detail lines. There is no ORDER BY,
        /// so the row order is whatever the database returns.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // These text parameters are typed NVarChar, while ConsultaFicha, Existe and RecuperaId
            // send the same columns as VarChar.
            arrParams.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            arrParams.Add("SERIE", SqlDbType.NVarChar, Serie);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_DETALLE_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND 
                                                        COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE", arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Reads the single concept addressed by the line's six key columns plus COD_CONCEPTO.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO, int COD_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();
            try
            {
                arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);
                arrParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM FACTURA_DETALLE_CONCEPTO WHERE 
                                                        ID_COMPANY=@ID_COMPANY AND
                                                        COD_FACTURA=@COD_FACTURA AND 
                                                        COD_EMPRESA=@COD_EMPRESA AND
                                                        SERIE=@SERIE AND
                                                        COD_SERVICIO=@COD_SERVICIO AND
                                                        TIPO=@TIPO AND
                                                        COD_CONCEPTO=@COD_CONCEPTO;", arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Creates one new FacturaDetalleConcepto per row of ConsultaGrid. An invoice with no
        /// concepts gives an empty list.
        /// </summary>
        public List<FacturaDetalleConcepto> CargarGrid(string CodFactura, int CodEmpresa, string Serie)
        {
            List<FacturaDetalleConcepto> lst = new List<FacturaDetalleConcepto>();
            FacturaDetalleConcepto objFacturaDetalleConcepto;
            foreach (DataRow dr in ConsultaGrid(CodFactura,  CodEmpresa,  Serie).Rows)
            {
                objFacturaDetalleConcepto = new FacturaDetalleConcepto();
                objFacturaDetalleConcepto.LlenaDatos(dr);
                lst.Add(objFacturaDetalleConcepto);
            }
            return lst;
        }

        /// <summary>
        /// LlenaDatos runs only for returned rows, so when nothing matches the result is a new
        /// object with its defaults of zeros, empty strings and false. Use Existe to tell a missing
        /// concept from a blank one.
        /// </summary>
        public FacturaDetalleConcepto CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO, int COD_CONCEPTO)
        {
            FacturaDetalleConcepto objFacturaDetalleConcepto = new FacturaDetalleConcepto();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_CONCEPTO).Rows)
            {
                objFacturaDetalleConcepto.LlenaDatos(dr);
            }
            return objFacturaDetalleConcepto;
        }

        /// <summary>
        /// Gives true when at least one row matches the full concept key.
        /// </summary>
        public bool Existe(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO, int COD_CONCEPTO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();

            sql = "SELECT ID_COMPANY FROM FACTURA_DETALLE_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            arrParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_CONCEPTO already used in one detail line, or 0 when the line has
        /// none. FacturaDetalleConcepto.Insert adds one to this value to number a new concept.
        /// </summary>
        public int RecuperaId(string COD_FACTURA, int COD_EMPRESA, string SERIE, int COD_SERVICIO, string TIPO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc arrParams = new ListaParamsProc();

            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);

            // MAX over no matching rows still yields one row holding NULL, which is why the loop
            // below tests for an empty string.
            sql = @"SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM FACTURA_DETALLE_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND 
                    COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, arrParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                // DBNull turns into an empty string, so a line with no concepts returns 0 here,
                // while concepts 1, 2 and 5 return 5. The loop returns on its first row; the final
                // return 0 is reached only if the table has no rows at all.
                string Max_Reg = dr["MAX_REG"].ToString();

                if (Max_Reg == string.Empty)
                    return 0;

                return Convert.ToInt32(Max_Reg);
            }
            return 0;
        }
        #endregion
    }
}
