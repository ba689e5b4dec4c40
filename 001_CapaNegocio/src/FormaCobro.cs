/*
 * Holds one payment method and inserts, updates and deletes it in FORMA_COBRO for the current
 * company, with LlenaDatos filling it from a query row. Because it does not derive from
 * ObjetoTransaccional, its statements are sent to InterfaceSQL without a transaction argument.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class FormaCobro
    {
	    private string _sOrigenError;

	    /// <summary>
	    /// Init sets these to 0 and empty strings, which remain in place when a lookup finds no
	    /// row.
	    /// </summary>
	    private int     _COD_FORMA_COBRO;
	    private string  _DESCRIPCION;
	    private string  _CUENTA_CONTABLE;
	    private string  _NOTAS;

	    public int COD_FORMA_COBRO
	    {
		    get
		    {
			    return _COD_FORMA_COBRO;
		    }
		    set
		    {
			    _COD_FORMA_COBRO=value;
		    }
	    }
	    public string DESCRIPCION
	    {
		    get
		    {
			    return _DESCRIPCION;
		    }
		    set
		    {
			    _DESCRIPCION=value;
		    }
	    }
	    public string CUENTA_CONTABLE
	    {
		    get
		    {
			    return _CUENTA_CONTABLE;
		    }
		    set
		    {
			    _CUENTA_CONTABLE=value;
		    }
	    }
	    public string NOTAS
	    {
		    get
		    {
			    return _NOTAS;
		    }
		    set
		    {
			    _NOTAS=value;
		    }
	    }
	    // costructor
	    public FormaCobro()
	    {
		    Init();
	    }

	    // inicializa las propiedades
	    private void Init()
	    {
		    _COD_FORMA_COBRO=0;
		    _DESCRIPCION=string.Empty;
		    _CUENTA_CONTABLE=string.Empty;
		    _NOTAS=string.Empty;
	    }

	    // inserta un nuevo registro
	    public int Insert()
	    {
		    string  sQuerysql;
            int     iAffectedRow;
            ListaParamsProc lpp = new ListaParamsProc();
            // COD_FORMA_COBRO is written as it was set, so callers must supply the code; the
            // method returns EjecutarComandoSQL's result.
            sQuerysql = "INSERT INTO FORMA_COBRO" +
		                    "(ID_COMPANY, COD_FORMA_COBRO, DESCRIPCION, CUENTA_CONTABLE, NOTAS) " +
		                    "VALUES(@ID_COMPANY, @COD_FORMA_COBRO, @DESCRIPCION, @CUENTA_CONTABLE, @NOTAS);";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		    lpp.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
		    lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
		    lpp.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);
		    lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp);
		    return iAffectedRow;
	    }

	    // actualiza el registro
	    public int Update()
	    {
		    string  sQuerysql;
            int     iAffectedRow;

            ListaParamsProc lpp = new ListaParamsProc();
            // SET rewrites ID_COMPANY and COD_FORMA_COBRO with the same values the WHERE matches
            // on, so in effect only DESCRIPCION, CUENTA_CONTABLE and NOTAS change.
            sQuerysql = "UPDATE FORMA_COBRO SET " +
		                    "ID_COMPANY=@ID_COMPANY, COD_FORMA_COBRO=@COD_FORMA_COBRO, DESCRIPCION=@DESCRIPCION, CUENTA_CONTABLE=@CUENTA_CONTABLE, NOTAS=@NOTAS " +
                            "WHERE ID_COMPANY=@ID_COMPANY AND COD_FORMA_COBRO=@COD_FORMA_COBRO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		    lpp.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
		    lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
		    lpp.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);
		    lpp.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp);
		    return iAffectedRow;
	    }

	    // elimina el registro
	    public int Delete()
	    {
		    string  sQuerysql;
            int     iAffectedRow;

            ListaParamsProc lpp = new ListaParamsProc();
            // Deletes by company and code only; the other properties are not used.
            sQuerysql = "DELETE FROM FORMA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FORMA_COBRO=@COD_FORMA_COBRO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);

            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp);
		    return iAffectedRow;
	    }

	    // llena las propiedades de la clase con un DataRow
	    public void LlenaDatos(DataRow dr)
	    {
		    // A property is copied only if its column exists in the row's table and its text is
		    // non-empty; DBNull's ToString is empty, so null columns keep the current values. A
		    // row from SELECT * on FORMA_COBRO fills all four properties.
		    if (dr.Table.Columns.IndexOf("COD_FORMA_COBRO") != -1) 
			if ( dr["COD_FORMA_COBRO"].ToString().Length > 0)
				COD_FORMA_COBRO = Convert.ToInt32(dr["COD_FORMA_COBRO"]);
		    if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) 
			if ( dr["DESCRIPCION"].ToString().Length > 0)
				DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
		    if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1) 
			if ( dr["CUENTA_CONTABLE"].ToString().Length > 0)
				CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
		    if (dr.Table.Columns.IndexOf("NOTAS") != -1) 
			if ( dr["NOTAS"].ToString().Length > 0)
				NOTAS = Convert.ToString(dr["NOTAS"]);
	    }

    }

}
