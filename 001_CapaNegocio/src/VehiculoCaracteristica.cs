using System;
using System.Data;
namespace Capa_Negocio
{
	/// <summary>
	/// A feature from the master list assigned to a vehicle. Delete and ExisteRelacion match on
	/// company, COD_VEHICULO and COD_CARACTERISTICA.
	/// </summary>
	public class VehiculoCaracteristica
	{
		#region Atributos

		string _sOrigenError;
		int _COD_VEHICULO;
		int _COD_CARACTERISTICA;

		#endregion

		#region Propiedades

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
		public int COD_CARACTERISTICA
		{
			get{ return _COD_CARACTERISTICA; }
			set{ _COD_CARACTERISTICA = value; }
		}

		#endregion

		#region Constructores

		public VehiculoCaracteristica()
		{
			Init();
		}
		private void Init()
		{
			_COD_VEHICULO = 0;
			_COD_CARACTERISTICA = 0;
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

			// Insert does not check whether the pair is already stored. ExisteRelacion reports
			// whether it is.
			SQL = "INSERT INTO VEHICULO_CARACTERISTICA(ID_COMPANY, COD_VEHICULO, COD_CARACTERISTICA) " +
			      "VALUES(@ID_COMPANY, @COD_VEHICULO, @COD_CARACTERISTICA);";

            _Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

            rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);

			return rowsAffected;
		}

		/// <summary>
		/// Método para actualizar el registro del vehículo y la característica en BD.
		/// </summary>
		/// <returns>Número de registros afectados.</returns>
		public int Update()
		{
			string SQL;
			int rowsAffected;
			ListaParamsProc _Params = new ListaParamsProc();

			SQL = "UPDATE VEHICULO_CARACTERISTICA SET COD_VEHICULO=@COD_VEHICULO, COD_CARACTERISTICA=@COD_CARACTERISTICA " +
			      "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);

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

			SQL = "DELETE FROM VEHICULO_CARACTERISTICA " + "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_CARACTERISTICA=@COD_CARACTERISTICA;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("COD_CARACTERISTICA", SqlDbType.Int, COD_CARACTERISTICA);
			            			
			rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);
			
			return rowsAffected;
		}
		/// <summary>
		/// Convierte un registro de un DataRow en un objeto.
		/// </summary>
		/// <param name="dr">Fila de datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// A column that is absent, NULL or empty leaves its field at 0. Rows from
			// ConsultaGrid(int) have no COD_VEHICULO column, so that field stays 0.
			if(dr.Table.Columns.IndexOf("COD_VEHICULO")!= -1)
				if(dr["COD_VEHICULO"].ToString().Length>0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			if(dr.Table.Columns.IndexOf("COD_CARACTERISTICA")!= -1)
				if(dr["COD_CARACTERISTICA"].ToString().Length>0)
					COD_CARACTERISTICA = Convert.ToInt32(dr["COD_CARACTERISTICA"]);
		}
		#endregion

	}
}
