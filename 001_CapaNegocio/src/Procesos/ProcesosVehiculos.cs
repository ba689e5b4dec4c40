using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio.Procesos
{
    /// <summary>
    /// Processes on a vehicle that reach the services it is assigned to, scoped to the current
    /// company.
    /// </summary>
    public class ProcesosVehiculos : ObjetoTransaccional
    {
        /// <summary>
        /// Takes the vehicle off its discretionary services and route trips leaving on the leave
        /// date or later; drivers and hours stay. With TRANS set the caller commits or rolls back.
        /// </summary>
        public int DesvincularVehiculoDeServicios(int codVehiculo, DateTime fechaBaja)
        {
            int res;
            ListaParamsProc parametros = new ListaParamsProc();
            String sql = "UPDATE SERV_DISCRE SET COD_VEHICULO = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND FECHA_SALIDA >= @FECHA_BAJA; "
                       + "UPDATE SERV_REITERACION SET COD_VEHICULO = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND FECHA_SALIDA >= @FECHA_BAJA; ";

            SqlTransaction trans;
            if (TRANS == null) trans = InterfaceSQL.AbrirTransaccion();
            else trans = TRANS;

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_VEHICULO", SqlDbType.Int, codVehiculo);
            parametros.Add("FECHA_BAJA", SqlDbType.Date, fechaBaja);

            res = InterfaceSQL.EjecutarComandoSQL(sql, parametros, trans);
            if (res == -1)
            {
                if (TRANS == null) trans.Rollback();
            }
            else
            {
                if (TRANS == null) trans.Commit();
            }

            return res;
        }
    }
}
