/*
 * Represents one link in SERV_RUTA_BLOQUE_DETALLE between a block and a route, and writes that
 * link for Globals.ID_COMPANY through InterfaceSQL.EjecutarComandoSQL. Insert and Delete need both
 * codes set first, while DesasignarDeTodosLosbloques uses only COD_SERV_RUTA.
 * ConsultaServRutaBloque reads these links to find a block's routes and to order blocks by
 * departure.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ServRutaBloqueDetalle
	{
		#region Atributos

		string _sOrigenError = String.Empty;

		/// <summary>
		/// The block and route codes together identify the link. Both default to 0.
		/// </summary>
		int _COD_SERV_RUTA_BLOQUE;
		int _COD_SERV_RUTA;

		#endregion
		#region Propiedades

		public int COD_SERV_RUTA_BLOQUE
		{
			get { return _COD_SERV_RUTA_BLOQUE; }
			set { _COD_SERV_RUTA_BLOQUE = value; }
		}
		public int COD_SERV_RUTA
		{
			get { return _COD_SERV_RUTA; }
			set { _COD_SERV_RUTA = value; }
		}
		#endregion
		#region Constructores

		public ServRutaBloqueDetalle()
		{
			Init();
		}
		void Init()
		{
			_COD_SERV_RUTA_BLOQUE = 0;
			_COD_SERV_RUTA = 0;
		}
		#endregion
		#region Metodos que interaccionan con la base de datos
		/// <summary>
		/// Adds the route to the block. Nothing here checks whether the same pair is already
		/// linked.
		/// </summary>
		public int Insert()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "INSERT INTO SERV_RUTA_BLOQUE_DETALLE(ID_COMPANY, COD_SERV_RUTA_BLOQUE, COD_SERV_RUTA) " +
					"VALUES(@ID_COMPANY, @COD_SERV_RUTA_BLOQUE, @COD_SERV_RUTA);";

			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			lpProcedure.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;

		}

		public int Update()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "UPDATE SERV_RUTA_BLOQUE_DETALLE SET COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE, COD_SERV_RUTA=@COD_SERV_RUTA WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND COD_SERV_RUTA=@COD_SERV_RUTA;";

			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			lpProcedure.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);

			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;

		}

		/// <summary>
		/// Deletes only the link between this block and this route; other blocks keep the route.
		/// </summary>
		public int Delete()
		{
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "DELETE FROM SERV_RUTA_BLOQUE_DETALLE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA_BLOQUE=@COD_SERV_RUTA_BLOQUE AND COD_SERV_RUTA=@COD_SERV_RUTA;";
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA_BLOQUE", SqlDbType.Int, COD_SERV_RUTA_BLOQUE);
			lpProcedure.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;
		}
		/// <summary>
		/// Follows the same rule as ServRutaBloque.LlenaDatos. Missing columns and null values
		/// leave the code at its current value.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA_BLOQUE") != -1)
			{
				if (dr["COD_SERV_RUTA_BLOQUE"].ToString().Length > 0) COD_SERV_RUTA_BLOQUE = Convert.ToInt32(dr["COD_SERV_RUTA_BLOQUE"]);
			}
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
			{
				if (dr["COD_SERV_RUTA"].ToString().Length > 0) COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
			}
		}

        /// <summary>
        /// Removes the route from every block of the company by matching COD_SERV_RUTA alone;
        /// COD_SERV_RUTA_BLOQUE is ignored. For example, route 12 linked to blocks 3 and 4 loses
        /// both links.
        /// </summary>
        public int DesasignarDeTodosLosbloques()
        {
			string sSql = "";
			int intResult;
			ListaParamsProc lpProcedure = new ListaParamsProc();
			sSql = "DELETE FROM SERV_RUTA_BLOQUE_DETALLE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
			lpProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpProcedure.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			intResult = InterfaceSQL.EjecutarComandoSQL(sSql, lpProcedure);
			return intResult;
		}

		#endregion
	}
}
