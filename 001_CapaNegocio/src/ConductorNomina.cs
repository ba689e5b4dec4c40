/*
 * Reads and writes single rows of CONDUCTOR_NOMINA. Each row is keyed by the current
 * Globals.ID_COMPANY, COD_CONDUCTOR and ID_REGISTRO, and carries a year, a month, a description
 * and a publication date. Insert works out the next ID_REGISTRO for the driver by asking a
 * ConsultaConductorNomina for the current maximum, and hands that query this object's TRANS. The
 * same TRANS is then passed to the insert command. Update and Delete find the row by the key
 * properties, so callers must set those properties first, for example by loading the row with
 * ConsultaConductorNomina.CargarFicha, which fills it through LlenaDatos.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
	public class ConductorNomina : ObjetoTransaccional
	{
		private string _sOrigenError;
		private int _COD_CONDUCTOR;
		/// <summary>
		/// Record number within one driver; Insert always overwrites whatever the caller set here.
		/// </summary>
		private int _ID_REGISTRO;
		private int _ANO;
		private int _MES;
		private string _DESCRIPCION;
		/// <summary>
		/// DateTime.MinValue means "no date": Insert and Update write it as NULL, and LlenaDatos
		/// leaves it unchanged when the column is NULL.
		/// </summary>
		private DateTime _FECHA_PUBLICACION;

		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }	
			set { _COD_CONDUCTOR= value; }	
		}
		public int ID_REGISTRO
		{
			get { return _ID_REGISTRO; }	
			set { _ID_REGISTRO= value; }	
		}
		public int ANO
		{
			get { return _ANO; }	
			set { _ANO= value; }	
		}
		public int MES
		{
			get { return _MES; }	
			set { _MES= value; }	
		}
		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }	
			set { _DESCRIPCION= value; }	
		}
		public DateTime FECHA_PUBLICACION
		{
			get { return _FECHA_PUBLICACION; }	
			set { _FECHA_PUBLICACION= value; }	
		}

		public ConductorNomina()
		{
			Init();
		}

		/// <summary>
		/// Sets the defaults that Insert and Update read as "unset", most importantly the MinValue
		/// publication date.
		/// </summary>
		private void Init()
		{
			_COD_CONDUCTOR=0;
			_ID_REGISTRO=0;
			_ANO=0;
			_MES=0;
			_DESCRIPCION=string.Empty;
			_FECHA_PUBLICACION=DateTime.MinValue;
		}

		public int Insert()
		{
			string sComando;
			int iFilasAfectadas;
			ListaParamsProc parametros = new ListaParamsProc();
			ConsultaConductorNomina cConductorNomina= new ConsultaConductorNomina();
			// Giving the query object the same TRANS makes the MAX read below and the INSERT run
			// with the same transaction value.
			cConductorNomina.TRANS=this.TRANS;
			
			// Example: if driver 15 already has records 1 to 3, RecuperaId returns 3 and this
			// record gets 4. If the driver has no records, RecuperaId returns 0 and the first
			// record gets 1.
			ID_REGISTRO=cConductorNomina.RecuperaId(COD_CONDUCTOR)+1;

			sComando = "INSERT INTO CONDUCTOR_NOMINA(ID_COMPANY, COD_CONDUCTOR, ID_REGISTRO, ANO, MES, DESCRIPCION, FECHA_PUBLICACION) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_REGISTRO, @ANO, @MES, @DESCRIPCION, @FECHA_PUBLICACION);";
            // The company is taken from Globals and not from a property, so a record is always
            // written for the current company.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("ID_REGISTRO",SqlDbType.Int, ID_REGISTRO);
			parametros.Add("ANO",SqlDbType.Int, ANO);
			parametros.Add("MES",SqlDbType.Int, MES);
			parametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
			
			if(FECHA_PUBLICACION == DateTime.MinValue)
				parametros.Add("FECHA_PUBLICACION",SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("FECHA_PUBLICACION",SqlDbType.DateTime, FECHA_PUBLICACION);
			
			iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComando, parametros, TRANS);
					
			// The result is the affected-row count that InterfaceSQL reports for the command.
			return iFilasAfectadas;
		}

		public int Update()
		{
			string sComando;
			int iFilasAfectadas;
			ListaParamsProc parametros = new ListaParamsProc();

			// The SET rewrites the key columns with the same values the WHERE matches on, so
			// Update cannot move a row to another key. Only ANO, MES, DESCRIPCION and
			// FECHA_PUBLICACION really change.
			sComando = "UPDATE CONDUCTOR_NOMINA SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, ID_REGISTRO=@ID_REGISTRO, ANO=@ANO, MES=@MES, DESCRIPCION=@DESCRIPCION, FECHA_PUBLICACION=@FECHA_PUBLICACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("ID_REGISTRO",SqlDbType.Int, ID_REGISTRO);
			parametros.Add("ANO",SqlDbType.Int, ANO);
			parametros.Add("MES",SqlDbType.Int, MES);
			parametros.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);

			if(FECHA_PUBLICACION == DateTime.MinValue)
				parametros.Add("FECHA_PUBLICACION",SqlDbType.DateTime, DBNull.Value);
			else
				parametros.Add("FECHA_PUBLICACION",SqlDbType.DateTime, FECHA_PUBLICACION);

			
			iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComando, parametros, TRANS);
			
			return iFilasAfectadas;
		}

		public int Delete()
		{
			string sComando;
			int iFilasAfectadas;
			ListaParamsProc parametros = new ListaParamsProc();

			// Only the key is used here, so COD_CONDUCTOR and ID_REGISTRO must be set before
			// calling.
			sComando = "DELETE FROM CONDUCTOR_NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("ID_REGISTRO",SqlDbType.Int, ID_REGISTRO);

			iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComando, parametros, TRANS);
			return iFilasAfectadas;
		}

		/// <summary>
		/// A column is copied only when the row's table has it and its text is not empty. DBNull
		/// turns into an empty string, so NULL columns keep the current value. Partial rows such as
		/// those from the joined grid query also work. Example: a NULL FECHA_PUBLICACION stays
		/// MinValue and is written back as NULL.
		/// </summary>
		public void	LlenaDatos(DataRow dr) 
		{
			if(dr.Table.Columns.IndexOf("COD_CONDUCTOR")!=-1)
				if(dr["COD_CONDUCTOR"].ToString().Length>0)
					COD_CONDUCTOR= Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if(dr.Table.Columns.IndexOf("ID_REGISTRO")!=-1)
				if(dr["ID_REGISTRO"].ToString().Length>0)
					ID_REGISTRO= Convert.ToInt32(dr["ID_REGISTRO"]);
			if(dr.Table.Columns.IndexOf("ANO")!=-1)
				if(dr["ANO"].ToString().Length>0)
					ANO= Convert.ToInt32(dr["ANO"]);
			if(dr.Table.Columns.IndexOf("MES")!=-1)
				if(dr["MES"].ToString().Length>0)
					MES= Convert.ToInt32(dr["MES"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION")!=-1)
				if(dr["DESCRIPCION"].ToString().Length>0)
					DESCRIPCION=Convert.ToString(dr["DESCRIPCION"]);
			if(dr.Table.Columns.IndexOf("FECHA_PUBLICACION")!=-1)
				if(dr["FECHA_PUBLICACION"].ToString().Length>0)
					FECHA_PUBLICACION=Convert.ToDateTime(dr["FECHA_PUBLICACION"]);
		}
	}
}
