/*
 * Runs read-only queries on the USUARIO_PERMISO_CATEGORIA table, each limited to the current
 * company in Globals.ID_COMPANY, with values passed as typed parameters to
 * InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid lists every category of the company and marks the
 * ones a given user holds. ConsultaPermisosUsuariosDeLaCategoria does the same the other way
 * round, listing users for one category. ConsultaFicha and Existe look up a single user and
 * category pair, and CargarFicha turns the rows from ConsultaFicha into a UsuarioPermisoCategoria.
 * Most methods rethrow query errors with the class type name in front of the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace Capa_Negocio
{
	//CLASE USUARIO_PERMISO_CATEGORIA
public class ConsultaUsuarioPermisoCategoria {
	/// <summary>
	/// Set by Init to the full type name and put in front of the message of every rethrown
	/// exception.
	/// </summary>
	string _sOrigenError;
	public ConsultaUsuarioPermisoCategoria() {
		Init();
	}
	
	void Init() {
		_sOrigenError = GetType().ToString();
	}
	
	public DataTable ConsultaGrid(int CodUsuario)
	{
		DataTable dt;
		
		ListaParamsProc colParams = new ListaParamsProc();
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO", SqlDbType.Int, CodUsuario);
		
		// The LEFT JOIN keeps every category of the company. COD_PERMISO_CATEGORIA holds a value
		// only where the user has a permission row and is DBNull where the user has none.
		string ComandoSQL="SELECT C.COD_CATEGORIA, C.DESCRIPCION, UPC.COD_CATEGORIA AS COD_PERMISO_CATEGORIA " +
			"FROM DOCUMENTO_CATEGORIA C " +
			"LEFT JOIN USUARIO_PERMISO_CATEGORIA UPC ON(C.ID_COMPANY= UPC.ID_COMPANY AND C.COD_CATEGORIA= UPC.COD_CATEGORIA AND UPC.COD_USUARIO= @COD_USUARIO) " +
			"WHERE C.ID_COMPANY = @ID_COMPANY " +
			"ORDER BY C.COD_CATEGORIA";
		try {
			dt = InterfaceSQL.EjecutarConsultaSQL(ComandoSQL,colParams);
		}
		catch( Exception e ) {
			// The new exception carries only the type name followed directly by the original
			// message, so callers see a plain Exception.
			throw new Exception( _sOrigenError + e.Message);
		}
		return dt;
	}
	
	public DataTable ConsultaFicha(int COD_USUARIO, int COD_CATEGORIA)
	{
		DataTable dt;
		
		ListaParamsProc colParams = new ListaParamsProc();

		try
		{
		    colParams.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
		    colParams.Add("COD_USUARIO", SqlDbType.Int,COD_USUARIO);
		    colParams.Add("COD_CATEGORIA", SqlDbType.Int,COD_CATEGORIA);

            dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_CATEGORIA=@COD_CATEGORIA;", colParams);
		}
		catch(Exception e )
		{
            throw new Exception(_sOrigenError + e.Message);
        }
		return dt;
	}
	
	public UsuarioPermisoCategoria CargarFicha(int COD_USUARIO, int COD_CATEGORIA)
    {
		UsuarioPermisoCategoria o;

		o = new UsuarioPermisoCategoria();
		// With no matching row, the object keeps its constructor defaults: the current company,
		// user 0 and category 0. With several rows, each one overwrites the fields and the last
		// one wins.
		foreach (DataRow dr in ConsultaFicha(COD_USUARIO, COD_CATEGORIA).Rows)
			o.LlenaDatos(dr);
		return o;
	}
	
	public bool Existe(int COD_USUARIO, int COD_CATEGORIA)
    {
		string sSQL;
        DataTable dt;
		
		ListaParamsProc colParams = new ListaParamsProc();
		sSQL="SELECT ID_COMPANY FROM USUARIO_PERMISO_CATEGORIA WHERE ID_COMPANY=@ID_COMPANY AND COD_USUARIO=@COD_USUARIO AND COD_CATEGORIA=@COD_CATEGORIA;";
		colParams.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);
		colParams.Add("COD_USUARIO",SqlDbType.Int,COD_USUARIO);
		colParams.Add("COD_CATEGORIA",SqlDbType.Int,COD_CATEGORIA);
		try
		{
			dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, colParams);
		}
		catch(Exception  e)
		{
            throw new Exception(_sOrigenError + e.Message);
        }	
		        
        // Only whether a row exists matters here. The selected column is not read.
        if (dt.Rows.Count == 0 )                       
			return false;
		else
			return true;
		
	}


	public DataTable ConsultaPermisosUsuariosDeLaCategoria(int CodCategoria)
	{
		// The LEFT JOIN keeps every user of the company. UPC.COD_CATEGORIA is null for users
		// without permission on the category.
		string sSQL =
			"SELECT " +
			"	U.COD_USUARIO, " +
			"	U.NOMBRE, " +
			"	UPC.COD_CATEGORIA " +
			"FROM " +
			"	USUARIO U " +
			"	LEFT JOIN USUARIO_PERMISO_CATEGORIA UPC ON ( " +
			"		U.ID_COMPANY = UPC.ID_COMPANY " +
			"		AND U.COD_USUARIO = UPC.COD_USUARIO " +
			"		AND UPC.COD_CATEGORIA = @COD_CATEGORIA " +
			"	) " +

			"WHERE " +
			"	U.ID_COMPANY = @ID_COMPANY " +
			"    {FILTRO_USUARIO_SOPORTE}";

        string SOLO_NO_SOPORTE = string.Empty;
        // The check ignores case. A logged user "soportex" becomes "SOPORTEX" and sees every user.
        // Anyone else gets a filter that hides the user whose USUARIO column is 'SOPORTEX'.
        if (!Globals.LoggedUser.ToUpper().Contains("SOPORTEX"))
        {
            SOLO_NO_SOPORTE = " AND USUARIO <> 'SOPORTEX' ";
        }
        sSQL = sSQL.Replace("{FILTRO_USUARIO_SOPORTE}", SOLO_NO_SOPORTE);


        ListaParamsProc colParams = new ListaParamsProc();
		colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		colParams.Add("COD_CATEGORIA", SqlDbType.Int, CodCategoria);

		// This call has no try/catch, so errors reach the caller without the type-name prefix.
		return InterfaceSQL.EjecutarConsultaSQL(sSQL, colParams);
	}
}
}
