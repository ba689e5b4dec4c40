/*
 * Holds one service tariff row of TARIFA_SERVICIO and writes it back with Insert, Update and
 * Delete, each keyed by company, tariff service type and tariff service code. The three write
 * methods share one pattern. They use the transaction in the inherited TRANS property if a caller
 * set one, otherwise they open one through InterfaceSQL, then run the command and commit or roll
 * back based on the affected-row count. LlenaDatos fills the fields from a DataRow, skipping
 * absent columns and empty values, so an object can be loaded from a query and saved again. The
 * company written is always Globals.ID_COMPANY, not the ID_COMPANY property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace Capa_Negocio
{
    public class TarifaServicio : ObjetoTransaccional
    {
        private string _sOrigenError;
        /// <summary>
        /// Filled only by Init and LlenaDatos. Insert, Update and Delete send Globals.ID_COMPANY
        /// instead, so setting this property does not change which company a row is written to.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_TARIFA_TIPO_SERVICIO;
        /// <summary>
        /// Together with the company and COD_TARIFA_TIPO_SERVICIO, this forms the key in the WHERE
        /// clauses of Update and Delete.
        /// </summary>
        private int _COD_TARIFA_SERVICIO;
        private string _DESCRIPCION;
        private string _ITINERARIO;
        private string _NOTAS;
        /// <summary>
        /// Kept as a DateTime and sent as SqlDbType.DateTime; it holds DateTime.MinValue until it
        /// is set or loaded.
        /// </summary>
        private DateTime _DURACION;
        private int _KMS;
        private string _COD_SERVICIO_TIPO;
        private string _LUGAR_SALIDA;
        private string _POBLACION_SALIDA;
        private string _LUGAR_LLEGADA;
        private string _POBLACION_LLEGADA;
        /// <summary>
        /// Municipality codes of 0 or less mean none. Insert and Update write NULL for them, and
        /// LlenaDatos leaves the field at 0 when it reads that NULL back.
        /// </summary>
        private int _COD_MUNICIPIO_ORIGEN;
        private int _COD_MUNICIPIO_DESTINO;
        private string _COOR_X_LUGAR_SALIDA;
        private string _COOR_Y_LUGAR_SALIDA;
        private string _COOR_X_LUGAR_LLEGADA;
        private string _COOR_Y_LUGAR_LLEGADA;

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_TARIFA_TIPO_SERVICIO { get { return _COD_TARIFA_TIPO_SERVICIO; } set { _COD_TARIFA_TIPO_SERVICIO = value; } }
        public int COD_TARIFA_SERVICIO { get { return _COD_TARIFA_SERVICIO; } set { _COD_TARIFA_SERVICIO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string ITINERARIO { get { return _ITINERARIO; } set { _ITINERARIO = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public DateTime DURACION { get { return _DURACION; } set { _DURACION = value; } }
        public int KMS { get { return _KMS; } set { _KMS = value; } }
        // Columnas de la exportación e importación de tarifas (Frm_Tarifa las nombra con nameof).
        public string TIPO_SERVICIO_DESCRIPCION { get; set; }
        /// <summary>
        /// Like the property above, these export columns are neither read by LlenaDatos nor written
        /// by Insert or Update, and Init does not set them. They stay null or zero unless a caller
        /// assigns them.
        /// </summary>
        public string SERVICIO_DESCRIPCION { get; set; }
        public string VEHICULO_TIPO_DESCRIPCION { get; set; }
        public decimal IMPORTE { get; set; }
        public decimal IMPORTE_KMS_EXTRA { get; set; }
        public decimal IMPORTE_HORA_EXTRA { get; set; }
        public decimal IMPORTE_CONDUCTOR { get; set; }
        public decimal IMPORTE_COMISIONISTA { get; set; }
        public decimal IMPORTE_PRO { get; set; }
        public decimal IMPORTE_KMS_EXTRA_PRO { get; set; }
        public decimal IMPORTE_HORA_EXTRA_PRO { get; set; }

        public TarifaServicio()
        {
            Init();
        }

        public string COD_SERVICIO_TIPO { get { return _COD_SERVICIO_TIPO; } set { _COD_SERVICIO_TIPO = value; } }
        public string LUGAR_SALIDA { get { return _LUGAR_SALIDA; } set { _LUGAR_SALIDA = value; } }
        public string POBLACION_SALIDA { get { return _POBLACION_SALIDA; } set { _POBLACION_SALIDA = value; } }
        public string LUGAR_LLEGADA { get { return _LUGAR_LLEGADA; } set { _LUGAR_LLEGADA = value; } }
        public string POBLACION_LLEGADA { get { return _POBLACION_LLEGADA; } set { _POBLACION_LLEGADA = value; } }
        public int COD_MUNICIPIO_ORIGEN { get { return _COD_MUNICIPIO_ORIGEN; } set { _COD_MUNICIPIO_ORIGEN = value; } }
        public int COD_MUNICIPIO_DESTINO { get { return _COD_MUNICIPIO_DESTINO; } set { _COD_MUNICIPIO_DESTINO = value; } }
        public string COOR_X_LUGAR_SALIDA { get { return _COOR_X_LUGAR_SALIDA; } set { _COOR_X_LUGAR_SALIDA = value; } }
        public string COOR_Y_LUGAR_SALIDA { get { return _COOR_Y_LUGAR_SALIDA; } set { _COOR_Y_LUGAR_SALIDA = value; } }
        public string COOR_X_LUGAR_LLEGADA { get { return _COOR_X_LUGAR_LLEGADA; } set { _COOR_X_LUGAR_LLEGADA = value; } }
        public string COOR_Y_LUGAR_LLEGADA { get { return _COOR_Y_LUGAR_LLEGADA; } set { _COOR_Y_LUGAR_LLEGADA = value; } }
        /// <summary>
        /// Resets every database-backed field to 0, an empty string or DateTime.MinValue. Some are
        /// set through the public properties and some through the backing fields, with the same
        /// effect because those accessors only store the value.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _COD_TARIFA_SERVICIO = 0;
            _DESCRIPCION = string.Empty;
            ITINERARIO = string.Empty;
            NOTAS = string.Empty;
            DURACION = DateTime.MinValue;
            KMS = 0;
            COD_SERVICIO_TIPO = string.Empty;
            LUGAR_SALIDA = string.Empty;
            POBLACION_SALIDA = string.Empty;
            LUGAR_LLEGADA = string.Empty;
            POBLACION_LLEGADA = string.Empty;
            _COD_MUNICIPIO_ORIGEN = 0;
            _COD_MUNICIPIO_DESTINO = 0;
            _COOR_X_LUGAR_SALIDA = string.Empty;
            _COOR_Y_LUGAR_SALIDA = string.Empty;
            _COOR_X_LUGAR_LLEGADA = string.Empty;
            _COOR_Y_LUGAR_LLEGADA = string.Empty;
        }
        /// <summary>
        /// Inserts a new row with this object's values. When TRANS is null, the method opens its
        /// own transaction here and finishes it before returning. When TRANS is set, it only runs
        /// the command inside the caller's transaction and leaves commit or rollback to that
        /// caller, so several objects can be saved together.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int nFilasAfectadas;
            SqlTransaction oTrans;
            //Si no existe una transacción creada, la creo y la cierro dentro de la ejecución
            if (TRANS == null)
                oTrans = InterfaceSQL.AbrirTransaccion();
            else
                oTrans = TRANS;

            ListaParamsProc parametros = new ListaParamsProc();
            // Every @name in this statement needs a matching parametros.Add below, so adding a
            // column means changing both the SQL text and the parameter list.
            sSql = "INSERT INTO TARIFA_SERVICIO(ID_COMPANY, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, DESCRIPCION, ITINERARIO, NOTAS, DURACION, KMS, COD_SERVICIO_TIPO, LUGAR_SALIDA, POBLACION_SALIDA, LUGAR_LLEGADA, POBLACION_LLEGADA, COD_MUNICIPIO_ORIGEN, COD_MUNICIPIO_DESTINO, COOR_X_LUGAR_SALIDA, COOR_Y_LUGAR_SALIDA, COOR_X_LUGAR_LLEGADA, COOR_Y_LUGAR_LLEGADA) VALUES(@ID_COMPANY, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @DESCRIPCION, @ITINERARIO, @NOTAS, @DURACION, @KMS, @COD_SERVICIO_TIPO, @LUGAR_SALIDA, @POBLACION_SALIDA, @LUGAR_LLEGADA, @POBLACION_LLEGADA, @COD_MUNICIPIO_ORIGEN, @COD_MUNICIPIO_DESTINO, @COOR_X_LUGAR_SALIDA, @COOR_Y_LUGAR_SALIDA, @COOR_X_LUGAR_LLEGADA, @COOR_Y_LUGAR_LLEGADA);";
            // The company comes from Globals.ID_COMPANY. A TarifaServicio loaded for one company
            // and saved while another is active is therefore written under the active one.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            parametros.Add("ITINERARIO", SqlDbType.NVarChar, this.ITINERARIO);
            parametros.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            parametros.Add("DURACION", SqlDbType.DateTime, this.DURACION);
            parametros.Add("KMS", SqlDbType.Int, this.KMS);
            parametros.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, this.COD_SERVICIO_TIPO);
            parametros.Add("LUGAR_SALIDA", SqlDbType.NVarChar, this.LUGAR_SALIDA);
            parametros.Add("POBLACION_SALIDA", SqlDbType.NVarChar, this.POBLACION_SALIDA);
            parametros.Add("LUGAR_LLEGADA", SqlDbType.NVarChar, this.LUGAR_LLEGADA);
            parametros.Add("POBLACION_LLEGADA", SqlDbType.NVarChar, this.POBLACION_LLEGADA);
            // Zero or negative codes become DBNull: COD_MUNICIPIO_ORIGEN 0 stores NULL, while 15
            // stores 15.
            if (this.COD_MUNICIPIO_ORIGEN > 0)
                parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, this.COD_MUNICIPIO_ORIGEN);
            else
                parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            if (this.COD_MUNICIPIO_DESTINO > 0)
                parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, this.COD_MUNICIPIO_DESTINO);
            else
                parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            parametros.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, this.COOR_X_LUGAR_SALIDA);
            parametros.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, this.COOR_Y_LUGAR_SALIDA);
            parametros.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, this.COOR_X_LUGAR_LLEGADA);
            parametros.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, this.COOR_Y_LUGAR_LLEGADA);
            // Passing oTrans makes the INSERT part of whichever transaction was chosen above, so
            // it commits or rolls back together with any other work on a caller's TRANS.
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, oTrans);
            // A result of -1 is taken as failure and rolled back, and any other count, including
            // 0, is committed. The commit or rollback happens only for a transaction opened in
            // this call, and the count is returned to the caller either way.
            if (nFilasAfectadas == -1)
            {
                if (TRANS == null) oTrans.Rollback();
            }
            else
            {
                if (TRANS == null) oTrans.Commit();
            }
            return nFilasAfectadas;
        }
        /// <summary>
        /// Rewrites every column of the row matched by company, tariff service type and tariff
        /// service code. The key columns are also in the SET list with the same parameters, so they
        /// are rewritten with their own values and this method cannot change a row's key.
        /// </summary>
        public int Update()
        {
            string sSql;
            int nFilasAfectadas;
            SqlTransaction oTrans;
            //Si no existe una transacción creada, la creo y la cierro dentro de la ejecución
            if (TRANS == null)
                oTrans = InterfaceSQL.AbrirTransaccion();
            else
                oTrans = TRANS;

            ListaParamsProc parametros = new ListaParamsProc();
            // When no row matches the key, a count of 0 does not reach the -1 branch below, so the
            // transaction is still committed and 0 is returned.
            sSql = "UPDATE TARIFA_SERVICIO SET ID_COMPANY=@ID_COMPANY, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, DESCRIPCION=@DESCRIPCION, ITINERARIO=@ITINERARIO, NOTAS=@NOTAS, DURACION=@DURACION, KMS=@KMS, COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO, LUGAR_SALIDA=@LUGAR_SALIDA, POBLACION_SALIDA=@POBLACION_SALIDA, LUGAR_LLEGADA=@LUGAR_LLEGADA, POBLACION_LLEGADA=@POBLACION_LLEGADA, COD_MUNICIPIO_ORIGEN=@COD_MUNICIPIO_ORIGEN, COD_MUNICIPIO_DESTINO=@COD_MUNICIPIO_DESTINO, COOR_X_LUGAR_SALIDA=@COOR_X_LUGAR_SALIDA, COOR_Y_LUGAR_SALIDA=@COOR_Y_LUGAR_SALIDA, COOR_X_LUGAR_LLEGADA=@COOR_X_LUGAR_LLEGADA, COOR_Y_LUGAR_LLEGADA=@COOR_Y_LUGAR_LLEGADA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            parametros.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            parametros.Add("ITINERARIO", SqlDbType.NVarChar, this.ITINERARIO);
            parametros.Add("NOTAS", SqlDbType.NVarChar, this.NOTAS);
            parametros.Add("DURACION", SqlDbType.DateTime, this.DURACION);
            parametros.Add("KMS", SqlDbType.Int, this.KMS);
            parametros.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, this.COD_SERVICIO_TIPO);
            parametros.Add("LUGAR_SALIDA", SqlDbType.NVarChar, this.LUGAR_SALIDA);
            parametros.Add("POBLACION_SALIDA", SqlDbType.NVarChar, this.POBLACION_SALIDA);
            parametros.Add("LUGAR_LLEGADA", SqlDbType.NVarChar, this.LUGAR_LLEGADA);
            parametros.Add("POBLACION_LLEGADA", SqlDbType.NVarChar, this.POBLACION_LLEGADA);
            // Same rule as Insert: a code of 0 or less becomes NULL, which LlenaDatos reads back
            // as 0.
            if (this.COD_MUNICIPIO_ORIGEN > 0)
                parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, this.COD_MUNICIPIO_ORIGEN);
            else
                parametros.Add("COD_MUNICIPIO_ORIGEN", SqlDbType.Int, DBNull.Value);
            if (this.COD_MUNICIPIO_DESTINO > 0)
                parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, this.COD_MUNICIPIO_DESTINO);
            else
                parametros.Add("COD_MUNICIPIO_DESTINO", SqlDbType.Int, DBNull.Value);
            parametros.Add("COOR_X_LUGAR_SALIDA", SqlDbType.NVarChar, this.COOR_X_LUGAR_SALIDA);
            parametros.Add("COOR_Y_LUGAR_SALIDA", SqlDbType.NVarChar, this.COOR_Y_LUGAR_SALIDA);
            parametros.Add("COOR_X_LUGAR_LLEGADA", SqlDbType.NVarChar, this.COOR_X_LUGAR_LLEGADA);
            parametros.Add("COOR_Y_LUGAR_LLEGADA", SqlDbType.NVarChar, this.COOR_Y_LUGAR_LLEGADA);
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, oTrans);
            // Same commit and rollback rule as Insert; only a transaction opened in this call is
            // closed here.
            if (nFilasAfectadas == -1)
            {
                if (TRANS == null) oTrans.Rollback();
            }
            else
            {
                if (TRANS == null) oTrans.Commit();
            }
            return nFilasAfectadas;
        }
        /// <summary>
        /// Deletes the row matched by the key values only, and the object's other fields are
        /// ignored. An object with just COD_TARIFA_TIPO_SERVICIO and COD_TARIFA_SERVICIO set is
        /// enough, because the company comes from Globals.ID_COMPANY.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int nFilasAfectadas;
            SqlTransaction oTrans;
            //Si no existe una transacción creada, la creo y la cierro dentro de la ejecución
            if (TRANS == null)
                oTrans = InterfaceSQL.AbrirTransaccion();
            else
                oTrans = TRANS;

            ListaParamsProc parametros = new ListaParamsProc();
            sSql = "DELETE FROM TARIFA_SERVICIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, this.COD_TARIFA_TIPO_SERVICIO);
            parametros.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, this.COD_TARIFA_SERVICIO);
            nFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSql, parametros, oTrans);
            // A delete that matches nothing gives 0, not -1, so it is committed and reported as 0
            // rather than as an error.
            if (nFilasAfectadas == -1)
            {
                if (TRANS == null) oTrans.Rollback();
            }
            else
            {
                if (TRANS == null) oTrans.Commit();
            }
            return nFilasAfectadas;
        }
        /// <summary>
        /// Copies each known column of dr into this object after two checks per column. The table
        /// must have the column, so rows from narrower SELECTs can be used, and the column's text
        /// form must not be empty. DBNull becomes an empty string through ToString, so NULL columns
        /// are skipped and the field keeps its current value, usually the Init default. Columns
        /// outside this list, such as the export amounts, are never read.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // ID_COMPANY is read into the property here, but the write methods do not use it.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1)
                if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0)
                    this.COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") != -1)
                if (dr["COD_TARIFA_SERVICIO"].ToString().Length > 0)
                    this.COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("ITINERARIO") != -1)
                if (dr["ITINERARIO"].ToString().Length > 0)
                    this.ITINERARIO = Convert.ToString(dr["ITINERARIO"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    this.NOTAS = Convert.ToString(dr["NOTAS"]);
            // Converted with Convert.ToDateTime, so the column must hold a value that converts to
            // DateTime. A NULL leaves DateTime.MinValue from Init.
            if (dr.Table.Columns.IndexOf("DURACION") != -1)
                if (dr["DURACION"].ToString().Length > 0)
                    this.DURACION = Convert.ToDateTime(dr["DURACION"]);
            if (dr.Table.Columns.IndexOf("KMS") != -1)
                if (dr["KMS"].ToString().Length > 0)
                    this.KMS = Convert.ToInt32(dr["KMS"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1)
                if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0)
                    this.COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
            if (dr.Table.Columns.IndexOf("LUGAR_SALIDA") != -1)
                if (dr["LUGAR_SALIDA"].ToString().Length > 0)
                    this.LUGAR_SALIDA = Convert.ToString(dr["LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("POBLACION_SALIDA") != -1)
                if (dr["POBLACION_SALIDA"].ToString().Length > 0)
                    this.POBLACION_SALIDA = Convert.ToString(dr["POBLACION_SALIDA"]);
            if (dr.Table.Columns.IndexOf("LUGAR_LLEGADA") != -1)
                if (dr["LUGAR_LLEGADA"].ToString().Length > 0)
                    this.LUGAR_LLEGADA = Convert.ToString(dr["LUGAR_LLEGADA"]);
            if (dr.Table.Columns.IndexOf("POBLACION_LLEGADA") != -1)
                if (dr["POBLACION_LLEGADA"].ToString().Length > 0)
                    this.POBLACION_LLEGADA = Convert.ToString(dr["POBLACION_LLEGADA"]);
            // A NULL municipality, as written when the code was 0 or less, is skipped here and the
            // field stays 0; a stored 15 becomes 15.
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_ORIGEN") != -1)
                if (dr["COD_MUNICIPIO_ORIGEN"].ToString().Length > 0)
                    this.COD_MUNICIPIO_ORIGEN = Convert.ToInt32(dr["COD_MUNICIPIO_ORIGEN"]);
            if (dr.Table.Columns.IndexOf("COD_MUNICIPIO_DESTINO") != -1)
                if (dr["COD_MUNICIPIO_DESTINO"].ToString().Length > 0)
                    this.COD_MUNICIPIO_DESTINO = Convert.ToInt32(dr["COD_MUNICIPIO_DESTINO"]);
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_SALIDA") != -1)
                if (dr["COOR_X_LUGAR_SALIDA"].ToString().Length > 0)
                    this.COOR_X_LUGAR_SALIDA = Convert.ToString(dr["COOR_X_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_SALIDA") != -1)
                if (dr["COOR_Y_LUGAR_SALIDA"].ToString().Length > 0)
                    this.COOR_Y_LUGAR_SALIDA = Convert.ToString(dr["COOR_Y_LUGAR_SALIDA"]);
            if (dr.Table.Columns.IndexOf("COOR_X_LUGAR_LLEGADA") != -1)
                if (dr["COOR_X_LUGAR_LLEGADA"].ToString().Length > 0)
                    this.COOR_X_LUGAR_LLEGADA = Convert.ToString(dr["COOR_X_LUGAR_LLEGADA"]);
            // An empty-string coordinate is skipped the same way as NULL, so the field keeps its
            // previous value rather than being cleared. On a fresh object both cases give
            // string.Empty.
            if (dr.Table.Columns.IndexOf("COOR_Y_LUGAR_LLEGADA") != -1)
                if (dr["COOR_Y_LUGAR_LLEGADA"].ToString().Length > 0)
                    this.COOR_Y_LUGAR_LLEGADA = Convert.ToString(dr["COOR_Y_LUGAR_LLEGADA"]);
        }
    }
}
