/*
 * Builds and runs year statistics for workshop work orders, claims and survey answers. Each public
 * pair hands a base table with its alias, the joins that bring in the grouping columns and the
 * fields to group by to a generic builder. ContarPorMes pivots record counts into month columns,
 * MediaPorMes averages survey marks per month, and ContarGrafico and MediaGrafico return one VALOR
 * per ARGUMENTO for a chart. All of them limit rows through Filtro to the current company and the
 * year range, take their parameters from ParametrosAno and run through Consultar, so a query error
 * comes back as an empty table, not an exception.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Estadísticas anuales de órdenes de trabajo del taller, de siniestros y de encuestas: cada consulta cuenta
    /// los registros del año por mes (columnas 1 a 12 y TOTAL, como las pide la pantalla de
    /// estadísticas), o da la nota media en las de Media, y su _Grafico da VALOR y ARGUMENTO por grupo.
    /// </summary>
    public partial class Estadisticas
    {
        /// <summary>
        /// Base tables are written as "TABLE ALIAS " with one inner space and a trailing space:
        /// Filtro reads the alias as the second word, and the trailing space keeps the joins that
        /// follow apart from the alias.
        /// </summary>
        private const string OrdenTrabajo = "TALLER_ORDEN_TRABAJO TOT ";
        private const string JoinProveedor = "JOIN PROVEEDOR P ON (TOT.ID_COMPANY = P.ID_COMPANY AND TOT.COD_PROVEEDOR = P.COD_PROVEEDOR) ";
        private const string JoinOrigenAveria = "JOIN TALLER_ORIGEN_AVERIA OA ON (TOT.ID_COMPANY = OA.ID_COMPANY AND TOT.COD_TALLER_ORIGEN_AVERIA = OA.COD_TALLER_ORIGEN_AVERIA) ";
        /// <summary>
        /// An order with several operators yields one joined row per operator, so the order is
        /// counted under each mechanic who worked on it.
        /// </summary>
        private const string JoinMecanico = "JOIN TALLER_ORDEN_TRABAJO_OPERARIO TOTO ON (TOT.ID_COMPANY = TOTO.ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = TOTO.COD_TALLER_ORDEN_TRABAJO) " +
            "JOIN CONDUCTOR C ON (TOTO.ID_COMPANY = C.ID_COMPANY AND TOTO.COD_MECANICO = C.COD_CONDUCTOR) ";
        /// <summary>
        /// Orders reach their vehicle type through two inner joins, so an order whose vehicle or
        /// vehicle type has no matching row is left out of these counts.
        /// </summary>
        private const string JoinTipoVehiculo = "JOIN VEHICULO V ON (TOT.ID_COMPANY = V.ID_COMPANY AND TOT.COD_VEHICULO = V.COD_VEHICULO) " +
            "JOIN VEHICULO_TIPO VT ON (V.ID_COMPANY = VT.ID_COMPANY AND V.COD_VEHICULO_TIPO = VT.COD_VEHICULO_TIPO) ";
        /// <summary>
        /// Only ORIGEN = 'CORRECTIVO' gives CORRECTIVA; any other value, NULL included, falls into
        /// PREVENTIVA.
        /// </summary>
        private const string TipoOrden = "CASE WHEN TOT.ORIGEN = 'CORRECTIVO' THEN 'CORRECTIVA' ELSE 'PREVENTIVA' END";

        /// <summary>
        /// The last argument becomes the ORDER BY of the outer pivot query, so it must name an
        /// output column without a table alias, such as CODIGO, which the AS in the fields defines.
        /// </summary>
        public DataTable TallerOrdenTrabajoProveedor(int Ano) { return OrdenesPorMes(Ano, "P.COD_PROVEEDOR AS CODIGO, P.NOMBRE", JoinProveedor, "CODIGO"); }
        public DataTable TallerOrdenTrabajoProveedor_Grafico(int Ano) { return OrdenesGrafico(Ano, "CONCAT(P.COD_PROVEEDOR, ' - ', P.NOMBRE)", JoinProveedor); }
        public DataTable TallerOrdenTrabajoOrigenAveria(int Ano) { return OrdenesPorMes(Ano, "OA.COD_TALLER_ORIGEN_AVERIA, OA.DESCRIPCION", JoinOrigenAveria, "COD_TALLER_ORIGEN_AVERIA"); }
        public DataTable TallerOrdenTrabajoOrigenAveria_Grafico(int Ano) { return OrdenesGrafico(Ano, "OA.DESCRIPCION", JoinOrigenAveria); }
        public DataTable TallerOrdenTrabajoMecanico(int Ano) { return OrdenesPorMes(Ano, "C.COD_CONDUCTOR, C.NOMBRE", JoinMecanico, "COD_CONDUCTOR"); }
        public DataTable TallerOrdenTrabajoMecanico_Grafico(int Ano) { return OrdenesGrafico(Ano, "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)", JoinMecanico); }
        public DataTable TallerOrdenTrabajoTipoVehiculo(int Ano) { return OrdenesPorMes(Ano, "VT.COD_VEHICULO_TIPO, VT.DESCRIPCION", JoinTipoVehiculo, "COD_VEHICULO_TIPO"); }
        public DataTable TallerOrdenTrabajoTipoVehiculo_Grafico(int Ano) { return OrdenesGrafico(Ano, "VT.DESCRIPCION", JoinTipoVehiculo); }
        /// <summary>
        /// LEFT(..., 1) turns the two labels into the codes 'C' and 'P'. No join is passed because
        /// the grouping comes from TOT itself.
        /// </summary>
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva(int Ano) { return OrdenesPorMes(Ano, "LEFT(" + TipoOrden + ", 1) AS CODIGO, " + TipoOrden + " AS DESCRIPCION", string.Empty, "CODIGO"); }
        public DataTable TallerOrdenTrabajoPreventivaCorrectiva_Grafico(int Ano) { return OrdenesGrafico(Ano, TipoOrden, string.Empty); }

        private const string Siniestros = "SINIESTRO S ";
        private const string JoinCausa = "JOIN SINIESTRO_CAUSA SC ON (S.ID_COMPANY = SC.ID_COMPANY AND S.COD_SINIESTRO_CAUSA = SC.COD_SINIESTRO_CAUSA) ";
        /// <summary>
        /// Imputation labels come from the fixed-values table, matched on VALOR and limited to rows
        /// of TIPO 'SINIESTRO_IMPUTACION'; this join carries no company condition.
        /// </summary>
        private const string JoinImputacion = "JOIN GALLANEX_VALORES_FIJOS Z ON (S.IMPUTACION = Z.VALOR AND Z.TIPO = 'SINIESTRO_IMPUTACION') ";
        /// <summary>
        /// Reuses alias C, as JoinMecanico does; the two joins never appear in the same query.
        /// </summary>
        private const string JoinConductor = "JOIN CONDUCTOR C ON (S.ID_COMPANY = C.ID_COMPANY AND S.COD_CONDUCTOR = C.COD_CONDUCTOR) ";

        public DataTable SiniestroCausa(int Ano) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "SC.COD_SINIESTRO_CAUSA, SC.DESCRIPCION", JoinCausa, "COD_SINIESTRO_CAUSA", null, null); }
        public DataTable SiniestroCausa_Grafico(int Ano) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "SC.DESCRIPCION", JoinCausa, null, null); }
        /// <summary>Siniestros del año por imputación (propio, contrario...).</summary>
        public DataTable SiniestroConductor(int Ano) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "Z.ID_REGISTRO, Z.DESCRIPCION_ES", JoinImputacion, "ID_REGISTRO", null, null); }
        public DataTable SiniestroConductor_Grafico(int Ano) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "Z.DESCRIPCION_ES", JoinImputacion, null, null); }
        /// <summary>Siniestros del año por conductor con la imputación dada ("P" o "C").</summary>
        public DataTable SiniestroConductor_PropioContrario(int Ano, string Imputacion) { return ContarPorMes(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "C.COD_CONDUCTOR, C.NOMBRE", JoinConductor, "COD_CONDUCTOR", "S.IMPUTACION = @FILTRO", Imputacion); }
        public DataTable SiniestroConductor_PropioContrario_Grafico(int Ano, string Imputacion) { return ContarGrafico(Ano, Siniestros, "S.FECHA", "S.COD_SINIESTRO", "CONCAT(C.COD_CONDUCTOR, ' - ', C.NOMBRE)", JoinConductor, "S.IMPUTACION = @FILTRO", Imputacion); }

        /// <summary>
        /// Fixes the work-order table, its entry date and its key, leaving only the grouping
        /// fields, joins and sort column to the public methods.
        /// </summary>
        private DataTable OrdenesPorMes(int Ano, string campos, string joins, string orden)
        {
            return ContarPorMes(Ano, OrdenTrabajo, "TOT.FECHA_ENTRADA", "TOT.COD_TALLER_ORDEN_TRABAJO", campos, joins, orden, null, null);
        }

        /// <summary>
        /// Chart counterpart of OrdenesPorMes, counting work orders per argument with the same
        /// table, date and key.
        /// </summary>
        private DataTable OrdenesGrafico(int Ano, string argumento, string joins)
        {
            return ContarGrafico(Ano, OrdenTrabajo, "TOT.FECHA_ENTRADA", "TOT.COD_TALLER_ORDEN_TRABAJO", argumento, joins, null, null);
        }

        private const string Respuestas = "ENCUESTA_USUARIO_RESPUESTA R ";
        private const string JoinEncuesta = "JOIN ENCUESTA_USUARIO E ON (R.ID_COMPANY = E.ID_COMPANY AND R.COD_ENCUESTA = E.COD_ENCUESTA) ";
        private const string JoinCaracteristica = "JOIN ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR RC ON (R.ID_COMPANY = RC.ID_COMPANY AND R.COD_ENCUESTA_RESPUESTA = RC.COD_ENCUESTA_RESPUESTA) " +
            "JOIN ENCUESTA_USUARIO_CARACTERISTICAS_VALOR CV ON (RC.ID_COMPANY = CV.ID_COMPANY AND RC.COD_ENCUESTA = CV.COD_ENCUESTA AND RC.COD_ENCUESTA_CARACTERISTICAS = CV.COD_ENCUESTA_CARACTERISTICAS " +
            "AND RC.COD_ENCUESTA_CARACTERISTICAS_VALOR = CV.COD_ENCUESTA_CARACTERISTICAS_VALOR) ";
        private const string JoinDetalles = "JOIN ENCUESTA_USUARIO_RESPUESTA_DETALLES D ON (R.ID_COMPANY = D.ID_COMPANY AND R.COD_ENCUESTA_RESPUESTA = D.COD_ENCUESTA_RESPUESTA) ";
        /// <summary>
        /// JoinGrupo extends JoinDetalles with the question type of each answer detail. Both give
        /// one row per detail, and that row is the unit the averages are taken over.
        /// </summary>
        private const string JoinGrupo = JoinDetalles + "JOIN ENCUESTA_USUARIO_TIPO T ON (D.ID_COMPANY = T.ID_COMPANY AND D.COD_ENCUESTA = T.COD_ENCUESTA AND D.COD_ENCUESTA_TIPO = T.COD_ENCUESTA_TIPO) ";
        /// <summary>
        /// Every mark is cast to FLOAT before it is averaged. A VALOR the server cannot cast makes
        /// the whole query fail, and Consultar then returns an empty table.
        /// </summary>
        private const string Valor = "CAST(D.VALOR AS FLOAT)";

        /// <summary>Respuestas de encuesta del año por encuesta.</summary>
        public DataTable EncuestaUsuarioRespuesta(int Ano) { return ContarPorMes(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "E.COD_ENCUESTA, E.NOMBRE", JoinEncuesta, "COD_ENCUESTA", null, null); }
        public DataTable EncuestaUsuarioRespuesta_Grafico(int Ano) { return ContarGrafico(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "E.NOMBRE", JoinEncuesta, null, null); }
        /// <summary>Respuestas del año por tipo de servicio de la respuesta.</summary>
        public DataTable EncuestaUsuarioTipoServicio(int Ano) { return ContarPorMes(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "R.TIPO_SERVICIO AS DESCRIPCION", string.Empty, "DESCRIPCION", null, null); }
        /// <summary>
        /// TIPO_SERVICIO is a column of the response itself, so no join is passed.
        /// </summary>
        public DataTable EncuestaUsuarioTipoServicio_Grafico(int Ano) { return ContarGrafico(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "R.TIPO_SERVICIO", string.Empty, null, null); }
        /// <summary>Respuestas del año por valor elegido de una característica.</summary>
        public DataTable EncuestaUsuarioCaracteristicas(int Ano, int Caracteristica) { return ContarPorMes(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "CV.COD_ENCUESTA_CARACTERISTICAS_VALOR, CV.DESCRIPCION_ES", JoinCaracteristica, "COD_ENCUESTA_CARACTERISTICAS_VALOR", "RC.COD_ENCUESTA_CARACTERISTICAS = @FILTRO", Caracteristica); }
        public DataTable EncuestaUsuarioCaracteristicas_Grafico(int Ano, int Caracteristica) { return ContarGrafico(Ano, Respuestas, "R.FECHA_HORA", "R.COD_ENCUESTA_RESPUESTA", "CV.DESCRIPCION_ES", JoinCaracteristica, "RC.COD_ENCUESTA_CARACTERISTICAS = @FILTRO", Caracteristica); }
        /// <summary>Nota media de las respuestas del año por grupo de preguntas (TOTAL es la media del año).</summary>
        public DataTable EncuestaUsuarioMediaGrupo(int Ano) { return MediaPorMes(Ano, "T.COD_ENCUESTA_TIPO, T.DESCRIPCION_ES", "T.COD_ENCUESTA_TIPO, T.DESCRIPCION_ES", JoinGrupo, "COD_ENCUESTA_TIPO"); }
        public DataTable EncuestaUsuarioMediaGrupo_Grafico(int Ano) { return MediaGrafico(Ano, "T.DESCRIPCION_ES", JoinGrupo); }
        /// <summary>Nota media de las respuestas del año por tipo de servicio.</summary>
        public DataTable EncuestaUsuarioMediaTipoServicio(int Ano) { return MediaPorMes(Ano, "R.TIPO_SERVICIO AS DESCRIPCION", "R.TIPO_SERVICIO", JoinDetalles, "DESCRIPCION"); }
        public DataTable EncuestaUsuarioMediaTipoServicio_Grafico(int Ano) { return MediaGrafico(Ano, "R.TIPO_SERVICIO", JoinDetalles); }

        /// <summary>
        /// grupo is kept apart from campos because GROUP BY cannot use an alias such as AS
        /// DESCRIPCION, while the ORDER BY on orden can.
        /// </summary>
        private DataTable MediaPorMes(int Ano, string campos, string grupo, string joins, string orden)
        {
            string meses = string.Empty;
            // Each pass adds one month column, for example AVG(CASE WHEN MONTH(R.FECHA_HORA) = 3
            // THEN ... END) AS [3], followed by a comma. The CASE yields NULL outside its month
            // and AVG skips NULLs, so a month without answers shows NULL, not 0.
            for (int mes = 1; mes <= 12; mes++)
                meses += "AVG(CASE WHEN MONTH(R.FECHA_HORA) = " + mes + " THEN " + Valor + " END) AS [" + mes + "], ";
            // TOTAL averages every mark of the year, not the twelve monthly means. For example,
            // marks 4 and 5 in January and 2 in February give 4.5 and 2 by month, but a TOTAL of
            // 11/3 ≈ 3.67.
            String strQuery = "SELECT " + campos + ", " + meses + "AVG(" + Valor + ") AS TOTAL FROM " + Respuestas + joins +
                Filtro(Respuestas, "R.FECHA_HORA", null) + "GROUP BY " + grupo + " ORDER BY " + orden + " ASC";
            return Consultar(strQuery, ParametrosAno(Ano, null));
        }

        /// <summary>
        /// Gives one average per argument over the whole year, with the same filter and cast as
        /// MediaPorMes.
        /// </summary>
        private DataTable MediaGrafico(int Ano, string argumento, string joins)
        {
            String strQuery = "SELECT AVG(" + Valor + ") AS VALOR, " + argumento + " AS ARGUMENTO FROM " + Respuestas + joins +
                Filtro(Respuestas, "R.FECHA_HORA", null) + "GROUP BY " + argumento;
            return Consultar(strQuery, ParametrosAno(Ano, null));
        }

        /// <summary>Año de la consulta, y el valor de @FILTRO cuando la consulta filtra por él.</summary>
        private static ListaParamsProc ParametrosAno(int Ano, object valorFiltro)
        {
            // An Ano outside 1–9999 makes the DateTime constructors below throw. This runs while
            // the arguments to Consultar are evaluated, so that exception is not caught there.
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // The range runs from the first to the last day of Ano, and both ends are included by
            // the >= and <= in Filtro.
            lParams.Add("DESDE", SqlDbType.Date, new DateTime(Ano, 1, 1));
            lParams.Add("HASTA", SqlDbType.Date, new DateTime(Ano, 12, 31));
            // FILTRO is added only for a non-null value, matching the queries whose condicion uses
            // @FILTRO. An int goes as Int; any other value goes as VarChar.
            if (valorFiltro != null) lParams.Add("FILTRO", valorFiltro is int ? SqlDbType.Int : SqlDbType.VarChar, valorFiltro);
            return lParams;
        }

        /// <summary>
        /// Takes the alias as the second space-separated word of tabla: "SINIESTRO S " trims to
        /// "SINIESTRO S" and gives S, so the company condition applies to the base table only. An
        /// extra condition is appended with AND and a trailing space, so GROUP BY or a closing
        /// parenthesis can follow.
        /// </summary>
        private static string Filtro(string tabla, string fecha, string condicion)
        {
            return "WHERE " + tabla.Trim().Split(' ')[1] + ".ID_COMPANY = @ID_COMPANY AND " + fecha + " >= @DESDE AND " + fecha + " <= @HASTA " +
                (condicion != null ? "AND " + condicion + " " : string.Empty);
        }

        /// <summary>
        /// The inner query gives one row per record and joined row, with its month. PIVOT counts
        /// CLAVE_REGISTRO per month and groups by every other inner column, so the inner select
        /// must hold only CLAVE_REGISTRO, MES and campos. COUNT leaves 0 in empty months, so the
        /// outer sum is never NULL: 3 orders in January and 1 in March give [1]=3, [3]=1, the other
        /// months 0 and TOTAL 4.
        /// </summary>
        private DataTable ContarPorMes(int Ano, string tabla, string fecha, string clave, string campos, string joins, string orden, string condicion, object valorFiltro)
        {
            String strQuery =
                "SELECT P.*, P.[1]+P.[2]+P.[3]+P.[4]+P.[5]+P.[6]+P.[7]+P.[8]+P.[9]+P.[10]+P.[11]+P.[12] AS TOTAL FROM (" +
                "    SELECT " + clave + " AS CLAVE_REGISTRO, MONTH(" + fecha + ") AS MES, " + campos + " " +
                "    FROM " + tabla + joins + Filtro(tabla, fecha, condicion) +
                ") AS S " +
                "PIVOT (COUNT(S.CLAVE_REGISTRO) FOR S.MES IN([1],[2],[3],[4],[5],[6],[7],[8],[9],[10],[11],[12])) AS P " +
                "ORDER BY " + orden + " ASC";
            return Consultar(strQuery, ParametrosAno(Ano, valorFiltro));
        }

        /// <summary>
        /// COUNT(DISTINCT) counts each record once per argument, even when the joins give it
        /// several rows in the same group.
        /// </summary>
        private DataTable ContarGrafico(int Ano, string tabla, string fecha, string clave, string argumento, string joins, string condicion, object valorFiltro)
        {
            String strQuery =
                "SELECT COUNT(DISTINCT " + clave + ") AS VALOR, " + argumento + " AS ARGUMENTO " +
                "FROM " + tabla + joins + Filtro(tabla, fecha, condicion) +
                "GROUP BY " + argumento;
            return Consultar(strQuery, ParametrosAno(Ano, valorFiltro));
        }

        /// <summary>
        /// Any exception from the query is replaced by a new DataTable with no columns or rows, so
        /// callers see a failed query much like a year with no data.
        /// </summary>
        private static DataTable Consultar(string strQuery, ListaParamsProc lParams)
        {
            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(strQuery, lParams);
            }
            catch (Exception)
            {
                return new DataTable();
            }
        }
    }
}
