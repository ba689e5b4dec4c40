/*
 * Maps one row of the SERV_DISCRE_COBRO table to an object and writes it back with parameterized
 * SQL, always scoped by Globals.ID_COMPANY. Insert numbers the new row from the value
 * ConsultaServicioDiscrecionalCobro.RecuperaId returns. It then writes a matching
 * ServicioDiscrecionalCobroLog row on the same transaction and commits or rolls back only a
 * transaction it opened itself. Update, Delete and ContabilizarAnticipos run on the inherited
 * TRANS as given and never commit. LlenaDatos fills the fields back from a DataRow.
 */
namespace Capa_Negocio
{
	/// <summary>
	/// TRANS is inherited from ObjetoTransaccional; when a caller sets it, every statement here
	/// joins that transaction and the caller owns its commit or rollback.
	/// </summary>
	public class ServicioDiscrecionalCobro:ObjetoTransaccional
	{
		private string _sOrigenError;
		private int _COD_SERV_DISCRE;
		private string _SERIE_FACT;
		private int _ID_COBRO;
		private int _COD_FORMA_COBRO;
		/// <summary>
		/// DateTime.MinValue is the "no date" marker: Insert and Update send NULL instead of it.
		/// </summary>
		private System.DateTime _FECHA;
		private decimal _IMPORTE;
		private string _EFECTIVO;
		private string _NOTAS;
		private string _ID_GUID;
		private string _NOMBRE_ORIGINAL;
		private bool _TRASPASADO;
		/// <summary>
		/// Any value of 0 or below is sent as NULL by Insert and Update.
		/// </summary>
		private int _COD_USUARIO_TRASPASO;
		private System.DateTime _FECHA_HORA_TRASPASO;
		private int _COD_EMPRESA;

		public int COD_SERV_DISCRE { get { return _COD_SERV_DISCRE; } set { _COD_SERV_DISCRE = value; } }
		public string SERIE_FACT { get { return _SERIE_FACT; } set { _SERIE_FACT = value; } }
		public int ID_COBRO { get { return _ID_COBRO; } set { _ID_COBRO = value; } }
		public int COD_FORMA_COBRO { get { return _COD_FORMA_COBRO; } set { _COD_FORMA_COBRO = value; } }
		public System.DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }
		public decimal IMPORTE { get { return _IMPORTE; } set { _IMPORTE = value; } }
		public string EFECTIVO { get { return _EFECTIVO; } set { _EFECTIVO = value; } }
		public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
		public string ID_GUID { get { return _ID_GUID; } set { _ID_GUID = value; } }
		public string NOMBRE_ORIGINAL { get { return _NOMBRE_ORIGINAL; } set { _NOMBRE_ORIGINAL = value; } }
		public bool TRASPASADO { get { return _TRASPASADO; } set { _TRASPASADO = value; } }
		public int COD_USUARIO_TRASPASO { get { return _COD_USUARIO_TRASPASO; } set { _COD_USUARIO_TRASPASO = value; } }
		public System.DateTime FECHA_HORA_TRASPASO { get { return _FECHA_HORA_TRASPASO; } set { _FECHA_HORA_TRASPASO = value; } }
		public int COD_EMPRESA { get { return _COD_EMPRESA; } set { _COD_EMPRESA = value; } }

		public ServicioDiscrecionalCobro()
		{
			Init();

		}

		/// <summary>
		/// These defaults are the markers the write methods read as "empty": MinValue dates and a
		/// zero COD_USUARIO_TRASPASO become NULL, while strings are sent as empty text rather than
		/// NULL.
		/// </summary>
		private void Init()
		{
			_COD_SERV_DISCRE=0;
			_SERIE_FACT=string.Empty;
			_ID_COBRO=0;
			_COD_FORMA_COBRO=0;
			_FECHA=System.DateTime.MinValue;
			_IMPORTE=0;
			_EFECTIVO=string.Empty;
			_NOTAS=string.Empty;
			_ID_GUID=string.Empty;
			_NOMBRE_ORIGINAL=string.Empty;
			_TRASPASADO=false;
			_COD_USUARIO_TRASPASO=0;
			_FECHA_HORA_TRASPASO=System.DateTime.MinValue;
			_COD_EMPRESA=0;
		}



