/*
 * Maps rows of PRESUPUESTO_SERVICIO_DOCUMENTO, limited to Globals.ID_COMPANY, to an entity and
 * back. The entity writes itself with parameterized INSERT, UPDATE and DELETE statements through
 * InterfaceSQL, and it fills itself from a DataRow. The query class reads rows into DataTables or
 * entity lists and supplies the next document number. Insert relies on the query class and hands
 * it its TRANS, so the number lookup and the insert run in one transaction. Unset values (category
 * 0, date DateTime.MinValue) are written as database nulls. They read back as the same defaults
 * because LlenaDatos skips empty values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Entity for one document row, keyed by company, COD_PRESUPUESTO, COD_SERVICIO and
    /// COD_DOCUMENTO. Insert, Update and Delete pass the inherited TRANS to InterfaceSQL, so they
    /// join whatever transaction it holds.
    /// </summary>
    public class PresupuestoServicioDocumento : ObjetoTransaccional
    {
        string _sOrigenError;
        private int _COD_PRESUPUESTO;
        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }
        private int _COD_SERVICIO;
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }
        private int _COD_DOCUMENTO;
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }
        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        private string _NOMBRE;
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        private int _COD_CATEGORIA;
        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }
        private string _AUTOR;
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }
        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private string _NOTAS;
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        private string _CLAVES;
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }
        private string _ID_GUID;
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }
        public PresupuestoServicioDocumento()
        {
            Init();
        }
        /// <summary>
        /// Zero and DateTime.MinValue serve as "not set" markers. Insert and Update turn them into
        /// NULL for COD_CATEGORIA and FECHA. String fields start empty rather than null.
        /// </summary>
        private void Init()
        {
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = String.Empty;
            _NOMBRE = String.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = String.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = String.Empty;
            _CLAVES = String.Empty;
            _ID_GUID = String.Empty;
        }
        /// <summary>
        /// Insert ignores the COD_DOCUMENTO property and computes its own number. The property is
        /// not updated with the number used, so a caller that needs the new key must read it back.
        /// Returns whatever EjecutarComandoSQL returns.
        /// </summary>
        public int Insert()
        {
            string QueryString;
            int Resultado;
            ListaParamsProc lparam = new ListaParamsProc();
            ConsultaPresupuestoServicioDocumento oCPSD = new ConsultaPresupuestoServicioDocumento();
            // With the shared TRANS, the max lookup reads inside the same transaction as the
            // insert, so it sees rows written earlier in that transaction.
            oCPSD.TRANS = TRANS;

            QueryString = "INSERT INTO PRESUPUESTO_SERVICIO_DOCUMENTO(ID_COMPANY, COD_PRESUPUESTO, COD_SERVICIO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_SERVICIO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            // The new number is RecuperaId's maximum plus one. For example, a maximum of 7 gives
            // 8, and an empty table gives 0 + 1 = 1.
            lparam.Add("COD_DOCUMENTO", SqlDbType.Int, oCPSD.RecuperaId(COD_PRESUPUESTO, COD_SERVICIO) + 1);
            lparam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lparam.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            // A category of 0 is stored as NULL, not as 0, so it is read back as the default 0.
            if (COD_CATEGORIA == 0) lparam.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value); else lparam.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lparam.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // A DateTime.MinValue date is stored as NULL. Any other value is sent as
            // SqlDbType.Date, which carries only the date part, not the time.
            if (FECHA == DateTime.MinValue) lparam.Add("FECHA", SqlDbType.Date, DBNull.Value); else lparam.Add("FECHA", SqlDbType.Date, FECHA);
            lparam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lparam.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lparam.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            Resultado = InterfaceSQL.EjecutarComandoSQL(QueryString, lparam, TRANS);
            return Resultado;
        }
        /// <summary>
        /// Update matches the row by company plus the three key properties and overwrites every
        /// other column from the current property values.
        /// </summary>
        public int Update()
        {
            string QueryString;
            int Resultado;
            ListaParamsProc lparam = new ListaParamsProc();

            // The key columns appear in both SET and WHERE with the same parameters, so they are
            // rewritten with their own values. Changing a key property makes the statement target
            // a different row; it does not renumber this one.
            QueryString = "UPDATE PRESUPUESTO_SERVICIO_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_SERVICIO=@COD_SERVICIO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            lparam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lparam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lparam.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            // Same null mapping as Insert, so an update with category 0 or date MinValue clears
            // the stored value.
            if (COD_CATEGORIA == 0) lparam.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value); else lparam.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lparam.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue) lparam.Add("FECHA", SqlDbType.Date, DBNull.Value); else lparam.Add("FECHA", SqlDbType.Date, FECHA);
            lparam.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lparam.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lparam.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            Resultado = InterfaceSQL.EjecutarComandoSQL(QueryString, lparam, TRANS);
            return Resultado;
        }
        /// <summary>
        /// Delete needs only the key properties to be set; the other fields are not used.
        /// </summary>
        public int Delete()
        {
            string QueryString;
            int Resultado;
            ListaParamsProc lparam = new ListaParamsProc();

            QueryString = "DELETE FROM PRESUPUESTO_SERVICIO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            lparam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            Resultado = InterfaceSQL.EjecutarComandoSQL(QueryString, lparam, TRANS);
            return Resultado;
        }
        /// <summary>
        /// Copies matching columns of a DataRow into the properties. Callers may pass rows from any
        /// query shape.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // A column is read only if the row's table has it and its text is non-empty.
            // DBNull.ToString() yields "", so nulls and empty strings keep the current value; for
            // example, a NULL FECHA stays DateTime.MinValue. Partial result sets therefore fill
            // only the columns they return.
            if (dr.Table.Columns.IndexOf("COD_PRESUPUESTO") != -1) { if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]); }
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) { if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]); }
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) { if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) { if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]); }
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) { if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]); }
            if (dr.Table.Columns.IndexOf("AUTOR") != -1) { if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]); }
            if (dr.Table.Columns.IndexOf("FECHA") != -1) { if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            if (dr.Table.Columns.IndexOf("CLAVES") != -1) { if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]); }
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) { if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]); }
        }
    }
    /// <summary>
    /// Read-side helper for the same table. Only RecuperaId passes TRANS; the other reads run
    /// without the inherited transaction.
    /// </summary>
    public class ConsultaPresupuestoServicioDocumento : ObjetoTransaccional
    {
        string _sOrigenError;
        public ConsultaPresupuestoServicioDocumento()
        {
            Init();
        }
        private void Init()
        {
            // Prefix for wrapped error messages: the runtime type name of this object.
            _sOrigenError = this.GetType().ToString();
        }
        /// <summary>
        /// All rows of the current company, with no further filter and no ordering.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt_pri;
            ListaParamsProc lparam = new ListaParamsProc();
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt_pri = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", lparam);
            }
            catch (Exception oError)
            {
                // The new exception carries the type-name prefix followed directly by the original
                // message. The original exception is not attached as an inner exception.
                throw new Exception(_sOrigenError + oError.Message);
            }
            return dt_pri;
        }
        public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_DOCUMENTO)
        {
            DataTable dt_pri;
            ListaParamsProc lparam = new ListaParamsProc();
            try
            {
                lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                lparam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dt_pri = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_DOCUMENTO=@COD_DOCUMENTO;", lparam);
            }
            catch (Exception oError)
            {
                throw new Exception(_sOrigenError + oError.Message);
            }
            return dt_pri;
        }
        /// <summary>
        /// Builds one entity per row of the unfiltered company query, in the order the database
        /// returns them.
        /// </summary>
        public List<PresupuestoServicioDocumento> CargarGrid()
        {
            PresupuestoServicioDocumento oPD;
            List<PresupuestoServicioDocumento> lstPD = new List<PresupuestoServicioDocumento>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oPD = new PresupuestoServicioDocumento();
                oPD.LlenaDatos(dr);
                lstPD.Add(oPD);
            }
            return lstPD;
        }
        /// <summary>
        /// If no row matches, returns a freshly initialized entity (zeros, empty strings, MinValue)
        /// rather than null. Use Existe to tell "not found" apart. If several rows match, later
        /// rows overwrite earlier ones.
        /// </summary>
        public PresupuestoServicioDocumento CargarFicha(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_DOCUMENTO)
        {
            PresupuestoServicioDocumento oPD = new PresupuestoServicioDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO, COD_DOCUMENTO).Rows)
            {
                oPD.LlenaDatos(dr);
            }
            return oPD;
        }
        /// <summary>
        /// True when at least one row matches the full key for the current company.
        /// </summary>
        public bool Existe(int COD_PRESUPUESTO, int COD_SERVICIO, int COD_DOCUMENTO)
        {
            string QueryString;
            DataTable dt_pri;
            ListaParamsProc lparam = new ListaParamsProc();
            QueryString = "SELECT ID_COMPANY FROM PRESUPUESTO_SERVICIO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            lparam.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dt_pri = InterfaceSQL.EjecutarConsultaSQL(QueryString, lparam);
            }
            catch (Exception oError)
            {
                throw new Exception(_sOrigenError + oError.Message);
            }
            if (dt_pri.Rows.Count == 0) return false; else return true;
        }
        /// <summary>
        /// Returns the highest COD_DOCUMENTO found by the query below, reading within TRANS so it
        /// works inside Insert's transaction.
        /// </summary>
        public int RecuperaId(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            string QueryString;
            DataTable dt_pri;
            ListaParamsProc lparam = new ListaParamsProc();
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            // MAX_REG is the alias that the loop below reads.
            QueryString = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM PRESUPUESTO_SERVICIO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dt_pri = InterfaceSQL.EjecutarConsultaSQL(QueryString, lparam, TRANS);
            }
            catch (Exception oError)
            {
                throw new Exception(_sOrigenError + oError.Message);
            }
            // MAX over no matching rows still returns one row, holding NULL. Its ToString() is "",
            // which maps to 0. The loop returns on its first row.
            foreach (DataRow dr in dt_pri.Rows)
            {
                string maxReg = dr["MAX_REG"].ToString();
                if (maxReg == string.Empty) return 0; else return Convert.ToInt32(maxReg);
            }

            // Reached only if the result table has no rows at all.
            return 0;
        }
        /// <summary>
        /// Grid for one budget and service, joined to DOCUMENTO_CATEGORIA for the category
        /// description. Because this is an inner join, documents stored with a NULL COD_CATEGORIA
        /// (category 0 on insert) or with no matching category row are left out.
        /// </summary>
        public DataTable ConsultaGrid(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            DataTable dt_pri;
            ListaParamsProc lparam = new ListaParamsProc();
            lparam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lparam.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            lparam.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            try
            {
                // Only six columns come back. The category description is aliased CATEGORIA, which
                // matches no entity property, so LlenaDatos would ignore it. Rows are sorted
                // newest FECHA first.
                dt_pri = InterfaceSQL.EjecutarConsultaSQL("SELECT D.DESCRIPCION, C.COD_CATEGORIA, C.DESCRIPCION CATEGORIA, D.FECHA, D.COD_DOCUMENTO, D.ID_GUID FROM PRESUPUESTO_SERVICIO_DOCUMENTO D JOIN DOCUMENTO_CATEGORIA C ON(D.ID_COMPANY=C.ID_COMPANY AND D.COD_CATEGORIA=C.COD_CATEGORIA) WHERE D.ID_COMPANY=@ID_COMPANY AND C.ID_COMPANY=@ID_COMPANY AND D.COD_PRESUPUESTO=@COD_PRESUPUESTO AND D.COD_SERVICIO=@COD_SERVICIO ORDER BY D.FECHA DESC", lparam);
            }
            catch (Exception oError)
            {
                throw new Exception(_sOrigenError + oError.Message);
            }
            // Errors are wrapped the same way as in the other queries, with the type-name prefix.
            return dt_pri;
        }
    }
}
