/*
 * Holds one record of SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO and writes it back with
 * parameterised INSERT, UPDATE and DELETE statements through InterfaceSQL.EjecutarComandoSQL, each
 * returning the affected row count. The record is keyed by company and COD_SERV_REITERACION. The
 * constructor seeds ID_COMPANY from Globals.ID_COMPANY and zeroes or empties the rest. LlenaDatos
 * fills the object from a DataRow, which is how the query class builds its objects; callers can
 * instead set properties directly before writing. The write methods have no try/catch, so database
 * errors reach the caller unwrapped.
 */
using System;
using System.Data;
namespace Capa_Negocio
{
	public class ServReiteracionCondctorCambioVehiculo
	{
		private string _sOrigenError;
		/// <summary>
		/// Filled by Init and LlenaDatos, but Insert, Update and Delete bind Globals.ID_COMPANY
		/// rather than this field.
		/// </summary>
		private int _ID_COMPANY;
		private int _COD_SERV_REITERACION;
		private int _COD_CONDUCTOR;
		private int _COD_VEHICULO_OLD;
		private int _COD_VEHICULO_NEW;
		private string _MOTIVO;
		public int ID_COMPANY
		{
			get
			{
				return _ID_COMPANY;
			}
			set
			{
				_ID_COMPANY = value;
			}
		}
		public int COD_SERV_REITERACION
		{
			get
			{
				return _COD_SERV_REITERACION;
			}
			set
			{
				_COD_SERV_REITERACION = value;
			}
		}
		public int COD_CONDUCTOR
		{
			get
			{
				return _COD_CONDUCTOR;
			}
			set
			{
				_COD_CONDUCTOR = value;
			}
		}
		public int COD_VEHICULO_OLD
		{
			get
			{
				return _COD_VEHICULO_OLD;
			}
			set
			{
				_COD_VEHICULO_OLD = value;
			}
		}
		public int COD_VEHICULO_NEW
		{
			get
			{
				return _COD_VEHICULO_NEW;
			}
			set
			{
				_COD_VEHICULO_NEW = value;
			}
		}
		public string MOTIVO
		{
			get
			{
				return _MOTIVO;
			}
			set
			{
				_MOTIVO = value;
			}
		}
		public ServReiteracionCondctorCambioVehiculo()
		{
			Init();
		}
		/// <summary>
		/// Insert does not generate a code, so an object whose COD_SERV_REITERACION was never set
		/// is inserted with code 0.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = Globals.ID_COMPANY;
			_COD_SERV_REITERACION = 0;
			_COD_CONDUCTOR = 0;
			_COD_VEHICULO_OLD = 0;
			_COD_VEHICULO_NEW = 0;
			_MOTIVO = string.Empty;
		}
		public int Insert()
		{
			string sComandoSQL;
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			// Each value goes in as a typed parameter, MOTIVO included as VarChar, so no property
			// text is spliced into the SQL.
			sComandoSQL = "INSERT INTO SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO(ID_COMPANY, COD_SERV_REITERACION, COD_CONDUCTOR, COD_VEHICULO_OLD, COD_VEHICULO_NEW, MOTIVO) VALUES(@ID_COMPANY, @COD_SERV_REITERACION, @COD_CONDUCTOR, @COD_VEHICULO_OLD, @COD_VEHICULO_NEW, @MOTIVO);";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			oListaParams.Add("COD_VEHICULO_OLD", SqlDbType.Int, COD_VEHICULO_OLD);
			oListaParams.Add("COD_VEHICULO_NEW", SqlDbType.Int, COD_VEHICULO_NEW);
			oListaParams.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
			iRegistrosActualizados = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams);
			return iRegistrosActualizados;
		}
		public int Update()
		{
			string sComandoSQL;
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			// The key columns are set to the same values they are matched on, so this statement
			// cannot move a record to another code. Changing COD_SERV_REITERACION on the object
			// makes the WHERE target a different row: loading code 7 and setting it to 8 updates
			// row 8 if one exists, and otherwise returns 0.
			sComandoSQL = "UPDATE SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO SET ID_COMPANY=@ID_COMPANY, COD_SERV_REITERACION=@COD_SERV_REITERACION, COD_CONDUCTOR=@COD_CONDUCTOR, COD_VEHICULO_OLD=@COD_VEHICULO_OLD, COD_VEHICULO_NEW=@COD_VEHICULO_NEW, MOTIVO=@MOTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			oListaParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			oListaParams.Add("COD_VEHICULO_OLD", SqlDbType.Int, COD_VEHICULO_OLD);
			oListaParams.Add("COD_VEHICULO_NEW", SqlDbType.Int, COD_VEHICULO_NEW);
			oListaParams.Add("MOTIVO", SqlDbType.VarChar, MOTIVO);
			iRegistrosActualizados = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams);
			return iRegistrosActualizados;
		}
		public int Delete()
		{
			string sComandoSQL;
			int iRegistrosActualizados;
			ListaParamsProc oListaParams = new ListaParamsProc();
			// Only the key is bound, so the other properties have no effect on which row is
			// removed. A code with no stored row returns 0.
			sComandoSQL = "DELETE FROM SERV_REITERACION_CONDUCTOR_CAMBIO_VEHICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION;";
			oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oListaParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			iRegistrosActualizados = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, oListaParams);
			return iRegistrosActualizados;
		}
		/// <summary>
		/// A column is copied only if the row's table has it and its value is non-empty.
		/// DBNull.ToString is empty, so NULL columns, and an empty MOTIVO, leave the property as it
		/// was. Non-numeric text in an integer column makes Convert.ToInt32 throw.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
				if ((dr["ID_COMPANY"].ToString().Length > 0))
					ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
				if ((dr["COD_SERV_REITERACION"].ToString().Length > 0))
					COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if ((dr["COD_CONDUCTOR"].ToString().Length > 0))
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO_OLD") != -1)
				if ((dr["COD_VEHICULO_OLD"].ToString().Length > 0))
					COD_VEHICULO_OLD = Convert.ToInt32(dr["COD_VEHICULO_OLD"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO_NEW") != -1)
				if ((dr["COD_VEHICULO_NEW"].ToString().Length > 0))
					COD_VEHICULO_NEW = Convert.ToInt32(dr["COD_VEHICULO_NEW"]);
			if (dr.Table.Columns.IndexOf("MOTIVO") != -1)
				if ((dr["MOTIVO"].ToString().Length > 0))
					MOTIVO = Convert.ToString(dr["MOTIVO"]);
		}
	}
}
