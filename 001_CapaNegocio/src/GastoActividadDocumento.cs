/*
 * Maps rows of GASTO_ACTIVIDAD_DOCUMENTO to objects and back. GastoActividadDocumento holds one
 * row's columns. Its Insert, Update and Delete build parameterized SQL and run it through
 * InterfaceSQL under the inherited TRANS, and LlenaDatos copies a DataRow into its properties.
 * ConsultaGastoActividadDocumento does the reads: the company-wide grid, the single-row lookup by
 * full key, CargarFicha, which turns that lookup into an object, and RecuperaId, which gives the
 * highest document number. Insert calls RecuperaId first to number the new row, so both must share
 * one TRANS. Every statement filters or stamps ID_COMPANY with Globals.ID_COMPANY rather than the
 * ID_COMPANY property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
	//================================================================================
	public class GastoActividadDocumento : ObjetoTransaccional
	{
		string _sOrigenError = "";

		//===========Atributos de la Tabla=====================
		//Group 1:
		int							_ID_COMPANY;
		/// <summary>
		/// Together with the company, these four codes form the key that Update, Delete and
		/// ConsultaFicha match on. Only COD_DOCUMENTO is generated here, by Insert.
		/// </summary>
		int							_COD_GASTO;
		int							_COD_EMPRESA;
		int							_COD_ACTIVIDAD;
		int							_COD_DOCUMENTO;
		string						_DESCRIPCION;
		string						_NOMBRE;
		int							_COD_CATEGORIA;
		string						_AUTOR;
		/// <summary>
		/// DateTime.MinValue stands for "no date" and is written to the database as NULL.
		/// </summary>
		System.DateTime				_FECHA;
		string						_NOTAS;
		string						_CLAVES;
		string						_ID_GUID;
		//===========Propiedades de la Tabla=====================
		//Group 1:
		public int ID_COMPANY 
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}
		public int COD_GASTO 
		{
			get { return _COD_GASTO; }
			set { _COD_GASTO = value; }
		}
		public int COD_EMPRESA 
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}
		public int COD_ACTIVIDAD 
		{
			get { return _COD_ACTIVIDAD; }
			set { _COD_ACTIVIDAD = value; }
		}
		public int COD_DOCUMENTO 
		{
			get { return _COD_DOCUMENTO; }
			set { _COD_DOCUMENTO = value; }
		}
		public string DESCRIPCION 
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}
		public string NOMBRE 
		{
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
		public int COD_CATEGORIA 
		{
			get { return _COD_CATEGORIA; }
			set { _COD_CATEGORIA = value; }
		}
		public string AUTOR 
		{
			get { return _AUTOR; }
			set { _AUTOR = value; }
		}
		public System.DateTime FECHA 
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}
		public string NOTAS 
		{
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}
		public string CLAVES 
		{
			get { return _CLAVES; }
			set { _CLAVES = value; }
		}
		public string ID_GUID 
		{
			get { return _ID_GUID; }
			set { _ID_GUID = value; }
		}

		//===========Constructor=====================================
		/// <summary>Constructor de la clase GastoActividadDocumento.</summary>
		public GastoActividadDocumento()
		{
			Init();
		}

		/// <summary>Inicializa los valores de las propiedades de la clase.</summary>
		void Init()
		{
			//Group 1:
			_ID_COMPANY = Globals.ID_COMPANY;
			// Codes start at zero and text starts empty, so LlenaDatos can leave any column it
			// skips at these values.
			_COD_GASTO = 0;
			_COD_EMPRESA = 0;
			_COD_ACTIVIDAD = 0;
			_COD_DOCUMENTO = 0;
			_DESCRIPCION = string.Empty;
			_NOMBRE = string.Empty;
			_COD_CATEGORIA = 0;
			_AUTOR = string.Empty;
			// FECHA starts at the sentinel that Insert and Update turn into DBNull, so a record
			// whose date is never set is stored with a NULL date.
			_FECHA = DateTime.MinValue;
			_NOTAS = string.Empty;
			_CLAVES = string.Empty;
			_ID_GUID = string.Empty;
		}
		//============METODOS============
		//---------insertar---------
		/// <summary>Inserta información de GASTO_ACTIVIDAD_DOCUMENTO en la Base de Datos.</summary>
		public int Insert()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

            // The lookup object is given this object's TRANS, so its MAX query runs inside the
            // same transaction as the INSERT that follows. It can then see rows inserted earlier
            // in that transaction.
            ConsultaGastoActividadDocumento consulta = new ConsultaGastoActividadDocumento();
            consulta.TRANS = this.TRANS;

            // Numbering is per gasto, empresa and actividad. For example, existing documents 1, 2
            // and 5 give MAX 5, so the new row gets 6. With no documents RecuperaId returns 0, so
            // the first row gets 1. Any COD_DOCUMENTO the caller set is overwritten, and the
            // assigned value can be read from the property after Insert.
            COD_DOCUMENTO = consulta.RecuperaId(COD_GASTO,COD_EMPRESA, COD_ACTIVIDAD) + 1;
			
            // The ID_COMPANY value bound below comes from Globals.ID_COMPANY, not from this
            // object's ID_COMPANY property.
            sCommand = "INSERT INTO GASTO_ACTIVIDAD_DOCUMENTO(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) "
							+ "VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_ACTIVIDAD, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			lpp.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
			lpp.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
			lpp.Add("COD_CATEGORIA",SqlDbType.Int, COD_CATEGORIA);
			lpp.Add("AUTOR",SqlDbType.VarChar, AUTOR);
			// Sends NULL instead of DateTime.MinValue, matching the sentinel set in Init.
			if(FECHA == DateTime.MinValue) lpp.Add("FECHA",SqlDbType.Date, DBNull.Value);
			else lpp.Add("FECHA",SqlDbType.Date, FECHA);
			lpp.Add("NOTAS",SqlDbType.VarChar, NOTAS);
			lpp.Add("CLAVES",SqlDbType.VarChar, CLAVES);
			lpp.Add("ID_GUID",SqlDbType.VarChar, ID_GUID);
            
            // The value from EjecutarComandoSQL is handed back to the caller unchanged.
            SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp, this.TRANS);

			return SQLResult;
		}
		//---------Actualizar---------
		/// <summary>Actualiza información de GASTO_ACTIVIDAD_DOCUMENTO en la Base de Datos.</summary>
		public int Update()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

			// SET and WHERE use the same parameters, so the key columns are rewritten with the
			// values already used to find the row. Only the non-key columns can change. To change
			// a key, delete the row and insert it again.
			sCommand = "UPDATE GASTO_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_DOCUMENTO",SqlDbType.Int, COD_DOCUMENTO);
			lpp.Add("DESCRIPCION",SqlDbType.VarChar, DESCRIPCION);
			lpp.Add("NOMBRE",SqlDbType.VarChar, NOMBRE);
			lpp.Add("COD_CATEGORIA",SqlDbType.Int, COD_CATEGORIA);
			lpp.Add("AUTOR",SqlDbType.VarChar, AUTOR);
			// Same NULL rule as in Insert, so saving a loaded record with no date keeps it NULL.
			if(FECHA == DateTime.MinValue) lpp.Add("FECHA",SqlDbType.Date, DBNull.Value);
			else lpp.Add("FECHA",SqlDbType.Date, FECHA);
			lpp.Add("NOTAS",SqlDbType.VarChar, NOTAS);
			lpp.Add("CLAVES",SqlDbType.VarChar, CLAVES);
			lpp.Add("ID_GUID",SqlDbType.VarChar, ID_GUID);

            SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp, TRANS);

			return SQLResult;
		}

		//---------Metodo para eliminar---------
		/// <summary>Elimina la información del la BD dado el ID</summary>
		public int Delete()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

			// Only the five key values are bound, because the other columns play no part in
			// finding the row.
			sCommand = "DELETE FROM GASTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_DOCUMENTO",SqlDbType.Int, COD_DOCUMENTO);

			// Like Insert and Update, this call is made with TRANS, so it is part of this
			// object's transaction.
			SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp, TRANS);
			return SQLResult;
		}
		///<summary>Llena los datos de la clase de un DataRow</summary>
		public void LlenaDatos(DataRow dr)
		{
			// A column is copied only if the row's table has it and its text form is non-empty.
			// DBNull converts to an empty string, so a NULL leaves the property at its prior
			// value, and so does an empty text column. A value that Convert cannot parse throws.
			if(dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if(dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if(dr.Table.Columns.IndexOf("COD_GASTO") != -1) if(dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
			if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if(dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if(dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1) if(dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
			if(dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) if(dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
			if(dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if(dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
			if(dr.Table.Columns.IndexOf("NOMBRE") != -1) if(dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
			if(dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) if(dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
			if(dr.Table.Columns.IndexOf("AUTOR") != -1) if(dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
			// A NULL date leaves FECHA at DateTime.MinValue, which Insert and Update write back as
			// NULL.
			if(dr.Table.Columns.IndexOf("FECHA") != -1) if(dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
			if(dr.Table.Columns.IndexOf("NOTAS") != -1) if(dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
			if(dr.Table.Columns.IndexOf("CLAVES") != -1) if(dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
			if(dr.Table.Columns.IndexOf("ID_GUID") != -1) if(dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
		}
	} //Fin de la CLASE GastoActividadDocumento

	//================================================================================
	public class ConsultaGastoActividadDocumento : ObjetoTransaccional
	{
		/// <summary>
		/// Holds the runtime type name once Init runs. The catch blocks prefix it to error messages
		/// so the failing class can be identified.
		/// </summary>
		string _sOrigenError = "";

		//=========CONSTRUCTOR==============
		/// <summary>Constructor de la clase ConsultaGastoActividadDocumento.</summary>
		public ConsultaGastoActividadDocumento()
		{
			Init();
		}

		void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>Consulta que permite llenar el GRID de GASTO_ACTIVIDAD_DOCUMENTO</summary>
		///<returns>Tabla llena con los valores de la consulta</returns>
		public DataTable ConsultaGrid()
		{
			DataTable myDataTable;

			ListaParamsProc myLista = new ListaParamsProc();
			myLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			try
			{
				// Unlike the other queries in this class, this one is not passed TRANS. It returns
				// every column of every row for the current company.
				myDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", myLista);
			}
			catch (Exception e)
			{
				// The new exception carries only the original message, with the type name prefixed
				// directly and no separator. The original exception is not attached to it.
				throw new Exception(_sOrigenError + e.Message);
			}
			return myDataTable;
		}

		/// <summary>Consulta que permite llenar la FICHA de GASTO_ACTIVIDAD_DOCUMENTO</summary>
		///<param name = COD_GASTO>COD_GASTO del registro a cargar</param>
		///<param name = COD_EMPRESA>COD_EMPRESA del registro a cargar</param>
		///<param name = COD_ACTIVIDAD>COD_ACTIVIDAD del registro a cargar</param>
		///<param name = COD_DOCUMENTO>COD_DOCUMENTO del registro a cargar</param>
		///<returns>Tabla llena con los valores de la consulta</returns>
		public DataTable ConsultaFicha(int COD_GASTO,
									   int COD_EMPRESA,
									   int COD_ACTIVIDAD,
									   int COD_DOCUMENTO)
		{
			DataTable myDataTable;

			ListaParamsProc myLista = new ListaParamsProc();

			try
			{
				myLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				myLista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
				myLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				myLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
				myLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
				// Runs under TRANS, so CargarFicha can read rows written earlier in the same
				// transaction.
				myDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;", myLista, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return myDataTable;
		}

		/// <summary>Permite llenar la FICHA de GASTO_ACTIVIDAD_DOCUMENTO</summary>
		///<param name = COD_GASTO>COD_GASTO del registro a cargar</param>
		///<param name = COD_EMPRESA>COD_EMPRESA del registro a cargar</param>
		///<param name = COD_ACTIVIDAD>COD_ACTIVIDAD del registro a cargar</param>
		///<param name = COD_DOCUMENTO>COD_DOCUMENTO del registro a cargar</param>
		public GastoActividadDocumento CargarFicha(int COD_GASTO,
												   int COD_EMPRESA,
												   int COD_ACTIVIDAD,
												   int COD_DOCUMENTO)
		{
			GastoActividadDocumento myGastoActividadDocumento = new GastoActividadDocumento();

			// If no row matches, the caller gets a fresh object with Init defaults. If several
			// rows came back, each would be applied in turn, and later non-empty values would
			// overwrite earlier ones.
			foreach (DataRow dr in ConsultaFicha(COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
			{
				myGastoActividadDocumento.LlenaDatos(dr);
			}

			return myGastoActividadDocumento;
		}

		/// <summary>
		/// Returns the highest COD_DOCUMENTO for the given gasto, empresa and actividad within the
		/// current company, or 0 when there is none. Insert adds 1 to this to number a new row.
		/// </summary>
		public int RecuperaId(int CodGasto, int CodEmpresa, int CodActividad)
		{
			string sCommand;
			DataTable myDataTable;
			ListaParamsProc myLista = new ListaParamsProc();
			myLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			myLista.Add("COD_GASTO", SqlDbType.Int, CodGasto);
			myLista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
			myLista.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

			// MAX over no matching rows still yields one row, whose MAX_REG is NULL.
			sCommand = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG " +
					   "FROM GASTO_ACTIVIDAD_DOCUMENTO "+
					   "WHERE ID_COMPANY=@ID_COMPANY "+
                       "AND COD_GASTO=@COD_GASTO "+
                       "AND COD_EMPRESA=@COD_EMPRESA "+
                       "AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

            try
            {
                myDataTable = InterfaceSQL.EjecutarConsultaSQL(sCommand, myLista, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow myRow in myDataTable.Rows)
			{
				// A NULL MAX_REG becomes an empty string here, which maps to 0. Only the first row
				// is read.
				string strValorId = myRow["MAX_REG"].ToString();
                if(strValorId == string.Empty) return 0; 

				return Convert.ToInt32(strValorId);
			}

            // Reached only if the query returned no rows at all.
            return 0;
		}

	} //Fin de la CLASE ConsultaGastoActividadDocumento
}
