/*
 * Handles the takings of regular-line trips: a list of takings concepts, each trip's ticket count
 * and amount per concept, and day-by-day totals for a period. The concept entity saves itself with
 * parameterised statements, and its query class reads it back row by row into a new instance. A
 * trip's takings are rewritten as a whole inside one transaction, and they are read back joined to
 * every concept. Every statement filters on Globals.ID_COMPANY, so data from different companies
 * never mixes.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Concepto de recaudación de las líneas regulares (SERV_REITERACION_RECAUDACION_CONCEPTO).
    /// Insert, Update y Delete devuelven las filas tocadas, o -1 si fallan.
    /// </summary>
    public class ServReiteracionRecaudacionConcepto
    {
        /// <summary>
        /// Together with ID_COMPANY this is the row key used by Update and Delete; Insert stores
        /// whatever value the caller has set.
        /// </summary>
        public int COD_SERV_REITERACION_RECAUDACION_CONCEPTO { get; set; }
        public string DESCRIPCION { get; set; } = string.Empty;

        /// <summary>
        /// Builds the same three parameters for every statement from the current property values,
        /// so the properties must be set before Insert, Update or Delete is called. Any exception
        /// from the database layer is swallowed and turned into -1.
        /// </summary>
        private int Ejecutar(string sql)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_REITERACION_RECAUDACION_CONCEPTO", SqlDbType.Int, COD_SERV_REITERACION_RECAUDACION_CONCEPTO);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            try
            {
                return InterfaceSQL.EjecutarComandoSQL(sql, lParams);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Shared WHERE clause (company plus concept code), so Update and Delete always reach at
        /// most the one row with this key.
        /// </summary>
        private const string Clave = " WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION_RECAUDACION_CONCEPTO=@COD_SERV_REITERACION_RECAUDACION_CONCEPTO;";
        public int Insert() { return Ejecutar("INSERT INTO SERV_REITERACION_RECAUDACION_CONCEPTO(ID_COMPANY, COD_SERV_REITERACION_RECAUDACION_CONCEPTO, DESCRIPCION) VALUES(@ID_COMPANY, @COD_SERV_REITERACION_RECAUDACION_CONCEPTO, @DESCRIPCION);"); }
        /// <summary>
        /// Only DESCRIPCION changes; the code itself cannot be changed through Update.
        /// </summary>
        public int Update() { return Ejecutar("UPDATE SERV_REITERACION_RECAUDACION_CONCEPTO SET DESCRIPCION=@DESCRIPCION" + Clave); }
        public int Delete() { return Ejecutar("DELETE FROM SERV_REITERACION_RECAUDACION_CONCEPTO" + Clave); }

        /// <summary>
        /// Copies a column only when it exists and its text form is non-empty; DBNull.ToString() is
        /// empty, so a NULL leaves the property at its previous value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION_RECAUDACION_CONCEPTO") != -1) if (dr["COD_SERV_REITERACION_RECAUDACION_CONCEPTO"].ToString().Length > 0) COD_SERV_REITERACION_RECAUDACION_CONCEPTO = Convert.ToInt32(dr["COD_SERV_REITERACION_RECAUDACION_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }
    }

    public class ConsultaServReiteracionRecaudacionConcepto
    {
        /// <summary>
        /// With null, only the company parameter is added, which suits the queries that do not
        /// reference the concept code.
        /// </summary>
        private static ListaParamsProc Parametros(int? codigo)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (codigo.HasValue) lParams.Add("COD_SERV_REITERACION_RECAUDACION_CONCEPTO", SqlDbType.Int, codigo.Value);
            return lParams;
        }

        public DataTable ConsultaGrid()
        {
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_RECAUDACION_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_SERV_REITERACION_RECAUDACION_CONCEPTO", Parametros(null));
        }

        private DataTable ConsultaFicha(int codigo)
        {
            return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_RECAUDACION_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION_RECAUDACION_CONCEPTO=@COD_SERV_REITERACION_RECAUDACION_CONCEPTO", Parametros(codigo));
        }

        /// <summary>
        /// With no matching row this returns a blank instance (code 0, empty description); if there
        /// were several rows, each would overwrite the last.
        /// </summary>
        public ServReiteracionRecaudacionConcepto CargarFicha(int codigo)
        {
            ServReiteracionRecaudacionConcepto oFicha = new ServReiteracionRecaudacionConcepto();
            foreach (DataRow dr in ConsultaFicha(codigo).Rows) oFicha.LlenaDatos(dr);
            return oFicha;
        }

        public bool Existe(int codigo)
        {
            return ConsultaFicha(codigo).Rows.Count > 0;
        }

        /// <summary>El mayor código de la empresa (0 si no hay ninguno).</summary>
        public int RecuperaId()
        {
            DataTable dt = InterfaceSQL.EjecutarConsultaSQL("SELECT MAX(COD_SERV_REITERACION_RECAUDACION_CONCEPTO) AS MAX_REG FROM SERV_REITERACION_RECAUDACION_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY", Parametros(null));
            // MAX over no rows still returns one row holding NULL, whose text is empty, so a
            // company with no concepts yields 0; with codes 1, 4 and 7 it yields 7.
            return dt.Rows.Count == 0 || dt.Rows[0]["MAX_REG"].ToString().Length == 0 ? 0 : Convert.ToInt32(dt.Rows[0]["MAX_REG"]);
        }
    }

    /// <summary>
    /// Recaudación de un viaje de una línea regular (SERV_REITERACION_RECAUDACION): billetes e
    /// importe por concepto.
    /// </summary>
    public class ServReiteracionRecaudacion
    {
        public int COD_SERV_REITERACION { get; set; }

        /// <summary>
        /// Sustituye la recaudación del viaje por las filas de la tabla (columnas
        /// COD_SERV_REITERACION_RECAUDACION_CONCEPTO, NUM_BILLETES e IMPORTE) que tienen billetes o
        /// importe, todo en una transacción. Devuelve false si algo falla.
        /// </summary>
        public bool InsertarRecaudacion(DataTable dtRecaudacion, int CodServReiteracion)
        {
            // The transaction is opened before the try, so a failure to open it reaches the caller
            // as an exception instead of a false result.
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            try
            {
                ListaParamsProc lParams = new ListaParamsProc();
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
                // All existing rows of the trip are deleted first, so concepts missing from the
                // table, or left with both values empty, end up with no row at all.
                InterfaceSQL.EjecutarComandoSQL("DELETE FROM SERV_REITERACION_RECAUDACION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;", lParams, trans);
                foreach (DataRow dr in dtRecaudacion.Rows)
                {
                    // A row is skipped only when both values are NULL; if just one is NULL, that
                    // column is inserted as NULL.
                    if (dr["NUM_BILLETES"] == DBNull.Value && dr["IMPORTE"] == DBNull.Value) continue;
                    ListaParamsProc lFila = new ListaParamsProc();
                    lFila.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lFila.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
                    lFila.Add("COD_SERV_REITERACION_RECAUDACION_CONCEPTO", SqlDbType.Int, Convert.ToInt32(dr["COD_SERV_REITERACION_RECAUDACION_CONCEPTO"]));
                    lFila.Add("NUM_BILLETES", SqlDbType.Int, dr["NUM_BILLETES"]);
                    lFila.Add("IMPORTE", SqlDbType.Money, dr["IMPORTE"]);
                    // Any result other than exactly one inserted row throws, and so does a NULL
                    // concept code, so the catch rolls back the earlier delete as well.
                    if (InterfaceSQL.EjecutarComandoSQL("INSERT INTO SERV_REITERACION_RECAUDACION(ID_COMPANY, COD_SERV_REITERACION, COD_SERV_REITERACION_RECAUDACION_CONCEPTO, NUM_BILLETES, IMPORTE) " +
                        "VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @COD_SERV_REITERACION_RECAUDACION_CONCEPTO, @NUM_BILLETES, @IMPORTE);", lFila, trans) != 1)
                        throw new Exception("SERV_REITERACION_RECAUDACION");
                }
                InterfaceSQL.CommitTransaccion(trans);
                return true;
            }
            catch (Exception)
            {
                InterfaceSQL.RollbackTransaccion(trans);
                return false;
            }
        }
    }

    public class ConsultaServReiteracionRecaudacion
    {
        /// <summary>Todos los conceptos con los billetes e importe recaudados en el viaje (vacíos si no hay).</summary>
        public DataTable ConsultaGrid(int CodServReiteracion)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            // The trip filter sits in the ON clause rather than in WHERE, so every concept of the
            // company appears once, with NUM_BILLETES and IMPORTE NULL when this trip has nothing
            // for it.
            return InterfaceSQL.EjecutarConsultaSQL("SELECT C.COD_SERV_REITERACION_RECAUDACION_CONCEPTO, C.DESCRIPCION, R.NUM_BILLETES, R.IMPORTE " +
                "FROM SERV_REITERACION_RECAUDACION_CONCEPTO C LEFT JOIN SERV_REITERACION_RECAUDACION R ON (C.ID_COMPANY = R.ID_COMPANY " +
                "AND C.COD_SERV_REITERACION_RECAUDACION_CONCEPTO = R.COD_SERV_REITERACION_RECAUDACION_CONCEPTO AND R.COD_SERV_REITERACION = @COD_SERV_REITERACION) " +
                "WHERE C.ID_COMPANY = @ID_COMPANY ORDER BY C.COD_SERV_REITERACION_RECAUDACION_CONCEPTO", lParams);
        }

        /// <summary>Importe recaudado por línea (todas con 0) y día del periodo: columnas 1 a 31.</summary>
        public DataTable ConsultaRecaudacionMeses(int CodLinea, DateTime FechaIni, DateTime FechaFin)
        {
            return PorDia("L.COD_SERV_RUTA_LINEA_REGULAR, L.DESCRIPCION", CodLinea, FechaIni, FechaFin);
        }

        /// <summary>Importe recaudado por ruta de la línea y día del periodo: columnas 1 a 31.</summary>
        public DataTable ConsultaRecaudacionMesesReiteracion(int CodLinea, DateTime FechaIni, DateTime FechaFin)
        {
            return PorDia("SR.COD_SERV_RUTA, SR.HORA_SALIDA, SR.DESCRIPCION", CodLinea, FechaIni, FechaFin);
        }

        /// <summary>
        /// Both public queries share this body and differ only in the grouping columns. Those
        /// columns are inserted as text into SELECT, GROUP BY and ORDER BY, and they only ever come
        /// from the two constant strings above. A line code of 0 disables the line filter.
        /// </summary>
        private static DataTable PorDia(string campos, int CodLinea, DateTime FechaIni, DateTime FechaFin)
        {
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_RUTA_LINEA_REGULAR", SqlDbType.Int, CodLinea);
            lParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
            lParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
            string dias = string.Empty;
            // Adds one pivot column per day of the month; for dia = 5 it appends ", SUM(CASE WHEN
            // DAY(RE.FECHA_SALIDA) = 5 THEN R.IMPORTE END) AS [5]". Only the day number is
            // compared, so over a two-month period the 3rd of each month both add into column [3],
            // and a day with no takings gives NULL.
            for (int dia = 1; dia <= 31; dia++)
                dias += ", SUM(CASE WHEN DAY(RE.FECHA_SALIDA) = " + dia + " THEN R.IMPORTE END) AS [" + dia + "]";
            return InterfaceSQL.EjecutarConsultaSQL("SELECT " + campos + dias + " FROM SERV_REITERACION_RECAUDACION R " +
                "JOIN SERV_REITERACION RE ON (R.ID_COMPANY = RE.ID_COMPANY AND R.COD_SERV_REITERACION = RE.COD_SERV_REITERACION) " +
                "JOIN SERV_RUTA SR ON (RE.ID_COMPANY = SR.ID_COMPANY AND RE.COD_SERV_RUTA = SR.COD_SERV_RUTA) " +
                "JOIN SERV_RUTA_LINEA_REGULAR L ON (SR.ID_COMPANY = L.ID_COMPANY AND SR.COD_SERV_RUTA_LINEA_REGULAR = L.COD_SERV_RUTA_LINEA_REGULAR) " +
                "WHERE R.ID_COMPANY = @ID_COMPANY AND (@COD_SERV_RUTA_LINEA_REGULAR = 0 OR L.COD_SERV_RUTA_LINEA_REGULAR = @COD_SERV_RUTA_LINEA_REGULAR) " +
                "AND RE.FECHA_SALIDA >= @FECHA_INI AND RE.FECHA_SALIDA <= @FECHA_FIN GROUP BY " + campos + " ORDER BY " + campos, lParams);
        }
    }
}
