/*
 * Holds the state of one period, a year and month, for a COD_EMPRESA within the global company,
 * stored in EMPRESA_CIERRE_PERIODO. It inherits TRANS from ObjetoTransaccional and passes it to
 * both write statements. This lets several writes share one database transaction when the caller
 * assigns TRANS before calling Insert or Update. LlenaDatos loads the properties from a query row,
 * and Insert and Update send them back as parameters, each returning the affected row count.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
    public class EmpresaCierrePeriodo : ObjetoTransaccional
    {
        private int _COD_EMPRESA;
        private int _ANO;
        private int _MES;
        /// <summary>
        /// Free text state, written as NVarChar; Init leaves it empty rather than null.
        /// </summary>
        private string _ESTADO;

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
        public EmpresaCierrePeriodo()
        {
            Init();
        }
        /// <summary>
        /// Sets the backing fields directly. ANO and MES start at 0, so they must be set before a
        /// write targets a real period.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _ANO = 0;
            _MES = 0;
            _ESTADO = string.Empty;
        }
        /// <summary>
        /// Metodo que ingresa un registro a la base de datos
        /// </summary>
        /// <returns>Numero de Registros afectados</returns>	
        public int Insert()
        {
            int rowAffected = 0;
            var parameters = new ListaParamsProc();
            // The {"\t"} holes only insert tab characters into the verbatim string for layout, and
            // the SQL sees them as plain whitespace. No key is generated here, so the caller
            // supplies COD_EMPRESA, ANO and MES.
            string sqlstr = $@"INSERT INTO EMPRESA_CIERRE_PERIODO (
                {"\t"} ID_COMPANY,
                {"\t"} COD_EMPRESA,
                {"\t"} ANO,
                {"\t"} MES,
                {"\t"} ESTADO)
                {"\t"} VALUES (
                {"\t"} @ID_COMPANY,
                {"\t"} @COD_EMPRESA,
                {"\t"} @ANO,
                {"\t"} @MES,
                {"\t"} @ESTADO);";

            parameters.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parameters.Add("ANO", System.Data.SqlDbType.Int, ANO);
            parameters.Add("MES", System.Data.SqlDbType.Int, MES);
            parameters.Add("ESTADO", System.Data.SqlDbType.NVarChar, ESTADO);


            // TRANS is whatever the inherited property holds at call time, so assign it first if
            // this insert must join other writes.
            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters, TRANS);
            return rowAffected;
        }
        /// <summary>
        /// Metodo que actualiza un registro a la base de datos
        /// </summary>
        /// <returns>Numero de Registros afectados</returns>	
        public int Update()
        {
            int rowAffected = 0;
            var parameters = new ListaParamsProc();
            // Every SET column except ESTADO also appears in the WHERE clause with the same value.
            // This statement therefore changes only ESTADO of the period matched by company,
            // COD_EMPRESA, year and month, and a period with no row returns 0 instead of being
            // created.
            string sqlstr = $@"UPDATE EMPRESA_CIERRE_PERIODO SET 
                {"\t"} ID_COMPANY = @ID_COMPANY,
                {"\t"} COD_EMPRESA = @COD_EMPRESA,
                {"\t"} ANO = @ANO,
                {"\t"} MES = @MES,
                {"\t"} ESTADO = @ESTADO
                {"\t"} WHERE ID_COMPANY = @ID_COMPANY AND COD_EMPRESA = @COD_EMPRESA AND ANO = @ANO AND MES = @MES;";

            parameters.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            parameters.Add("ANO", System.Data.SqlDbType.Int, ANO);
            parameters.Add("MES", System.Data.SqlDbType.Int, MES);
            parameters.Add("ESTADO", System.Data.SqlDbType.NVarChar, ESTADO);


            rowAffected = InterfaceSQL.EjecutarComandoSQL(sqlstr, parameters, TRANS);
            return rowAffected;
        }
        /// <summary>
        /// Metodo que llena las variables de la Clase con datos de un DataTable o DataRow de los campos de la tabla EMPRESA_CIERRE_PERIODO
        /// </summary>
        /// <param name="dr"> DataRow de donde se llenaran los datos</param>	
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ANO") != -1) if (dr["ANO"].ToString().Length > 0) ANO = Convert.ToInt32(dr["ANO"]);
            if (dr.Table.Columns.IndexOf("MES") != -1) if (dr["MES"].ToString().Length > 0) MES = Convert.ToInt32(dr["MES"]);
            if (dr.Table.Columns.IndexOf("ESTADO") != -1) if (dr["ESTADO"].ToString().Length > 0) ESTADO = Convert.ToString(dr["ESTADO"]);
        }
    }
}
