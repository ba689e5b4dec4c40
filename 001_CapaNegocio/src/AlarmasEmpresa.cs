/*
 * Reads the company-level alarms of the current company from EMPRESA_ALARMA, joined to EMPRESA for
 * the company name, keeping those with ESTADO 1 whose date is within the given number of days,
 * past dates included.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class AlarmasEmpresa
    {
        public DataTable CargarAlarmasEmpresa(int dias)
        {
            string query;
            ListaParamsProc lstParams = new ListaParamsProc();

            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("NUM_DIAS_ALARMAS", SqlDbType.Int, dias);

            DataTable tabla = new DataTable();

            // The JOIN drops alarms without a matching EMPRESA row; DIAS is negative for overdue
            // alarms, and a NULL FECHA excludes the row.
            query =
            "SELECT A.COD_EMPRESA, A.ID_ALARMA, A.DESCRIPCION, A.FECHA, DATEDIFF(DAY,GETDATE(),A.FECHA) AS DIAS, E.NOMBRE " +
            "FROM EMPRESA_ALARMA A JOIN EMPRESA E ON (A.ID_COMPANY = E.ID_COMPANY AND A.COD_EMPRESA = E.COD_EMPRESA) " +
            "WHERE A.ID_COMPANY = @ID_COMPANY AND DATEDIFF(DAY,GETDATE(),A.FECHA) <= @NUM_DIAS_ALARMAS AND A.ESTADO = 1";

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(query, lstParams);
            }
            catch (Exception ex)
            {

            }
            return tabla;
        }
        public AlarmasEmpresa()
        {

        }
    }
}
