/*
 * Holds one POL_ASISTENTE_ALARMA record in memory and writes it back to the table. The properties
 * mirror the table's columns, LlenaDatos copies them from a DataRow, and Insert, Update and Delete
 * send parameterised statements through InterfaceSQL.EjecutarComandoSQL. Each statement is scoped
 * to Globals.ID_COMPANY, and a row is identified by COD_ASISTENTE together with
 * COD_ASISTENTE_ALARMA. Insert asks ConsultaPolAsistenteAlarma.RecuperaId for the highest code and
 * numbers the new alarm one above it.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class PolAsistenteAlarma
    {
        #region Atributos

		private int _COD_ASISTENTE;
		private int _COD_ASISTENTE_ALARMA;
		private DateTime _FECHA;
		private string _DESCRIPCION;
		private bool _ESTADO;
		#endregion
		#region Propiedades

		public int COD_ASISTENTE {
			set { _COD_ASISTENTE = value; }
			get { return _COD_ASISTENTE;}
		}
		public int COD_ASISTENTE_ALARMA {
			set { _COD_ASISTENTE_ALARMA = value; }
			get { return _COD_ASISTENTE_ALARMA;}
		}
		public DateTime FECHA {
			set { _FECHA = value; }
			get { return _FECHA;}
		}
		public string DESCRIPCION {
			set { _DESCRIPCION = value; }
			get { return _DESCRIPCION;}
		}
		public bool ESTADO {
			set { _ESTADO = value; }
			get { return _ESTADO;}
		}
		#endregion

		public PolAsistenteAlarma()
		{
			this.Init();
		}

		/// <summary>
		/// Defaults for a new alarm: codes 0, no date (DateTime.MinValue), an empty description and
		/// ESTADO true.
		/// </summary>
		private void Init()
		{
			COD_ASISTENTE	= 0;
			COD_ASISTENTE_ALARMA	= 0;
			FECHA	= DateTime.MinValue;
			DESCRIPCION	= string.Empty;
			ESTADO	= true;
		}

		public int Insert()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "INSERT INTO POL_ASISTENTE_ALARMA (ID_COMPANY, COD_ASISTENTE, COD_ASISTENTE_ALARMA, FECHA, DESCRIPCION, ESTADO) VALUES (@ID_COMPANY, @COD_ASISTENTE, @COD_ASISTENTE_ALARMA, @FECHA, @DESCRIPCION, @ESTADO)";
			// Any COD_ASISTENTE_ALARMA set by the caller is overwritten: the new code is the
			// highest existing one for this COD_ASISTENTE plus 1. COD_ASISTENTE must therefore be
			// set before Insert is called.
			this.COD_ASISTENTE_ALARMA = new ConsultaPolAsistenteAlarma().RecuperaId(COD_ASISTENTE) + 1;
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_ASISTENTE_ALARMA", SqlDbType.Int, COD_ASISTENTE_ALARMA);
			// Sent as SqlDbType.Date, so only the date part of FECHA is stored.
			Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			Parametros.Add("ESTADO", SqlDbType.Bit, ESTADO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros);
            return intRetorno;
		}

		public int Update()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The key columns are set to the same values used in WHERE, so they are rewritten with
            // what they already hold. Changing COD_ASISTENTE or COD_ASISTENTE_ALARMA on the object
            // targets a different row; it does not renumber this one.
            strSql = "UPDATE POL_ASISTENTE_ALARMA SET COD_ASISTENTE = @COD_ASISTENTE, COD_ASISTENTE_ALARMA = @COD_ASISTENTE_ALARMA, FECHA = @FECHA, DESCRIPCION = @DESCRIPCION, ESTADO = @ESTADO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_ALARMA = @COD_ASISTENTE_ALARMA";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_ASISTENTE_ALARMA", SqlDbType.Int, COD_ASISTENTE_ALARMA);
			Parametros.Add("FECHA", SqlDbType.Date, FECHA);
			Parametros.Add("DESCRIPCION", SqlDbType.NVarChar, DESCRIPCION);
			Parametros.Add("ESTADO", SqlDbType.Bit, ESTADO);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros);
            return intRetorno;
		}

		public int Delete()
		{
            string strSql;
            int intRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            strSql = "DELETE FROM POL_ASISTENTE_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE AND COD_ASISTENTE_ALARMA = @COD_ASISTENTE_ALARMA";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			Parametros.Add("COD_ASISTENTE_ALARMA", SqlDbType.Int, COD_ASISTENTE_ALARMA);

            intRetorno = InterfaceSQL.EjecutarComandoSQL(strSql, Parametros);
            return intRetorno;
		}

		/// <summary>
		/// Only columns that exist in the row's table and are not empty as text are copied. DBNull
		/// turns into an empty string, so a NULL column leaves the property as it was; for example,
		/// a NULL FECHA keeps DateTime.MinValue on a new object.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if(dr.Table.Columns.IndexOf("COD_ASISTENTE")!= -1)
				if(dr["COD_ASISTENTE"].ToString().Length>0)COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
			if(dr.Table.Columns.IndexOf("COD_ASISTENTE_ALARMA")!= -1)
				if(dr["COD_ASISTENTE_ALARMA"].ToString().Length>0)COD_ASISTENTE_ALARMA = Convert.ToInt32(dr["COD_ASISTENTE_ALARMA"]);
			if(dr.Table.Columns.IndexOf("FECHA")!= -1)
				if(dr["FECHA"].ToString().Length>0)FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION")!= -1)
				if(dr["DESCRIPCION"].ToString().Length>0)DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(dr.Table.Columns.IndexOf("ESTADO")!= -1)
				if(dr["ESTADO"].ToString().Length>0)ESTADO = Convert.ToBoolean(dr["ESTADO"]);
		}
	}
}
