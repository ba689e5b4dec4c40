//************************************************************************************************************
//* CAPA DE NEGOCIO: "VEHICULO_INCIDENCIA".																	 *
//* ARCHIVO: VehiculoIncidencia.cs.																			 *
//* DESCRIPCIÓN: Definición de la tabla desde la parte de la lógica de negocio.								 *
//* ORIGEN DE DATOS: Desarrollador.																			 *
//* INFORMACIÓN ADICIONAL: Última modificación 31/07/2014.													 *
//************************************************************************************************************

#region Using

using System;
using System.Data;
using System.Data.SqlClient;

#endregion

namespace Capa_Negocio
{
	/// <summary>
	///	Class VehiculoIncidencia.
	/// </summary>	
	public class VehiculoIncidencia
	{
		#region Variables

		private string _sOrigenError;				// Origen del error: ¿clase?;¿método?;¿Conexión?.
		/// <summary>
		/// Together with COD_VEHICULO and the company taken from Globals, this code identifies the
		/// row: Update and Delete match on all three.
		/// </summary>
		private int _COD_VEHICULO_INCIDENCIA;
		private int _COD_VEHICULO;
		/// <summary>
		/// The four date fields use DateTime.MinValue to mean no value, and Insert and Update turn
		/// that value into a database NULL.
		/// </summary>
		private DateTime _FECHA;
		private DateTime _HORA;
		private DateTime _FECHA_HASTA;
		private DateTime _HORA_FIN;
		private int _COD_VEHICULO_INCIDENCIA_TIPO;
		private string _OBSERVACIONES;
		private string _OCUPADO;

		#endregion

		#region Propiedades

		public int COD_VEHICULO_INCIDENCIA
		{
			get { return _COD_VEHICULO_INCIDENCIA; }
			set { _COD_VEHICULO_INCIDENCIA = value; }
		}
		public int COD_VEHICULO
		{
			get { return _COD_VEHICULO; }
			set { _COD_VEHICULO = value; }
		}
		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public DateTime HORA
		{
			get { return _HORA; }
			set { _HORA = value; }
		}
		public DateTime FECHA_HASTA
		{
			get { return _FECHA_HASTA; }
			set { _FECHA_HASTA = value; }
		}
		public DateTime HORA_FIN
		{
			get { return _HORA_FIN; }
			set { _HORA_FIN = value; }
		}
		public int COD_VEHICULO_INCIDENCIA_TIPO
		{
			get { return _COD_VEHICULO_INCIDENCIA_TIPO; }
			set { _COD_VEHICULO_INCIDENCIA_TIPO = value; }
		}
		public string OBSERVACIONES
		{
			get { return _OBSERVACIONES; }
			set { _OBSERVACIONES = value; }
		}
		public string OCUPADO
		{
			get { return _OCUPADO; }
			set { _OCUPADO = value; }
		}

		#endregion

		#region Constructores

