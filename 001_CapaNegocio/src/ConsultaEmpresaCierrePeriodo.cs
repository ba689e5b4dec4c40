/*
 * Reads period-close rows from EMPRESA_CIERRE_PERIODO, keyed by Globals.ID_COMPANY, company code,
 * year (ANO) and month (MES), and passes the inherited TRANS member to
 * InterfaceSQL.EjecutarConsultaSQL on every query. ConsultaGrid lists all rows for a year,
 * ConsultaFicha fetches one month, and CargarFicha loads that month into an EmpresaCierrePeriodo.
 * Existe tests whether the month has any row. FacturaEnPeriodoDeCierre takes a date and tells
 * whether that month is not marked closed. Every query wraps failures in a new Exception carrying
 * only the original message.
 */
using System;

//Referencias
using System.Data;


namespace Capa_Negocio
{
    public class ConsultaEmpresaCierrePeriodo : ObjetoTransaccional
    {
        public ConsultaEmpresaCierrePeriodo() { }        

        public DataTable ConsultaGrid(int COD_EMPRESA, int ANO)
        {
            DataTable tbTabla = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();
            string strCmd = "SELECT * FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO;";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
                parametros.Add("ANO", SqlDbType.Int, (object)ANO);

                // TRANS is handed to the query, so whatever it holds when the method is called
                // decides how the query runs. This class reads TRANS but never sets it.
                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return tbTabla;
        }

        public DataTable ConsultaFicha(int COD_EMPRESA, int ANO, int MES)
        {
            DataTable tbTabla = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();
            string strCmd = "SELECT * FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES;";

            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
                parametros.Add("ANO", SqlDbType.Int, (object)ANO);
                parametros.Add("MES", SqlDbType.Int, (object)MES);

                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return tbTabla;
        }

        public EmpresaCierrePeriodo CargarFicha(int COD_EMPRESA, int ANO, int MES)
        {
            EmpresaCierrePeriodo objEmpresaCierrePeriodo = new EmpresaCierrePeriodo();

            // No matching row leaves a default EmpresaCierrePeriodo. If the table holds more than
            // one row for the same month, LlenaDatos runs once per row, in row order.
            foreach (DataRow row in ConsultaFicha(COD_EMPRESA, ANO, MES).Rows)
            {
                objEmpresaCierrePeriodo.LlenaDatos(row);
            }

            return objEmpresaCierrePeriodo;
        }

        public Boolean Existe(int COD_EMPRESA, int ANO, int MES)
        {
            DataTable tbTabla = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();
            string strCmd = "SELECT ID_COMPANY FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES;";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
                parametros.Add("ANO", SqlDbType.Int, (object)ANO);
                parametros.Add("MES", SqlDbType.Int, (object)MES);

                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            // Any row for the month counts, whatever its ESTADO, so a month with a row that is not
            // closed still returns true.
            if (tbTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public Boolean FacturaEnPeriodoDeCierre(int COD_EMPRESA, DateTime fecha_factura)
        {
            DataTable tbTabla = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();

            // Only the year and month of the date are used, so the day and the time of day never
            // change the result. A date in March of year Y queries ANO = Y and MES = 3.
            int Ano = fecha_factura.Year;
            int Mes = fecha_factura.Month;

            string strCmd = "SELECT ESTADO FROM EMPRESA_CIERRE_PERIODO WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES;";
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
                parametros.Add("ANO", SqlDbType.Int, (object)Ano);
                parametros.Add("MES", SqlDbType.Int, (object)Mes);

                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            // A month with no row returns true, the same as a month whose row is not closed.
            if (tbTabla.Rows.Count == 0)
                return true;
            else
            {
                // Only the first row is inspected, and only the exact string C returns false. Any
                // other ESTADO returns true, including lowercase c, padded values and DBNull,
                // which converts to an empty string.
                if (Convert.ToString(tbTabla.Rows[0]["ESTADO"]) == "C")
                    return false;
                else
                    return true;
            }
        }
    }
}
