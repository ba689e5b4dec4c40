/*
 * Holds one row of CONDUCTOR_DIETARIO_NOTAS, the NOTAS and HORA_PRESENTACION of one COD_CONDUCTOR
 * on one FECHA, and saves it with parameterized INSERT, UPDATE and DELETE statements sent through
 * InterfaceSQL.EjecutarComandoSQL. Every statement takes the company from Globals.ID_COMPANY, so
 * the ID_COMPANY property, which LlenaDatos may fill, never reaches the database. Update and
 * Delete find the row by company, COD_CONDUCTOR and FECHA, so those must be loaded or set first.
 * ProcedureConductorDietarioNotas is separate from the fields: it passes a date and a text to a
 * stored procedure inside a transaction, then commits or rolls back according to a one-letter
 * result.
 */
#region Librerías
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Capa_Negocio
{
	/// <summary>
	/// Métodos y propiedades de la clase Conductor_Dietario_Notas
	/// </summary>
	public class ConductorDietarioNotas
	{
		#region Variables privadas
		string _sOrigenError;
		int _ID_COMPANY; 
		int _COD_CONDUCTOR; 
		/// <summary>
		/// FECHA is part of the key and is sent as SqlDbType.DateTime, so its time part counts when
		/// matching: a row stored at 08:00 is not found by a FECHA at 00:00 of the same day.
		/// </summary>
		DateTime _FECHA; 
		string _NOTAS; 
		/// <summary>
		/// DateTime.MinValue in either date field means unset, and Insert and Update send it as
		/// DBNull because it lies outside the range of the SQL Server datetime type.
		/// </summary>
		DateTime _HORA_PRESENTACION; 
		#endregion

		#region Propiedades publicas
		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_CONDUCTOR
		{
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}
		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public string NOTAS
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}
		public DateTime HORA_PRESENTACION
		{
			get { return _HORA_PRESENTACION; }
			set { _HORA_PRESENTACION = value; }
		}
		#endregion

		#region Constructor de la clase
		public ConductorDietarioNotas()
		{
			Init();
		}

		/// <summary>
		/// Inicializa las variables de la clase
		/// </summary>
		private void Init()
		{
			// Starts at 0; LlenaDatos may set it from the row, but the write methods use
			// Globals.ID_COMPANY instead.
			_ID_COMPANY = 0;
			_COD_CONDUCTOR = 0;
			_FECHA = DateTime.MinValue;
			_NOTAS = string.Empty;
			_HORA_PRESENTACION = DateTime.MinValue;
		}
		#endregion


		#region MétodosPúblicos
		/// <summary>
		/// Insertar CONDUCTOR_DIETARIO_NOTAS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Insert()
		{
			string SqlTmp = string.Empty;
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			SqlTmp = "INSERT INTO CONDUCTOR_DIETARIO_NOTAS(ID_COMPANY, COD_CONDUCTOR, FECHA, NOTAS, HORA_PRESENTACION) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @FECHA, @NOTAS, @HORA_PRESENTACION);";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// Example: a new instance with only COD_CONDUCTOR and NOTAS set inserts NULL for both
			// FECHA and HORA_PRESENTACION.
			if (FECHA== DateTime.MinValue) lpp.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
			else lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
			lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			if (HORA_PRESENTACION== DateTime.MinValue) lpp.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
			else lpp.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);

			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Actualiza CONDUCTOR_DIETARIO_NOTAS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Update()
		{
			string SqlTmp = "";
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			// The key columns are set from the same parameters used in WHERE, so only NOTAS and
			// HORA_PRESENTACION can change, and a different COD_CONDUCTOR or FECHA addresses
			// another row.
			SqlTmp = "UPDATE CONDUCTOR_DIETARIO_NOTAS SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, FECHA=@FECHA, NOTAS=@NOTAS, HORA_PRESENTACION=@HORA_PRESENTACION WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			if (FECHA == DateTime.MinValue) lpp.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
			else lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
			lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			if (HORA_PRESENTACION == DateTime.MinValue) lpp.Add("HORA_PRESENTACION", SqlDbType.DateTime, DBNull.Value);
			else lpp.Add("HORA_PRESENTACION", SqlDbType.DateTime, HORA_PRESENTACION);
			
			// A result of 0 means no row has this company, COD_CONDUCTOR and exact FECHA, time
			// included.
			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Eliminar CONDUCTOR_DIETARIO_NOTAS
		/// </summary>
		/// <returns>Retorna el número de registros mofificados</returns>
		public int Delete()
		{
			string SqlTmp = "";
			int iRet = 0;

			ListaParamsProc lpp = new ListaParamsProc();

			SqlTmp = "DELETE FROM CONDUCTOR_DIETARIO_NOTAS WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			// FECHA is sent without the DBNull mapping used by Insert and Update.
			lpp.Add("FECHA", SqlDbType.DateTime, FECHA);
			
			iRet = InterfaceSQL.EjecutarComandoSQL(SqlTmp, lpp);

			return iRet;
		}

		/// <summary>
		/// Llenar los atributos de la clase con los datos del DataRow
		/// </summary>
		/// <param name="dr">Linea de datos</param>
		public void LlenaDatos(DataRow dr)
		{
			// Unlike the write methods, ID_COMPANY is read from the row when the column is
			// present. Each column is copied only if it exists and its text is not empty, which
			// also skips DBNull, so absent columns keep their Init values.
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) 
				if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) 
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);

			if (dr.Table.Columns.IndexOf("FECHA") != -1) 
				if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);

			if (dr.Table.Columns.IndexOf("NOTAS") != -1) 
				if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);

			if (dr.Table.Columns.IndexOf("HORA_PRESENTACION") != -1) 
				if (dr["HORA_PRESENTACION"].ToString().Length > 0) HORA_PRESENTACION = Convert.ToDateTime(dr["HORA_PRESENTACION"]);
		}
		#endregion

		#region MétodosStores
		/// <summary>
		/// Procedimiento que ejecuta el STORED_CONDUCTOR_DIETARIO_NOTAS para crear las notas del dietario que no estén vacías.
		/// </summary>
		/// <returns>Retorna si el proceso ha salido bien</returns>
		public bool ProcedureConductorDietarioNotas(DateTime FechaSalida, string StringProcedure)
		{
            // @FECHA uses SqlDbType.Date, so only the date part of FechaSalida is sent.
            List<SqlParameter> listaParams = new List<SqlParameter>();

			InterfaceSQL.AnadirParametro(listaParams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
			InterfaceSQL.AnadirParametro(listaParams, "@FECHA", SqlDbType.Date, null, FechaSalida);

			InterfaceSQL.AnadirParametro(listaParams, "@STRING_PROCEDURE", SqlDbType.NVarChar, -1, StringProcedure);

            // The procedure reports its outcome in this one-character output parameter, which is
            // read after the call.
            SqlParameter OutProceso = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.VarChar, 1);
            OutProceso.Direction = ParameterDirection.Output;
            listaParams.Add(OutProceso);

            // The transaction is opened before the call and passed in with Globals.sqlConn, so the
            // procedure's changes stay pending until the code below commits or rolls back.
            SqlTransaction transaction = InterfaceSQL.AbrirTransaccion();
            List<SqlParameter> ListaOutputs = InterfaceSQL.LlamarStoredProcedure("STORED_CONDUCTOR_DIETARIO_NOTAS", listaParams, Globals.sqlConn, transaction);

            SqlParameter out_Code = ListaOutputs[ListaOutputs.Count - 1];
            // The result is taken from the last entry of the returned list, which relies on
            // @PROCESO_CORRECTO being the last parameter added.
            string Code = Convert.ToString(ListaOutputs[ListaOutputs.Count - 1].Value);

            // "N" rolls back and returns false, and "S" commits and returns true.
            if (Code == "N")
            {
                InterfaceSQL.RollbackTransaccion(transaction);
                return false;
            }
            else if (Code == "S")
            {
                InterfaceSQL.CommitTransaccion(transaction);
                return true;
            }

            // Any other code, including an empty one, returns false without calling
            // CommitTransaccion or RollbackTransaccion here.
            return false;
        }
		#endregion
	}
}