		/// <summary>
		/// Constructor.
		/// </summary>
		public VehiculoIncidencia()
		{
			Init();
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Inicializar el objeto.
		/// </summary>
		private void Init()
		{
			// These defaults stay in place when an object is never filled, or is filled from a row
			// that lacks a column: 0 for codes, MinValue for dates and an empty string for text.
			_COD_VEHICULO_INCIDENCIA = 0;
			_COD_VEHICULO = 0;
			_FECHA = System.DateTime.MinValue;
			_HORA = System.DateTime.MinValue;
			_FECHA_HASTA = System.DateTime.MinValue;
			_HORA_FIN = System.DateTime.MinValue;
			_COD_VEHICULO_INCIDENCIA_TIPO = 0;
			_OBSERVACIONES = string.Empty;
			_OCUPADO = string.Empty;

		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Insert a new row in the VEHICULO_INCIDENCIA table.
		/// </summary> 
		/// <returns>Resultado de la operación: 0 - Error en la operación; n - Número de registros afectados.</returns>
		public int Insert()
		{
			string sCommand;
			int iResult;
            ListaParamsProc Parametros = new ListaParamsProc();
			
			// COD_VEHICULO_INCIDENCIA is not generated here, so the caller sets it first.
			// ConsultaVehiculoIncidencia.RecuperaId returns the current highest code for the
			// vehicle, or 0 when the vehicle has none.
			sCommand = "INSERT INTO VEHICULO_INCIDENCIA("+ 
				"ID_COMPANY, "+
				"COD_VEHICULO_INCIDENCIA, "+
				"COD_VEHICULO, "+
				"FECHA, "+
				"HORA, "+
				"FECHA_HASTA, "+
				"HORA_FIN, "+
				"COD_VEHICULO_INCIDENCIA_TIPO, "+
				"OBSERVACIONES, "+
				"OCUPADO) "+
				"VALUES("+
				"@ID_COMPANY, "+
				"@COD_VEHICULO_INCIDENCIA, "+
				"@COD_VEHICULO, "+
				"@FECHA, "+
				"@HORA, "+
				"@FECHA_HASTA, "+
				"@HORA_FIN, "+
				"@COD_VEHICULO_INCIDENCIA_TIPO, "+
				"@OBSERVACIONES, "+
				"@OCUPADO);";

			// The company comes from Globals.ID_COMPANY rather than from the object, so the row is
			// written under whichever company is current at the time of the call.
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO_INCIDENCIA", SqlDbType.Int, COD_VEHICULO_INCIDENCIA);
			Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// Example: a new object whose FECHA was never set keeps MinValue, so the FECHA column
			// is stored as NULL. FECHA and FECHA_HASTA are typed as Date, while HORA and HORA_FIN
			// are typed as DateTime.
			if ( FECHA == DateTime.MinValue) Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA", SqlDbType.Date,FECHA);
			if ( HORA == DateTime.MinValue) Parametros.Add("HORA", SqlDbType.DateTime, DBNull.Value); else Parametros.Add("HORA", SqlDbType.DateTime,HORA);
			if ( FECHA_HASTA == DateTime.MinValue) Parametros.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA_HASTA", SqlDbType.Date,FECHA_HASTA);
			if ( HORA_FIN == DateTime.MinValue) Parametros.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value); else Parametros.Add("HORA_FIN", SqlDbType.DateTime,HORA_FIN);
			Parametros.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, COD_VEHICULO_INCIDENCIA_TIPO);
			// Text fields have no NULL mapping, so an empty OBSERVACIONES or OCUPADO is written as
			// an empty string.
			Parametros.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			Parametros.Add("OCUPADO", SqlDbType.VarChar, OCUPADO);

			// The result of InterfaceSQL.EjecutarComandoSQL is passed straight back. No exception
			// is caught here, unlike in the Consulta classes, so database errors reach the caller
			// unwrapped.
			iResult=InterfaceSQL.EjecutarComandoSQL(sCommand, Parametros);

			return iResult;
		}

		/// <summary>
		/// Update a row in the VEHICULO_INCIDENCIA table.
		/// </summary> 
		/// <returns>Resultado de la operación: 0 - Error en la operación; n - Número de registros afectados.</returns>
		public int Update()
		{
			string sCommand;
			int iResult;
            ListaParamsProc Parametros = new ListaParamsProc();
			
			// The key columns appear both in SET and in WHERE with the same parameters, so they
			// are rewritten with their own values. This method cannot move an incident to another
			// vehicle or renumber it.
			sCommand = "UPDATE VEHICULO_INCIDENCIA SET "+ 
				"COD_VEHICULO_INCIDENCIA=@COD_VEHICULO_INCIDENCIA, "+
				"COD_VEHICULO=@COD_VEHICULO, "+
				"FECHA=@FECHA, "+
				"HORA=@HORA, "+
				"FECHA_HASTA=@FECHA_HASTA, "+
				"HORA_FIN=@HORA_FIN, "+
				"COD_VEHICULO_INCIDENCIA_TIPO=@COD_VEHICULO_INCIDENCIA_TIPO, "+
				"OBSERVACIONES=@OBSERVACIONES, "+
				"OCUPADO=@OCUPADO "+
				"WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA=@COD_VEHICULO_INCIDENCIA" +
				" AND COD_VEHICULO=@COD_VEHICULO" +
				";";

			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO_INCIDENCIA", SqlDbType.Int, COD_VEHICULO_INCIDENCIA);
			Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			// Every column is overwritten. An object that was not loaded first, for example
			// through CargarFicha, clears the stored dates to NULL and the texts to empty strings.
			if (FECHA == DateTime.MinValue) Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			if (HORA == DateTime.MinValue) Parametros.Add("HORA", SqlDbType.DateTime, DBNull.Value); else Parametros.Add("HORA", SqlDbType.DateTime, HORA);
			if (FECHA_HASTA == DateTime.MinValue) Parametros.Add("FECHA_HASTA", SqlDbType.Date, DBNull.Value); else Parametros.Add("FECHA_HASTA", SqlDbType.Date, FECHA_HASTA);
			if (HORA_FIN == DateTime.MinValue) Parametros.Add("HORA_FIN", SqlDbType.DateTime, DBNull.Value); else Parametros.Add("HORA_FIN", SqlDbType.DateTime, HORA_FIN);
			Parametros.Add("COD_VEHICULO_INCIDENCIA_TIPO", SqlDbType.Int, COD_VEHICULO_INCIDENCIA_TIPO);
			Parametros.Add("OBSERVACIONES", SqlDbType.VarChar, OBSERVACIONES);
			Parametros.Add("OCUPADO", SqlDbType.VarChar, OCUPADO);

			iResult=InterfaceSQL.EjecutarComandoSQL(sCommand, Parametros);

			return iResult;
		}

