/*
 * Writes one log row to EMPRESA_CIERRE_PERIODO_LOG. The row holds the company, year, month,
 * ESTADO, the user, the machine name and MAC, and a reason. Like EmpresaCierrePeriodo, it carries
 * TRANS from ObjetoTransaccional. Insert also shares that transaction with the id lookup it makes
 * through ConsultaEmpresaCierrePeriodoLog, so the lookup and the write run as one unit with any
 * other work on the same TRANS. Only inserting and loading are offered: Insert assigns the entry
 * id when none is set and lets the database stamp the time, while LlenaDatos fills the properties
 * from a query row.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class EmpresaCierrePeriodoLog : ObjetoTransaccional
    {
        private int _COD_EMPRESA;
        private int _ANO;
        private int _MES;
        /// <summary>
        /// Entry id. A value of 0 or less means Insert must generate one.
        /// </summary>
        private int _COD_EMPRESA_CIERRE_PERIODO_LOG;
        private string _ESTADO;
        private int _LOG_COD_USUARIO;
        private string _LOG_USUARIO;
        /// <summary>
        /// Insert never sends this value and stores the database's GETUTCDATE() instead, so it
        /// holds a meaningful value only after LlenaDatos.
        /// </summary>
        private DateTime _LOG_FECHA_HORA_UTC;
        private string _LOG_MAC_EQUIPO;
        private string _LOG_NOMBRE_EQUIPO;
        private string _MOTIVO;

        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        public int ANO
        {
            get
            {
                return _ANO;
            }
            set
            {
                _ANO = value;
            }
        }
        public int MES
        {
            get
            {
                return _MES;
            }
            set
            {
                _MES = value;
            }
        }
        public int COD_EMPRESA_CIERRE_PERIODO_LOG
        {
            get
            {
                return _COD_EMPRESA_CIERRE_PERIODO_LOG;
            }
            set
            {
                _COD_EMPRESA_CIERRE_PERIODO_LOG = value;
            }
        }
        public string ESTADO
        {
            get
            {
                return _ESTADO;
            }
            set
            {
                _ESTADO = value;
            }
        }
        public int LOG_COD_USUARIO
        {
            get
            {
                return _LOG_COD_USUARIO;
            }
            set
            {
                _LOG_COD_USUARIO = value;
            }
        }
        public string LOG_USUARIO
        {
            get
            {
                return _LOG_USUARIO;
            }
            set
            {
                _LOG_USUARIO = value;
            }
        }
        public DateTime LOG_FECHA_HORA_UTC
        {
            get
            {
                return _LOG_FECHA_HORA_UTC;
            }
            set
            {
                _LOG_FECHA_HORA_UTC = value;
            }
        }
        public string LOG_MAC_EQUIPO
        {
            get
            {
                return _LOG_MAC_EQUIPO;
            }
            set
            {
                _LOG_MAC_EQUIPO = value;
            }
        }
        public string LOG_NOMBRE_EQUIPO
        {
            get
            {
                return _LOG_NOMBRE_EQUIPO;
            }
            set
            {
                _LOG_NOMBRE_EQUIPO = value;
            }
        }
        public string MOTIVO
        {
            get
            {
                return _MOTIVO;
            }
            set
            {
                _MOTIVO = value;
            }
        }
        public EmpresaCierrePeriodoLog()
        {
            Init();
        }
        /// <summary>
        /// Leaves the log id at 0 so Insert generates it, the timestamp at DateTime.MinValue, and
        /// every text field empty rather than null.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _ANO = 0;
            _MES = 0;
            _COD_EMPRESA_CIERRE_PERIODO_LOG = 0;
            _ESTADO = string.Empty;
            _LOG_COD_USUARIO = 0;
            _LOG_USUARIO = string.Empty;
            _LOG_FECHA_HORA_UTC = DateTime.MinValue;
            _LOG_MAC_EQUIPO = string.Empty;
            _LOG_NOMBRE_EQUIPO = string.Empty;
            _MOTIVO = string.Empty;

        }
        /// <summary>
        /// Metodo que ingresa un registro a la base de datos
        /// </summary>
        /// <returns>Numero de Registros afectados</returns>	
        public int Insert()
        {
            int rowAffected = 0;
            var parameters = new ListaParamsProc();
            // LOG_FECHA_HORA_UTC gets GETUTCDATE(), which the database evaluates when the command
            // runs. Neither the property value nor the client clock affects the stored timestamp.
            string sqlstr = $@"INSERT INTO EMPRESA_CIERRE_PERIODO_LOG (
                {"\t"} ID_COMPANY,
                {"\t"} COD_EMPRESA,
                {"\t"} ANO,
                {"\t"} MES,
                {"\t"} COD_EMPRESA_CIERRE_PERIODO_LOG,
                {"\t"} ESTADO,
                {"\t"} LOG_COD_USUARIO,
                {"\t"} LOG_USUARIO,
                {"\t"} LOG_FECHA_HORA_UTC,
                {"\t"} LOG_MAC_EQUIPO,
                {"\t"} LOG_NOMBRE_EQUIPO,
                {"\t"} MOTIVO)
                {"\t"} VALUES (
                {"\t"} @ID_COMPANY,
                {"\t"} @COD_EMPRESA,
                {"\t"} @ANO,
                {"\t"} @MES,
                {"\t"} @COD_EMPRESA_CIERRE_PERIODO_LOG,
                {"\t"} @ESTADO,
                {"\t"} @LOG_COD_USUARIO,
                {"\t"} @LOG_USUARIO,
                {"\t"} GETUTCDATE(),
                {"\t"} @LOG_MAC_EQUIPO,
                {"\t"} @LOG_NOMBRE_EQUIPO,
                {"\t"} @MOTIVO);";

            // The lookup is given this object's TRANS, so its query runs on the same transaction
            // as the insert that follows and can see rows written earlier in it.
            ConsultaEmpresaCierrePeriodoLog consultaEmpresaCierrePeriodoLog = new ConsultaEmpresaCierrePeriodoLog();
            consultaEmpresaCierrePeriodoLog.TRANS = TRANS;
            // Only a non-positive id is replaced. With 0 and RecuperaId returning 12, the row gets
            // 13, while a caller-set 7 is kept. Unlike the alarm lookup, RecuperaId takes no
            // argument here. The property keeps the chosen value, so a second Insert on the same
            // object reuses that id.
            if (COD_EMPRESA_CIERRE_PERIODO_LOG <= 0)
                COD_EMPRESA_CIERRE_PERIODO_LOG = consultaEmpresaCierrePeriodoLog.RecuperaId() + 1;


            // Eleven parameters fill twelve columns; LOG_FECHA_HORA_UTC has no parameter because
            // the SQL text supplies it.
            parameters.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parameters.Add("ANO", System.Data.SqlDbType.Int, ANO);
            parameters.Add("MES", System.Data.SqlDbType.Int, MES);
            parameters.Add("COD_EMPRESA_CIERRE_PERIODO_LOG", System.Data.SqlDbType.Int, COD_EMPRESA_CIERRE_PERIODO_LOG);
            parameters.Add("ESTADO", System.Data.SqlDbType.NVarChar, ESTADO);
            parameters.Add("LOG_COD_USUARIO", System.Data.SqlDbType.Int, LOG_COD_USUARIO);
            parameters.Add("LOG_USUARIO", System.Data.SqlDbType.NVarChar, LOG_USUARIO);
            parameters.Add("LOG_MAC_EQUIPO", System.Data.SqlDbType.NVarChar, LOG_MAC_EQUIPO);
            parameters.Add("LOG_NOMBRE_EQUIPO", System.Data.SqlDbType.NVarChar, LOG_NOMBRE_EQUIPO);
            parameters.Add("MOTIVO", System.Data.SqlDbType.NVarChar, MOTIVO);


            // Returns the affected row count from the command run on TRANS.
            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters, TRANS);
            return rowAffected;
        }
        /// <summary>
        /// Metodo que llena las variables de la Clase con datos de un DataTable o DataRow de los campos de la tabla EMPRESA_CIERRE_PERIODO_LOG
        /// </summary>
        /// <param name="dr"> DataRow de donde se llenaran los datos</param>	
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ANO") != -1) if (dr["ANO"].ToString().Length > 0) ANO = Convert.ToInt32(dr["ANO"]);
            if (dr.Table.Columns.IndexOf("MES") != -1) if (dr["MES"].ToString().Length > 0) MES = Convert.ToInt32(dr["MES"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA_CIERRE_PERIODO_LOG") != -1) if (dr["COD_EMPRESA_CIERRE_PERIODO_LOG"].ToString().Length > 0) COD_EMPRESA_CIERRE_PERIODO_LOG = Convert.ToInt32(dr["COD_EMPRESA_CIERRE_PERIODO_LOG"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
            if (dr.Table.Columns.IndexOf("LOG_COD_USUARIO") != -1) if (dr["LOG_COD_USUARIO"].ToString().Length > 0) LOG_COD_USUARIO = Convert.ToInt32(dr["LOG_COD_USUARIO"]);
            if (dr.Table.Columns.IndexOf("LOG_USUARIO") != -1) if (dr["LOG_USUARIO"].ToString().Length > 0) LOG_USUARIO = Convert.ToString(dr["LOG_USUARIO"]);
            // The timestamp is taken from a column named LOG_FECHA_HORA, so it is set only when
            // the row carries that column.
            if (dr.Table.Columns.IndexOf("LOG_FECHA_HORA") != -1) if (dr["LOG_FECHA_HORA"].ToString().Length > 0) LOG_FECHA_HORA_UTC = Convert.ToDateTime(dr["LOG_FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("LOG_MAC_EQUIPO") != -1) if (dr["LOG_MAC_EQUIPO"].ToString().Length > 0) LOG_MAC_EQUIPO = Convert.ToString(dr["LOG_MAC_EQUIPO"]);
            if (dr.Table.Columns.IndexOf("LOG_NOMBRE_EQUIPO") != -1) if (dr["LOG_NOMBRE_EQUIPO"].ToString().Length > 0) LOG_NOMBRE_EQUIPO = Convert.ToString(dr["LOG_NOMBRE_EQUIPO"]);
            if (dr.Table.Columns.IndexOf("MOTIVO") != -1) if (dr["MOTIVO"].ToString().Length > 0) MOTIVO = Convert.ToString(dr["MOTIVO"]);
        }
    }
}
