/*
 * Maps rows of the COMPANY_PARTE_TRABAJO_BACKUP table, keyed by company id plus date, to and from
 * an entity object. CompanyParteTrabajoBackup holds one row and writes itself through Insert,
 * Update and Delete, each building a parameterised SQL statement and running it through
 * InterfaceSQL.EjecutarComandoSQL on Globals.sqlConnAuth with a null transaction.
 * ConsultaCompanyParteTrabajoBackup does the reading: ConsultaFicha returns matching rows as a
 * DataTable, CargarFicha feeds them into a new entity through LlenaDatos, and Existe reports
 * whether the key is present.
 */
namespace Capa_Negocio.Administracion
{
	using System;
	using System.Data;
	using System.Data.SqlClient;

	public class CompanyParteTrabajoBackup
	{
		#region Propiedades.
		private int _ID_COMPANY;
		 public int ID_COMPANY { get{return _ID_COMPANY;} set{_ID_COMPANY=value;} }
		private DateTime _FECHA;
		 public DateTime FECHA { get{return _FECHA;} set{_FECHA=value;} }
		private bool _ESTADO;
		 public bool ESTADO { get{return _ESTADO;} set{_ESTADO=value;} }
		#endregion
		
		public CompanyParteTrabajoBackup()
		{
			Init();
		}

		/// <summary>
		/// These defaults are what CargarFicha hands back, 0, DateTime.MinValue and false, when no
		/// row matches the key.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_FECHA = DateTime.MinValue;
			_ESTADO = false;
		}
		public int Insert()
		{
			int iRetorno;
			ListaParamsProc cmdParameterCollection=new ListaParamsProc();
			 string sSQL=
				"INSERT INTO "+
				"	COMPANY_PARTE_TRABAJO_BACKUP( "+
				"		ID_COMPANY, "+
				"		FECHA, "+
				"		ESTADO "+
				"	) VALUES "+
				"	( "+
				"		@ID_COMPANY, "+
				"		@FECHA, "+
				"		@ESTADO "+
				"	); ";

			cmdParameterCollection.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
			cmdParameterCollection.Add("FECHA", System.Data.SqlDbType.Date, this.FECHA);
			cmdParameterCollection.Add("ESTADO", System.Data.SqlDbType.Bit, this.ESTADO);
			// The null last argument runs the command outside any caller transaction; the integer
			// returned is whatever EjecutarComandoSQL returns.
			iRetorno=InterfaceSQL.EjecutarComandoSQL(sSQL,cmdParameterCollection,Globals.sqlConnAuth,true,null);
			return iRetorno;
		}

		public int Update()
		{
			int iRetorno;
			ListaParamsProc cmdParameterCollection=new ListaParamsProc();
			 // The SET list rewrites ID_COMPANY and FECHA with the same values the WHERE matches
			 // on, so in effect only ESTADO changes for an existing key.
			 string sSQL=
				"UPDATE "+
				"	COMPANY_PARTE_TRABAJO_BACKUP SET "+
				"	ID_COMPANY = @ID_COMPANY, "+
				"	FECHA = @FECHA, "+
				"	ESTADO = @ESTADO WHERE "+
				"	ID_COMPANY = @ID_COMPANY   AND FECHA = @FECHA; ";

			cmdParameterCollection.Add("ID_COMPANY", System.Data.SqlDbType.Int, this.ID_COMPANY);
			cmdParameterCollection.Add("FECHA", System.Data.SqlDbType.Date, this.FECHA);
			cmdParameterCollection.Add("ESTADO", System.Data.SqlDbType.Bit, this.ESTADO);
			iRetorno=InterfaceSQL.EjecutarComandoSQL(sSQL,cmdParameterCollection,Globals.sqlConnAuth,true,null);

			return iRetorno;
		}
		/// <summary>
		/// The date comes from the argument, not from FECHA, while the company comes from
		/// this.ID_COMPANY, so ID_COMPANY must be set on the object first.
		/// </summary>
		public int Delete(DateTime fecha)
		{
			int iRetorno;
			ListaParamsProc cmdParameterCollection=new ListaParamsProc();
			string sSQL= "DELETE FROM COMPANY_PARTE_TRABAJO_BACKUP WHERE ID_COMPANY = @ID_COMPANY AND FECHA=@FECHA;";
			
			cmdParameterCollection.Add("ID_COMPANY", SqlDbType.Int, this.ID_COMPANY);
			cmdParameterCollection.Add("FECHA", SqlDbType.Date, fecha);
			iRetorno=InterfaceSQL.EjecutarComandoSQL(sSQL,cmdParameterCollection,Globals.sqlConnAuth,true,null);
			return iRetorno;
		}

