using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Negocio
{
	//================================================================================
	public class GastoActividadUsuario
	{
		string _sOrigenError = "";

		//===========Atributos de la Tabla=====================
		//Group 1:
		int							_ID_COMPANY;
		/// <summary>
		/// This class has no transaction. Every command below runs on its own, and every column is
		/// part of the row's key.
		/// </summary>
		int							_COD_GASTO;
		int							_COD_EMPRESA;
		int							_COD_ACTIVIDAD;
		int							_COD_USUARIO;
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
		public int COD_USUARIO
		{
			get { return _COD_USUARIO; }
			set { _COD_USUARIO = value; }
		}

		//===========Constructor=====================================
		/// <summary>Constructor de la clase GastoActividadUsuario.</summary>
		public GastoActividadUsuario()
		{
			Init();
		}

		/// <summary>Inicializa los valores de las propiedades de la clase.</summary>
		void Init()
		{
			//Group 1:
			_ID_COMPANY = 0;
			// ID_COMPANY starts at 0 here, but all commands send Globals.ID_COMPANY instead.
			_COD_GASTO = 0;
			_COD_EMPRESA = 0;
			_COD_ACTIVIDAD = 0;
			_COD_USUARIO = 0;
		}
		//============METODOS============
		//---------insertar---------
		/// <summary>Inserta información de GASTO_ACTIVIDAD_USUARIO en la Base de Datos.</summary>
		public int Insert()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();
			// No existence check is made first, so inserting a pair that is already stored depends
			// on the table's own constraints.
			sCommand = "INSERT INTO GASTO_ACTIVIDAD_USUARIO(ID_COMPANY, COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD, COD_USUARIO) "
							+ "VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @COD_ACTIVIDAD, @COD_USUARIO);";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO",SqlDbType.Int, COD_USUARIO);
			SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp);

			return SQLResult;
		}
		//---------Actualizar---------
		/// <summary>Actualiza información de GASTO_ACTIVIDAD_USUARIO en la Base de Datos.</summary>
		public int Update()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

			// All five columns are both matched and set to the same parameters, so this writes a
			// row back unchanged. It cannot move a user to another activity.
			sCommand = "UPDATE GASTO_ACTIVIDAD_USUARIO SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_USUARIO=@COD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO",SqlDbType.Int, COD_USUARIO);
			SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp);

			return SQLResult;
		}

		//---------Metodo para eliminar---------
		/// <summary>Elimina la información del la BD dado el ID</summary>
		public int Delete()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

			sCommand = "DELETE FROM GASTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_USUARIO",SqlDbType.Int, COD_USUARIO);

			SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp);
			return SQLResult;
		}

		/// <summary>Elimina de la BD todos los usuarios de la actividad</summary>
		public int DeleteAllUsuarios()
		{
			string sCommand;
			int SQLResult;
			ListaParamsProc lpp = new ListaParamsProc();

			// COD_USUARIO is ignored, so every participant of this activity in the current company
			// is removed at once.
			sCommand = "DELETE FROM GASTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD;";
			//Llenado de la lista de Parametros
			lpp.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_GASTO",SqlDbType.Int, COD_GASTO);
			lpp.Add("COD_EMPRESA",SqlDbType.Int, COD_EMPRESA);
			lpp.Add("COD_ACTIVIDAD",SqlDbType.Int, COD_ACTIVIDAD);

			SQLResult = InterfaceSQL.EjecutarComandoSQL(sCommand, lpp);
			return SQLResult;
		}
		///<summary>Llena los datos de la clase de un DataRow</summary>
		public void LlenaDatos(DataRow dr)
		{
			if(dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if(dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
			if(dr.Table.Columns.IndexOf("COD_GASTO") != -1) if(dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
			if(dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if(dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if(dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1) if(dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
			if(dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if(dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
		}
	} //Fin de la CLASE GastoActividadUsuario

	//================================================================================
	public class ConsultaGastoActividadUsuario
	{
		string _sOrigenError = "";

		//=========CONSTRUCTOR==============
		/// <summary>Constructor de la clase ConsultaGastoActividadUsuario.</summary>
		public ConsultaGastoActividadUsuario()
		{
			Init();
		}

		void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>Consulta que permite llenar el GRID de GASTO_ACTIVIDAD_USUARIO</summary>
		///<returns>Tabla llena con los valores de la consulta</returns>
		public DataTable ConsultaGrid(int CodGasto, int CodEmpresa, int CodActividad)
		{
			ListaParamsProc myLista = new ListaParamsProc();
			myLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			myLista.Add("COD_GASTO", SqlDbType.Int, CodGasto);
			myLista.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
			myLista.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

			// The LEFT JOIN keeps users who do not take part, and PARTICIPANTE is 1 only when a
			// GASTO_ACTIVIDAD_USUARIO row exists. The activity filters sit in the join condition.
			// In the WHERE clause they would drop non-participants. The inner join to
			// USUARIO_PERMISO limits the list to users holding permission COD_MANTENIMIENTO = 4. A
			// user gets one row for each matching permission row.
			string strConsulta =
						"SELECT " +
						"\tU.COD_USUARIO, " +
						"\tU.NOMBRE, " +
						"\tCASE " +
						"\t\tWHEN GAU.COD_USUARIO IS NULL THEN 0 " +
						"\t\tELSE 1 " +
						"\tEND as PARTICIPANTE " +
						"FROM " +
						"\tUSUARIO U " +
						"\tLEFT JOIN GASTO_ACTIVIDAD_USUARIO GAU ON ( " +
						"\t\tU.ID_COMPANY = GAU.ID_COMPANY " +
						"\t\tAND U.COD_USUARIO = GAU.COD_USUARIO " +
						"\t\tAND GAU.COD_GASTO = @COD_GASTO " +
						"\t\tAND GAU.COD_EMPRESA = @COD_EMPRESA " +
						"\t\tAND GAU.COD_ACTIVIDAD = @COD_ACTIVIDAD " +
						"\t) " +
						"\tJOIN USUARIO_PERMISO UP ON ( " +
						"\t\tU.ID_COMPANY = UP.ID_COMPANY " +
						"\t\tAND U.COD_USUARIO = UP.COD_USUARIO " +
						"\t) " +
						"WHERE " +
						"\tU.ID_COMPANY = @ID_COMPANY " +
						"\tAND UP.COD_MANTENIMIENTO = 4 ";

			// The SOPORTETEC account is hidden unless the logged user's name contains SOPORTETEC,
			// ignoring case. The query side compares with UPPER for the same reason.
			if (!Globals.LoggedUser.ToUpper().Contains("SOPORTETEC"))
				strConsulta += " AND UPPER(U.USUARIO) <> 'SOPORTETEC' ";

			// There is no try/catch here, so errors reach the caller without the _sOrigenError
			// prefix the other queries add.
			return InterfaceSQL.EjecutarConsultaSQL(strConsulta, myLista);
		}

		/// <summary>Consulta que permite llenar la FICHA de GASTO_ACTIVIDAD_USUARIO</summary>
		///<param name = COD_GASTO>COD_GASTO del registro a cargar</param>
		///<param name = COD_EMPRESA>COD_EMPRESA del registro a cargar</param>
		///<param name = COD_ACTIVIDAD>COD_ACTIVIDAD del registro a cargar</param>
		///<param name = COD_USUARIO>COD_USUARIO del registro a cargar</param>
		///<returns>Tabla llena con los valores de la consulta</returns>
		public DataTable ConsultaFicha(int COD_GASTO,
									   int COD_EMPRESA,
									   int COD_ACTIVIDAD,
									   int COD_USUARIO)
		{
			DataTable myDataTable;

			ListaParamsProc myLista = new ListaParamsProc();

			try
			{
				myLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				myLista.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
				myLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
				myLista.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
				myLista.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
				// This runs without a transaction, so it does not see uncommitted rows from
				// another connection's transaction.
				myDataTable = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_ACTIVIDAD_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_USUARIO=@COD_USUARIO;", myLista);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return myDataTable;
		}

		/// <summary>Permite llenar la FICHA de GASTO_ACTIVIDAD_USUARIO</summary>
		///<param name = COD_GASTO>COD_GASTO del registro a cargar</param>
		///<param name = COD_EMPRESA>COD_EMPRESA del registro a cargar</param>
		///<param name = COD_ACTIVIDAD>COD_ACTIVIDAD del registro a cargar</param>
		///<param name = COD_USUARIO>COD_USUARIO del registro a cargar</param>
		public GastoActividadUsuario CargarFicha(int COD_GASTO,
												 int COD_EMPRESA,
												 int COD_ACTIVIDAD,
												 int COD_USUARIO)
		{
			GastoActividadUsuario myGastoActividadUsuario = new GastoActividadUsuario();

			// With no match the result has all fields 0, including ID_COMPANY. Callers cannot tell
			// a missing row from one whose codes are all zero.
			foreach (DataRow dr in ConsultaFicha(COD_GASTO, COD_EMPRESA, COD_ACTIVIDAD, COD_USUARIO).Rows)
			{
				myGastoActividadUsuario.LlenaDatos(dr);
			}

			return myGastoActividadUsuario;
		}
	} //Fin de la CLASE ConsultaGastoActividadUsuario
}
