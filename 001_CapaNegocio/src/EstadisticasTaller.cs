using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Estadísticas de órdenes de trabajo del taller por año (pantalla de estadísticas de taller):
    /// cada consulta cuenta las órdenes por mes (columnas 1 a 12, como TallerRevisionVisualVehiculo)
    /// y su _Grafico da VALOR y ARGUMENTO por grupo.
    /// </summary>
    public partial class Estadisticas
    {
        private const string JoinProveedor = "JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR) ";
        private const string JoinOrigenAveria = "JOIN TALLER_ORIGEN_AVERIA OA ON (TOT.ID_COMPANY = OA.ID_COMPANY AND TOT.COD_TALLER_ORIGEN_AVERIA = OA.COD_TALLER_ORIGEN_AVERIA) ";
        private const string JoinMecanico = "JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON (TOT.ID_COMPANY = TOTO.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO) " +
            "JOIN CONDUCTOR C ON (TOTO.ID_COMPANY = C.ID_COMPANY AND TOTO.COD_MECANICO = C.COD_CONDUCTOR) ";
        private const string JoinTipoVehiculo = "JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO) " +
            "JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) ";
        private const string TipoOrden = "CASE WHEN TOT.ORIGEN = 'CORRECTIVO' THEN 'CORRECTIVA' ELSE 'PREVENTIVA' END";

        public DataTable TallerOrdenTrabajoProveedor(int Ano) { return TallerOrdenTrabajoPorMes(Ano, "P.COD_PROVEEDOR AS CODIGO, P.NOMBRE", JoinProveedor, "CODIGO"); }
        public DataTable TallerOrdenTrabajoProveedor_Grafico(int Ano) { return TallerOrdenTrabajoGrafico(Ano, "CONCAT(P.COD_PROVEEDOR, ' - ', P.NOMBRE)", JoinProveedor); }
        public DataTable TallerOrdenTrabajoOrigenAveria(int Ano) { return TallerOrdenTrabajoPorMes(Ano, "OA.COD_TALLER_ORIGEN_AVERIA, OA.DESCRIPCION", JoinOrigenAveria, "OA.COD_TALLER_ORIGEN_AVERIA"); }
        public DataTable TallerOrdenTrabajoOrigenAveria_Grafico(int Ano) { return TallerOrdenTrabajoGrafico(Ano, "OA.DESCRIPCION", JoinOrigenAveria); }
        public DataTable TallerOrdenTrabajoMecanico(int Ano) { return TallerOrdenTrabajoPorMes(Ano, "C.COD_CONDUCTOR, C.NOMBRE", JoinMecanico, "C.COD_CONDUCTOR"); }
        public DataTable TallerOrdenTrabajoMecanico_Grafico(int Ano) { return TallerOrdenTrabajoGrafico(Ano, "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)", JoinMecanico); }
        public DataTable TallerOrdenTrabajoTipoVehiculo(int Ano) { return TallerOrdenTrabajoPorMes(Ano, "VT.COD_VEHICULO_TIPO, VT.DESCRIPCION", JoinTipoVehiculo, "VT.COD_VEHICULO_TIPO"); }
        public DataTable TallerOrdenTrabajoTipoVehiculo_Grafico(int Ano) { return TallerOrdenTrabajoGrafico(Ano, "VT.DESCRIPCION", JoinTipoVehiculo); }
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva(int Ano) { return TallerOrdenTrabajoPorMes(Ano, "LEFT(" + TipoOrden + ", 1) AS CODIGO, " + TipoOrden + " AS DESCRIPCION", string.Empty, "CODIGO"); }
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva_Grafico(int Ano) { return TallerOrdenTrabajoGrafico(Ano, TipoOrden, string.Empty); }

        private static ListaParamsProc ParametrosAno(int Ano)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, new DateTime(Ano, 1, 1));
            lParams.Add("HASTA", SqlDbType.Date, new DateTime(Ano, 12, 31));
            return lParams;
        }

        private DataTable TallerOrdenTrabajoPorMes(int Ano, string campos, string joins, string orden)
        {
            String strQuery =
                "SELECT * FROM (" +
                "    SELECT TOT.COD_TALLER_ORDEN_TRABAJO, MONTH(TOT.FECHA_ENTRADA) AS MES, " + campos + " " +
                "    FROM TALLER_ORDEN_TRABAJO TOT " + joins +
                "    WHERE TOT.ID_COMPANY = @ID_COMPANY AND TOT.FECHA_ENTRADA >= @DESDE AND TOT.FECHA_ENTRADA <= @HASTA " +
                ") AS S " +
                "PIVOT (COUNT(S.COD_TALLER_ORDEN_TRABAJO) FOR S.MES IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS P " +
                "ORDER BY " + orden.Substring(orden.IndexOf('.') + 1) + " ASC";
            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(strQuery, ParametrosAno(Ano));
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }

        private DataTable TallerOrdenTrabajoGrafico(int Ano, string argumento, string joins)
        {
            String strQuery =
                "SELECT COUNT(DISTINCT TOT.COD_TALLER_ORDEN_TRABAJO) AS VALOR, " + argumento + " AS ARGUMENTO " +
                "FROM TALLER_ORDEN_TRABAJO TOT " + joins +
                "WHERE TOT.ID_COMPANY = @ID_COMPANY AND TOT.FECHA_ENTRADA >= @DESDE AND TOT.FECHA_ENTRADA <= @HASTA " +
                "GROUP BY " + argumento;
            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(strQuery, ParametrosAno(Ano));
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
    }
}
