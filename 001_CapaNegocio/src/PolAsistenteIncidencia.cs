/*
 * Reads and writes rows of POL_ASISTENTE_INCIDENCIA, keyed by Globals.ID_COMPANY, COD_ASISTENTE
 * and a COD_ASISTENTE_INCIDENCIA numbered within each COD_ASISTENTE. PolAsistenteIncidencia holds
 * one row and writes it. Zero codes and DateTime.MinValue dates are written as NULL, and
 * LlenaDatos turns NULLs back into those same defaults, so unset values round-trip consistently.
 * ConsultaPolAsistenteIncidencia lists rows for a grid, loads one row, checks existence and
 * returns the highest number used so far, which Insert uses to number a new row. Neither class
 * derives from ObjetoTransaccional, and no call here passes a connection or transaction to
 * InterfaceSQL.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace Capa_Negocio
{
    /// <summary>
    /// Values of one POL_ASISTENTE_INCIDENCIA row. The value 0 or DateTime.MinValue in a nullable
    /// column stands for NULL in both directions.
    /// </summary>
    public class PolAsistenteIncidencia
    {
        private int _COD_ASISTENTE;
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }

        /// <summary>
        /// Numbered separately for each COD_ASISTENTE; Insert replaces any value set beforehand.
        /// </summary>
        private int _COD_ASISTENTE_INCIDENCIA;
        public int COD_ASISTENTE_INCIDENCIA
        {
            get { return _COD_ASISTENTE_INCIDENCIA; }
            set { _COD_ASISTENTE_INCIDENCIA = value; }
        }

        private int _COD_CONDUCTOR_INCIDENCIA_TIPO;
        public int COD_CONDUCTOR_INCIDENCIA_TIPO
        {
            get { return _COD_CONDUCTOR_INCIDENCIA_TIPO; }
            set { _COD_CONDUCTOR_INCIDENCIA_TIPO = value; }
        }

        private DateTime _FECHA_DESDE;
        public DateTime FECHA_DESDE
        {
            get { return _FECHA_DESDE; }
            set { _FECHA_DESDE = value; }
        }

        private DateTime _FECHA_HASTA;
        public DateTime FECHA_HASTA
        {
            get { return _FECHA_HASTA; }
            set { _FECHA_HASTA = value; }
        }

        /// <summary>
        /// Held as a full DateTime and sent as SqlDbType.DateTime, unlike the two FECHA fields,
        /// which are sent as SqlDbType.Date.
        /// </summary>
        private DateTime _HORA_SALIDA;
        public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }

        private DateTime _HORA_LLEGADA;
        public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }

        private string _OBSERVACIONES;
        public string OBSERVACIONES
        {
            get { return _OBSERVACIONES; }
            set { _OBSERVACIONES = value; }
        }

        public PolAsistenteIncidencia()
        {
            Init();
        }

        /// <summary>
        /// Public, so callers can reset a reused object to the NULL-equivalent defaults. LlenaDatos
        /// does not call it, which means loading into a used object keeps old values wherever the
        /// row has NULLs.
        /// </summary>
        public void Init()
        {
            COD_ASISTENTE = 0;
            COD_ASISTENTE_INCIDENCIA = 0;
            COD_CONDUCTOR_INCIDENCIA_TIPO = 0;
            FECHA_DESDE = DateTime.MinValue;
            FECHA_HASTA = DateTime.MinValue;
            HORA_SALIDA = DateTime.MinValue;
            HORA_LLEGADA = DateTime.MinValue;
            OBSERVACIONES = string.Empty;
        }

        /// <summary>
        /// Numbers the new row and inserts it, leaving the assigned COD_ASISTENTE_INCIDENCIA on the
        /// object. Returns the count from EjecutarComandoSQL.
        /// </summary>
        public int Insert()
        {
            string strSQL;
            int nDatos;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSQL = "INSERT INTO POL_ASISTENTE_INCIDENCIA (ID_COMPANY,COD_ASISTENTE,COD_ASISTENTE_INCIDENCIA,COD_CONDUCTOR_INCIDENCIA_TIPO,FECHA_DESDE,FECHA_HASTA,HORA_SALIDA,HORA_LLEGADA,OBSERVACIONES) VALUES (@ID_COMPANY,@COD_ASISTENTE,@COD_ASISTENTE_INCIDENCIA,@COD_CONDUCTOR_INCIDENCIA_TIPO,@FECHA_DESDE,@FECHA_HASTA,@HORA_SALIDA,@HORA_LLEGADA,@OBSERVACIONES)";

            // Calcula la PK 
            ConsultaPolAsistenteIncidencia oConsulta = new ConsultaPolAsistenteIncidencia();
            // The lookup and the INSERT are separate calls with no shared transaction. For
            // example, existing numbers 1 and 3 give 4, and an COD_ASISTENTE with no rows gets 1.
            COD_ASISTENTE_INCIDENCIA = oConsulta.RecuperaId(COD_ASISTENTE) + 1;

            Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", System.Data.SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_INCIDENCIA", System.Data.SqlDbType.Int, COD_ASISTENTE_INCIDENCIA);
            // A type code of 0 means none and is stored as NULL rather than as the number 0.
            if (COD_CONDUCTOR_INCIDENCIA_TIPO == 0) Parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", System.Data.SqlDbType.Int, System.DBNull.Value);
            else Parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", System.Data.SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            // DateTime.MinValue marks an unset date and becomes NULL. This also keeps year 1 out
            // of the SqlDbType.DateTime parameters below, which cannot hold a date that early.
            if (FECHA_DESDE == System.DateTime.MinValue) Parametros.Add("FECHA_DESDE", System.Data.SqlDbType.Date, System.DBNull.Value);
            else Parametros.Add("FECHA_DESDE", System.Data.SqlDbType.Date, FECHA_DESDE);
            if (FECHA_HASTA == System.DateTime.MinValue) Parametros.Add("FECHA_HASTA", System.Data.SqlDbType.Date, System.DBNull.Value);
            else Parametros.Add("FECHA_HASTA", System.Data.SqlDbType.Date, FECHA_HASTA);
            if (HORA_SALIDA == System.DateTime.MinValue) Parametros.Add("HORA_SALIDA", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            else Parametros.Add("HORA_SALIDA", System.Data.SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_LLEGADA == System.DateTime.MinValue) Parametros.Add("HORA_LLEGADA", System.Data.SqlDbType.DateTime, System.DBNull.Value);
            else Parametros.Add("HORA_LLEGADA", System.Data.SqlDbType.DateTime, HORA_LLEGADA);
            // OBSERVACIONES has no NULL mapping; an empty string is stored as an empty string.
            Parametros.Add("OBSERVACIONES", System.Data.SqlDbType.NVarChar, OBSERVACIONES);

            nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros);
            return nDatos;
        }

        /// <summary>
        /// Rewrites every non-key column with the same 0/MinValue-to-NULL mapping as Insert, so
        /// clearing a property to its default clears the column. The key columns in SET receive the
        /// values already used in WHERE, so the row keeps its key, and the count is 0 when nothing
        /// matches.
        /// </summary>
        public int Update()
        {
            string strSQL;
            int nDatos;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSQL = "UPDATE POL_ASISTENTE_INCIDENCIA SET COD_ASISTENTE = @COD_ASISTENTE, COD_ASISTENTE_INCIDENCIA = @COD_ASISTENTE_INCIDENCIA, COD_CONDUCTOR_INCIDENCIA_TIPO = @COD_CONDUCTOR_INCIDENCIA_TIPO, FECHA_DESDE = @FECHA_DESDE, FECHA_HASTA = @FECHA_HASTA, HORA_SALIDA = @HORA_SALIDA, HORA_LLEGADA = @HORA_LLEGADA, OBSERVACIONES = @OBSERVACIONES WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA = @COD_ASISTENTE_INCIDENCIA";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, COD_ASISTENTE_INCIDENCIA);
            if (COD_CONDUCTOR_INCIDENCIA_TIPO == 0) Parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, System.DBNull.Value);
            else Parametros.Add("COD_CONDUCTOR_INCIDENCIA_TIPO", SqlDbType.Int, COD_CONDUCTOR_INCIDENCIA_TIPO);
            if (FECHA_DESDE == System.DateTime.MinValue) Parametros.Add("FECHA_DESDE", SqlDbType.Date, System.DBNull.Value);
            else Parametros.Add("FECHA_DESDE", SqlDbType.Date, FECHA_DESDE);
            if (FECHA_HASTA == System.DateTime.MinValue) Parametros.Add("FECHA_HASTA", SqlDbType.Date, System.DBNull.Value);
            else Parametros.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
            if (HORA_SALIDA == System.DateTime.MinValue) Parametros.Add("HORA_SALIDA", SqlDbType.DateTime, System.DBNull.Value);
            else Parametros.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
            if (HORA_LLEGADA == System.DateTime.MinValue) Parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, System.DBNull.Value);
            else Parametros.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
            Parametros.Add("OBSERVACIONES", SqlDbType.NVarChar, OBSERVACIONES);

            nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros);
            return nDatos;
        }

        /// <summary>
        /// Needs only the company, COD_ASISTENTE and COD_ASISTENTE_INCIDENCIA; the other properties
        /// are ignored.
        /// </summary>
        public int Delete()
        {
            string strSQL;
            int nDatos;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSQL = "DELETE FROM POL_ASISTENTE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA = @COD_ASISTENTE_INCIDENCIA";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, COD_ASISTENTE_INCIDENCIA);

            nDatos = InterfaceSQL.EjecutarComandoSQL(strSQL, Parametros);
            return nDatos;
        }

        /// <summary>
        /// Copies only columns that exist and whose text is non-empty. DBNull gives an empty string
        /// and is skipped, so a NULL leaves the current value, which after construction is the
        /// 0/MinValue default that Insert and Update map back to NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_ASISTENTE") == -1))
                if (dr["COD_ASISTENTE"].ToString().Length > 0) COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (!(dr.Table.Columns.IndexOf("COD_ASISTENTE_INCIDENCIA") == -1))
                if (dr["COD_ASISTENTE_INCIDENCIA"].ToString().Length > 0) COD_ASISTENTE_INCIDENCIA = Convert.ToInt32(dr["COD_ASISTENTE_INCIDENCIA"]);
            if (!(dr.Table.Columns.IndexOf("COD_CONDUCTOR_INCIDENCIA_TIPO") == -1))
                if (dr["COD_CONDUCTOR_INCIDENCIA_TIPO"].ToString().Length > 0) COD_CONDUCTOR_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_INCIDENCIA_TIPO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_DESDE") == -1))
                if (dr["FECHA_DESDE"].ToString().Length > 0) FECHA_DESDE = Convert.ToDateTime(dr["FECHA_DESDE"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_HASTA") == -1))
                if (dr["FECHA_HASTA"].ToString().Length > 0) FECHA_HASTA = Convert.ToDateTime(dr["FECHA_HASTA"]);
            if (!(dr.Table.Columns.IndexOf("HORA_SALIDA") == -1))
                if (dr["HORA_SALIDA"].ToString().Length > 0) HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
            if (!(dr.Table.Columns.IndexOf("HORA_LLEGADA") == -1))
                if (dr["HORA_LLEGADA"].ToString().Length > 0) HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
            if (!(dr.Table.Columns.IndexOf("OBSERVACIONES") == -1))
                if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
        }
    }

    /// <summary>
    /// Read-side queries for POL_ASISTENTE_INCIDENCIA, each scoped to Globals.ID_COMPANY.
    /// </summary>
    public class ConsultaPolAsistenteIncidencia
    {
        public ConsultaPolAsistenteIncidencia()
        {
        }

        /// <summary>
        /// Allows one or more comma-separated identifiers, optionally in square brackets, with
        /// surrounding whitespace, and a direction that is empty, whitespace or ASC/DESC in any
        /// case. Null OrderColumn is rejected; for example "COD_ASISTENTE_INCIDENCIA" with "desc"
        /// passes, "FECHA_DESDE;X" does not.
        /// </summary>
        private static bool OrdenValido(string OrderColumn, string OrderDir)
        {
            if (OrderColumn == null || !Regex.IsMatch(OrderColumn, @"^\s*\[?[A-Za-z_][A-Za-z0-9_]*\]?(\s*,\s*\[?[A-Za-z_][A-Za-z0-9_]*\]?)*\s*$")) return false;
            if (string.IsNullOrWhiteSpace(OrderDir)) return true;
            string strDir = OrderDir.Trim().ToUpperInvariant();
            return strDir == "ASC" || strDir == "DESC";
        }

        public DataTable ConsultaGrid(int COD_ASISTENTE, string OrderColumn, string OrderDir)
        {
            DataTable dtResultado;
            ListaParamsProc Parametros = new ListaParamsProc();

            // ORDER BY cannot be parameterised, so these strings go into the SQL text and are
            // checked here first.
            if (!OrdenValido(OrderColumn, OrderDir)) throw new Exception("Orden no válido");

            // OrderDir is formatted in as given; blank leaves the database's default ascending
            // order.
            string strSQL = string.Format("SELECT * FROM POL_ASISTENTE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE ORDER BY {0} {1}", OrderColumn, OrderDir);

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
            }
            catch (Exception ex)
            {
                // The rethrown exception is a plain Exception with the original message only; the
                // inner exception and its type are not kept.
                throw new Exception(ex.Message);
            }

            return dtResultado;
        }

        /// <summary>
        /// Filters on the full key, so at most one row is expected for a given company.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ASISTENTE, int COD_ASISTENTE_INCIDENCIA)
        {
            DataTable dtResultado;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                string strSQL = string.Format(@"SELECT * FROM POL_ASISTENTE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA = @COD_ASISTENTE_INCIDENCIA");
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
                Parametros.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, COD_ASISTENTE_INCIDENCIA);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return dtResultado;
        }

        /// <summary>
        /// Returns a new object filled from the matching row, or one holding only Init defaults
        /// when nothing matches, so callers cannot tell a missing row from an empty one by the
        /// result alone; Existe answers that.
        /// </summary>
        public PolAsistenteIncidencia CargarFicha(int COD_ASISTENTE, int COD_ASISTENTE_INCIDENCIA)
        {
            PolAsistenteIncidencia oFicha = new PolAsistenteIncidencia();

            //cargo la ficha de la consulta
            foreach (DataRow dr in ConsultaFicha(COD_ASISTENTE, COD_ASISTENTE_INCIDENCIA).Rows)
            {
                oFicha.LlenaDatos(dr);
            }

            return oFicha;
        }

        /// <summary>
        /// True when a row with this key exists in the current company; only the key column is
        /// selected because nothing else is read.
        /// </summary>
        public bool Existe(int COD_ASISTENTE, int COD_ASISTENTE_INCIDENCIA)
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSQL = "SELECT COD_ASISTENTE_INCIDENCIA FROM POL_ASISTENTE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_INCIDENCIA = @COD_ASISTENTE_INCIDENCIA";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            Parametros.Add("COD_ASISTENTE_INCIDENCIA", SqlDbType.Int, COD_ASISTENTE_INCIDENCIA);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            if (dtResultado.Rows.Count == 0) return false;

            return true;
        }

        /// <summary>
        /// Returns the highest COD_ASISTENTE_INCIDENCIA for the given COD_ASISTENTE, or 0 when
        /// there is none, for Insert to add 1 to.
        /// </summary>
        public int RecuperaId(int COD_ASISTENTE)
        {
            string strSQL;
            DataTable dtResultado;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSQL = "SELECT MAX(COD_ASISTENTE_INCIDENCIA) AS MAX_REG FROM POL_ASISTENTE_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(strSQL, Parametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // MAX always returns one row; the loop body returns on it, and the final return covers
            // an empty table.
            foreach (DataRow dr in dtResultado.Rows)
            {
                string strValor = dr["MAX_REG"].ToString();
                // With no rows for this COD_ASISTENTE, MAX is NULL and its text is empty, so
                // numbering starts from 0.
                if (strValor == string.Empty) return 0;
                return Convert.ToInt32(strValor);
            }

            return 0;
        }
    }
}
