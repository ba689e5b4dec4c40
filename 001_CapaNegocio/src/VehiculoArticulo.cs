/*
 * Holds one vehicle–article link with free-text notes, keyed by COD_VEHICULO and COD_ARTICULO
 * within Globals.ID_COMPANY, and writes it to VEHICULO_ARTICULO. The caller supplies both keys.
 * Insert writes them, Update changes only NOTAS, and Delete removes the pair. LlenaDatos loads
 * rows from ConsultaVehiculoArticulo. Its grid query also returns ARTICULO and REFERENCIA, which
 * this class does not read.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class VehiculoArticulo
	{
		#region Atributos

		string _sOrigenError;
		int _COD_VEHICULO;
		int _COD_ARTICULO;
		string _NOTAS;

		#endregion

		#region Propiedades

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
		public int COD_ARTICULO
		{
			get{ return _COD_ARTICULO; }
			set{ _COD_ARTICULO = value; }
		}

		public string NOTAS
		{
			get{ return _NOTAS; }
			set{ _NOTAS = value; }
		}

		#endregion

		#region Constructores

		public VehiculoArticulo()
		{
			Init();
		}
		private void Init()
		{
			_COD_VEHICULO = 0;
			_COD_ARTICULO = 0;
			// NOTAS starts as an empty string, not null, so Insert and Update pass an empty string
			// when no notes were set.
			_NOTAS = string.Empty;
		}

		#endregion

		#region Métodos Públicos reemplazables

		/// <summary>
		/// Método para añadir un registro en BD.
		/// </summary>
		/// <returns>Número de registros afectados.</returns>
		public int Insert()
		{
			string SQL;
			int rowsAffected;
			ListaParamsProc _Params = new ListaParamsProc();

			// Nothing here checks whether the pair already exists. ConsultaVehiculoArticulo.Existe
			// answers that question for the same two keys.
			SQL = "INSERT INTO VEHICULO_ARTICULO(ID_COMPANY, COD_VEHICULO, COD_ARTICULO, " +
			                  "NOTAS) " +
			      "VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_ARTICULO, @NOTAS);";

            _Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            _Params.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);

			return rowsAffected;
		}

		/// <summary>
		/// Método para actualizar un registro de BD, según la clave del objeto.
		/// </summary>
		/// <returns>Número de registros afectados.</returns>
		public int Update()
		{
			string SQL;
			int rowsAffected;
			ListaParamsProc _Params = new ListaParamsProc();

			// The keys appear only in the WHERE clause. To move notes to another article, delete
			// the pair and insert a new one; Update with a changed COD_ARTICULO would not do it.
			// The method returns 0 when the pair does not exist.
			SQL = "UPDATE VEHICULO_ARTICULO SET " +
                  " NOTAS=@NOTAS " +
			      "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			_Params.Add("NOTAS", SqlDbType.VarChar, NOTAS);

			rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);
			
			return rowsAffected;
		}
		/// <summary>
		/// Método para borrar un registro de BD, según la clave del objeto.
		/// </summary>
		/// <returns>Número de registros afectados.</returns>
		public int Delete()
		{
			string SQL;
			int rowsAffected;
			ListaParamsProc _Params = new ListaParamsProc();

			// Removes only the one pair. The vehicle's other articles are left as they are.
			SQL = "DELETE FROM VEHICULO_ARTICULO " + "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			            			
			rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);
			
			return rowsAffected;
		}

		/// <summary>
		/// Convierte un registro de un DataRow en un objeto.
		/// </summary>
		/// <param name="dr">Fila de datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// Missing columns and empty or NULL values leave the current field unchanged. For
			// example, a row with NULL NOTAS keeps whatever NOTAS already held, which is
			// string.Empty on a new object.
			if(dr.Table.Columns.IndexOf("COD_VEHICULO")!= -1)
				if(dr["COD_VEHICULO"].ToString().Length>0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			if(dr.Table.Columns.IndexOf("COD_ARTICULO")!= -1)
				if(dr["COD_ARTICULO"].ToString().Length>0)
					COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);

			if(dr.Table.Columns.IndexOf("NOTAS")!= -1)
				if(dr["NOTAS"].ToString().Length>0)
					NOTAS = Convert.ToString(dr["NOTAS"]);
		}
		#endregion

	}
}
