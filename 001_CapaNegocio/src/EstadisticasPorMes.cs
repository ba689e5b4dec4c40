using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Estadísticas anuales de órdenes de trabajo del taller y de siniestros: cada consulta cuenta
    /// los registros del año por mes (columnas 1 a 12 y TOTAL, como las pide la pantalla de
    /// estadísticas) y su _Grafico da VALOR y ARGUMENTO por grupo.
    /// </summary>
    public partial class Estadisticas
    {
        private const string OrdenTrabajo = "TALLER_ORDEN_TRABAJO TOT ";
        private const string JoinProveedor = "JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR) ";
        private const string JoinOrigenAveria = "JOIN TALLER_ORIGEN_AVERIA OA ON (TOT.ID_COMPANY = OA.ID_COMPANY AND TOT.COD_TALLER_ORIGEN_AVERIA = OA.COD_TALLER_ORIGEN_AVERIA) ";
        private const string JoinMecanico = "JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON (TOT.ID_COMPANY = TOTO.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO) " +
            "JOIN CONDUCTOR C ON (TOTO.ID_COMPANY = C.ID_COMPANY AND TOTO.COD_MECANICO = C.COD_CONDUCTOR) ";
        private const string JoinTipoVehiculo = "JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO) " +
            "JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) ";
        private const string TipoOrden = "CASE WHEN TOT.ORIGEN = 'CORRECTIVO' THEN 'CORRECTIVA' ELSE 'PREVENTIVA' END";

        public DataTable TallerOrdenTrabajoProveedor(int Ano) { return OrdenesPorMes(Ano, "P.COD_PROVEEDOR AS CODIGO, P.NOMBRE", JoinProveedor, "CODIGO"); }
        public DataTable TallerOrdenTrabajoProveedor_Grafico(int Ano) { return OrdenesGrafico(Ano, "CONCAT(P.COD_PROVEEDOR, ' - ', P.NOMBRE)", JoinProveedor); }
        public DataTable TallerOrdenTrabajoOrigenAveria(int Ano) { return OrdenesPorMes(Ano, "OA.COD_TALLER_ORIGEN_AVERIA, OA.DESCRIPCION", JoinOrigenAveria, "COD_TALLER_ORIGEN_AVERIA"); }
        public DataTable TallerOrdenTrabajoOrigenAveria_Grafico(int Ano) { return OrdenesGrafico(Ano, "OA.DESCRIPCION", JoinOrigenAveria); }
        public DataTable TallerOrdenTrabajoMecanico(int Ano) { return OrdenesPorMes(Ano, "C.COD_CONDUCTOR, C.NOMBRE", JoinMecanico, "COD_CONDUCTOR"); }
        public DataTable TallerOrdenTrabajoMecanico_Grafico(int Ano) { return OrdenesGrafico(Ano, "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)", JoinMecanico); }
        public DataTable TallerOrdenTrabajoTipoVehiculo(int Ano) { return OrdenesPorMes(Ano, "VT.COD_VEHICULO_TIPO, VT.DESCRIPCION", JoinTipoVehiculo, "COD_VEHICULO_TIPO"); }
        public DataTable TallerOrdenTrabajoTipoVehiculo_Grafico(int Ano) { return OrdenesGrafico(Ano, "VT.DESCRIPCION", JoinTipoVehiculo); }
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva(int Ano) { return OrdenesPorMes(Ano, "LEFT(" + TipoOrden + ", 1) AS CODIGO, " + TipoOrden + " AS DESCRIPCION", string.Empty, "CODIGO"); }
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva_Grafico(int Ano) { return OrdenesGrafico(Ano, TipoOrden, string.Empty); }

        private const string Siniestros = "SINIESTRO S ";
        private const string JoinCausa = "JOIN SINIESTRO_CAUSA SC ON (S.ID_COMPANY = SC.ID_COMPANY AND S.COD_SINIESTRO_CAUSA = SC.COD_SINIESTRO_CAUSA) ";
        private const string JoinImputacion = "JOIN GALLANEX_VALORES_FIJOS Z ON (S.IMPUTACION = Z.VALOR AND Z.TIPO = 'SINIESTRO_IMPUTACION') ";
        private const string JoinConductor = "JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR) ";

        public DataTable SiniestroCausa(int Ano) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "SC.COD_SINIESTRO_CAUSA, SC.DESCRIPCION", JoinCausa, "COD_SINIESTRO_CAUSA", null); }
        public DataTable SiniestroCausa_Grafico(int Ano) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "SC.DESCRIPCION", JoinCausa, null); }
        /// <summary>Siniestros del año por imputación (propio, contrario...).</summary>
        public DataTable SiniestroConductor(int Ano) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "Z.ID_REGISTRO, Z.DESCRIPCION_ES", JoinImputacion, "ID_REGISTRO", null); }
        public DataTable SiniestroConductor_Grafico(int Ano) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "Z.DESCRIPCION_ES", JoinImputacion, null); }
        /// <summary>Siniestros del año por conductor con la imputación dada ("P" o "C").</summary>
        public DataTable SiniestroConductor_PropioContrario(int Ano, string Imputacion) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "C.COD_CONDUCTOR, C.NOMBRE", JoinConductor, "COD_CONDUCTOR", Imputacion); }
        public DataTable SiniestroConductor_PropioContrario_Grafico(int Ano, string Imputacion) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)", JoinConductor, Imputacion); }

        private DataTable OrdenesPorMes(int Ano, string campos, string joins, string orden)
        {
            return ContarPorMes(Ano, OrdenTrabajo, "TOT.FECHA_ENTRADA", "TOT.COD_TALLER_ORDEN_TRABAJO", campos, joins, orden, null);
        }

        private DataTable OrdenesGrafico(int Ano, string argumento, string joins)
        {
            return ContarGrafico(Ano, OrdenTrabajo, "TOT.FECHA_ENTRADA", "TOT.COD_TALLER_ORDEN_TRABAJO", argumento, joins, null);
        }

        /// <summary>Año de la consulta, y la imputación del siniestro cuando se filtra por ella.</summary>
        private static ListaParamsProc ParametrosAno(int Ano, string Imputacion)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("DESDE", SqlDbType.Date, new DateTime(Ano, 1, 1));
            lParams.Add("HASTA", SqlDbType.Date, new DateTime(Ano, 12, 31));
            if (Imputacion != null) lParams.Add("IMPUTACION", SqlDbType.VarChar, Imputacion);
            return lParams;
        }

        private static string Filtro(string tabla, string fecha, string Imputacion)
        {
            return "WHERE " + tabla.Trim().Split(' ')[1] + ".ID_COMPANY = @ID_COMPANY AND " + fecha + " >= @DESDE AND " + fecha + " <= @HASTA " +
                (Imputacion != null ? "AND S.IMPUTACION = @IMPUTACION " : string.Empty);
        }

        private DataTable ContarPorMes(int Ano, string tabla, string fecha, string clave, string campos, string joins, string orden, string Imputacion)
        {
            String strQuery =
                "SELECT P.*, P.[1]+P.[2]+P.[3]+P.[4]+P.[5]+P.[6]+P.[7]+P.[8]+P.[9]+P.[10]+P.[11]+P.[12] AS TOTAL FROM (" +
                "    SELECT " + clave + " AS CLAVE_REGISTRO, MONTH(" + fecha + ") AS MES, " + campos + " " +
                "    FROM " + tabla + joins + Filtro(tabla, fecha, Imputacion) +
                ") AS S " +
                "PIVOT (COUNT(S.CLAVE_REGISTRO) FOR S.MES IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS P " +
                "ORDER BY " + orden + " ASC";
            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(strQuery, ParametrosAno(Ano, Imputacion));
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }

        private DataTable ContarGrafico(int Ano, string tabla, string fecha, string clave, string argumento, string joins, string Imputacion)
        {
            String strQuery =
                "SELECT COUNT(DISTINCT " + clave + ") AS VALOR, " + argumento + " AS ARGUMENTO " +
                "FROM " + tabla + joins + Filtro(tabla, fecha, Imputacion) +
                "GROUP BY " + argumento;
            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(strQuery, ParametrosAno(Ano, Imputacion));
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
    }
}
