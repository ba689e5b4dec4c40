/*
 * Reads the activity rows of an expense from GASTO_ACTIVIDAD. Each query is keyed by
 * Globals.ID_COMPANY plus the expense and company codes the caller gives. Every method builds a
 * ListaParamsProc, runs one parameterized SELECT through InterfaceSQL, and wraps any failure in a
 * new Exception whose message starts with the type name. ConsultaFicha, Existe and RecuperaId pass
 * the inherited TRANS, so they can run inside a transaction a caller has set.
 * GastoActividad.Insert uses this with RecuperaId to pick the next activity code.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaGastoActividad : ObjetoTransaccional
    {
        /// <summary>
        /// Init sets this once to the full type name, e.g. Capa_Negocio.ConsultaGastoActividad, and
        /// it is put in front of error messages with no separator.
        /// </summary>
        string _sOrigenError;

        public ConsultaGastoActividad()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        #region ConsultaGrid
        /// <summary>
        /// Returns every activity of one expense and company, each with its document code from
        /// GASTO_ACTIVIDAD_DOCUMENTO. The LEFT JOIN gives one row per linked document, so an
        /// activity with two documents appears twice and one with none appears once with a null
        /// COD_DOCUMENTO. Unlike the other queries here, it does not pass TRANS.
        /// </summary>
        public DataTable ConsultaGrid(int CodGasto, int CodEmpresa)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, CodGasto);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            string sSql = "SELECT PA.*, PAD.COD_DOCUMENTO "
                        + "FROM GASTO_ACTIVIDAD PA "
                        + "LEFT JOIN GASTO_ACTIVIDAD_DOCUMENTO PAD ON(PA.ID_COMPANY= PAD.ID_COMPANY AND PA.COD_GASTO= PAD.COD_GASTO "
                        + "AND PA.COD_EMPRESA=PAD.COD_EMPRESA AND PA.COD_ACTIVIDAD= PAD.COD_ACTIVIDAD) "
                        + "WHERE PA.ID_COMPANY = @ID_COMPANY AND PA.COD_GASTO = @COD_GASTO AND PA.COD_EMPRESA = @COD_EMPRESA";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, Parametros);
            }
            catch (Exception e)
            {
                // Only the message text of the caught exception goes into the new one, with the
                // type name in front.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }
        #endregion

        #region consultaFicha y CargarFicha
        public DataTable ConsultaFicha(int COD_GASTO, int COD_EMPRESA, int COD_ACTIVIDAD)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
                Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_ACTIVIDAD " +
                                                        "WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO " +
                                                        "AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;", Parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Builds a GastoActividad from the ConsultaFicha result. With no matching row the object
        /// keeps its Init defaults (zero codes, empty strings), and if several rows came back, the
        /// values of the last one filled in remain.
        /// </summary>
        public GastoActividad CargarFicha(int COD_GASTO, int COD_EMPRESA, int COD_ACTIVIDAD)
        {
            GastoActividad oGastoActividad = new GastoActividad();

            foreach (DataRow dr in ConsultaFicha(COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD).Rows)
            {
                oGastoActividad.LlenaDatos(dr);
            }

            return oGastoActividad;
        }
        #endregion

        #region Existe
        /// <summary>
        /// True when at least one row matches the full four-part key within the current company.
        /// </summary>
        public bool Existe(int COD_GASTO, int COD_EMPRESA, int COD_ACTIVIDAD)
        {
            string sSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            sSql = "SELECT ID_COMPANY FROM GASTO_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            Parametros.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, Parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion

        #region RecuperaId
        /// <summary>
        /// Returns the highest COD_ACTIVIDAD for the expense and company, or 0 when there is none.
        /// MAX over no rows still returns one row holding NULL, whose ToString is empty, and that
        /// maps to 0. For example, existing codes 1, 2 and 5 give 5.
        /// </summary>
        public int RecuperaId(int CodGasto, int CodEmpresa)
        {
            string sSql;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_GASTO", SqlDbType.Int, CodGasto);
            Parametros.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            sSql = "SELECT MAX(COD_ACTIVIDAD) AS MAX_REG FROM GASTO_ACTIVIDAD WHERE ID_COMPANY=@ID_COMPANY" +
                                " AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, Parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string _COD = dr["MAX_REG"].ToString();

                if (_COD == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(_COD);
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }
        #endregion

    }
}