		#region Metodos de Acceso a Datos


		/// <summary>
		/// Returns the row count reported for the insert, or -1 when either the data row or its log
		/// row reports no rows.
		/// </summary>
		public int Insert()
		{
			int iRes;
			ListaParamsProc ListaParametros=new ListaParamsProc();
			string SQL="INSERT INTO SERV_DISCRE_COBRO (ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, ID_COBRO, COD_FORMA_COBRO, "+
				"FECHA, IMPORTE, EFECTIVO, NOTAS, ID_GUID, NOMBRE_ORIGINAL, TRASPASADO, COD_USUARIO_TRASPASO, "+
				"FECHA_HORA_TRASPASO, COD_EMPRESA) VALUES "+
				"(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @ID_COBRO, @COD_FORMA_COBRO, @FECHA, @IMPORTE, "+
				"@EFECTIVO, @NOTAS, @ID_GUID, @NOMBRE_ORIGINAL, @TRASPASADO, @COD_USUARIO_TRASPASO, @FECHA_HORA_TRASPASO, "+
				"@COD_EMPRESA);";

			System.Data.SqlClient.SqlTransaction trans;
			// With no caller transaction, a local one is opened here, and only in that case does
			// this method commit or roll it back below.
			if (this.TRANS==null)
				trans=InterfaceSQL.AbrirTransaccion();
			else
				trans=this.TRANS;

			ConsultaServicioDiscrecionalCobro consultaServDiscreCobro=new ConsultaServicioDiscrecionalCobro();
			consultaServDiscreCobro.TRANS=trans;
			// Any ID_COBRO set by the caller is overwritten. The lookup runs on the same
			// transaction, so it sees rows already written in it; for example, if RecuperaId
			// returns 4 for this service and series, the new row gets ID_COBRO 5.
			this.ID_COBRO = consultaServDiscreCobro.RecuperaId(this.COD_SERV_DISCRE, this.SERIE_FACT) + 1;
			 
			// FECHA and FECHA_HORA_TRASPASO at MinValue, and COD_USUARIO_TRASPASO of 0 or less,
			// are bound as DBNull so the columns store NULL.
			ListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);ListaParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, this.COD_SERV_DISCRE);ListaParametros.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, this.SERIE_FACT);ListaParametros.Add("ID_COBRO", System.Data.SqlDbType.Int, this.ID_COBRO);ListaParametros.Add("COD_FORMA_COBRO", System.Data.SqlDbType.Int, this.COD_FORMA_COBRO);if (this.FECHA==System.DateTime.MinValue)
				ListaParametros.Add("FECHA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
				ListaParametros.Add("FECHA", System.Data.SqlDbType.Date, this.FECHA);ListaParametros.Add("IMPORTE", System.Data.SqlDbType.Decimal, this.IMPORTE);ListaParametros.Add("EFECTIVO", System.Data.SqlDbType.NVarChar, this.EFECTIVO);ListaParametros.Add("NOTAS", System.Data.SqlDbType.NVarChar, this.NOTAS);ListaParametros.Add("ID_GUID", System.Data.SqlDbType.NVarChar, this.ID_GUID);ListaParametros.Add("NOMBRE_ORIGINAL", System.Data.SqlDbType.NVarChar, this.NOMBRE_ORIGINAL);ListaParametros.Add("TRASPASADO", System.Data.SqlDbType.Bit, this.TRASPASADO);if (this.COD_USUARIO_TRASPASO>0)
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, this.COD_USUARIO_TRASPASO);
			else
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, System.DBNull.Value);if (this.FECHA_HORA_TRASPASO==System.DateTime.MinValue)
				ListaParametros.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, System.DBNull.Value);
			else
				ListaParametros.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, this.FECHA_HORA_TRASPASO);ListaParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, this.COD_EMPRESA);
			iRes=InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, trans);
			// The log row is keyed by the same COD_SERV_DISCRE, SERIE_FACT and ID_COBRO, so the ID
			// must be assigned before this point. It records the logged-in user and machine from
			// Globals.
			ServicioDiscrecionalCobroLog LOGservicioDiscrecionalCobro=new ServicioDiscrecionalCobroLog();
			LOGservicioDiscrecionalCobro.TRANS=trans;
			LOGservicioDiscrecionalCobro.COD_SERV_DISCRE=this.COD_SERV_DISCRE;
			LOGservicioDiscrecionalCobro.SERIE_FACT=this.SERIE_FACT;
			LOGservicioDiscrecionalCobro.ID_COBRO=this.ID_COBRO;
			LOGservicioDiscrecionalCobro.LOG_COD_USUARIO=Globals.LoggedUserID;
			LOGservicioDiscrecionalCobro.LOG_USUARIO=Globals.LoggedUser;
			LOGservicioDiscrecionalCobro.LOG_MAC_EQUIPO=Globals.MaquinaMac;
			LOGservicioDiscrecionalCobro.LOG_NOMBRE_EQUIPO=Globals.MaquinaNombrePC;
			int iResLog;
			iResLog=LOGservicioDiscrecionalCobro.Insert();

			// Both writes must report at least one row. When the transaction belongs to the
			// caller, a failure still returns -1 but leaves the rollback to the caller.
			if (iRes > 0 && iResLog > 0)
			{
				if (this.TRANS==null)
					InterfaceSQL.CommitTransaccion(trans);
				
				return iRes;
			}
			else
			{
				if (this.TRANS==null)
					InterfaceSQL.RollbackTransaccion(trans);

				return -1;
			}
		}

		/// <summary>
		/// Key columns appear in both SET and WHERE with the same values, so the row's key never
		/// changes. Returns the helper's row count. Unlike Insert, no log row is written and no
		/// transaction is opened or committed.
		/// </summary>
		public int Update()
		{
			int iRes;
			ListaParamsProc ListaParametros=new ListaParamsProc();
			string SQL="UPDATE SERV_DISCRE_COBRO SET "+
				" ID_COMPANY = @ID_COMPANY, COD_SERV_DISCRE = @COD_SERV_DISCRE, SERIE_FACT = @SERIE_FACT, ID_COBRO = @ID_COBRO, COD_FORMA_COBRO = @COD_FORMA_COBRO, FECHA = @FECHA, IMPORTE = @IMPORTE, EFECTIVO = @EFECTIVO, NOTAS = @NOTAS, ID_GUID = @ID_GUID, NOMBRE_ORIGINAL = @NOMBRE_ORIGINAL, TRASPASADO = @TRASPASADO, COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO = @FECHA_HORA_TRASPASO, COD_EMPRESA = @COD_EMPRESA "+
				"WHERE "+
				"ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO;";
			ListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);ListaParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, this.COD_SERV_DISCRE);ListaParametros.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, this.SERIE_FACT);ListaParametros.Add("ID_COBRO", System.Data.SqlDbType.Int, this.ID_COBRO);ListaParametros.Add("COD_FORMA_COBRO", System.Data.SqlDbType.Int, this.COD_FORMA_COBRO);if (this.FECHA==System.DateTime.MinValue)
				ListaParametros.Add("FECHA", System.Data.SqlDbType.Date, System.DBNull.Value);
			else
				ListaParametros.Add("FECHA", System.Data.SqlDbType.Date, this.FECHA);ListaParametros.Add("IMPORTE", System.Data.SqlDbType.Decimal, this.IMPORTE);ListaParametros.Add("EFECTIVO", System.Data.SqlDbType.NVarChar, this.EFECTIVO);ListaParametros.Add("NOTAS", System.Data.SqlDbType.NVarChar, this.NOTAS);ListaParametros.Add("ID_GUID", System.Data.SqlDbType.NVarChar, this.ID_GUID);ListaParametros.Add("NOMBRE_ORIGINAL", System.Data.SqlDbType.NVarChar, this.NOMBRE_ORIGINAL);ListaParametros.Add("TRASPASADO", System.Data.SqlDbType.Bit, this.TRASPASADO);if (this.COD_USUARIO_TRASPASO>0)
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, this.COD_USUARIO_TRASPASO);
			else
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, System.DBNull.Value);if (this.FECHA_HORA_TRASPASO==System.DateTime.MinValue)
				ListaParametros.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, System.DBNull.Value);
			else
				ListaParametros.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, this.FECHA_HORA_TRASPASO);ListaParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, this.COD_EMPRESA);
			iRes=InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, this.TRANS);

			return iRes;

		}
		/// <summary>
		/// Returns false only when the helper returns -1. A delete that matches no row still
		/// returns true.
		/// </summary>
		public bool Delete(string motivo)
		{
			int iRes;
			ListaParamsProc ListaParametros=new ListaParamsProc();
			string SQL="DELETE FROM SERV_DISCRE_COBRO "+
				"WHERE "+
				"ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE = @COD_SERV_DISCRE AND SERIE_FACT = @SERIE_FACT AND ID_COBRO = @ID_COBRO;";
			ListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);ListaParametros.Add("COD_SERV_DISCRE", System.Data.SqlDbType.Int, this.COD_SERV_DISCRE);ListaParametros.Add("SERIE_FACT", System.Data.SqlDbType.NVarChar, this.SERIE_FACT);ListaParametros.Add("ID_COBRO", System.Data.SqlDbType.Int, this.ID_COBRO);
			iRes=InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, this.TRANS);
			if (iRes==-1)
				return false;
			else
				return true;
		}
		/// <summary>
		/// A column that is missing from the row's table, or whose value prints as empty text
		/// (DBNull does), leaves the current field untouched. Filling an object that already holds
		/// data can therefore keep stale values.
		/// </summary>
		public void LlenaDatos(System.Data.DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE")!=-1)
				if (dr["COD_SERV_DISCRE"].ToString().Length > 0)
					this.COD_SERV_DISCRE = System.Convert.ToInt32(dr["COD_SERV_DISCRE"]);
			if (dr.Table.Columns.IndexOf("SERIE_FACT")!=-1)
				if (dr["SERIE_FACT"].ToString().Length > 0)
					this.SERIE_FACT = System.Convert.ToString(dr["SERIE_FACT"]);
			if (dr.Table.Columns.IndexOf("ID_COBRO")!=-1)
				if (dr["ID_COBRO"].ToString().Length > 0)
					this.ID_COBRO = System.Convert.ToInt32(dr["ID_COBRO"]);
			if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO")!=-1)
				if (dr["COD_FORMA_COBRO"].ToString().Length > 0)
					this.COD_FORMA_COBRO = System.Convert.ToInt32(dr["COD_FORMA_COBRO"]);
			if (dr.Table.Columns.IndexOf("FECHA")!=-1)
				if (dr["FECHA"].ToString().Length > 0)
					this.FECHA = System.Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("IMPORTE")!=-1)
				if (dr["IMPORTE"].ToString().Length > 0)
					this.IMPORTE = System.Convert.ToDecimal(dr["IMPORTE"]);
			if (dr.Table.Columns.IndexOf("EFECTIVO")!=-1)
				if (dr["EFECTIVO"].ToString().Length > 0)
					this.EFECTIVO = System.Convert.ToString(dr["EFECTIVO"]);
			if (dr.Table.Columns.IndexOf("NOTAS")!=-1)
				if (dr["NOTAS"].ToString().Length > 0)
					this.NOTAS = System.Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("ID_GUID")!=-1)
				if (dr["ID_GUID"].ToString().Length > 0)
					this.ID_GUID = System.Convert.ToString(dr["ID_GUID"]);
			if (dr.Table.Columns.IndexOf("NOMBRE_ORIGINAL")!=-1)
				if (dr["NOMBRE_ORIGINAL"].ToString().Length > 0)
					this.NOMBRE_ORIGINAL = System.Convert.ToString(dr["NOMBRE_ORIGINAL"]);
			if (dr.Table.Columns.IndexOf("TRASPASADO")!=-1)
				if (dr["TRASPASADO"].ToString().Length > 0)
					this.TRASPASADO = System.Convert.ToBoolean(dr["TRASPASADO"]);
			if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO")!=-1)
				if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0)
					this.COD_USUARIO_TRASPASO = System.Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
			if (dr.Table.Columns.IndexOf("FECHA_HORA_TRASPASO")!=-1)
				if (dr["FECHA_HORA_TRASPASO"].ToString().Length > 0)
					this.FECHA_HORA_TRASPASO = System.Convert.ToDateTime(dr["FECHA_HORA_TRASPASO"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA")!=-1)
				if (dr["COD_EMPRESA"].ToString().Length > 0)
					this.COD_EMPRESA = System.Convert.ToInt32(dr["COD_EMPRESA"]);
		}
		#endregion


		/// <summary>
		/// Marks as transferred every SERV_DISCRE_COBRO row of the current company that matches the
		/// optional filter keys, stamping the user and the local clock time. A COD_USUARIO of -1
		/// stores NULL as the user. An empty dictionary updates all of the company's rows.
		/// </summary>
		public int ContabilizarAnticipos(System.Collections.Generic.Dictionary<string, object> Filtros, int COD_USUARIO)
		{
			int iRes;
			ListaParamsProc ListaParametros=new ListaParamsProc();

			string SQL = "UPDATE SERV_DISCRE_COBRO SET TRASPASADO = 1, COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO, FECHA_HORA_TRASPASO = @FECHA_HORA_TRASPASO WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ";

			ListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

			if (COD_USUARIO != -1)
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, COD_USUARIO);
			else
				ListaParametros.Add("COD_USUARIO_TRASPASO", System.Data.SqlDbType.Int, System.DBNull.Value);
			// The timestamp comes from the client machine's clock, not the database server.
			ListaParametros.Add("FECHA_HORA_TRASPASO", System.Data.SqlDbType.DateTime, System.DateTime.Now);
			string SQLFILTROS = string.Empty;


			// Each key present adds one AND clause with its own parameter. For example,
			// {"SERIE":"A","EXPORTAR_TODOS":false} yields "WHERE ID_COMPANY = @ID_COMPANY AND
			// SERIE_FACT = @SERIE AND (TRASPASADO = 0 OR TRASPASADO IS NULL)".
			if (Filtros.ContainsKey("SERIE"))
			{
				ListaParametros.Add("SERIE", System.Data.SqlDbType.NVarChar, System.Convert.ToString(Filtros["SERIE"]));
				SQLFILTROS += " AND SERIE_FACT = @SERIE ";
			}

			if (Filtros.ContainsKey("FECHA_INI"))
			{
				// FECHA_INI and FECHA_FIN are inclusive bounds, compared as Date, and either can
				// be given alone.
				ListaParametros.Add("FECHA_INI", System.Data.SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_INI"]));
				SQLFILTROS += " AND FECHA >= @FECHA_INI ";
			}

			if (Filtros.ContainsKey("FECHA_FIN"))
			{
				ListaParametros.Add("FECHA_FIN", System.Data.SqlDbType.Date, System.Convert.ToDateTime(Filtros["FECHA_FIN"]));
				SQLFILTROS += " AND FECHA <= @FECHA_FIN ";
			}
			if (Filtros.ContainsKey("COD_EMPRESA"))
			{
				ListaParametros.Add("COD_EMPRESA", System.Data.SqlDbType.Int, System.Convert.ToInt32(Filtros["COD_EMPRESA"]));
                SQLFILTROS += " AND COD_EMPRESA = @COD_EMPRESA ";
            }
			// If the key is absent or true, rows already transferred are matched again, and their
			// user and timestamp are overwritten.
			if (Filtros.ContainsKey("EXPORTAR_TODOS"))
			{
				if (!System.Convert.ToBoolean(Filtros["EXPORTAR_TODOS"]))
				{
					SQLFILTROS += " AND (TRASPASADO = 0 OR TRASPASADO IS NULL) ";
				}
			};
			
			// Only the fixed clause text is spliced into the statement; filter values always
			// travel as parameters.
			SQL = SQL.Replace("{FILTROS}", SQLFILTROS);

			// Returns the helper's row count for the update, which can be 0 when no row matches.
			iRes = InterfaceSQL.EjecutarComandoSQL(SQL, ListaParametros, this.TRANS);

			return iRes;
		}
	}
}
