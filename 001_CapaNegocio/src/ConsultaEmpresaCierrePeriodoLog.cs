/*
 * Reads the EMPRESA_CIERRE_PERIODO_LOG table for the company in Globals.ID_COMPANY, running each
 * query through InterfaceSQL.EjecutarConsultaSQL with TRANS. ConsultaGrid lists one year's entries
 * for a company, newest first. ConsultaFicha fetches a single entry by its full key, and
 * CargarFicha maps that result onto an EmpresaCierrePeriodoLog. Existe tests the same key, and
 * RecuperaId returns the highest log code. Every query filters on Globals.ID_COMPANY, and any
 * failure reaches callers as a plain Exception carrying only the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEmpresaCierrePeriodoLog : ObjetoTransaccional
    {
        public ConsultaEmpresaCierrePeriodoLog() { }

        public DataTable ConsultaGrid(int COD_EMPRESA, int ANO)
        {
            DataTable _dtResultado;
            ListaParamsProc _lstParamsProc = new ListaParamsProc();
            // The stored UTC stamp is converted by DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE and returned
            // as LOG_FECHA_HORA, and the ORDER BY sorts on that converted alias.
            string _strSQL = "SELECT COD_EMPRESA, ANO, MES, COD_EMPRESA_CIERRE_PERIODO_LOG, ESTADO, MOTIVO, LOG_COD_USUARIO, LOG_USUARIO, LOG_MAC_EQUIPO, LOG_NOMBRE_EQUIPO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(LOG_FECHA_HORA_UTC, @FECHA_HORA) AS LOG_FECHA_HORA " +
                            "FROM EMPRESA_CIERRE_PERIODO_LOG " +
                            "WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO " +
                            "ORDER BY LOG_FECHA_HORA DESC;";
            try
            {
                _lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                _lstParamsProc.Add("ANO", SqlDbType.Int, ANO);
                // Supplies the client machine's current local time as the second argument of the
                // conversion function in the SELECT.
                _lstParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, DateTime.Now);
                _dtResultado = InterfaceSQL.EjecutarConsultaSQL(_strSQL, _lstParamsProc, TRANS);
            }
            catch (Exception err)
            {
                // Only the message text is carried over, so callers cannot tell the original
                // exception type apart.
                throw new Exception(err.Message);
            }
            return _dtResultado;
        }

        public DataTable ConsultaFicha(int COD_EMPRESA, int ANO, int MES, int COD_EMPRESA_CIERRE_PERIODO_LOG)
        {
            DataTable _dtResultado;
            ListaParamsProc _lstParamsProc = new ListaParamsProc();
            // Same columns and time conversion as ConsultaGrid, but it is narrowed to one entry by
            // adding MES and COD_EMPRESA_CIERRE_PERIODO_LOG to the filter.
            string _strSQL = "SELECT COD_EMPRESA, ANO, MES, COD_EMPRESA_CIERRE_PERIODO_LOG, ESTADO, MOTIVO, LOG_COD_USUARIO, LOG_USUARIO, LOG_MAC_EQUIPO, LOG_NOMBRE_EQUIPO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(LOG_FECHA_HORA_UTC, @FECHA_HORA) AS LOG_FECHA_HORA " +
                            "FROM EMPRESA_CIERRE_PERIODO_LOG " +
                            "WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES AND COD_EMPRESA_CIERRE_PERIODO_LOG = @COD_EMPRESA_CIERRE_PERIODO_LOG;";
            try
            {
                _lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                _lstParamsProc.Add("ANO", SqlDbType.Int, ANO);
                _lstParamsProc.Add("MES", SqlDbType.Int, MES);
                _lstParamsProc.Add("COD_EMPRESA_CIERRE_PERIODO_LOG", SqlDbType.Int, COD_EMPRESA_CIERRE_PERIODO_LOG);
                _lstParamsProc.Add("FECHA_HORA", SqlDbType.DateTime, DateTime.Now);
                _dtResultado = InterfaceSQL.EjecutarConsultaSQL(_strSQL, _lstParamsProc, TRANS);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            return _dtResultado;
        }

        public EmpresaCierrePeriodoLog CargarFicha(int COD_EMPRESA, int ANO, int MES, int COD_EMPRESA_CIERRE_PERIODO_LOG)
        {
            // If no row matches, this fresh object is returned without being filled.
            EmpresaCierrePeriodoLog _objEmpresaCierrePeriodoLog = new EmpresaCierrePeriodoLog();

            foreach (DataRow _drFila in ConsultaFicha(COD_EMPRESA, ANO, MES, COD_EMPRESA_CIERRE_PERIODO_LOG).Rows)
            {
                // Each matching row is passed to LlenaDatos in turn, so with several rows the last
                // one read is what the object holds.
                _objEmpresaCierrePeriodoLog.LlenaDatos(_drFila);
            }

            return _objEmpresaCierrePeriodoLog;
        }

        public bool Existe(int COD_EMPRESA, int ANO, int MES, int COD_EMPRESA_CIERRE_PERIODO_LOG)
        {
            DataTable _dtResultado;
            ListaParamsProc _lstParamsProc = new ListaParamsProc();
            // Only ID_COMPANY is selected because the result is used just to check whether any row
            // came back.
            string _strSQL = "SELECT ID_COMPANY FROM EMPRESA_CIERRE_PERIODO_LOG WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES AND COD_EMPRESA_CIERRE_PERIODO_LOG = @COD_EMPRESA_CIERRE_PERIODO_LOG;";
            try
            {
                _lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParamsProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                _lstParamsProc.Add("ANO", SqlDbType.Int, ANO);
                _lstParamsProc.Add("MES", SqlDbType.Int, MES);
                _lstParamsProc.Add("COD_EMPRESA_CIERRE_PERIODO_LOG", SqlDbType.Int, COD_EMPRESA_CIERRE_PERIODO_LOG);
                _dtResultado = InterfaceSQL.EjecutarConsultaSQL(_strSQL, _lstParamsProc, TRANS);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

            // One or more rows means the key exists.
            if (_dtResultado.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            DataTable _dtResultado;
            ListaParamsProc _lstParamsProc = new ListaParamsProc();
            // The maximum is taken across the whole company, not per COD_EMPRESA, ANO or MES. For
            // example, if stored codes are 3 and 7, the result is 7.
            string _strSQL = "SELECT MAX(COD_EMPRESA_CIERRE_PERIODO_LOG) AS MAX_REG FROM EMPRESA_CIERRE_PERIODO_LOG WHERE ID_COMPANY = @ID_COMPANY;";
            try
            {
                _lstParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _dtResultado = InterfaceSQL.EjecutarConsultaSQL(_strSQL, _lstParamsProc, TRANS);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }

            foreach (DataRow _drFila in _dtResultado.Rows)
            {
                string _strId = _drFila["MAX_REG"].ToString();
                // On an empty table MAX yields NULL, which ToString turns into an empty string, so
                // the method returns 0.
                if (_strId == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(_strId);
            }
            // Without GROUP BY, MAX returns one row even on an empty table, so this line is
            // reached only if the query returns no rows at all.
            return 0;
        }
    }
}
