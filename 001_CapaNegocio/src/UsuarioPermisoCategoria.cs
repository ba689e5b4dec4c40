/*
 * Holds one user and category permission row and writes it with parameterized INSERT, UPDATE and
 * DELETE statements through InterfaceSQL.EjecutarComandoSQL. Each of those statements returns what
 * that call returns. LlenaDatos fills the fields from a DataRow, as CargarFicha does with query
 * results. Two bulk methods reset the permissions of a whole category or a whole user. Each
 * deletes the existing rows first and then, if asked, inserts one row per user or per category.
 * Every statement takes the company from Globals.ID_COMPANY, not from the object's ID_COMPANY
 * property.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using CsvHelper;
namespace Capa_Negocio
{
	//CLASE USUARIO_PERMISO_CATEGORIA
public class UsuarioPermisoCategoria {
	private string _sOrigenError;
	private int _ID_COMPANY;
	private int _COD_USUARIO;
	private int _COD_CATEGORIA;
	
	public int ID_COMPANY {
		get {return _ID_COMPANY;}
		set {_ID_COMPANY = value;}
	}
	public int COD_USUARIO {
		get {return _COD_USUARIO;}
		set {_COD_USUARIO = value;}
	}
	public int COD_CATEGORIA {
		get {return _COD_CATEGORIA;}
		set {_COD_CATEGORIA = value;}
	}
	
	public UsuarioPermisoCategoria() {
		Init();
	}
	
	/// <summary>
	/// Starts a new object on the current company with user and category set to 0. These values
	/// stay in place when LlenaDatos finds no matching columns.
	/// </summary>
	private void Init() {
		//establece valores por defecto de una clase
		_ID_COMPANY = Globals.ID_COMPANY;
		_COD_USUARIO = 0;
		_COD_CATEGORIA = 0;
	}
	public Int32 Insert()
	{
		string oComandoSQL;
		int iReturn;

		ListaParamsProc colParams = new ListaParamsProc();

		oComandoSQL = "INSERT INTO USUARIO_PERMISO_CATEGORIA(ID_COMPANY, COD_USUARIO, COD_CATEGORIA)" + " VALUES(@ID_COMPANY, @COD_USUARIO, @COD_CATEGORIA);";
		
		// The company parameter comes from Globals, so a different ID_COMPANY loaded through
		// LlenaDatos has no effect on the insert.
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
		colParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);

		iReturn = InterfaceSQL.EjecutarComandoSQL(oComandoSQL, colParams);
		return iReturn;
	}
	public Int32 Update()
	{
		string oComandoSQL;
		int iReturn;

		ListaParamsProc colParams = new ListaParamsProc();

		oComandoSQL = "UPDATE USUARIO_PERMISO_CATEGORIA SET ID_COMPANY=@ID_COMPANY, " + "COD_USUARIO=@COD_USUARIO, " + "COD_CATEGORIA=@COD_CATEGORIA " + "WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_CATEGORIA=@COD_CATEGORIA;";
		colParams.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO", SqlDbType.Int,COD_USUARIO);
		colParams.Add("COD_CATEGORIA", SqlDbType.Int,COD_CATEGORIA);
		iReturn = InterfaceSQL.EjecutarComandoSQL(oComandoSQL,colParams);
		return iReturn;
	}
	public Int32 Delete()
	{
		string oComandoSQL;
		int iReturn;

		ListaParamsProc colParams = new ListaParamsProc();

		oComandoSQL = "DELETE FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_CATEGORIA=@COD_CATEGORIA;";
		// The delete matches the full key, so it removes at most the rows for this one user and
		// category pair in the current company.
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
		colParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);

		iReturn = InterfaceSQL.EjecutarComandoSQL(oComandoSQL, colParams);
		return iReturn;
	}
	public void LlenaDatos(System.Data.DataRow dr)
	{
		// A field is assigned only if its column exists and the value's string form is not empty.
		// DBNull.ToString() is empty, so a null column leaves the earlier value in place. For
		// example, a null COD_CATEGORIA from a LEFT JOIN keeps 0.
		if(!(dr.Table.Columns.IndexOf("ID_COMPANY")==-1))
			if(dr["ID_COMPANY"].ToString().Length>0)	ID_COMPANY=Convert.ToInt32(dr["ID_COMPANY"]);
		if(!(dr.Table.Columns.IndexOf("COD_USUARIO")==-1))
			if(dr["COD_USUARIO"].ToString().Length>0)	COD_USUARIO=Convert.ToInt32(dr["COD_USUARIO"]);
		if(!(dr.Table.Columns.IndexOf("COD_CATEGORIA")==-1))
			if(dr["COD_CATEGORIA"].ToString().Length>0)	COD_CATEGORIA=Convert.ToInt32(dr["COD_CATEGORIA"]);
	}
	
	/// <summary>
	/// Deleting first means a repeated grant never duplicates rows. With DarPermiso false, no user
	/// of the company keeps the category.
	/// </summary>
	public void AsignarPermisosDeLaCategoriaATodosLosUsuarios(int CodCategoria, bool DarPermiso)
    {
		ListaParamsProc colParams = new ListaParamsProc();
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_CATEGORIA", SqlDbType.Int, CodCategoria);

		string ComandoSQL = "DELETE FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND COD_CATEGORIA = @COD_CATEGORIA";
		InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams);

		if (DarPermiso) {
			// The INSERT has no column list, so the SELECT must return company, user and category
			// in the table's column order. That is the same order Insert names explicitly.
			ComandoSQL = "INSERT INTO USUARIO_PERMISO_CATEGORIA " +
				"SELECT U.ID_COMPANY, U.COD_USUARIO, @COD_CATEGORIA " +
				"FROM USUARIO U WHERE ID_COMPANY = @ID_COMPANY";
			InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams);
		}
	}

	/// <summary>
	/// Works like the per-category method but for one user. The user's rows are deleted, and with
	/// DarPermiso true the user gets one row for every category of the company.
	/// </summary>
	public void AsignarPermisosDeTodasLasCategoriasAlUsuario(int CodUsuario, bool DarPermiso)
	{
		ListaParamsProc colParams = new ListaParamsProc();
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);

		string ComandoSQL = "DELETE FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY = @ID_COMPANY AND COD_USUARIO = @COD_USUARIO";
		InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams);

		if (DarPermiso)
		{
			// The categories come from DOCUMENTO_CATEGORIA for the company, the same set that
			// ConsultaGrid lists.
			ComandoSQL = "INSERT INTO USUARIO_PERMISO_CATEGORIA " +
				"SELECT DC.ID_COMPANY, @COD_USUARIO, DC.COD_CATEGORIA " +
				"FROM DOCUMENTO_CATEGORIA DC WHERE DC.ID_COMPANY = @ID_COMPANY";
			InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams);
		}
	}
}
}
