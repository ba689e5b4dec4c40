/*
 * Represents one VEHICULO_MATERIAL row, keyed by company, COD_VEHICULO and ID_MATERIAL, and writes
 * it through InterfaceSQL. Insert picks the next ID_MATERIAL from
 * ConsultaVehiculoMaterial.RecuperaId, and that lookup shares the TRANS transaction inherited from
 * ObjetoTransaccional. Update and Delete pass no transaction. DateTime.MinValue means "no date"
 * throughout: Init sets it, writes turn it into a database NULL, and LlenaDatos leaves it in place
 * when a column is empty.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class VehiculoMaterial: ObjetoTransaccional
    {
		#region Variables Internas...
		string _sOrigenError;
		private int _COD_VEHICULO;
		private int _ID_MATERIAL;
		private DateTime _FECHA;
		private string _DESCRIPCION;
		private string _NOTAS;
		private DateTime _FECHA_RETORNO;
		
		public int	COD_VEHICULO{
			set{this._COD_VEHICULO=value;}
			get{return _COD_VEHICULO;}
		}
		public int	ID_MATERIAL{
			set{this._ID_MATERIAL=value;}
			get{return _ID_MATERIAL;}
		}
		public DateTime	FECHA{
			set{this._FECHA=value;}
			get{return _FECHA;}
		}
		public string	DESCRIPCION{
			set{this._DESCRIPCION=value;}
			get{return _DESCRIPCION;}
		}
		public string	NOTAS{
			set{this._NOTAS=value;}
			get{return _NOTAS;}
		}
		public DateTime	FECHA_RETORNO{
			set{this._FECHA_RETORNO=value;}
			get{return _FECHA_RETORNO;}
		}
		 
		#endregion	
		
		#region Constructor...
		public VehiculoMaterial()
		{
			Init();
		}
		/// <summary>
		/// Gives every field a defined value, so a new object writes zeros, empty strings and NULL
		/// dates until its properties are set.
		/// </summary>
		private void Init()
		{
			_COD_VEHICULO=0;
			_ID_MATERIAL=0;
			_FECHA=DateTime.MinValue;
			_DESCRIPCION=string.Empty;
			_NOTAS=string.Empty;
			_FECHA_RETORNO=DateTime.MinValue;
		}
		#endregion	

		#region Insert...
		/// <summary>
		/// ID_MATERIAL is set to one more than the value RecuperaId returns for this vehicle, so 4
		/// gives 5. The new value is stored on the object, so a later Update or Delete targets the
		/// inserted row. Returns the number of rows affected.
		/// </summary>
		public int Insert()
		{
			string cQuery;
			int rowAffected;

			ListaParamsProc sqlParametros = new ListaParamsProc();

			// Adicionado para ojb. transc.
            // Busca id   del registro dado que diseño requiere Id y Acción que lo actualize 
            
		   	ConsultaVehiculoMaterial  ipDB = new ConsultaVehiculoMaterial();
			// Sharing TRANS makes the ID lookup run inside the same transaction as the insert that
			// follows.
			ipDB.TRANS=TRANS;
			ID_MATERIAL=ipDB.RecuperaId(COD_VEHICULO) +1;
				
			cQuery = "INSERT INTO VEHICULO_MATERIAL("+
				"ID_COMPANY, COD_VEHICULO, ID_MATERIAL, FECHA, DESCRIPCION, NOTAS, FECHA_RETORNO) "+
				"VALUES(@ID_COMPANY, @COD_VEHICULO, @ID_MATERIAL, @FECHA, @DESCRIPCION, @NOTAS, @FECHA_RETORNO);";
		    
			sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			sqlParametros.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
			// A MinValue date is sent as NULL rather than as a real date.
			if (FECHA==DateTime.MinValue) sqlParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else sqlParametros.Add("FECHA", SqlDbType.Date, FECHA);
			sqlParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			sqlParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			if (FECHA_RETORNO==DateTime.MinValue) sqlParametros.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
			else sqlParametros.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);
			
			rowAffected=InterfaceSQL.EjecutarComandoSQL(cQuery, sqlParametros, TRANS);
			return (rowAffected);
		}
		#endregion	
		
		#region Update...
		/// <summary>
		/// The key columns are in the WHERE clause, and COD_VEHICULO is set to its own value, so
		/// this method cannot move an item to another vehicle. Returns 0 when no row matches.
		/// </summary>
		public int Update()
		{
			string cQuery;
			int rowAffected;

			ListaParamsProc sqlParametros = new ListaParamsProc();
			cQuery = "UPDATE VEHICULO_MATERIAL SET "+
				"COD_VEHICULO=@COD_VEHICULO, FECHA=@FECHA, DESCRIPCION=@DESCRIPCION, NOTAS=@NOTAS, FECHA_RETORNO=@FECHA_RETORNO "+
				"WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_MATERIAL=@ID_MATERIAL";
			
			sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			sqlParametros.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
			if (FECHA==DateTime.MinValue) sqlParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else sqlParametros.Add("FECHA", SqlDbType.Date, FECHA);
			sqlParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			sqlParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			if (FECHA_RETORNO==DateTime.MinValue) sqlParametros.Add("FECHA_RETORNO", SqlDbType.Date, DBNull.Value);
			else sqlParametros.Add("FECHA_RETORNO", SqlDbType.Date, FECHA_RETORNO);
			
			rowAffected=InterfaceSQL.EjecutarComandoSQL(cQuery, sqlParametros);
			return (rowAffected);
		}
		#endregion
		
		#region Delete...
		/// <summary>
		/// Removes the single row matching the object's key and returns the number of rows
		/// affected, which is 0 when it is already gone.
		/// </summary>
		public int Delete()
		{
			string cQuery;
			int rowAffected;

			ListaParamsProc sqlParametros = new ListaParamsProc();
			cQuery = "DELETE FROM VEHICULO_MATERIAL WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_MATERIAL=@ID_MATERIAL";
			
			sqlParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sqlParametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			sqlParametros.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
			
			rowAffected=InterfaceSQL.EjecutarComandoSQL(cQuery, sqlParametros);
			return (rowAffected);
		}
		#endregion
		
		#region LlenaDatos...
        public void LlenaDatos(DataRow dr)
        {
			// Poner en inicializa ya que objeto hacia  el que se retorna  determinara los valores por omision
            COD_VEHICULO= Convert.ToInt32(dr["COD_VEHICULO"]);// Clave 

			// Each column is copied only when it exists in the row's table and its text is not
			// empty. A NULL turns into an empty string and is therefore skipped, so missing or
			// NULL columns keep their current or Init values.
			if (!(dr.Table.Columns.IndexOf("COD_VEHICULO")==-1)) if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO= Convert.ToInt32(dr["COD_VEHICULO"]);
			if (!(dr.Table.Columns.IndexOf("ID_MATERIAL")==-1)) if (dr["ID_MATERIAL"].ToString().Length > 0) ID_MATERIAL= Convert.ToInt32(dr["ID_MATERIAL"]);
			if (!(dr.Table.Columns.IndexOf("FECHA")==-1)) if (dr["FECHA"].ToString().Length > 0) FECHA= Convert.ToDateTime(dr["FECHA"]);
			if (!(dr.Table.Columns.IndexOf("DESCRIPCION")==-1)) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION= Convert.ToString(dr["DESCRIPCION"]);
			if (!(dr.Table.Columns.IndexOf("NOTAS")==-1)) if (dr["NOTAS"].ToString().Length > 0) NOTAS= Convert.ToString(dr["NOTAS"]);
			if (!(dr.Table.Columns.IndexOf("FECHA_RETORNO")==-1)) if (dr["FECHA_RETORNO"].ToString().Length > 0) FECHA_RETORNO= Convert.ToDateTime(dr["FECHA_RETORNO"]);
		}
		#endregion
	}
}
