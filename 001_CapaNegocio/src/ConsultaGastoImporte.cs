/*
 * Reads GASTO_IMPORTE rows, the amount lines of one gasto for one empresa, and every query is
 * limited to the company in Globals.ID_COMPANY. Each query method builds a parameter list, runs
 * its SQL through InterfaceSQL with the inherited TRANS, and rethrows any failure with the class
 * name in front of the message. CargarGrid and CargarFicha turn the resulting tables into
 * GastoImporte objects through LlenaDatos. RecuperaId returns the highest COD_CONCEPTO.
 * GastoImporte.Insert uses it to number a new line, and it sets TRANS on this class before
 * calling.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGastoImporte : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the full type name, Capa_Negocio.ConsultaGastoImporte, which is put in front of
        /// every rethrown error message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaGastoImporte()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns the grid lines with their IVA percentage and concept description. The inner JOIN
        /// on IVA leaves out any line whose COD_IVA is NULL, which is what GastoImporte stores for
        /// -1. The LEFT JOIN keeps lines that have no matching GASTO_CONCEPTO, and for those
        /// GASTO_CONCEPTO_DESCRIPCION is NULL. Rows are grouped by POR_IVA, then sorted by
        /// COD_CONCEPTO.
        /// </summary>
        public DataTable ConsultaGrid(int COD_EMPRESA, int COD_GASTO)
        {
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            try
            {
                string sSQL = @"SELECT GI.COD_CONCEPTO, GI.CONCEPTO, GI.IMPORTE, I.POR_IVA, GI.COD_GASTO_CONCEPTO, GC.DESCRIPCION as GASTO_CONCEPTO_DESCRIPCION
                            FROM GASTO_IMPORTE GI
                            JOIN IVA I ON (GI.ID_COMPANY = I.ID_COMPANY AND GI.COD_IVA = I.COD_IVA)
                            LEFT JOIN GASTO_CONCEPTO GC ON(GI.ID_COMPANY = GC.ID_COMPANY AND GI.COD_GASTO_CONCEPTO = GC.COD_GASTO_CONCEPTO)
                            WHERE GI.ID_COMPANY = @ID_COMPANY AND GI.COD_GASTO = @COD_GASTO AND GI.COD_EMPRESA = @COD_EMPRESA
                            ORDER BY I.POR_IVA, GI.COD_CONCEPTO;";
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lista, TRANS);
            }
            catch (Exception ex)
            {
                // The type name is joined straight to the database message with no separator, and
                // only that text is carried into the new exception.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Unlike ConsultaGrid, this returns every GASTO_IMPORTE column and also includes lines
        /// with no IVA. There is no ORDER BY, so rows come in whatever order the database returns.
        /// </summary>
        public DataTable ConsultaGridGasto(int COD_EMPRESA, int COD_GASTO)
        {
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            var sSQL = @"SELECT * FROM GASTO_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_GASTO = @COD_GASTO;";
            try
            {
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_EMPRESA, int COD_GASTO, int COD_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            var sSQL = @"SELECT * FROM GASTO_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND COD_GASTO = @COD_GASTO AND COD_CONCEPTO = @COD_CONCEPTO;";
            try
            {
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                lista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Only the columns that ConsultaGrid selects reach LlenaDatos. Each object therefore gets
        /// COD_CONCEPTO, CONCEPTO, IMPORTE and COD_GASTO_CONCEPTO. ID_COMPANY, COD_GASTO,
        /// COD_EMPRESA, COD_IVA and TIPO_CONCEPTO keep their defaults, so COD_IVA stays -1. POR_IVA
        /// and the description are dropped because GastoImporte has no property for them.
        /// </summary>
        public List<GastoImporte> CargarGrid(int COD_EMPRESA, int COD_GASTO)
        {
            GastoImporte objDato;
            List<GastoImporte> l_Datos = new List<GastoImporte>();

            DataTable dt = ConsultaGrid(COD_EMPRESA, COD_GASTO);
            foreach (DataRow dr in dt.Rows)
            {
                objDato = new GastoImporte();
                objDato.LlenaDatos(dr);
                l_Datos.Add(objDato);
            }

            return l_Datos;
        }

        /// <summary>
        /// If no row matches, the result is a new GastoImporte with its defaults (COD_CONCEPTO 0,
        /// COD_IVA -1), never null. Existe tells the two cases apart. If several rows were
        /// returned, each would overwrite the same object in turn, so the last row read wins.
        /// </summary>
        public GastoImporte CargarFicha(int CodEmpresa, int COD_GASTO, int COD_CONCEPTO)
        {
            GastoImporte objDato = new GastoImporte();
            DataTable dt = ConsultaFicha(CodEmpresa, COD_GASTO, COD_CONCEPTO);
            foreach (DataRow dr in dt.Rows)
            {
                objDato.LlenaDatos(dr);
            }
            return objDato;
        }

        /// <summary>
        /// Returns true when at least one row has this empresa, gasto and concept under the current
        /// company.
        /// </summary>
        public bool Existe(int CodEmpresa, int COD_GASTO, int COD_CONCEPTO)
        {
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            var sSQL = @"SELECT COD_GASTO FROM GASTO_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA AND COD_CONCEPTO = @COD_CONCEPTO;";
            try
            {
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                lista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                lista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lista, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if ((dt.Rows.Count) == 0) return false;
            else return true;
        }

        public int RecuperaId(int COD_EMPRESA, int COD_GASTO)
        {
            DataTable dt;
            ListaParamsProc lista = new ListaParamsProc();
            var sSQL = @"SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM GASTO_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO = @COD_GASTO AND COD_EMPRESA = @COD_EMPRESA;";
            try
            {
                lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                lista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lista, TRANS);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still returns one row, with a NULL value. DBNull.ToString() is
            // empty, so that case returns 0. Example: existing concepts 1, 2 and 5 give 5, and
            // Insert then uses 6. Only the first row is ever read.
            foreach (DataRow dr in dt.Rows)
            {
                string sResult = dr["MAX_REG"].ToString();
                if (sResult == string.Empty)
                    return 0;
                return Convert.ToInt32(sResult);
            }
            return 0;
        }
    }
}