		/// <summary>
		/// Delete a row in the VEHICULO_INCIDENCIA table.
		/// </summary> 
		/// <returns>Resultado de la operación: 0 - Error en la operación; n - Número de registros afectados.</returns>
		public int Delete()
		{
			string sCommand;
			int iResult;
            ListaParamsProc Parametros = new ListaParamsProc();
			
			// As in Update, the vehicle is part of the match, so only this vehicle's incident
			// with this code is removed.
			sCommand = "DELETE FROM VEHICULO_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA=@COD_VEHICULO_INCIDENCIA AND COD_VEHICULO=@COD_VEHICULO;";

			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO_INCIDENCIA", SqlDbType.Int, COD_VEHICULO_INCIDENCIA);
			Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

			// When no row matches the company, incident code and vehicle, nothing is deleted and
			// the command affects 0 rows.
			iResult=InterfaceSQL.EjecutarComandoSQL(sCommand, Parametros);

			return iResult;
		}
	
		/// <summary>
		/// Rellenar los datos de una fila, columna a columna
		/// </summary> 
		/// <param name="dr">Fila con los datos que se desean introducir</param>
		public void LlenaDatos(DataRow dr)
		{
			// Rellenar los datos
	 
			
			if (dr.Table.Columns.IndexOf("COD_VEHICULO_INCIDENCIA")!=-1)
				if (dr["COD_VEHICULO_INCIDENCIA"].ToString().Length>0) COD_VEHICULO_INCIDENCIA=Convert.ToInt32(dr["COD_VEHICULO_INCIDENCIA"]);
			// Each column is read only when the row's table has it and its text form is not empty.
			// DBNull gives an empty string, so NULL columns and absent ones leave the property at
			// its current value. A row from ConsultaVehiculoIncidencia.ConsultaGrid, for instance,
			// fills only COD_VEHICULO_INCIDENCIA, FECHA and OBSERVACIONES; its DESCRIPCION column
			// has no matching property and is ignored.
			if (dr.Table.Columns.IndexOf("COD_VEHICULO")!=-1)
				if (dr["COD_VEHICULO"].ToString().Length>0) COD_VEHICULO=Convert.ToInt32(dr["COD_VEHICULO"]);
			// Convert.ToDateTime takes the column's value as is, so a date column arrives here
			// with a midnight time part.
			if (dr.Table.Columns.IndexOf("FECHA")!=-1)
				if (dr["FECHA"].ToString().Length>0) FECHA=Convert.ToDateTime(dr["FECHA"]);
			if (dr.Table.Columns.IndexOf("HORA")!=-1)
				if (dr["HORA"].ToString().Length>0) HORA=Convert.ToDateTime(dr["HORA"]);
			if (dr.Table.Columns.IndexOf("FECHA_HASTA")!=-1)
				if (dr["FECHA_HASTA"].ToString().Length>0) FECHA_HASTA=Convert.ToDateTime(dr["FECHA_HASTA"]);
			// Nothing is reset before filling. Calling this on an object that already holds data
			// keeps the old values wherever the new row lacks a column or has NULL.
			if (dr.Table.Columns.IndexOf("HORA_FIN") != -1)
				if (dr["HORA_FIN"].ToString().Length > 0) HORA_FIN = Convert.ToDateTime(dr["HORA_FIN"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO_INCIDENCIA_TIPO") != -1)
				if (dr["COD_VEHICULO_INCIDENCIA_TIPO"].ToString().Length > 0) COD_VEHICULO_INCIDENCIA_TIPO = Convert.ToInt32(dr["COD_VEHICULO_INCIDENCIA_TIPO"]);
			// An empty OBSERVACIONES in the database is skipped in the same way as NULL, leaving
			// the previous value, which is string.Empty on a fresh object.
			if (dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
				if (dr["OBSERVACIONES"].ToString().Length > 0) OBSERVACIONES = Convert.ToString(dr["OBSERVACIONES"]);
			if (dr.Table.Columns.IndexOf("OCUPADO")!=-1)
				if (dr["OCUPADO"].ToString().Length>0) OCUPADO=Convert.ToString(dr["OCUPADO"]);
		}

		#endregion
	}
}
