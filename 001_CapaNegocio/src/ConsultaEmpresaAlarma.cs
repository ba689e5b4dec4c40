/*
 * Reads alarm rows from EMPRESA_ALARMA for one company code, always filtered by Globals.ID_COMPANY
 * as well, through parameterized queries run by InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid
 * returns all rows for a company code, and ConsultaFicha returns the rows for one alarm.
 * CargarFicha turns the ConsultaFicha rows into an EmpresaAlarma. Existe reports whether an alarm
 * row is present, and RecuperaId returns the highest ID_ALARMA. Each query method catches any
 * exception and throws a new Exception that carries only the original message.
 */
using System;

//Referencias
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEmpresaAlarma
    {
        public ConsultaEmpresaAlarma() { }

        public DataTable ConsultaGrid(int COD_EMPRESA)
        {
            DataTable tbTabla = new DataTable();

            ListaParamsProc parametros = new ListaParamsProc();

            string strCmd = String.Format("SELECT * FROM EMPRESA_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA ORDER BY COD_EMPRESA ASC");

            parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);

            try
            {
                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros);

            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

            return tbTabla;
        }

        public DataTable ConsultaFicha(int COD_EMPRESA, int ID_ALARMA)
        {
            DataTable tbTabla = new DataTable();
            ListaParamsProc parametros = new ListaParamsProc();

            try
            {
                string strCmd = String.Format("SELECT * FROM EMPRESA_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ID_ALARMA = @ID_ALARMA");

                parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
                parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
                parametros.Add("ID_ALARMA", SqlDbType.Int, (object)ID_ALARMA);

                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strCmd, parametros);

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

            return tbTabla;
        }

        public EmpresaAlarma CargarFicha(int COD_EMPRESA, int ID_ALARMA)
        {
            EmpresaAlarma objFicha = new EmpresaAlarma();

            // With no matching row the loop body never runs, so the caller gets a freshly
            // constructed EmpresaAlarma. With several rows, LlenaDatos is called once per row, and
            // the last row is passed last.
            foreach (DataRow row in ConsultaFicha(COD_EMPRESA, ID_ALARMA).Rows)
            {
                objFicha.LlenaDatos(row);
            }

            return objFicha;
        }

        public Boolean Existe(int COD_EMPRESA, int ID_ALARMA)
        {
            string strSQL;
            DataTable tbTabla;
            ListaParamsProc parametros = new ListaParamsProc();

            strSQL = "SELECT ID_ALARMA FROM EMPRESA_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ID_ALARMA = @ID_ALARMA";
            parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
            parametros.Add("ID_ALARMA", SqlDbType.Int, (object)ID_ALARMA);

            try
            {
                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            // Only presence matters. Any row count above zero, including duplicate rows, gives
            // true.
            if (tbTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId(int COD_EMPRESA)
        {
            string strSQL;
            DataTable tbTabla;
            ListaParamsProc parametros = new ListaParamsProc();

            // MAX over no matching rows still yields one row, with MAX_REG set to DBNull. The loop
            // below turns that into 0.
            strSQL = "SELECT MAX(ID_ALARMA) AS MAX_REG FROM EMPRESA_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA";

            parametros.Add("ID_COMPANY", SqlDbType.Int, (object)Globals.ID_COMPANY);
            parametros.Add("COD_EMPRESA", SqlDbType.Int, (object)COD_EMPRESA);
            try
            {
                tbTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, parametros);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            foreach (DataRow row in tbTabla.Rows)
            {
                // DBNull converts to an empty string here, so a company code with no alarms
                // returns 0. For example, stored IDs 1, 2 and 5 give MAX_REG 5, and the method
                // returns 5.
                string str = row["MAX_REG"].ToString();
                if (str == String.Empty)
                    return 0;

                return Convert.ToInt32(str);
            }
            // Reached only if the query returns no row at all.
            return 0;
        }
    }
}
