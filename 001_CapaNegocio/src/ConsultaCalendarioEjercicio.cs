/*
 * Queries the per-year month data of the current company's calendars in CALENDARIO_EJERCICIO.
 * ConsultaGrid lists every calendar together with the given year's entry where one exists.
 * ConsultaFicha and Existe look up one calendar code and year, and CargarFicha wraps ConsultaFicha
 * into a CalendarioEjercicio object. Unlike ConsultaCalendario, this class has no base class and
 * passes no transaction to InterfaceSQL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCalendarioEjercicio 
    {
        private string _sOrigenError;

        public ConsultaCalendarioEjercicio()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        public DataTable ConsultaGrid(Int32 Ano)
        {
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("ANO", SqlDbType.Int, Ano);

            try
            {
                // The year test sits in the ON clause of the LEFT JOIN, not in WHERE, so a
                // calendar with no entry for the requested year still appears, with EJERCICIO
                // NULL, instead of being filtered out.
                String sql = @"SELECT C.COD_CALENDARIO, C.DESCRIPCION, CE.EJERCICIO FROM CALENDARIO C 
LEFT JOIN CALENDARIO_EJERCICIO CE ON (C.ID_COMPANY=CE.ID_COMPANY AND C.COD_CALENDARIO=CE.COD_CALENDARIO AND CE.EJERCICIO = @ANO)
WHERE C.ID_COMPANY = @ID_COMPANY
ORDER BY C.DESCRIPCION";

                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sql, lParam);
            }
            catch (Exception ex)
            {
                // The full type name is put before the message, and the original exception is not
                // attached as the inner exception.
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            return dtbConsulta;
        }

        public DataTable ConsultaFicha(int COD_CALENDARIO, int EJERCICIO)
        {
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            try
            {
                lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
                lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);

                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CALENDARIO_EJERCICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO AND EJERCICIO=@EJERCICIO;", lParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message.ToString());
            }

            return dtbConsulta;
        }

       /// <summary>
       /// When no row matches, the result keeps the constructor defaults from
       /// CalendarioEjercicio.Init: codes 0 and empty months. Existe is the direct way to tell a
       /// missing record from an empty one.
       /// </summary>
       public CalendarioEjercicio CargarFicha(int COD_CALENDARIO, int EJERCICIO)
        {
            CalendarioEjercicio oCalendarioEjercicio = new CalendarioEjercicio();

            foreach (DataRow dr in ConsultaFicha(COD_CALENDARIO, EJERCICIO).Rows)
            {
                oCalendarioEjercicio.LlenaDatos(dr);
            }
            return oCalendarioEjercicio;
        }

        public Boolean Existe(int COD_CALENDARIO, int EJERCICIO)
        {
            String sComando;
            DataTable dtbConsulta;
            ListaParamsProc lParam = new ListaParamsProc();

            sComando = "SELECT ID_COMPANY FROM CALENDARIO_EJERCICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CALENDARIO=@COD_CALENDARIO AND EJERCICIO=@EJERCICIO;";
            lParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParam.Add("COD_CALENDARIO", SqlDbType.Int, COD_CALENDARIO);
            lParam.Add("EJERCICIO", SqlDbType.Int, EJERCICIO);

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sComando, lParam);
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
    }
}
