/*
 * Maps one row of the GESTOR table to an object and writes it back with parameterized INSERT,
 * UPDATE and DELETE commands. Every command is scoped by Globals.ID_COMPANY plus COD_GESTOR and
 * runs on the inherited TRANS, so several objects can share one transaction. LlenaDatos fills the
 * properties from a DataRow, while Insert can assign a new code itself.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	/// <summary>
	/// Clase Gestor que hereda de la clase ObjetoTransaccional
	/// </summary>

	public class Gestor : ObjetoTransaccional
	{

		#region Constructores y Destructores
		public Gestor()
		{
			// These defaults matter later: a COD_GESTOR of 0 makes Insert generate a code, and
			// LlenaDatos keeps them for empty columns.
			Init();
		}
		private void Init()
		{
			COD_GESTOR = 0;
			NOMBRE = string.Empty;
			EMAIL = string.Empty;
			TELEFONO = string.Empty;
			CONTRA = string.Empty;
			GESTOR_DESHABILITADO = false;

		}
		#endregion

		#region Propiedades
		private int _COD_GESTOR;
		private string _NOMBRE;
		private string _EMAIL;
		private string _TELEFONO;
		private string _CONTRA;
		private bool _GESTOR_DESHABILITADO;

		public int COD_GESTOR
		{
			get { return _COD_GESTOR; }
			set { _COD_GESTOR = value; }
		}
		public string NOMBRE
		{
			get { return _NOMBRE; }
			set { _NOMBRE = value; }
		}
		public string EMAIL
		{
			get { return _EMAIL; }
			set { _EMAIL = value; }
		}
		public string TELEFONO
		{
			get { return _TELEFONO; }
			set { _TELEFONO = value; }
		}
		public string CONTRA
		{
			get { return _CONTRA; }
			set { _CONTRA = value; }
		}
		public bool GESTOR_DESHABILITADO
		{
			get { return _GESTOR_DESHABILITADO; }
			set { _GESTOR_DESHABILITADO = value; }
		}
		#endregion

		#region Comandos SQL
		public int Insert()
		{
			int resultado;
			ListaParamsProc lp = new ListaParamsProc();

			string comando = @"INSERT INTO 
	GESTOR
( 
		ID_COMPANY, 
		COD_GESTOR, 
		NOMBRE, 
		EMAIL, 
		TELEFONO, 
		CONTRA, 
		GESTOR_DESHABILITADO 
	) VALUES 
	( 
		@ID_COMPANY, 
		@COD_GESTOR, 
		@NOMBRE, 
		@EMAIL, 
		@TELEFONO, 
		@CONTRA, 
		@GESTOR_DESHABILITADO 
	); ";

			// Zero means no code yet, so the highest existing code is read through ConsultaGestor
			// on the same TRANS and the object keeps the new value; for example, if RecuperaId
			// returns 7, the row is inserted with 8. A nonzero code is inserted as given.
			if (COD_GESTOR == 0) // Cálculo del ID
			{
				ConsultaGestor Consulta = new ConsultaGestor();
				Consulta.TRANS = TRANS;
				COD_GESTOR = Consulta.RecuperaId() + 1;
			}


			lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);
			lp.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			lp.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
			lp.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
			lp.Add("CONTRA", SqlDbType.NVarChar, CONTRA);
			lp.Add("GESTOR_DESHABILITADO", SqlDbType.Bit, GESTOR_DESHABILITADO);


			resultado = InterfaceSQL.EjecutarComandoSQL(comando, lp, TRANS);
			return resultado;
		}


		public int Update()
		{
			int resultado;
			ListaParamsProc lp = new ListaParamsProc();
			// COD_GESTOR is set from the same parameter it is matched on, so an update never
			// changes a row's code.
			string comando =
			 @"UPDATE 
	GESTOR SET
	COD_GESTOR = @COD_GESTOR,
	EMAIL = @EMAIL,
	NOMBRE = @NOMBRE,
	TELEFONO = @TELEFONO,
	CONTRA = @CONTRA,
	GESTOR_DESHABILITADO = @GESTOR_DESHABILITADO WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_GESTOR = @COD_GESTOR; ";


			lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);
			lp.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
			lp.Add("EMAIL", SqlDbType.NVarChar, EMAIL);
			lp.Add("TELEFONO", SqlDbType.NVarChar, TELEFONO);
			lp.Add("CONTRA", SqlDbType.NVarChar, CONTRA);
			lp.Add("GESTOR_DESHABILITADO", SqlDbType.Bit, GESTOR_DESHABILITADO);


			resultado = InterfaceSQL.EjecutarComandoSQL(comando, lp, TRANS);
			return resultado;
		}


		public int Delete()
		{
			int resultado;
			ListaParamsProc lp = new ListaParamsProc();
			// Only the company and code are sent, since nothing else is needed to pick the row.
			string comando =
			 @"DELETE FROM 
	GESTOR WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND COD_GESTOR = @COD_GESTOR; ";


			lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lp.Add("COD_GESTOR", SqlDbType.Int, COD_GESTOR);


			resultado = InterfaceSQL.EjecutarComandoSQL(comando, lp, TRANS);
			return resultado;
		}


		#endregion

		/// <summary>
		/// A column is copied only when it exists and its value has a non-empty string form; DBNull
		/// gives an empty string, so a null EMAIL keeps the previous value, and a blank NOMBRE
		/// cannot overwrite a filled one.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			if (!(dr.Table.Columns.IndexOf("COD_GESTOR") == -1))
				if (!(dr["COD_GESTOR"].ToString().Length == 0))
					COD_GESTOR = Convert.ToInt32(dr["COD_GESTOR"]);

			if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
				if (!(dr["NOMBRE"].ToString().Length == 0))
					NOMBRE = Convert.ToString(dr["NOMBRE"]);

			if (!(dr.Table.Columns.IndexOf("EMAIL") == -1))
				if (!(dr["EMAIL"].ToString().Length == 0))
					EMAIL = Convert.ToString(dr["EMAIL"]);

			if (!(dr.Table.Columns.IndexOf("TELEFONO") == -1))
				if (!(dr["TELEFONO"].ToString().Length == 0))
					TELEFONO = Convert.ToString(dr["TELEFONO"]);

			if (!(dr.Table.Columns.IndexOf("CONTRA") == -1))
				if (!(dr["CONTRA"].ToString().Length == 0))
					CONTRA = Convert.ToString(dr["CONTRA"]);

			if (!(dr.Table.Columns.IndexOf("GESTOR_DESHABILITADO") == -1))
				if (!(dr["GESTOR_DESHABILITADO"].ToString().Length == 0))
					GESTOR_DESHABILITADO = Convert.ToBoolean(dr["GESTOR_DESHABILITADO"]);
		}




	}
}
