/*
 * Reads the current company's calendars from the CALENDARIO table and turns the rows into
 * Calendario objects. ConsultaGrid and ConsultaFicha return the raw tables, and CargarGrid and
 * CargarFicha call Calendario.LlenaDatos on each row. Existe and RecuperaId answer key questions
 * for the same table. These queries pass the TRANS member inherited from ObjetoTransaccional and
 * rewrap errors with the type name. Two further queries list the routes tied to a calendar and the
 * calendar log, both without TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCalendario : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaCalendario()
        {
            Init();
        }

        private void Init()
        {
            // The full type name, Capa_Negocio.ConsultaCalendario, is put before the message of
            // rewrapped errors with no separator; the original exception is not attached as the
            // inner exception.
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CALENDARIO WHERE ID_COMPANY=@ID_COMPANY", lParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            return dtbConsulta;
        }

        public DataTable ConsultaFicha(int COD_CALENDARIO)
        {
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            try
            {
                lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);

                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CALENDARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO;", lParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            return dtbConsulta;
        }

        public List<Calendario> CargarGrid()
        {
            Calendario oCalendario;
            List<Calendario> lstCalendario = new List<Calendario>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oCalendario = new Calendario();
                oCalendario.LlenaDatos(dr);
                lstCalendario.Add(oCalendario);
            }

            return lstCalendario;
        }

        /// <summary>
        /// If no row matches, the freshly constructed Calendario is returned as it is. If several
        /// rows matched, each LlenaDatos call overwrites the previous one, so the last row's
        /// non-empty values win.
        /// </summary>
        public Calendario CargarFicha(int COD_CALENDARIO)
        {
            Calendario oCalendario = new Calendario();

            foreach (DataRow dr in ConsultaFicha(COD_CALENDARIO).Rows)
            {
                oCalendario.LlenaDatos(dr);
            }
            return oCalendario;
        }

        public Boolean Existe(int COD_CALENDARIO)
        {
            String sComando;
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            sComando = "SELECT ID_COMPANY FROM CALENDARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO;";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sComando, lParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            if (dtbConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the company's highest calendar code, or 0 when it has none. MAX over no rows
        /// still yields one row whose MAX_REG is NULL, and ToString turns that into an empty
        /// string, hence the 0; with codes 3 and 7 the result is 7. The final return 0 covers an
        /// empty result table.
        /// </summary>
        public int RecuperaId()
        {
            String sComando;
            DataTable dtbConsulta;

            ListaParamsProc lParam = new ListaParamsProc();

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sComando = "SELECT MAX(COD_CALENDARIO) AS MAX_REG FROM CALENDARIO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sComando, lParam, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            foreach (DataRow dr in dtbConsulta.Rows)
            {
                String iMaxReg = dr["MAX_REG"].ToString();

                if (iMaxReg == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iMaxReg);
            }

            return 0;
        }


        public DataTable ConsultaRutasRelacionadas(int CodCalendario)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CALENDARIO", SqlDbType.Int, CodCalendario);

            // HORA_SALIDA is cast to TIME so only the time of day is returned. The inner join with
            // CLIENTE drops any route that has no client row for the same company.
            string sql = @"SELECT COD_SERV_RUTA, DESCRIPCION, CAST(HORA_SALIDA AS TIME) HORA_SALIDA, C.NOMBRE, R.REFERENCIA FROM SERV_RUTA R
JOIN CLIENTE C ON (R.ID_COMPANY=C.ID_COMPANY AND R.COD_CLIENTE=C.COD_CLIENTE)
WHERE R.ID_COMPANY = @ID_COMPANY AND R.COD_CALENDARIO = @COD_CALENDARIO";

            // If the query throws, this empty table with no columns is returned instead, so the
            // caller gets no exception and cannot tell a failure apart from a calendar that has no
            // routes.
            DataTable dtbConsulta = new DataTable();
            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
            }
            catch (Exception)
            {
            }

            return dtbConsulta;
        }

        public DataTable ConsultaLogCalendario()
        {
            // Lists the newest entries first, and the LIKE filter drops every user name that
            // contains VOLCANO. There is no try block, so errors reach the caller unchanged.
            string sql = @"SELECT FECHA_HORA, MENSAJE, NOMBRE_USUARIO FROM LOG_CALENDARIO 
WHERE ID_COMPANY=@ID_COMPANY AND NOMBRE_USUARIO NOT LIKE '%VOLCANO%' 
ORDER BY FECHA_HORA DESC";

            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            return InterfaceSQL.EjecutarConsultaSQL(sql, parametros);
        }
    }
}
