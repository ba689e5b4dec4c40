/*
 * Holds one row of PRESUPUESTO_DOCUMENTO, the document data attached to a budget, and inserts,
 * updates or deletes it with parameterized SQL through InterfaceSQL. The company is taken from
 * Globals.ID_COMPANY every time, because the class has no company property. Insert numbers the new
 * document itself: it asks ConsultaPresupuestoDocumento for a current number and adds one, and it
 * runs that lookup on the inherited TRANS. A zero category and a DateTime.MinValue date are stored
 * as NULL, and LlenaDatos leaves those defaults in place when it reads NULL, so an empty value
 * survives a round trip.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
	public class PresupuestoDocumento : ObjetoTransaccional
	{	
        private string _sOrigenError;

		private Int32 _COD_PRESUPUESTO;
		private Int32 _COD_DOCUMENTO;
		private String _DESCRIPCION;
		private String _NOMBRE;
		private Int32 _COD_CATEGORIA;
		private String _AUTOR;
		private DateTime _FECHA;
		private String _NOTAS;
		private String _CLAVES;
		private String _ID_GUID;
		
		public Int32 COD_PRESUPUESTO { get{ return _COD_PRESUPUESTO; } set{ _COD_PRESUPUESTO = value; }}
		public Int32 COD_DOCUMENTO { get{ return _COD_DOCUMENTO; } set{ _COD_DOCUMENTO = value; }}
		public String DESCRIPCION { get{ return _DESCRIPCION; } set{ _DESCRIPCION = value; }}
		public String NOMBRE { get{ return _NOMBRE; } set{ _NOMBRE = value; }}
		public Int32 COD_CATEGORIA { get{ return _COD_CATEGORIA; } set{ _COD_CATEGORIA = value; }}
		public String AUTOR { get{ return _AUTOR; } set{ _AUTOR = value; }}
		public DateTime FECHA { get{ return _FECHA; } set{ _FECHA = value; }}
		public String NOTAS { get{ return _NOTAS; } set{ _NOTAS = value; }}
		public String CLAVES { get{ return _CLAVES; } set{ _CLAVES = value; }}
		public String ID_GUID { get{ return _ID_GUID; } set{ _ID_GUID = value; }}
		

		#region Constructor
		public PresupuestoDocumento() 
		{
			Init();
		}
		#endregion

		#region Initializers
		private void Init()
		{
			
			_COD_PRESUPUESTO = 0;
			_COD_DOCUMENTO = 0;
			_DESCRIPCION = String.Empty;
			_NOMBRE = String.Empty;
			_COD_CATEGORIA = 0;
			_AUTOR = String.Empty;
			// DateTime.MinValue stands for no date; Insert and Update send it as NULL.
			_FECHA = DateTime.MinValue;
			_NOTAS = String.Empty;
			_CLAVES = String.Empty;
			_ID_GUID = String.Empty;
		
		}		
		#endregion

		#region Funciones

		public int Insert()
		{
			string sSQL;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();
			// Given this object's TRANS so that the numbering query runs in the same transaction
			// as the insert.
			ConsultaPresupuestoDocumento objPD = new ConsultaPresupuestoDocumento();
			objPD.TRANS = this.TRANS;

			sSQL = "INSERT INTO PRESUPUESTO_DOCUMENTO(ID_COMPANY, COD_PRESUPUESTO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, " +
				"AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			// The COD_DOCUMENTO property is neither used nor updated here, so the object keeps its
			// old value. The new number is RecuperaId's result plus one; for example, 4 gives 5.
			lpp.Add("COD_DOCUMENTO", SqlDbType.Int, objPD.RecuperaId(COD_PRESUPUESTO) + 1);
			lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lpp.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			// A category of 0 means no category and is stored as NULL.
			if (COD_CATEGORIA==0) lpp.Add("COD_CATEGORIA", SqlDbType.Int, System.DBNull.Value); else lpp.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lpp.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			// The Date type keeps only the calendar day of FECHA.
			if (FECHA==DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lpp.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lpp.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

			resul = InterfaceSQL.EjecutarComandoSQL(sSQL, lpp, TRANS);
			
			return resul;
		}
		
		/// <summary>
		/// Matches the row on company, budget and document, so COD_DOCUMENTO itself never changes.
		/// Unlike Insert, this runs without TRANS.
		/// </summary>
		public int Update()
		{
			string sSql;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSql = "UPDATE PRESUPUESTO_DOCUMENTO SET COD_PRESUPUESTO=@COD_PRESUPUESTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, " +
				"AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lpp.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			if (COD_CATEGORIA==0) lpp.Add("COD_CATEGORIA", SqlDbType.Int, System.DBNull.Value); else lpp.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lpp.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			if (FECHA==DateTime.MinValue) lpp.Add("FECHA", SqlDbType.Date, System.DBNull.Value); else lpp.Add("FECHA", SqlDbType.Date, FECHA);
			lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lpp.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lpp.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

			resul = InterfaceSQL.EjecutarComandoSQL(sSql, lpp);
			
			return resul;
		}
		
		/// <summary>
		/// Matches company, budget and document, and runs without TRANS.
		/// </summary>
		public int Delete()
		{
			string sSql;
			Int32 resul;
			ListaParamsProc lpp = new ListaParamsProc();

			sSql = "DELETE FROM PRESUPUESTO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

			resul = InterfaceSQL.EjecutarComandoSQL(sSql, lpp);
			
			return resul;
		}

		public void LlenaDatos(DataRow dr)
		{
			// Unlike the fields below, this one is read without checking the column or NULL, so
			// the row must hold a non-null COD_PRESUPUESTO. The guarded block after it assigns the
			// same value again.
			COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
			if( dr.Table.Columns.IndexOf("COD_PRESUPUESTO")!=-1)
			if( dr["COD_PRESUPUESTO"].ToString().Length > 0 )
				COD_PRESUPUESTO = Convert.ToInt32(dr["COD_PRESUPUESTO"]);
			// For each remaining field, a missing column or a NULL, which gives empty text, leaves
			// the field as it was, so the defaults from Init stay in place.
			if( dr.Table.Columns.IndexOf("COD_DOCUMENTO")!=-1)
			if( dr["COD_DOCUMENTO"].ToString().Length > 0 )
				COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
			if( dr.Table.Columns.IndexOf("DESCRIPCION")!=-1)
			if( dr["DESCRIPCION"].ToString().Length > 0 )
				DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if( dr.Table.Columns.IndexOf("NOMBRE")!=-1)
			if( dr["NOMBRE"].ToString().Length > 0 )
				NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if( dr.Table.Columns.IndexOf("COD_CATEGORIA")!=-1)
			if( dr["COD_CATEGORIA"].ToString().Length > 0 )
				COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
			if( dr.Table.Columns.IndexOf("AUTOR")!=-1)
			if( dr["AUTOR"].ToString().Length > 0 )
				AUTOR = Convert.ToString(dr["AUTOR"]);
			// A NULL date leaves FECHA at MinValue, which Insert and Update send back as NULL.
			if( dr.Table.Columns.IndexOf("FECHA")!=-1)
			if( dr["FECHA"].ToString().Length > 0 )
				FECHA = Convert.ToDateTime(dr["FECHA"]);
			if( dr.Table.Columns.IndexOf("NOTAS")!=-1)
			if( dr["NOTAS"].ToString().Length > 0 )
				NOTAS = Convert.ToString(dr["NOTAS"]);
			if( dr.Table.Columns.IndexOf("CLAVES")!=-1)
			if( dr["CLAVES"].ToString().Length > 0 )
				CLAVES = Convert.ToString(dr["CLAVES"]);
			if( dr.Table.Columns.IndexOf("ID_GUID")!=-1)
			if( dr["ID_GUID"].ToString().Length > 0 )
				ID_GUID = Convert.ToString(dr["ID_GUID"]);

			}
		#endregion
	}
}
