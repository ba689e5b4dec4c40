/*
 * Holds one NOMINA_LEIDO record (company and payroll codes, a read date, a DATOS text and a FIRMA
 * image) and writes it with Insert, Update and Delete. Each statement is scoped to
 * Globals.ID_COMPANY plus COD_EMPRESA and COD_NOMINA. LlenaDatos fills the object from a DataRow,
 * as ConsultaNominaLeido.CargarFicha does. DateTime.MinValue means no date: Init sets it, the
 * writes send it as NULL, and LlenaDatos skips NULL cells, so an unset date survives a save and
 * reload. FIRMA is only read from rows, and no write statement includes it.
 */
namespace Capa_Negocio
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.IO;

	public class NominaLeido
	{
		#region PARAMETROS

		private int _COD_EMPRESA;
		private int _COD_NOMINA;
		private DateTime _FECHA_LEIDO;
		private string _DATOS;
		/// <summary>
		/// Image decoded from the FIRMA column bytes; stays null unless LlenaDatos decodes one.
		/// </summary>
		private System.Drawing.Image _FIRMA;
		public int COD_EMPRESA
		{
			get
			{
				return _COD_EMPRESA;
			}
			set
			{
				_COD_EMPRESA = value;
			}
		}

		public int COD_NOMINA
		{
			get
			{
				return _COD_NOMINA;
			}
			set
			{
				_COD_NOMINA = value;
			}
		}

		public DateTime FECHA_LEIDO
		{
			get
			{
				return _FECHA_LEIDO;
			}
			set
			{
				_FECHA_LEIDO = value;
			}
		}

		public string DATOS
		{
			get
			{
				return _DATOS;
			}
			set
			{
				_DATOS = value;
			}
		}

		public System.Drawing.Image FIRMA
		{
			get
			{
				return _FIRMA;
			}
			set
			{
				_FIRMA = value;
			}
		}


		#endregion

		#region INICIO

		public NominaLeido()
		{
			Init();
		}

		private void Init()
		{
			_COD_EMPRESA = 0;
			_COD_NOMINA = 0;
			// The MinValue sentinel here is what Insert and Update turn into a database NULL.
			_FECHA_LEIDO = DateTime.MinValue;
			_DATOS = string.Empty;
			_FIRMA = null;
		}

		#endregion

		#region FUNCIONES PUBLICAS

		public int Insert()
		{
			// Returns the count from EjecutarComandoSQL, which the code stores as the number of
			// affected rows.
			var sSQL = "INSERT INTO NOMINA_LEIDO(ID_COMPANY, COD_EMPRESA, COD_NOMINA, FECHA_LEIDO, DATOS) VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_NOMINA, @FECHA_LEIDO, @DATOS);";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			// An unset date goes to the database as NULL instead of the MinValue timestamp.
			if(FECHA_LEIDO == DateTime.MinValue)
				listaParams.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
			else
				listaParams.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);
			listaParams.Add("DATOS", SqlDbType.VarChar, DATOS);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public int Update()
		{
			// The key columns are set to the same values the WHERE matches on, so only FECHA_LEIDO
			// and DATOS actually change. Changing COD_NOMINA on the object targets a different row
			// instead of moving this one.
			var sSQL = "UPDATE NOMINA_LEIDO SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_NOMINA=@COD_NOMINA, FECHA_LEIDO=@FECHA_LEIDO, DATOS=@DATOS WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			if(FECHA_LEIDO == DateTime.MinValue)
				listaParams.Add("FECHA_LEIDO", SqlDbType.DateTime, DBNull.Value);
			else
				listaParams.Add("FECHA_LEIDO", SqlDbType.DateTime, FECHA_LEIDO);
			listaParams.Add("DATOS", SqlDbType.VarChar, DATOS);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public int Delete()
		{
			// Deletes the row matching the current company, COD_EMPRESA and COD_NOMINA; a count of
			// 0 means no row matched.
			var sSQL = "DELETE FROM NOMINA_LEIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_NOMINA=@COD_NOMINA;";
			var listaParams = new ListaParamsProc();
			listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listaParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			listaParams.Add("COD_NOMINA", SqlDbType.Int, COD_NOMINA);
			var registrosAfectados = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
			return registrosAfectados;
		}

		public void LlenaDatos(DataRow dr)
		{
			// Each field is set only when the table has the column and the cell's text is
			// non-empty. A missing column or a DBNull cell, which converts to an empty string,
			// leaves the current value in place.
			if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
				if(dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if(dr.Table.Columns.IndexOf("COD_NOMINA") != -1)
				if(dr["COD_NOMINA"].ToString().Length > 0) COD_NOMINA = Convert.ToInt32(dr["COD_NOMINA"]);
			if(dr.Table.Columns.IndexOf("FECHA_LEIDO") != -1)
				if(dr["FECHA_LEIDO"].ToString().Length > 0) FECHA_LEIDO = Convert.ToDateTime(dr["FECHA_LEIDO"]);
			if(dr.Table.Columns.IndexOf("DATOS") != -1)
				if(dr["DATOS"].ToString().Length > 0) DATOS = Convert.ToString(dr["DATOS"]);
			if(dr.Table.Columns.IndexOf("FIRMA") != -1)
			{
				// For a byte-array cell ToString gives the type name, which is non-empty, so this
				// test in effect only screens out NULL cells.
				var _sRutaFirmaClienteTemporal = dr["FIRMA"].ToString();
				if(_sRutaFirmaClienteTemporal.Length > 0)
				{
					try
					{
						// If the cell is not a byte array or its bytes are not a readable image,
						// the exception is swallowed and FIRMA keeps its previous value. The
						// MemoryStream is left open, because an Image from FromStream needs its
						// stream while it is in use.
						var ms = new MemoryStream((byte[])dr["FIRMA"]);
						FIRMA = Image.FromStream(ms);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		#endregion
	}
}
