/*
 * Keeps one pair of client and driver codes and stores it in CLIENTE_CONDUCTOR_PROHIBIDO through
 * parameterized commands run by InterfaceSQL.EjecutarComandoSQL. The company column is always
 * filled from Globals.ID_COMPANY, and LlenaDatos loads the two codes from a DataRow, skipping
 * missing or empty columns.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ClienteConductorProhibido
	{
		#region Variables y Propiedades
		
		
		string _sOrigenError;
		Int32 _COD_CLIENTE;
		Int32 _COD_CONDUCTOR;

		
		public Int32 COD_CLIENTE
		{
			get { return _COD_CLIENTE; }
			set { _COD_CLIENTE=value; }
		}
        public Int32 COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR=value; }
		}

			
		#endregion
			
		#region Constructor
		public ClienteConductorProhibido()
		{
			Init();
		}

		/// <summary>
		/// Metodo que inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// Both codes start at 0, so an unset code is passed to the database as 0.
			_COD_CLIENTE = 0;
			_COD_CONDUCTOR = 0;
		}
		#endregion

		#region Acciones
		/// <summary>
		/// Metodo que Inserta un registro en CLIENTE_CONDUCTOR_PROHIBIDO
		/// </summary>
		public int Insert()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

			// The row is just the key triple of company, client and driver; nothing else is
			// stored.
			sComandoSql = "INSERT INTO CLIENTE_CONDUCTOR_PROHIBIDO("
				+ "ID_COMPANY, COD_CLIENTE, COD_CONDUCTOR) "
				+ "VALUES("
				+ "@ID_COMPANY, @COD_CLIENTE, @COD_CONDUCTOR);";

			// Taken from Globals.ID_COMPANY; the class has no company property of its own.
			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que Actualiza un registro en CLIENTE_CONDUCTOR_PROHIBIDO
		/// </summary>
		public int Update()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

            // Every SET column equals a WHERE condition, so a matching row has the same contents
            // after the statement runs as before.
            sComandoSql = "UPDATE CLIENTE_CONDUCTOR_PROHIBIDO "
                + "SET ID_COMPANY=@ID_COMPANY, COD_CLIENTE=@COD_CLIENTE, COD_CONDUCTOR=@COD_CONDUCTOR "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_CONDUCTOR=@COD_CONDUCTOR;";


            CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que Borra un registro en CLIENTE_CONDUCTOR_PROHIBIDO
		/// </summary>
		public int Delete()
		{
			string sComandoSql;
			int iResult;

			ListaParamsProc CP = new ListaParamsProc();

            // Removes the row identified by the current company and the two codes set on this
            // object.
            sComandoSql = "DELETE FROM CLIENTE_CONDUCTOR_PROHIBIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_CONDUCTOR=@COD_CONDUCTOR;";
			
			CP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            CP.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            CP.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

			iResult = InterfaceSQL.EjecutarComandoSQL(sComandoSql, CP);

			return iResult;
		}

		/// <summary>
		/// Metodo que llena los datos a partir de un DataRow
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// A DBNull value has empty text and is skipped, leaving the code at its previous
			// value; non-numeric text makes Convert.ToInt32 throw.
			if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
					if (dr["COD_CLIENTE"].ToString().Length > 0)
                        COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
					if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                        COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
		}
		#endregion
	}
}
