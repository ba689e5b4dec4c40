/*
 * Holds one route–vehicle permission as two int codes and writes it to
 * SERV_RUTA_VEHICULO_PERMITIDO through InterfaceSQL.EjecutarComandoSQL. Insert, Update and Delete
 * each bind the current property values together with Globals.ID_COMPANY, so the properties must
 * be set, directly or by LlenaDatos, before any of them is called. These methods catch no
 * exceptions, so database errors reach the caller unchanged.
 */
using System;
using System.Data;


namespace Capa_Negocio
{
	public class ServRutaVehiculoPermitido
	{
		#region Miembros

		private string _sOrigenError;

		private int _COD_SERV_RUTA;
		private int _COD_VEHICULO;
		
		#endregion

		#region Propiedades

		public int COD_SERV_RUTA { get => _COD_SERV_RUTA; set => _COD_SERV_RUTA = value; }
		public int COD_VEHICULO { get => _COD_VEHICULO; set => _COD_VEHICULO = value; }
		
		#endregion

		#region Constructores

		public ServRutaVehiculoPermitido()
		{
			Init();
		}
		
		private void Init()
		{
			// Zero marks a code not yet set, and LlenaDatos keeps these values for any column it
			// cannot read.
			_COD_SERV_RUTA = 0;
			_COD_VEHICULO = 0;
		}
		#endregion

		#region Métodos
		public int Insert()
		{
			string sSql;
			int iAfectados;
			ListaParamsProc lst = new ListaParamsProc();

            sSql = "INSERT INTO SERV_RUTA_VEHICULO_PERMITIDO(ID_COMPANY, COD_SERV_RUTA, COD_VEHICULO) " +
                   "VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_VEHICULO);";

            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

			// The int from EjecutarComandoSQL is passed back to the caller unchanged.
			iAfectados = InterfaceSQL.EjecutarComandoSQL(sSql, lst);	
			
			return iAfectados;
		}

		public int Update()
		{
			string sSql;
			int iAfectados;
			ListaParamsProc lst = new ListaParamsProc();

            // Rows are matched by company, route and vehicle, so only that pair is updated.
            sSql = "UPDATE SERV_RUTA_VEHICULO_PERMITIDO SET COD_SERV_RUTA=@COD_SERV_RUTA, " +
                   "COD_VEHICULO=@COD_VEHICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA " +
                   "AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

			iAfectados = InterfaceSQL.EjecutarComandoSQL(sSql, lst);	
			
			return iAfectados;
		}	

		public int Delete()
		{
			string sSql;
			int iAfectados;
			ListaParamsProc lst = new ListaParamsProc();

            // Both codes are in the filter, so only the permission for this pair is removed. For
            // example, deleting route 5 with vehicle 9 leaves route 5's other vehicles in place.
            sSql = "DELETE FROM SERV_RUTA_VEHICULO_PERMITIDO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA " +
                   "AND COD_VEHICULO=@COD_VEHICULO;";

            lst.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lst.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			lst.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

			iAfectados = InterfaceSQL.EjecutarComandoSQL(sSql, lst);	
			
			return iAfectados;
		}
		public void LlenaDatos(DataRow dr)
		{
            // Each column is read only when the row's table has it and its text is non-empty, so a
            // missing column or a DBNull value leaves the field as it was.
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
            if (dr["COD_SERV_RUTA"].ToString().Length > 0) COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);

            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
            if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO= Convert.ToInt32(dr["COD_VEHICULO"]);
           
		}


		#endregion
	}

}
