/*
 * Loads one FACTURA_DETALLE row into an object and writes it back with parameterized INSERT,
 * UPDATE and DELETE statements. The constructor fills every field with a sentinel: an empty
 * string, zero or DateTime.MinValue. LlenaDatos then replaces only the fields whose columns are
 * present and non-empty in a DataRow, and the write methods turn several of those sentinels back
 * into database NULLs. Update and Delete find the row by Globals.ID_COMPANY plus COD_FACTURA,
 * COD_EMPRESA, SERIE, COD_SERVICIO and TIPO, so these must be set before either is called. Insert,
 * Update and Delete hand TRANS to InterfaceSQL, while EnlaceContable_ActualizarTipoServicio works
 * only from its arguments and passes no TRANS.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class FacturaDetalle : ObjetoTransaccional
    {
        private string _sOrigenError;

        #region "Atributos"
        /// <summary>
        /// Together with COD_EMPRESA, SERIE, COD_SERVICIO and TIPO, this value forms the row key
        /// used by the WHERE clauses of Update and Delete. Changing any of the five makes those
        /// methods look for a row with the new values.
        /// </summary>
        private string _COD_FACTURA;
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }

        private int _COD_EMPRESA;
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        private string _SERIE;
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }

        private int _COD_SERVICIO;
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }

        private string _TIPO;
        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        /// <summary>
        /// DateTime.MinValue means no departure date: Insert and Update send NULL for it instead of
        /// that date.
        /// </summary>
        private DateTime _FECHA_SALIDA;
        public DateTime FECHA_SALIDA
        {
            get { return _FECHA_SALIDA; }
            set { _FECHA_SALIDA = value; }
        }

        /// <summary>
        /// Zero means no vehicle. The same applies to COD_CONDUCTOR, COD_AGRUPACION and
        /// COD_SERV_RUTA, which Insert and Update all write as NULL when they are zero.
        /// </summary>
        private int _COD_VEHICULO;
        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }

        private int _COD_CONDUCTOR;
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        /// <summary>
        /// Unlike the other integer columns outside the key, zero here is written as 0 and not as
        /// NULL.
        /// </summary>
        private int _NUM_PLAZAS;
        public int NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }

        private string _DESCRIPCION_AMPLIACION;
        public string DESCRIPCION_AMPLIACION
        {
            get { return _DESCRIPCION_AMPLIACION; }
            set { _DESCRIPCION_AMPLIACION = value; }
        }

        private string _ANOTACIONES;
        public string ANOTACIONES
        {
            get { return _ANOTACIONES; }
            set { _ANOTACIONES = value; }
        }

        private string _TIPO_SERVICIO;
        public string TIPO_SERVICIO
        {
            get { return _TIPO_SERVICIO; }
            set { _TIPO_SERVICIO = value; }
        }

        private string _REFERENCIA_SERVICIO;
        public string REFERENCIA_SERVICIO
        {
            get { return _REFERENCIA_SERVICIO; }
            set { _REFERENCIA_SERVICIO = value; }
        }

        private int _COD_AGRUPACION;
        public int COD_AGRUPACION
        {
            get { return _COD_AGRUPACION; }
            set { _COD_AGRUPACION = value; }
        }

        /// <summary>
        /// EnlaceContable_ActualizarTipoServicio can match rows on this column in place of
        /// COD_SERVICIO when its EsRuta argument is true.
        /// </summary>
        private int _COD_SERV_RUTA;
        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }

        private string _UNIDAD_MEDIDA_IMPORTE;
        public string UNIDAD_MEDIDA_IMPORTE
        {
            get { return _UNIDAD_MEDIDA_IMPORTE; }
            set { _UNIDAD_MEDIDA_IMPORTE = value; }
        }

        /// <summary>
        /// An empty value is written as NULL. This is the only column that
        /// EnlaceContable_ActualizarTipoServicio changes.
        /// </summary>
        private string _COD_SERVICIO_TIPO;
        public string COD_SERVICIO_TIPO
        {
            get { return _COD_SERVICIO_TIPO; }
            set { _COD_SERVICIO_TIPO = value; }
        }

        private string _UNIFICAR_CONCEPTOS;
        public string UNIFICAR_CONCEPTOS
        {
            get { return _UNIFICAR_CONCEPTOS; }
            set { _UNIFICAR_CONCEPTOS = value; }
        }

        private string _UNIFICAR_CONCEPTOS_DESCRIPCION;
        public string UNIFICAR_CONCEPTOS_DESCRIPCION
        {
            get { return _UNIFICAR_CONCEPTOS_DESCRIPCION; }
            set { _UNIFICAR_CONCEPTOS_DESCRIPCION = value; }
        }
        #endregion

        /// <summary>
        /// Init runs after the base constructor, so a fresh object carries only sentinels until
        /// properties are set or LlenaDatos runs.
        /// </summary>
        public FacturaDetalle() : base()
        {
            //Constructor
            Init();
        }

        /// <summary>
        /// The values set here are the sentinels that Insert and Update test for. Changing a
        /// default, for example COD_VEHICULO to -1, would stop it being stored as NULL unless the
        /// matching check in both methods changes too.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _COD_SERVICIO = 0;
            _TIPO = string.Empty;
            _DESCRIPCION = string.Empty;
            _FECHA_SALIDA = DateTime.MinValue;
            _COD_VEHICULO = 0;
            _COD_CONDUCTOR = 0;
            _NUM_PLAZAS = 0;
            _DESCRIPCION_AMPLIACION = string.Empty;
            _ANOTACIONES = string.Empty;
            _TIPO_SERVICIO = string.Empty;
            _REFERENCIA_SERVICIO = string.Empty;
            _COD_AGRUPACION = 0;
            _COD_SERV_RUTA = 0;
            _UNIDAD_MEDIDA_IMPORTE = string.Empty;
            _COD_SERVICIO_TIPO = string.Empty;
            _UNIFICAR_CONCEPTOS = string.Empty;
            _UNIFICAR_CONCEPTOS_DESCRIPCION = string.Empty;
        }

        public int Insert()
        {
            string sSQL;
            int iRetorno = 0;
            ListaParamsProc ListaPars = new ListaParamsProc();

            // The values are bound as parameters, not concatenated, so text such as a quote in
            // DESCRIPCION or ANOTACIONES reaches the column unchanged.
            sSQL = "INSERT INTO FACTURA_DETALLE(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, DESCRIPCION, FECHA_SALIDA, COD_VEHICULO, COD_CONDUCTOR, NUM_PLAZAS, DESCRIPCION_AMPLIACION, ANOTACIONES, REFERENCIA_SERVICIO, COD_AGRUPACION, COD_SERV_RUTA, UNIDAD_MEDIDA_IMPORTE, COD_SERVICIO_TIPO, UNIFICAR_CONCEPTOS, UNIFICAR_CONCEPTOS_DESCRIPCION) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_SERVICIO, @TIPO, @DESCRIPCION, @FECHA_SALIDA, @COD_VEHICULO, @COD_CONDUCTOR, @NUM_PLAZAS, @DESCRIPCION_AMPLIACION, @ANOTACIONES, @REFERENCIA_SERVICIO, @COD_AGRUPACION, @COD_SERV_RUTA, @UNIDAD_MEDIDA_IMPORTE, @COD_SERVICIO_TIPO, @UNIFICAR_CONCEPTOS, @UNIFICAR_CONCEPTOS_DESCRIPCION);";

            // ID_COMPANY comes from Globals and not from this object, so the row takes whatever
            // company value is current when Insert runs.
            ListaPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            ListaPars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaPars.Add("SERIE", SqlDbType.VarChar, SERIE);
            ListaPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            ListaPars.Add("TIPO", SqlDbType.VarChar, TIPO);
            ListaPars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // Each of these one-line branches binds DBNull.Value when the field still holds its
            // Init sentinel. For example, COD_CONDUCTOR = 0 is stored as NULL, while COD_CONDUCTOR
            // = 12 is stored as 12.
            if (FECHA_SALIDA == DateTime.MinValue) ListaPars.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value); else ListaPars.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (COD_VEHICULO == 0) ListaPars.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) ListaPars.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // NUM_PLAZAS and the plain string fields have no sentinel test. Zero and empty strings
            // are written as they are.
            ListaPars.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            ListaPars.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            ListaPars.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            if (TIPO_SERVICIO == string.Empty) ListaPars.Add("TIPO_SERVICIO", SqlDbType.VarChar, DBNull.Value); else ListaPars.Add("TIPO_SERVICIO", SqlDbType.VarChar, TIPO_SERVICIO);
            ListaPars.Add("REFERENCIA_SERVICIO", SqlDbType.VarChar, REFERENCIA_SERVICIO);
            if (COD_AGRUPACION == 0) ListaPars.Add("COD_AGRUPACION", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_AGRUPACION", SqlDbType.Int, COD_AGRUPACION);
            if (COD_SERV_RUTA == 0) ListaPars.Add("COD_SERV_RUTA", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            ListaPars.Add("UNIDAD_MEDIDA_IMPORTE", SqlDbType.VarChar, UNIDAD_MEDIDA_IMPORTE);
            if (COD_SERVICIO_TIPO == string.Empty) ListaPars.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value); else ListaPars.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            ListaPars.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            ListaPars.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);

            // The method returns whatever InterfaceSQL.EjecutarComandoSQL returns for this
            // statement, and TRANS ties the insert to the object's transactional context.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaPars, TRANS);

            return iRetorno;
        }

        public int Update()
        {
            string sSQL;
            int iRetorno = 0;
            ListaParamsProc ListaPars = new ListaParamsProc();

            // Every key column in SET is bound to the same parameter the WHERE clause matches on,
            // so Update never changes a row's key. Moving a line to another invoice, series,
            // service or type needs Delete followed by Insert. If no row matches, the shown code
            // does nothing further.
            sSQL = "UPDATE FACTURA_DETALLE SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_SERVICIO=@COD_SERVICIO, TIPO=@TIPO, DESCRIPCION=@DESCRIPCION, FECHA_SALIDA=@FECHA_SALIDA, COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, NUM_PLAZAS=@NUM_PLAZAS, DESCRIPCION_AMPLIACION=@DESCRIPCION_AMPLIACION, ANOTACIONES=@ANOTACIONES, REFERENCIA_SERVICIO=@REFERENCIA_SERVICIO, COD_AGRUPACION=@COD_AGRUPACION, COD_SERV_RUTA=@COD_SERV_RUTA, UNIDAD_MEDIDA_IMPORTE=@UNIDAD_MEDIDA_IMPORTE, COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO, UNIFICAR_CONCEPTOS=@UNIFICAR_CONCEPTOS, UNIFICAR_CONCEPTOS_DESCRIPCION=@UNIFICAR_CONCEPTOS_DESCRIPCION WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";

            ListaPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            ListaPars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaPars.Add("SERIE", SqlDbType.VarChar, SERIE);
            ListaPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            ListaPars.Add("TIPO", SqlDbType.VarChar, TIPO);
            ListaPars.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            // These NULL mappings mirror Insert one for one. Keeping the two in step stops an
            // update from writing 0 or DateTime.MinValue where an insert would have written NULL.
            if (FECHA_SALIDA == DateTime.MinValue) ListaPars.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value); else ListaPars.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
            if (COD_VEHICULO == 0) ListaPars.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            if (COD_CONDUCTOR == 0) ListaPars.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            ListaPars.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
            ListaPars.Add("DESCRIPCION_AMPLIACION", SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
            ListaPars.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
            if (TIPO_SERVICIO == string.Empty) ListaPars.Add("TIPO_SERVICIO", SqlDbType.VarChar, DBNull.Value); else ListaPars.Add("TIPO_SERVICIO", SqlDbType.VarChar, TIPO_SERVICIO);
            ListaPars.Add("REFERENCIA_SERVICIO", SqlDbType.VarChar, REFERENCIA_SERVICIO);
            if (COD_AGRUPACION == 0) ListaPars.Add("COD_AGRUPACION", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_AGRUPACION", SqlDbType.Int, COD_AGRUPACION);
            if (COD_SERV_RUTA == 0) ListaPars.Add("COD_SERV_RUTA", SqlDbType.Int, DBNull.Value); else ListaPars.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            ListaPars.Add("UNIDAD_MEDIDA_IMPORTE", SqlDbType.VarChar, UNIDAD_MEDIDA_IMPORTE);
            if (COD_SERVICIO_TIPO == string.Empty) ListaPars.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, DBNull.Value); else ListaPars.Add("COD_SERVICIO_TIPO", SqlDbType.VarChar, COD_SERVICIO_TIPO);
            ListaPars.Add("UNIFICAR_CONCEPTOS", SqlDbType.VarChar, UNIFICAR_CONCEPTOS);
            ListaPars.Add("UNIFICAR_CONCEPTOS_DESCRIPCION", SqlDbType.VarChar, UNIFICAR_CONCEPTOS_DESCRIPCION);

            // This runs within the same TRANS as Insert and Delete, so several line changes can be
            // committed together.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaPars, TRANS);

            return iRetorno;
        }

        public int Delete()
        {
            string sSQL;
            int iRetorno = 0;
            ListaParamsProc ListaPars = new ListaParamsProc();

            // Only the key columns and ID_COMPANY are bound here. None of the descriptive fields
            // affects which row is removed.
            sSQL = "DELETE FROM FACTURA_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";

            ListaPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaPars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            ListaPars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaPars.Add("SERIE", SqlDbType.VarChar, SERIE);
            ListaPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            ListaPars.Add("TIPO", SqlDbType.VarChar, TIPO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaPars, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Copies row values into the properties, skipping missing and empty columns, so a partial
        /// SELECT leaves the other fields untouched.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returning -1 means the column is not in the result set. The length test
            // skips DBNull, because DBNull.Value.ToString() is empty, so a NULL column keeps the
            // field's current value.
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            // Convert.ToInt32 throws FormatException if the column holds text that is not a
            // number. The length check only filters out empty values.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1) if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            // A NULL date leaves FECHA_SALIDA at DateTime.MinValue. A later Update then sends NULL
            // again, so the NULL survives a load-and-save round trip.
            if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1) if (dr["FECHA_SALIDA"].ToString().Length > 0) FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);
            // As a traced case, a NULL COD_VEHICULO skips this assignment and stays 0, and Update
            // then binds DBNull.Value for it.
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            // A NULL NUM_PLAZAS also stays 0, but Update writes that back as 0, not NULL, because
            // NUM_PLAZAS has no sentinel check.
            if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1) if (dr["NUM_PLAZAS"].ToString().Length > 0) NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1) if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0) DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1) if (dr["ANOTACIONES"].ToString().Length > 0) ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1) if (dr["TIPO_SERVICIO"].ToString().Length > 0) TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("REFERENCIA_SERVICIO") != -1) if (dr["REFERENCIA_SERVICIO"].ToString().Length > 0) REFERENCIA_SERVICIO = Convert.ToString(dr["REFERENCIA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_AGRUPACION") != -1) if (dr["COD_AGRUPACION"].ToString().Length > 0) COD_AGRUPACION = Convert.ToInt32(dr["COD_AGRUPACION"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1) if (dr["COD_SERV_RUTA"].ToString().Length > 0) COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("UNIDAD_MEDIDA_IMPORTE") != -1) if (dr["UNIDAD_MEDIDA_IMPORTE"].ToString().Length > 0) UNIDAD_MEDIDA_IMPORTE = Convert.ToString(dr["UNIDAD_MEDIDA_IMPORTE"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO_TIPO") != -1) if (dr["COD_SERVICIO_TIPO"].ToString().Length > 0) COD_SERVICIO_TIPO = Convert.ToString(dr["COD_SERVICIO_TIPO"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS") != -1) if (dr["UNIFICAR_CONCEPTOS"].ToString().Length > 0) UNIFICAR_CONCEPTOS = Convert.ToString(dr["UNIFICAR_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("UNIFICAR_CONCEPTOS_DESCRIPCION") != -1) if (dr["UNIFICAR_CONCEPTOS_DESCRIPCION"].ToString().Length > 0) UNIFICAR_CONCEPTOS_DESCRIPCION = Convert.ToString(dr["UNIFICAR_CONCEPTOS_DESCRIPCION"]);
        }

        /// <summary>
        /// Sets only COD_SERVICIO_TIPO on rows found by the arguments rather than by this object's
        /// properties, so the object can be used without loading a row first.
        /// </summary>
        public int EnlaceContable_ActualizarTipoServicio(string CodFactura, int CodEmpresa, string Serie, int CodServicio, string Tipo, string CodServicioTipo, bool EsRuta)
        {
            // {SERVICIO_O_RUTA} is a text placeholder swapped for a column name before execution.
            // It is not an SQL parameter.
            string sSQL = "UPDATE FACTURA_DETALLE SET COD_SERVICIO_TIPO=@COD_SERVICIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_FACTURA = @COD_FACTURA AND COD_EMPRESA = @COD_EMPRESA AND SERIE = @SERIE AND {SERVICIO_O_RUTA} = @COD_SERVICIO AND TIPO = @TIPO";

            // The column name comes only from the boolean, never from caller text. With EsRuta
            // true the condition becomes "COD_SERV_RUTA = @COD_SERVICIO", and with false it
            // becomes "COD_SERVICIO = @COD_SERVICIO".
            sSQL = sSQL.Replace("{SERVICIO_O_RUTA}", EsRuta ? "COD_SERV_RUTA" : "COD_SERVICIO");

            ListaParamsProc ListaPars = new ListaParamsProc();
            ListaPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // String parameters here use NVarChar, while Insert, Update and Delete bind the same
            // columns as VarChar.
            ListaPars.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            ListaPars.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            ListaPars.Add("SERIE", SqlDbType.NVarChar, Serie);
            // When EsRuta is true, this parameter, though named COD_SERVICIO, carries the route
            // code compared against COD_SERV_RUTA.
            ListaPars.Add("COD_SERVICIO", SqlDbType.Int, CodServicio);
            ListaPars.Add("TIPO", SqlDbType.NVarChar, Tipo);
            // No empty-to-NULL mapping is applied here: an empty CodServicioTipo is written as an
            // empty string, unlike Insert and Update.
            ListaPars.Add("COD_SERVICIO_TIPO", SqlDbType.NVarChar, CodServicioTipo);

            // Unlike the other three write methods, this call passes no TRANS argument.
            return InterfaceSQL.EjecutarComandoSQL(sSQL, ListaPars);
        }
    }
}
