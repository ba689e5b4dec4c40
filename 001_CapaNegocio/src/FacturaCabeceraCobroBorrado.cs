/*
 * Holds and queries records of deleted invoice payments stored in FACTURA_CABECERA_COBRO_BORRADO.
 * FacturaCabeceraCobroBorrado is a plain data holder: its constructor sets defaults, LlenaDatos
 * copies one DataRow into it, and read-only properties build display text from the creation and
 * deletion audit fields. ConsultaFacturaCabeceraCobroBorrado builds the SQL and runs it through
 * InterfaceSQL. ConsultaGrid and Contar share the filter fragment from CrearFiltros, so a paged
 * list and its total always use the same conditions. CargarFicha calls ConsultaFicha and feeds
 * each returned row to LlenaDatos. Every query is limited to Globals.ID_COMPANY, and the grid and
 * count are also limited to Globals.Empresa_Activa.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// One deleted payment row. Strings start empty and dates start at DateTime.MinValue, so a
    /// record that was never filled can be read without null checks.
    /// </summary>
    public class FacturaCabeceraCobroBorrado
    {
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private int _ID_COBRO;
        private int _ID_REGISTRO;
        private int _COD_FORMA_COBRO;
        private DateTime _FECHA;
        private decimal _IMPORTE;
        private string _EFECTIVO;
        private string _NOTAS;
        private string _ID_GUID;
        private string _NOMBRE_ORIGINAL;
        private bool _TRASPASADO;
        private int _COD_USUARIO_TRASPASO;
        private DateTime _FECHA_HORA_TRASPASO;
        private int _LOG_CREACION_COD_USUARIO;
        private string _LOG_CREACION_USUARIO;
        private DateTime _LOG_CREACION_FECHA_HORA_UTC_CREACION;
        private string _LOG_CREACION_MAC_EQUIPO_CREACION;
        private string _LOG_CREACION_EQUIPO_CREACION;
        private int _LOG_BORRADO_COD_USUARIO;
        private string _LOG_BORRADO_USUARIO;
        private DateTime _LOG_BORRADO_FECHA_HORA_UTC_BORRADO;
        private string _LOG_BORRADO_MAC_EQUIPO_BORRADO;
        private string _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO;
        private string _MOTIVO;

        public string COD_FACTURA { get => _COD_FACTURA; set => _COD_FACTURA = value; }
        public int COD_EMPRESA { get => _COD_EMPRESA; set => _COD_EMPRESA = value; }
        public string SERIE { get => _SERIE; set => _SERIE = value; }
        public int ID_COBRO { get => _ID_COBRO; set => _ID_COBRO = value; }
        public int ID_REGISTRO { get => _ID_REGISTRO; set => _ID_REGISTRO = value; }
        public int COD_FORMA_COBRO { get => _COD_FORMA_COBRO; set => _COD_FORMA_COBRO = value; }
        public DateTime FECHA { get => _FECHA; set => _FECHA = value; }
        public decimal IMPORTE { get => _IMPORTE; set => _IMPORTE = value; }
        public string EFECTIVO { get => _EFECTIVO; set => _EFECTIVO = value; }
        public string NOTAS { get => _NOTAS; set => _NOTAS = value; }
        public string ID_GUID { get => _ID_GUID; set => _ID_GUID = value; }
        public string NOMBRE_ORIGINAL { get => _NOMBRE_ORIGINAL; set => _NOMBRE_ORIGINAL = value; }
        public bool TRASPASADO { get => _TRASPASADO; set => _TRASPASADO = value; }
        public int COD_USUARIO_TRASPASO { get => _COD_USUARIO_TRASPASO; set => _COD_USUARIO_TRASPASO = value; }
        public DateTime FECHA_HORA_TRASPASO { get => _FECHA_HORA_TRASPASO; set => _FECHA_HORA_TRASPASO = value; }
        public int LOG_CREACION_COD_USUARIO { get => _LOG_CREACION_COD_USUARIO; set => _LOG_CREACION_COD_USUARIO = value; }
        public string LOG_CREACION_USUARIO { get => _LOG_CREACION_USUARIO; set => _LOG_CREACION_USUARIO = value; }
        public DateTime LOG_CREACION_FECHA_HORA_UTC_CREACION { get => _LOG_CREACION_FECHA_HORA_UTC_CREACION; set => _LOG_CREACION_FECHA_HORA_UTC_CREACION = value; }
        /// <summary>
        /// Shifts the stored UTC time to this machine's local time, using the local offset in force
        /// at that instant. For example, 10:00 UTC with a local offset of +01:00 gives 11:00, and
        /// daylight-saving changes are respected per date.
        /// </summary>
        public DateTime FECHA_HORA_CLIENTE_CREACION => LOG_CREACION_FECHA_HORA_UTC_CREACION.Add(TimeZoneInfo.Local.GetUtcOffset(LOG_CREACION_FECHA_HORA_UTC_CREACION));
        public string LOG_CREACION_MAC_EQUIPO_CREACION { get => _LOG_CREACION_MAC_EQUIPO_CREACION; set => _LOG_CREACION_MAC_EQUIPO_CREACION = value; }
        public string LOG_CREACION_EQUIPO_CREACION { get => _LOG_CREACION_EQUIPO_CREACION; set => _LOG_CREACION_EQUIPO_CREACION = value; }
        public int LOG_BORRADO_COD_USUARIO { get => _LOG_BORRADO_COD_USUARIO; set => _LOG_BORRADO_COD_USUARIO = value; }
        public string LOG_BORRADO_USUARIO { get => _LOG_BORRADO_USUARIO; set => _LOG_BORRADO_USUARIO = value; }
        public DateTime LOG_BORRADO_FECHA_HORA_UTC_BORRADO { get => _LOG_BORRADO_FECHA_HORA_UTC_BORRADO; set => _LOG_BORRADO_FECHA_HORA_UTC_BORRADO = value; }
        /// <summary>
        /// Same UTC-to-local shift as the creation time, applied to the deletion timestamp.
        /// </summary>
        public DateTime FECHA_HORA_CLIENTE_BORRADO => LOG_BORRADO_FECHA_HORA_UTC_BORRADO.Add(TimeZoneInfo.Local.GetUtcOffset(LOG_BORRADO_FECHA_HORA_UTC_BORRADO));
        public string LOG_BORRADO_MAC_EQUIPO_BORRADO { get => _LOG_BORRADO_MAC_EQUIPO_BORRADO; set => _LOG_BORRADO_MAC_EQUIPO_BORRADO = value; }
        public string LOG_BORRADO_NOMBRE_EQUIPO_BORRADO { get => _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO; set => _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = value; }
        public string MOTIVO { get => _MOTIVO; set => _MOTIVO = value; }


        /// <summary>
        /// Returns empty while the creation user code is still 0, the default left by Init, so rows
        /// without creation audit show nothing. Otherwise it gives the code, " - ", the user name
        /// and the local creation time, with the time formatted by the current culture, e.g. "7 -
        /// name " followed by the time.
        /// </summary>
        public string DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE
        {
            get
            {
                return LOG_CREACION_COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", LOG_CREACION_COD_USUARIO, LOG_CREACION_USUARIO, FECHA_HORA_CLIENTE_CREACION);
            }
        }
        /// <summary>
        /// The check is on the creation user code, not on the machine fields. If that code is 0,
        /// the text is empty even when a MAC or machine name was loaded.
        /// </summary>
        public string DESCRIPCION_EQUIPO_CREACION
        {
            get
            {
                return LOG_CREACION_COD_USUARIO == 0 ? string.Empty : LOG_CREACION_MAC_EQUIPO_CREACION + " - " + LOG_CREACION_EQUIPO_CREACION;
            }
        }

        /// <summary>
        /// Same rule as the creation text, but keyed on the deletion user code and using the local
        /// deletion time.
        /// </summary>
        public string DESCRIPCION_USUARIO_FECHA_HORA_BORRADO_CLIENTE
        {
            get
            {
                return LOG_BORRADO_COD_USUARIO == 0 ? string.Empty : string.Format("{0} - {1} {2}", LOG_BORRADO_COD_USUARIO, LOG_BORRADO_USUARIO, FECHA_HORA_CLIENTE_BORRADO);
            }
        }
        /// <summary>
        /// Empty when the deletion user code is 0, whatever the machine fields hold.
        /// </summary>
        public string DESCRIPCION_EQUIPO_BORRADO
        {
            get
            {
                return LOG_BORRADO_COD_USUARIO == 0 ? string.Empty : LOG_BORRADO_MAC_EQUIPO_BORRADO + " - " + LOG_BORRADO_NOMBRE_EQUIPO_BORRADO;
            }
        }

        /// <summary>
        /// Every instance starts from the defaults set in Init before any data is loaded.
        /// </summary>
        public FacturaCabeceraCobroBorrado()
        {
            Init();
        }

        /// <summary>
        /// LlenaDatos only overwrites fields whose column is present and non-empty. Every field it
        /// skips keeps the value set here, so these defaults are what callers see for missing data.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _ID_COBRO = 0;
            _ID_REGISTRO = 0;
            _COD_FORMA_COBRO = 0;
            _FECHA = DateTime.MinValue;
            _IMPORTE = 0;
            _EFECTIVO = string.Empty;
            _NOTAS = string.Empty;
            _ID_GUID = string.Empty;
            _NOMBRE_ORIGINAL = string.Empty;
            _TRASPASADO = false;
            _COD_USUARIO_TRASPASO = 0;
            _FECHA_HORA_TRASPASO = DateTime.MinValue;
            _LOG_CREACION_COD_USUARIO = 0;
            _LOG_CREACION_USUARIO = string.Empty;
            _LOG_CREACION_FECHA_HORA_UTC_CREACION = DateTime.MinValue;
            _LOG_CREACION_MAC_EQUIPO_CREACION = string.Empty;
            _LOG_CREACION_EQUIPO_CREACION = string.Empty;
            _LOG_BORRADO_COD_USUARIO = 0;
            _LOG_BORRADO_USUARIO = string.Empty;
            _LOG_BORRADO_FECHA_HORA_UTC_BORRADO = DateTime.MinValue;
            _LOG_BORRADO_MAC_EQUIPO_BORRADO = string.Empty;
            _LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = string.Empty;
            _MOTIVO = string.Empty;
        }
        /// <summary>
        /// Copies a row column by column, skipping any column the row's table does not have. This
        /// lets the same method load the full SELECT * row or a narrower result. A DBNull value
        /// gives an empty string from ToString, so NULL columns are skipped and keep their earlier
        /// value. Calling it again on the same object therefore merges rather than resets. A value
        /// that cannot be converted, such as non-numeric text for an int column, makes the Convert
        /// call throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
            if (dr.Table.Columns.IndexOf("ID_COBRO") != -1) if (dr["ID_COBRO"].ToString().Length > 0) ID_COBRO = Convert.ToInt32(dr["ID_COBRO"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO") != -1) if (dr["COD_FORMA_COBRO"].ToString().Length > 0) COD_FORMA_COBRO = Convert.ToInt32(dr["COD_FORMA_COBRO"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("EFECTIVO") != -1) if (dr["EFECTIVO"].ToString().Length > 0) EFECTIVO = Convert.ToString(dr["EFECTIVO"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
            if (dr.Table.Columns.IndexOf("NOMBRE_ORIGINAL") != -1) if (dr["NOMBRE_ORIGINAL"].ToString().Length > 0) NOMBRE_ORIGINAL = Convert.ToString(dr["NOMBRE_ORIGINAL"]);
            // Convert.ToBoolean accepts a bool from a bit column or the text "True"/"False". Other
            // text throws.
            if (dr.Table.Columns.IndexOf("TRASPASADO") != -1) if (dr["TRASPASADO"].ToString().Length > 0) TRASPASADO = Convert.ToBoolean(dr["TRASPASADO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1) if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0) COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO") != -1) if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0) FECHA_HORA_TRASPASO = Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_COD_USUARIO") != -1) if (dr["LOG_CREACION_COD_USUARIO"].ToString().Length > 0) LOG_CREACION_COD_USUARIO = Convert.ToInt32(dr["LOG_CREACION_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_USUARIO") != -1) if (dr["LOG_CREACION_USUARIO"].ToString().Length > 0) LOG_CREACION_USUARIO = Convert.ToString(dr["LOG_CREACION_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_FECHA_HORA_UTC_CREACION") != -1) if (dr["LOG_CREACION_FECHA_HORA_UTC_CREACION"].ToString().Length > 0) LOG_CREACION_FECHA_HORA_UTC_CREACION = Convert.ToDateTime(dr["LOG_CREACION_FECHA_HORA_UTC_CREACION"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_MAC_EQUIPO_CREACION") != -1) if (dr["LOG_CREACION_MAC_EQUIPO_CREACION"].ToString().Length > 0) LOG_CREACION_MAC_EQUIPO_CREACION = Convert.ToString(dr["LOG_CREACION_MAC_EQUIPO_CREACION"]);
            if (dr.Table.Columns.IndexOf("LOG_CREACION_EQUIPO_CREACION") != -1) if (dr["LOG_CREACION_EQUIPO_CREACION"].ToString().Length > 0) LOG_CREACION_EQUIPO_CREACION = Convert.ToString(dr["LOG_CREACION_EQUIPO_CREACION"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_COD_USUARIO") != -1) if (dr["LOG_BORRADO_COD_USUARIO"].ToString().Length > 0) LOG_BORRADO_COD_USUARIO = Convert.ToInt32(dr["LOG_BORRADO_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_USUARIO") != -1) if (dr["LOG_BORRADO_USUARIO"].ToString().Length > 0) LOG_BORRADO_USUARIO = Convert.ToString(dr["LOG_BORRADO_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_FECHA_HORA_UTC_BORRADO") != -1) if (dr["LOG_BORRADO_FECHA_HORA_UTC_BORRADO"].ToString().Length > 0) LOG_BORRADO_FECHA_HORA_UTC_BORRADO = Convert.ToDateTime(dr["LOG_BORRADO_FECHA_HORA_UTC_BORRADO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_MAC_EQUIPO_BORRADO") != -1) if (dr["LOG_BORRADO_MAC_EQUIPO_BORRADO"].ToString().Length > 0) LOG_BORRADO_MAC_EQUIPO_BORRADO = Convert.ToString(dr["LOG_BORRADO_MAC_EQUIPO_BORRADO"]);
            if (dr.Table.Columns.IndexOf("LOG_BORRADO_NOMBRE_EQUIPO_BORRADO") != -1) if (dr["LOG_BORRADO_NOMBRE_EQUIPO_BORRADO"].ToString().Length > 0) LOG_BORRADO_NOMBRE_EQUIPO_BORRADO = Convert.ToString(dr["LOG_BORRADO_NOMBRE_EQUIPO_BORRADO"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1) if (dr["MOTIVO"].ToString().Length > 0) MOTIVO = Convert.ToString(dr["MOTIVO"]);
        }
    }

    /// <summary>
    /// Has no instance state. Company and active company values are read from Globals on every
    /// call, so results follow whatever Globals holds at that moment.
    /// </summary>
    public class ConsultaFacturaCabeceraCobroBorrado
    {
        public ConsultaFacturaCabeceraCobroBorrado()
        {
            Init();
        }
        private void Init()
        {
        }

        /// <summary>
        /// Returns one page of deleted payments, newest deletion first. offset rows are skipped and
        /// numRegistros rows are returned, e.g. offset 40 and numRegistros 20 give rows 41 to 60.
        /// OFFSET/FETCH depends on the ORDER BY being present. The LEFT JOIN keeps payments whose
        /// payment method has no FORMA_COBRO match; their description comes back NULL. The database
        /// function turns the UTC deletion time into client time, using the DateTime.Now passed as
        /// FECHA_HORA_CLIENTE.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> filtros, int offset, int numRegistros)
        {
            string sql = "SELECT FCCB.COD_FACTURA, FCCB.COD_EMPRESA, FCCB.SERIE, FCCB.ID_COBRO, FCCB.ID_REGISTRO, FC.DESCRIPCION AS DESCRIPCION_FORMA_COBRO, FCCB.FECHA, FCCB.IMPORTE, FCCB.LOG_BORRADO_USUARIO, FCCB.MOTIVO, DBO.FN_FECHA_UTC_TO_FECHA_CLIENTE(FCCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO, @FECHA_HORA_CLIENTE) AS LOG_BORRADO_FECHA_HORA_BORRADO FROM FACTURA_CABECERA_COBRO_BORRADO FCCB LEFT JOIN FORMA_COBRO FC ON(FCCB.ID_COMPANY = FC.ID_COMPANY AND FCCB.COD_FORMA_COBRO= FC.COD_FORMA_COBRO) WHERE FCCB.ID_COMPANY = @ID_COMPANY AND FCCB.COD_EMPRESA = @COD_EMPRESA {FILTROS} ORDER BY FCCB.LOG_BORRADO_FECHA_HORA_UTC_BORRADO DESC OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY; ";

            // The fragment starts with " AND", or is a single space when there are no filters, so
            // it can go straight after the fixed WHERE conditions. The same parameter list then
            // receives the fixed parameters below.
            var (where, p) = CrearFiltros(filtros);

            sql = sql.Replace("{FILTROS}", where);

            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("FECHA_HORA_CLIENTE", SqlDbType.DateTime, DateTime.Now);
            p.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);
            p.Add("NUMREGISTROS", SqlDbType.Int, numRegistros);
            p.Add("OFFSET", SqlDbType.Int, offset);

            return InterfaceSQL.EjecutarConsultaSQL(sql, p);
        }

        /// <summary>
        /// Counts rows with the same join, company conditions and filters as ConsultaGrid, but
        /// without paging. The total therefore matches the pages the grid returns.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            string sql = @"SELECT COUNT(*) AS COUNT FROM FACTURA_CABECERA_COBRO_BORRADO FCCB LEFT JOIN FORMA_COBRO FC ON(FCCB.ID_COMPANY = FC.ID_COMPANY AND FCCB.COD_FORMA_COBRO= FC.COD_FORMA_COBRO) WHERE FCCB.ID_COMPANY = @ID_COMPANY AND FCCB.COD_EMPRESA = @COD_EMPRESA {FILTROS} ";

            var (where, p) = CrearFiltros(Filtros);

            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_EMPRESA", SqlDbType.Int, Globals.Empresa_Activa);

            sql = sql.Replace("{FILTROS}", where);

            DataTable dt = InterfaceSQL.EjecutarConsultaSQL(sql, p);
            // COUNT(*) normally returns exactly one row. Any other row count, or an empty value,
            // is reported as 0 rather than as an error.
            if (dt.Rows.Count == 1)
            {
                string aux = dt.Rows[0]["COUNT"].ToString();
                if (aux == string.Empty) return 0;
                else return Convert.ToInt32(aux);
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Turns the filter dictionary into an SQL fragment plus its parameters. Only the
        /// COD_FACTURA key is recognised; any other key is ignored. A null dictionary throws on
        /// ContainsKey.
        /// </summary>
        private (string, ListaParamsProc) CrearFiltros(Dictionary<string, object> Filtros)
        {
            string where = string.Empty;
            ListaParamsProc lstParams = new ListaParamsProc();

            if (Filtros.ContainsKey("COD_FACTURA"))
            {
                // The value is sent as a parameter and wrapped in % inside SQL, so it matches
                // anywhere in the code. For example, "12" matches "A120". Any % or _ typed in the
                // value also acts as a LIKE wildcard.
                lstParams.Add("COD_FACTURA", SqlDbType.VarChar, Convert.ToString(Filtros["COD_FACTURA"]));
                where += " AND FCCB.COD_FACTURA LIKE '%'+@COD_FACTURA+'%' ";
            }

            where = where.EndsWith(" ") ? where : where + " ";

            // The fragment always ends in a space, so text following the {FILTROS} placeholder
            // never runs into it.
            return (where, lstParams);
        }

        /// <summary>
        /// Passes the payment's invoice key and its UTC deletion time to a stored procedure, and
        /// returns whatever that procedure selects. Unlike the grid, the company comes from the
        /// codEmpresa argument, not from Globals.Empresa_Activa.
        /// </summary>
        public DataTable ConsultaFacturaRelacionada(string codFactura, int codEmpresa, string serie, DateTime cobroFechaHoraUtcBorrado)
        {
            ListaParamsProc p = new ListaParamsProc();
            p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            p.Add("COD_FACTURA", SqlDbType.NVarChar, codFactura);
            p.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            p.Add("SERIE", SqlDbType.NVarChar, serie);
            p.Add("COBRO_FECHA_HORA_UTC_BORRADO", SqlDbType.DateTime, cobroFechaHoraUtcBorrado);

            string sql = "EXEC STORED_COBRO_BORRADO_OBTENER_FACTURA_RELACIONADA @ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COBRO_FECHA_HORA_UTC_BORRADO";

            return InterfaceSQL.EjecutarConsultaSQL(sql, p);
        }

        /// <summary>
        /// Reads the full row for one deleted payment. It is matched on all six key columns:
        /// company id, invoice code, company, series, payment id and record id.
        /// </summary>
        public DataTable ConsultaFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_COBRO, int ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
                lstParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
                lstParams.Add("SERIE", SqlDbType.VarChar, SERIE);
                lstParams.Add("ID_COBRO", SqlDbType.Int, ID_COBRO);
                lstParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FACTURA_CABECERA_COBRO_BORRADO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND ID_COBRO=@ID_COBRO AND ID_REGISTRO=@ID_REGISTRO;", lstParams);
            }
            catch (Exception ex)
            {

                // Any failure is rethrown as a plain Exception that carries only the original
                // message.
                throw new Exception(ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Returns a filled record if a row matches. If none matches, it returns an object still
        /// holding the Init defaults, such as an empty COD_FACTURA and ID_COBRO 0. If several rows
        /// came back, each would be merged in turn, so the last row's non-empty columns win.
        /// </summary>
        public FacturaCabeceraCobroBorrado CargarFicha(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_COBRO, int ID_REGISTRO)
        {
            FacturaCabeceraCobroBorrado Registro = new FacturaCabeceraCobroBorrado();
            foreach (DataRow dr in ConsultaFicha(COD_FACTURA, COD_EMPRESA, SERIE, ID_COBRO, ID_REGISTRO).Rows)
            {

                Registro.LlenaDatos(dr);


            }
            return Registro;
        }
    }
}
