/*
 * Records vehicle washes as sessions: company, vehicle, driver and the exact FECHA identify a
 * session, and each wash type done in it is its own VEHICULO_LAVADO row. VehiculoLavado adds or
 * removes single rows, deletes or re-dates whole sessions, and bulk-adds every type.
 * ConsultaVehiculoLavado reads single rows and builds per-session and per-month reports, in which
 * Sesiones turns each current type from ConsultaVehiculoLavadoMaestro into a column. Since FECHA
 * is part of the key, every call for one session must pass exactly the stored date-time.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Un lavado hecho a un vehículo (tabla VEHICULO_LAVADO): el conductor y la fecha y hora forman
    /// una sesión, con una fila por cada tipo de lavado (COD_LAVADO de VEHICULO_LAVADO_MAESTRO).
    /// </summary>
    public class VehiculoLavado : ObjetoTransaccional
    {
        public int COD_VEHICULO { get; set; }
        public int COD_CONDUCTOR { get; set; }
        public DateTime FECHA { get; set; } = DateTime.MinValue;
        public int COD_LAVADO { get; set; }

        /// <summary>
        /// One parameter set holds the five key values and is bound by Insert, DeleteLavado, Delete
        /// and MarcarTodosLavados. Each statement refers only to the names it needs.
        /// </summary>
        private ListaParamsProc Parametros()
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            return Param;
        }

        /// <summary>
        /// This WHERE fragment picks a whole session without COD_LAVADO. DeleteLavado narrows it to
        /// one type, while Delete and CambiarFechaLavados use it as is. It is fixed text, so every
        /// value still goes in as a parameter.
        /// </summary>
        private const string Sesion = "ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA";

        public int Insert()
        {
            return InterfaceSQL.EjecutarComandoSQL("INSERT INTO VEHICULO_LAVADO(ID_COMPANY, COD_VEHICULO, COD_CONDUCTOR, FECHA, COD_LAVADO) VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_CONDUCTOR, @FECHA, @COD_LAVADO);", Parametros(), TRANS);
        }

        /// <summary>Quita este tipo de lavado de la sesión.</summary>
        public int DeleteLavado()
        {
            return InterfaceSQL.EjecutarComandoSQL("DELETE FROM VEHICULO_LAVADO WHERE " + Sesion + " AND COD_LAVADO=@COD_LAVADO;", Parametros(), TRANS);
        }

        /// <summary>Borra la sesión entera (todos sus tipos de lavado).</summary>
        public int Delete()
        {
            return InterfaceSQL.EjecutarComandoSQL("DELETE FROM VEHICULO_LAVADO WHERE " + Sesion + ";", Parametros(), TRANS);
        }

        /// <summary>Marca en la sesión todos los tipos de lavado que aún no tiene.</summary>
        public bool MarcarTodosLavados()
        {
            try
            {
                // Inserts one row per wash type in the company's master list, and NOT EXISTS skips
                // types the session already has. With three types in the master and one already
                // marked, two rows are added, and a second call adds none.
                return InterfaceSQL.EjecutarComandoSQL("INSERT INTO VEHICULO_LAVADO(ID_COMPANY, COD_VEHICULO, COD_CONDUCTOR, FECHA, COD_LAVADO) " +
                    "SELECT M.ID_COMPANY, @COD_VEHICULO, @COD_CONDUCTOR, @FECHA, M.COD_LAVADO FROM VEHICULO_LAVADO_MAESTRO M WHERE M.ID_COMPANY=@ID_COMPANY " +
                    "AND NOT EXISTS (SELECT 1 FROM VEHICULO_LAVADO L WHERE L.ID_COMPANY=M.ID_COMPANY AND L.COD_VEHICULO=@COD_VEHICULO AND L.COD_CONDUCTOR=@COD_CONDUCTOR " +
                    "AND L.FECHA=@FECHA AND L.COD_LAVADO=M.COD_LAVADO);", Parametros(), TRANS) != -1;
            }
            catch (Exception)
            {
                // Any exception is returned as false rather than thrown.
                return false;
            }
        }

        /// <summary>Pasa la sesión del vehículo y conductor de una fecha y hora a otra.</summary>
        public int CambiarFechaLavados(int CodVehiculo, int CodConductor, DateTime FechaAnterior, DateTime FechaNueva)
        {
            // FECHA carries the old date so that Sesion matches the existing rows, and FECHA_NUEVA
            // carries the value written. All wash types of the session move together.
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            Param.Add("FECHA", SqlDbType.DateTime, FechaAnterior);
            Param.Add("FECHA_NUEVA", SqlDbType.DateTime, FechaNueva);
            return InterfaceSQL.EjecutarComandoSQL("UPDATE VEHICULO_LAVADO SET FECHA=@FECHA_NUEVA WHERE " + Sesion + ";", Param, TRANS);
        }

        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_LAVADO") != -1) if (dr["COD_LAVADO"].ToString().Length > 0) COD_LAVADO = Convert.ToInt32(dr["COD_LAVADO"]);
        }
    }

    public class ConsultaVehiculoLavado : ObjetoTransaccional
    {
        /// <summary>
        /// Matches one row on all five values, so Existe and CargarFicha answer for a single wash
        /// type in a single session.
        /// </summary>
        private DataTable Ficha(int CodVehiculo, int CodLavado, DateTime Fecha, int CodConductor)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            Param.Add("FECHA", SqlDbType.DateTime, Fecha);
            Param.Add("COD_LAVADO", SqlDbType.Int, CodLavado);
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_LAVADO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_CONDUCTOR=@COD_CONDUCTOR " +
                "AND FECHA=@FECHA AND COD_LAVADO=@COD_LAVADO;", Param, TRANS);
        }

        public bool Existe(int CodVehiculo, int CodLavado, DateTime Fecha, int CodConductor)
        {
            return Ficha(CodVehiculo, CodLavado, Fecha, CodConductor).Rows.Count > 0;
        }

        public VehiculoLavado CargarFicha(int CodVehiculo, int CodLavado, DateTime Fecha, int CodConductor)
        {
            VehiculoLavado oFicha = new VehiculoLavado();
            foreach (DataRow dr in Ficha(CodVehiculo, CodLavado, Fecha, CodConductor).Rows)
                oFicha.LlenaDatos(dr);
            return oFicha;
        }

        /// <summary>
        /// Sesiones de lavado del vehículo en el año: COD_CONDUCTOR, FECHA y NOMBRE del conductor, y
        /// una columna por tipo de lavado (su descripción) con 1 si se hizo y 0 si no.
        /// </summary>
        public DataTable ConsultaGrid(int CodVehiculo, int Ano)
        {
            ListaParamsProc Param = new ListaParamsProc();
            // The year is a half-open range, from 1 January of Ano up to but not including 1
            // January of Ano + 1. The year's last second is included and nothing from the next
            // year is.
            Param.Add("DESDE", SqlDbType.DateTime, new DateTime(Ano, 1, 1));
            Param.Add("HASTA", SqlDbType.DateTime, new DateTime(Ano + 1, 1, 1));
            // campos and grupo are the same list because every non-aggregated column must be
            // grouped. Each group is one session of one driver at one FECHA.
            return Sesiones("L.COD_CONDUCTOR, L.FECHA, C.NOMBRE", "L.COD_CONDUCTOR, L.FECHA, C.NOMBRE", CodVehiculo, Param, "L.FECHA DESC");
        }

        /// <summary>
        /// Sesiones de lavado entre dos fechas (de un vehículo, o de todos con 0), con el vehículo y su
        /// matrícula, el conductor y una columna por tipo de lavado como ConsultaGrid.
        /// </summary>
        public DataTable ConsultaCompletaLavados(int CodVehiculo, DateTime FechaInicio, DateTime FechaFin)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("DESDE", SqlDbType.DateTime, FechaInicio.Date);
            // Both dates are cut to the day and the end is moved to the next midnight, so FechaFin
            // counts as a whole day. A FechaFin at 09:30 still includes a session at 23:00 that
            // day.
            Param.Add("HASTA", SqlDbType.DateTime, FechaFin.Date.AddDays(1));
            return Sesiones("L.COD_VEHICULO, V.MATRICULA, L.FECHA, L.COD_CONDUCTOR, C.NOMBRE", "L.COD_VEHICULO, V.MATRICULA, L.FECHA, L.COD_CONDUCTOR, C.NOMBRE", CodVehiculo, Param, "L.COD_VEHICULO, L.FECHA");
        }

        /// <summary>
        /// Callers add DESDE and HASTA to Param first. This method appends ID_COMPANY, COD_VEHICULO
        /// and one LAVADOi per wash type, then pivots the rows into one column per type. A
        /// CodVehiculo of 0 removes the vehicle filter.
        /// </summary>
        private DataTable Sesiones(string campos, string grupo, int CodVehiculo, ListaParamsProc Param, string orden)
        {
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            List<string> tipos = new List<string>();
            DataTable maestros = new ConsultaVehiculoLavadoMaestro().ConsultaGrid("DESCRIPCION", "ASC");
            for (int i = 0; i < maestros.Rows.Count; i++)
            {
                // Each code goes in as its own parameter (LAVADO0, LAVADO1 and so on), so only the
                // loop index becomes part of the SQL text.
                Param.Add("LAVADO" + i, SqlDbType.Int, Convert.ToInt32(maestros.Rows[i]["COD_LAVADO"]));
                // MAX over the CASE gives 1 when any row of the session has this type, and 0
                // otherwise. The description becomes the column name, with ] doubled so it stays
                // inside the brackets: Int]erior becomes [Int]]erior].
                tipos.Add("MAX(CASE WHEN L.COD_LAVADO = @LAVADO" + i + " THEN 1 ELSE 0 END) AS [" + Convert.ToString(maestros.Rows[i]["DESCRIPCION"]).Replace("]", "]]") + "]");
            }
            // With no wash types, only the campos columns are selected. The LEFT JOINs keep
            // sessions whose vehicle or driver row is missing, with NULL MATRICULA or NOMBRE.
            string sql = "SELECT " + campos + (tipos.Count > 0 ? ", " + string.Join(", ", tipos) : string.Empty) + " FROM VEHICULO_LAVADO L " +
                "LEFT JOIN VEHICULO V ON (L.ID_COMPANY = V.ID_COMPANY AND L.COD_VEHICULO = V.COD_VEHICULO) " +
                "LEFT JOIN CONDUCTOR C ON (L.ID_COMPANY = C.ID_COMPANY AND L.COD_CONDUCTOR = C.COD_CONDUCTOR) " +
                "WHERE L.ID_COMPANY = @ID_COMPANY AND (@COD_VEHICULO = 0 OR L.COD_VEHICULO = @COD_VEHICULO) AND L.FECHA >= @DESDE AND L.FECHA < @HASTA " +
                "GROUP BY " + grupo + " ORDER BY " + orden;
            return InterfaceSQL.EjecutarConsultaSQL(sql, Param, TRANS);
        }

        /// <summary>Una fila con las columnas 1 a 12: lavados (sesiones) del vehículo en cada mes del año.</summary>
        public DataTable ConsultaGraficoLavadosPorMes(int CodVehiculo, int Ano)
        {
            ListaParamsProc Param = new ListaParamsProc();
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Param.Add("DESDE", SqlDbType.DateTime, new DateTime(Ano, 1, 1));
            Param.Add("HASTA", SqlDbType.DateTime, new DateTime(Ano + 1, 1, 1));
            string meses = string.Empty;
            // Builds twelve columns named 1 to 12. Each counts the distinct driver-plus-FECHA
            // strings in that month (style 121 keeps milliseconds), so a session with three wash
            // types counts once. Other months give NULL from the CASE, which COUNT ignores.
            for (int mes = 1; mes <= 12; mes++)
                meses += (mes > 1 ? ", " : string.Empty) + "COUNT(DISTINCT CASE WHEN MONTH(L.FECHA) = " + mes + " THEN CONCAT(L.COD_CONDUCTOR, '|', CONVERT(VARCHAR(30), L.FECHA, 121)) END) AS [" + mes + "]";
            // Without GROUP BY the aggregates always return exactly one row, with zeros when the
            // vehicle has no washes that year.
            return InterfaceSQL.EjecutarConsultaSQL("SELECT " + meses + " FROM VEHICULO_LAVADO L WHERE L.ID_COMPANY = @ID_COMPANY AND L.COD_VEHICULO = @COD_VEHICULO " +
                "AND L.FECHA >= @DESDE AND L.FECHA < @HASTA", Param, TRANS);
        }
    }
}