		/// <summary>
		/// A column missing from the row's table, or a value whose text is empty (DBNull gives ""),
		/// leaves the property unchanged, so a SELECT of only some columns fills only those.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if(dr.Table.Columns.IndexOf("ID_COMPANY")!=-1)
			if(dr["ID_COMPANY"].ToString().Length>0) ID_COMPANY=Convert.ToInt32(dr["ID_COMPANY"]);
			if(dr.Table.Columns.IndexOf("FECHA")!=-1)
			if(dr["FECHA"].ToString().Length>0) FECHA=Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("ESTADO")!=-1)
			if(dr["ESTADO"].ToString().Length>0) ESTADO=Convert.ToBoolean(dr["ESTADO"]);

		}
	}


	public class ConsultaCompanyParteTrabajoBackup
	{
		/// <summary>
		/// Set to the runtime type's full name, e.g.
		/// "Capa_Negocio.Administracion.ConsultaCompanyParteTrabajoBackup", and prefixed with no
		/// separator to the message of rethrown errors.
		/// </summary>
		private string _sOrigenError;

		public ConsultaCompanyParteTrabajoBackup()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError =  GetType().ToString();
		}
		public DataTable ConsultaFicha(int ID_COMPANY,DateTime FECHA)
		{
			DataTable dt;
			ListaParamsProc cmdParameterCollection=new ListaParamsProc();
			string sSQL = "SELECT *  FROM COMPANY_PARTE_TRABAJO_BACKUP  WHERE ID_COMPANY = @ID_COMPANY AND FECHA = @FECHA;";
			try
			{
				cmdParameterCollection.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
				// DateTime.MinValue, the unset value from Init, is sent as database NULL instead
				// of a date.
				if(FECHA==DateTime.MinValue) cmdParameterCollection.Add("FECHA", SqlDbType.Date,DBNull.Value);else  cmdParameterCollection.Add("FECHA", SqlDbType.Date, FECHA);
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, cmdParameterCollection, null,Globals.sqlConnAuth,true);
			}
			catch(Exception e)
			{
				// Only the message text is carried on; the caught exception is not attached as an
				// inner exception.
				throw new Exception(_sOrigenError + e.Message);
			}
			return dt;
		}
		public CompanyParteTrabajoBackup CargarFicha(int ID_COMPANY,DateTime FECHA)
		{
			CompanyParteTrabajoBackup mytabla=new CompanyParteTrabajoBackup();
			// With several matching rows each LlenaDatos call overwrites the previous one, so the
			// last row wins; with none, the Init defaults remain.
			foreach (DataRow dr in  ConsultaFicha(ID_COMPANY , FECHA ).Rows) 
			{
				mytabla.LlenaDatos(dr);
			}
			return mytabla;
		}
		
		public bool Existe(int ID_COMPANY,DateTime FECHA)
		{
			DataTable dt;
			ListaParamsProc cmdParameterCollection=new ListaParamsProc();
			// Only the row count is used afterwards, so a single column is enough.
			string sSQL =
				 "SELECT "+
				"   ID_COMPANY "+
				"  FROM "+
				"   COMPANY_PARTE_TRABAJO_BACKUP "+
				" WHERE " +
				"   ID_COMPANY = @ID_COMPANY " +
				"   AND FECHA = @FECHA;";
			try
			{
				cmdParameterCollection.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
				cmdParameterCollection.Add("FECHA", SqlDbType.Date, FECHA);
				dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, cmdParameterCollection, null,Globals.sqlConnAuth,true);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			if(dt.Rows.Count==0) 
				return false;
			else
				return true;
		}
	}
}
