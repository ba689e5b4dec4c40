/*
 * Holds one alarm of a vehicle in memory and writes it to VEHICULO_ALARMA within
 * Globals.ID_COMPANY. Insert gets its ID_ALARMA from ConsultaVehiculoAlarma.RecuperaId for the
 * current COD_VEHICULO, so COD_VEHICULO must be set before calling it. Update and Delete find the
 * row by COD_VEHICULO plus ID_ALARMA. LlenaDatos loads the object from a DataRow produced by the
 * query class.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class VehiculoAlarma
	{
		#region Atributos

		string _sOrigenError;
		int _COD_VEHICULO;
		int _ID_ALARMA;
		string _DESCRIPCION;
		DateTime _FECHA;
		string _ESTADO;

		#endregion

		#region Propiedades

        public int COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
		public int ID_ALARMA
		{
			get{ return _ID_ALARMA; }
			set{ _ID_ALARMA = value; }
		}

		public string DESCRIPCION
		{
			get{ return _DESCRIPCION; }
			set{ _DESCRIPCION = value; }
		}

		public DateTime FECHA
		{
			get{ return _FECHA; }
			set{ _FECHA = value; }
		}
		public string ESTADO
		{
			get{ return _ESTADO; }
			set{ _ESTADO = value; }
		}

		#endregion

		#region Constructores

		public VehiculoAlarma()
		{
			Init();
		}
		private void Init()
		{
			_COD_VEHICULO = 0;
			_ID_ALARMA = 0;
            _DESCRIPCION = string.Empty;
			// DateTime.MinValue marks "no date". Insert and Update send it as a database NULL.
			_FECHA = DateTime.MinValue;
			_ESTADO = string.Empty;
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

            // The new ID is the vehicle's current highest alarm ID plus one, and it replaces any
            // ID_ALARMA the caller set. For example, existing alarms 1, 2 and 5 give 6, and a
            // vehicle with no alarms gets 0 + 1 = 1.
            ID_ALARMA = new ConsultaVehiculoAlarma().RecuperaId(this.COD_VEHICULO) + 1;

			SQL = "INSERT INTO VEHICULO_ALARMA(ID_COMPANY, COD_VEHICULO, ID_ALARMA, " +
			                  "DESCRIPCION, FECHA, ESTADO) " +
			      "VALUES(@ID_COMPANY, @COD_VEHICULO, @ID_ALARMA, @DESCRIPCION, " +
			             "@FECHA, @ESTADO);";

            _Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
            _Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			// SqlDbType.Date keeps only the date part, so any time of day in FECHA is not stored.
			if (this.FECHA == DateTime.MinValue) 
			   _Params.Add("FECHA",SqlDbType.Date, DBNull.Value);
            else
			   _Params.Add("FECHA", SqlDbType.Date, this.FECHA);
            _Params.Add("ESTADO", SqlDbType.VarChar, ESTADO);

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

			// COD_VEHICULO is set to the same value used in the WHERE clause, so the key does not
			// change. Only DESCRIPCION, FECHA and ESTADO change, and the method returns 0 if no
			// row matches.
			SQL = "UPDATE VEHICULO_ALARMA SET COD_VEHICULO=@COD_VEHICULO, DESCRIPCION=@DESCRIPCION, " +
                  "FECHA=@FECHA, ESTADO=@ESTADO " +
			      "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_ALARMA=@ID_ALARMA;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			_Params.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			if (this.FECHA == DateTime.MinValue) 
			   _Params.Add("FECHA",SqlDbType.Date, DBNull.Value);
            else
			   _Params.Add("FECHA", SqlDbType.Date, this.FECHA);
			_Params.Add("ESTADO", SqlDbType.VarChar, ESTADO);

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

			// Returns 0 if the alarm does not exist.
			SQL = "DELETE FROM VEHICULO_ALARMA " + "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_ALARMA=@ID_ALARMA;";

			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			_Params.Add("ID_ALARMA", SqlDbType.Int, ID_ALARMA);
			            			
			rowsAffected = InterfaceSQL.EjecutarComandoSQL(SQL, _Params);
			
			return rowsAffected;
		}

		/// <summary>
		/// Convierte un registro de un DataRow en un objeto.
		/// </summary>
		/// <param name="dr">Fila de datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// Each column is read only if it is present in the row and its text is not empty. A
			// missing column or NULL leaves the current value. For example,
			// ConsultaVehiculoAlarma.ConsultaGrid does not select COD_VEHICULO, so objects built
			// from it keep 0 there.
			if(dr.Table.Columns.IndexOf("COD_VEHICULO")!= -1)
				if(dr["COD_VEHICULO"].ToString().Length>0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);

			if(dr.Table.Columns.IndexOf("ID_ALARMA")!= -1)
				if(dr["ID_ALARMA"].ToString().Length>0)
					ID_ALARMA = Convert.ToInt32(dr["ID_ALARMA"]);

			if(dr.Table.Columns.IndexOf("DESCRIPCION")!= -1)
				if(dr["DESCRIPCION"].ToString().Length>0)
					DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

			// A NULL date in the database leaves FECHA at DateTime.MinValue, the same marker that
			// Insert and Update use for NULL.
			if(dr.Table.Columns.IndexOf("FECHA")!= -1)
				if(dr["FECHA"].ToString().Length>0)
					FECHA = Convert.ToDateTime(dr["FECHA"]);

			if(dr.Table.Columns.IndexOf("ESTADO")!= -1)
				if(dr["ESTADO"].ToString().Length>0)
					ESTADO = Convert.ToString(dr["ESTADO"]);
		}
		#endregion

	}
}
