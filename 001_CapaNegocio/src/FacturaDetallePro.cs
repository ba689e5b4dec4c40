/*
 * Holds one FACTURA_DETALLE_PRO row in memory and writes it back with parameterized INSERT, UPDATE
 * and DELETE statements run through InterfaceSQL.EjecutarComandoSQL, returning that call's integer
 * result. Every statement is scoped by Globals.ID_COMPANY plus the key properties COD_FACTURA,
 * COD_EMPRESA, SERIE, COD_SERVICIO and TIPO. LlenaDatos fills properties from a DataRow and skips
 * absent or empty columns, so Init's defaults survive. Insert and Update then turn some of those
 * defaults back into SQL NULL. That pairing lets a row read with NULL in FECHA_SALIDA,
 * COD_VEHICULO, COD_CONDUCTOR, TIPO_SERVICIO or COD_SERV_RUTA be written back with NULL there.
 * Unlike the query class, these methods do not wrap database exceptions.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class FacturaDetallePro
	{
		#region Definicion de Propiedades

		string _sOrigenError;
		/// <summary>
		/// The first five backing fields, together with Globals.ID_COMPANY, form the key used in
		/// every WHERE clause below.
		/// </summary>
		private string _COD_FACTURA;
		private int _COD_EMPRESA;
		private string _SERIE;
		private int _COD_SERVICIO;
		private string _TIPO;
		private string _DESCRIPCION;
		/// <summary>
		/// DateTime.MinValue here means "no date" and is sent as NULL by Insert and Update.
		/// </summary>
		private DateTime _FECHA_SALIDA;
		/// <summary>
		/// Zero in COD_VEHICULO, COD_CONDUCTOR and COD_SERV_RUTA is written as NULL. Zero in
		/// NUM_PLAZAS and COD_AGRUPACION is written as 0.
		/// </summary>
		private int _COD_VEHICULO;
		private int _COD_CONDUCTOR;
		private int _NUM_PLAZAS;
		private string _DESCRIPCION_AMPLIACION;
		private string _ANOTACIONES;
		/// <summary>
		/// An empty TIPO_SERVICIO is written as NULL, while the other string fields are written as
		/// they are, empty strings included.
		/// </summary>
		private string _TIPO_SERVICIO;
		private string _REFERENCIA_SERVICIO;
		private int _COD_AGRUPACION;
		private int _COD_SERV_RUTA;
		private string _UNIDAD_MEDIDA_IMPORTE;

		/// <summary>
		/// These are plain pass-through properties with no validation. Insert, Update, Delete and
		/// LlenaDatos go through them rather than the fields.
		/// </summary>
		public string COD_FACTURA
		{
			get { return _COD_FACTURA; } 
			set { _COD_FACTURA = value; }
		}

		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; } 
			set { _COD_EMPRESA = value; }
		}

		public string SERIE
		{
			get { return _SERIE; } 
			set { _SERIE = value; }
		}

		public int COD_SERVICIO
		{
			get { return _COD_SERVICIO; } 
			set { _COD_SERVICIO = value; }
		}

		public string TIPO
		{
			get { return _TIPO; } 
			set { _TIPO = value; }
		}

		public string DESCRIPCION
		{
			get { return _DESCRIPCION; } 
			set { _DESCRIPCION = value; }
		}

		public DateTime FECHA_SALIDA
		{
			get { return _FECHA_SALIDA; } 
			set { _FECHA_SALIDA = value; }
		}

		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; } 
			set { _COD_VEHICULO = value; }
		}

		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; } 
			set { _COD_CONDUCTOR = value; }
		}

		public int NUM_PLAZAS
		{
			get { return _NUM_PLAZAS; } 
			set { _NUM_PLAZAS = value; }
		}

		public string DESCRIPCION_AMPLIACION
		{
			get { return _DESCRIPCION_AMPLIACION; } 
			set { _DESCRIPCION_AMPLIACION = value; }
		}

		public string ANOTACIONES
		{
			get { return _ANOTACIONES; } 
			set { _ANOTACIONES = value; }
		}

		public string TIPO_SERVICIO
		{
			get { return _TIPO_SERVICIO; } 
			set { _TIPO_SERVICIO = value; }
		}

		public string REFERENCIA_SERVICIO
		{
			get { return _REFERENCIA_SERVICIO; } 
			set { _REFERENCIA_SERVICIO = value; }
		}

		public int COD_AGRUPACION
		{
			get { return _COD_AGRUPACION; } 
			set { _COD_AGRUPACION = value; }
		}

		public int COD_SERV_RUTA
		{
			get { return _COD_SERV_RUTA; } 
			set { _COD_SERV_RUTA = value; }
		}

		public string UNIDAD_MEDIDA_IMPORTE
		{
			get { return _UNIDAD_MEDIDA_IMPORTE; } 
			set { _UNIDAD_MEDIDA_IMPORTE = value; }
		}
		#endregion

		#region Public methods
		public FacturaDetallePro()
		{
			Init();
		}

		/// <summary>
		/// Init
		/// </summary>
		private void Init()
		{
			// These defaults double as "no value" markers. LlenaDatos leaves them in place for
			// NULL columns, and Insert and Update test against exactly these values.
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
		}

		/// <summary>
		/// Insert
		/// </summary>
		public int Insert()
		{
			// Any database error from EjecutarComandoSQL propagates unwrapped, with no
			// _sOrigenError prefix.
			int iResult;
                    string sQuery;
                    ListaParamsProc lstParametros = new ListaParamsProc();

			// The column list and the VALUES list must stay in the same order, and each @name
			// needs a matching Add below.
			sQuery = "INSERT INTO FACTURA_DETALLE_PRO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, DESCRIPCION, FECHA_SALIDA, COD_VEHICULO, COD_CONDUCTOR, NUM_PLAZAS, DESCRIPCION_AMPLIACION, ANOTACIONES, TIPO_SERVICIO, REFERENCIA_SERVICIO, COD_AGRUPACION, COD_SERV_RUTA, UNIDAD_MEDIDA_IMPORTE) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_SERVICIO, @TIPO, @DESCRIPCION, @FECHA_SALIDA, @COD_VEHICULO, @COD_CONDUCTOR, @NUM_PLAZAS, @DESCRIPCION_AMPLIACION, @ANOTACIONES, @TIPO_SERVICIO, @REFERENCIA_SERVICIO, @COD_AGRUPACION, @COD_SERV_RUTA, @UNIDAD_MEDIDA_IMPORTE);";

                    lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                    lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
                    lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                    lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
                    lstParametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
                    lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);
                    lstParametros.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
                    // Example: an object never given a date keeps FECHA_SALIDA =
                    // DateTime.MinValue, so the column receives DBNull.Value. Any other date is
                    // sent as SqlDbType.Date, which keeps only the date part.
                    if (FECHA_SALIDA == DateTime.MinValue)
                        lstParametros.Add("FECHA_SALIDA", System.Data.SqlDbType.Date, DBNull.Value);
                    else
                        lstParametros.Add("FECHA_SALIDA", System.Data.SqlDbType.Date, FECHA_SALIDA);

                    // COD_VEHICULO 0 becomes NULL; a value such as 12 is sent as 12.
                    if (COD_VEHICULO == 0)
                        lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);

                    if (COD_CONDUCTOR == 0)
                        lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
                    // NUM_PLAZAS has no zero-to-NULL branch, so 0 is stored as 0.
                    lstParametros.Add("NUM_PLAZAS", System.Data.SqlDbType.Int, NUM_PLAZAS);
                    lstParametros.Add("DESCRIPCION_AMPLIACION", System.Data.SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
                    lstParametros.Add("ANOTACIONES", System.Data.SqlDbType.VarChar, ANOTACIONES);
                    // Compared with string.Empty, so only an exactly empty TIPO_SERVICIO becomes
                    // NULL; a value made of spaces is sent unchanged.
                    if (TIPO_SERVICIO == string.Empty)
                        lstParametros.Add("TIPO_SERVICIO", System.Data.SqlDbType.VarChar, DBNull.Value);
                    else
                        lstParametros.Add("TIPO_SERVICIO", System.Data.SqlDbType.VarChar, TIPO_SERVICIO);
                    lstParametros.Add("REFERENCIA_SERVICIO", System.Data.SqlDbType.VarChar, REFERENCIA_SERVICIO);
                    // COD_AGRUPACION 0 is written as 0, unlike COD_SERV_RUTA below.
                    lstParametros.Add("COD_AGRUPACION", System.Data.SqlDbType.Int, COD_AGRUPACION);

                    if (COD_SERV_RUTA == 0)
                        lstParametros.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
                    lstParametros.Add("UNIDAD_MEDIDA_IMPORTE", System.Data.SqlDbType.VarChar, UNIDAD_MEDIDA_IMPORTE);


                    // The count or status is whatever EjecutarComandoSQL reports, passed back
                    // without checking.
                    iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParametros);
			
			return iResult;
		}


		/// <summary>
		/// Update
		/// </summary>
		public int Update()
		{
			// Builds the same parameter set as Insert. The key columns appear both in SET and in
			// WHERE with the same parameters, so this cannot change a row's key: assigning new key
			// properties makes it target a different row instead.
			int iResult;
                    string sQuery;
                    ListaParamsProc lstParametros = new ListaParamsProc();

			sQuery = "UPDATE FACTURA_DETALLE_PRO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_SERVICIO=@COD_SERVICIO, TIPO=@TIPO, DESCRIPCION=@DESCRIPCION, FECHA_SALIDA=@FECHA_SALIDA, COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, NUM_PLAZAS=@NUM_PLAZAS, DESCRIPCION_AMPLIACION=@DESCRIPCION_AMPLIACION, ANOTACIONES=@ANOTACIONES, TIPO_SERVICIO=@TIPO_SERVICIO, REFERENCIA_SERVICIO=@REFERENCIA_SERVICIO, COD_AGRUPACION=@COD_AGRUPACION, COD_SERV_RUTA=@COD_SERV_RUTA, UNIDAD_MEDIDA_IMPORTE=@UNIDAD_MEDIDA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";

                    lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                    lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
                    lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                    lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
                    lstParametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
                    lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);
                    lstParametros.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
                    // Same NULL rules as Insert: a MinValue date, zero vehicle, driver and route
                    // codes, and an empty TIPO_SERVICIO become NULL.
                    if (FECHA_SALIDA == DateTime.MinValue)
                        lstParametros.Add("FECHA_SALIDA", System.Data.SqlDbType.Date, DBNull.Value);
                    else
                        lstParametros.Add("FECHA_SALIDA", System.Data.SqlDbType.Date, FECHA_SALIDA);

                    if (COD_VEHICULO == 0)
                        lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_VEHICULO", System.Data.SqlDbType.Int, COD_VEHICULO);

                    if (COD_CONDUCTOR == 0)
                        lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_CONDUCTOR", System.Data.SqlDbType.Int, COD_CONDUCTOR);
                    lstParametros.Add("NUM_PLAZAS", System.Data.SqlDbType.Int, NUM_PLAZAS);
                    lstParametros.Add("DESCRIPCION_AMPLIACION", System.Data.SqlDbType.VarChar, DESCRIPCION_AMPLIACION);
                    lstParametros.Add("ANOTACIONES", System.Data.SqlDbType.VarChar, ANOTACIONES);
                    if (TIPO_SERVICIO == string.Empty)
                        lstParametros.Add("TIPO_SERVICIO", System.Data.SqlDbType.VarChar, DBNull.Value);
                    else
                        lstParametros.Add("TIPO_SERVICIO", System.Data.SqlDbType.VarChar, TIPO_SERVICIO);
                    lstParametros.Add("REFERENCIA_SERVICIO", System.Data.SqlDbType.VarChar, REFERENCIA_SERVICIO);
                    lstParametros.Add("COD_AGRUPACION", System.Data.SqlDbType.Int, COD_AGRUPACION);

                    if (COD_SERV_RUTA == 0)
                        lstParametros.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, DBNull.Value);
                    else
                        lstParametros.Add("COD_SERV_RUTA", System.Data.SqlDbType.Int, COD_SERV_RUTA);
                    lstParametros.Add("UNIDAD_MEDIDA_IMPORTE", System.Data.SqlDbType.VarChar, UNIDAD_MEDIDA_IMPORTE);

                    iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParametros);
			
			return iResult;
		}


		/// <summary>
		///Delete
		/// </summary>
		public int Delete()
		{
			// Only ID_COMPANY and the five key properties are used and every other property is
			// ignored, so an object with just its key set is enough.
			int iResult;
                    string sQuery;
                    ListaParamsProc lstParametros = new ListaParamsProc();

			sQuery = "DELETE FROM FACTURA_DETALLE_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO;";
			
                    lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                    lstParametros.Add("COD_FACTURA", System.Data.SqlDbType.VarChar, COD_FACTURA);
                    lstParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                    lstParametros.Add("SERIE", System.Data.SqlDbType.VarChar, SERIE);
                    lstParametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
                    lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);

                    iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, lstParametros);
			
			return iResult;
		}

		/// <summary>
		/// Copies each known column from dr into the matching property. A column missing from the
		/// table, or whose value prints as an empty string, leaves the property as it was, so
		/// values already on the object carry over. Example: a ConsultaGrid row with COD_VEHICULO
		/// NULL and TIPO_SERVICIO 'X' leaves COD_VEHICULO at 0 and sets TIPO_SERVICIO to 'X';
		/// TOTAL_IMPORTE is ignored.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{

                    // IndexOf returns -1 for an absent column, so the method also accepts SELECTs
                    // that return only some columns.
                    if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                    {
                        // ToString is empty both for DBNull and for a stored empty string, so both
                        // cases keep the previous value.
                        if (dr["COD_FACTURA"].ToString().Length > 0)
                            COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                    {
                        // Convert.ToInt32 throws on a value it cannot convert, such as non-numeric
                        // text, and the properties assigned before that point stay changed.
                        if (dr["COD_EMPRESA"].ToString().Length > 0)
                            COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
                    }

                    if (dr.Table.Columns.IndexOf("SERIE") != -1)
                    {
                        if (dr["SERIE"].ToString().Length > 0)
                            SERIE = Convert.ToString(dr["SERIE"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1)
                    {
                        if (dr["COD_SERVICIO"].ToString().Length > 0)
                            COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
                    }

                    if (dr.Table.Columns.IndexOf("TIPO") != -1)
                    {
                        if (dr["TIPO"].ToString().Length > 0)
                            TIPO = Convert.ToString(dr["TIPO"]);
                    }

                    if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                    {
                        if (dr["DESCRIPCION"].ToString().Length > 0)
                            DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
                    }

                    if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
                    {
                        // A NULL date leaves FECHA_SALIDA at DateTime.MinValue, which Insert and
                        // Update turn back into NULL. Converting a text value with
                        // Convert.ToDateTime depends on the current culture.
                        if (dr["FECHA_SALIDA"].ToString().Length > 0)
                            FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
                    {
                        // A NULL vehicle keeps 0, which is written back as NULL; a stored 0 would
                        // also be written back as NULL.
                        if (dr["COD_VEHICULO"].ToString().Length > 0)
                            COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                    {
                        if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                            COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                    }

                    if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
                    {
                        // A NULL NUM_PLAZAS keeps 0, and writes then send 0, not NULL.
                        if (dr["NUM_PLAZAS"].ToString().Length > 0)
                            NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
                    }

                    if (dr.Table.Columns.IndexOf("DESCRIPCION_AMPLIACION") != -1)
                    {
                        if (dr["DESCRIPCION_AMPLIACION"].ToString().Length > 0)
                            DESCRIPCION_AMPLIACION = Convert.ToString(dr["DESCRIPCION_AMPLIACION"]);
                    }

                    if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                    {
                        if (dr["ANOTACIONES"].ToString().Length > 0)
                            ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
                    }

                    if (dr.Table.Columns.IndexOf("TIPO_SERVICIO") != -1)
                    {
                        // A NULL TIPO_SERVICIO keeps string.Empty, which Insert and Update send as
                        // NULL.
                        if (dr["TIPO_SERVICIO"].ToString().Length > 0)
                            TIPO_SERVICIO = Convert.ToString(dr["TIPO_SERVICIO"]);
                    }

                    if (dr.Table.Columns.IndexOf("REFERENCIA_SERVICIO") != -1)
                    {
                        if (dr["REFERENCIA_SERVICIO"].ToString().Length > 0)
                            REFERENCIA_SERVICIO = Convert.ToString(dr["REFERENCIA_SERVICIO"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_AGRUPACION") != -1)
                    {
                        if (dr["COD_AGRUPACION"].ToString().Length > 0)
                            COD_AGRUPACION = Convert.ToInt32(dr["COD_AGRUPACION"]);
                    }

                    if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                    {
                        if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
                    }

                    if (dr.Table.Columns.IndexOf("UNIDAD_MEDIDA_IMPORTE") != -1)
                    {
                        // A NULL UNIDAD_MEDIDA_IMPORTE keeps string.Empty and is later written as
                        // an empty string, not NULL.
                        if (dr["UNIDAD_MEDIDA_IMPORTE"].ToString().Length > 0)
                            UNIDAD_MEDIDA_IMPORTE = Convert.ToString(dr["UNIDAD_MEDIDA_IMPORTE"]);

                    }
		}


		#endregion
	}
}
