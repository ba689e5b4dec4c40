/*
 * Holds one offence type, a code and a description, and inserts, updates and deletes it in
 * FALTA_TIPO for the current company through the inherited TRANS, while LlenaDatos loads it from a
 * query row.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class FaltaTipo: ObjetoTransaccional
    {
	    
	    /// <summary>
	    /// Init sets these to 0 and an empty string, and those values remain when a lookup finds no
	    /// row.
	    /// </summary>
	    private int _COD_FALTA_TIPO;
	    private string _DESCRIPCION;

	   
	    public int COD_FALTA_TIPO
	    {
		    get
		    {
			    return _COD_FALTA_TIPO;
		    }
		    set
		    {
			    _COD_FALTA_TIPO=value;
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

		public FaltaTipo()
	    {
		    Init();
	    }

	    private void Init()
	    {
		    _COD_FALTA_TIPO=0;
		    _DESCRIPCION=string.Empty;
	    }

	    /// <summary>
	    /// The code is written as it was set, since this method does not choose one; the result is
	    /// whatever EjecutarComandoSQL reports.
	    /// </summary>
	    public int Insert()
	    {
		    string sQuerysql;
            int iAffectedRow;
            ListaParamsProc lpp = new ListaParamsProc();
		      sQuerysql = "INSERT INTO FALTA_TIPO" +
		                "(ID_COMPANY, COD_FALTA_TIPO, DESCRIPCION) " +
		                "VALUES(@ID_COMPANY, @COD_FALTA_TIPO, @DESCRIPCION);";
		      lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
		      lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, COD_FALTA_TIPO);
		      lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp, TRANS);
		    return iAffectedRow;


        }

        /// <summary>
        /// Matches on company and COD_FALTA_TIPO and writes the same code back, so only DESCRIPCION
        /// changes; a code with no row updates nothing.
        /// </summary>
        public int Update()
        {
            string sQuerysql;
            int iAffectedRow;
            ListaParamsProc lpp = new ListaParamsProc();
            sQuerysql = "UPDATE FALTA_TIPO SET " +
                    "COD_FALTA_TIPO=@COD_FALTA_TIPO " +
                    ", DESCRIPCION=@DESCRIPCION " +
                    " WHERE ID_COMPANY=@ID_COMPANY AND COD_FALTA_TIPO=@COD_FALTA_TIPO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, COD_FALTA_TIPO);
            lpp.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp, TRANS);
            return iAffectedRow;
        }

        /// <summary>
        /// Removes only the row with this object's code in the current company; DESCRIPCION plays
        /// no part.
        /// </summary>
        public int Delete()
	    {
		    string sQuerysql;
            int iAffectedRow;
            ListaParamsProc lpp = new ListaParamsProc();
            sQuerysql = "DELETE FROM FALTA_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_FALTA_TIPO=@COD_FALTA_TIPO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, COD_FALTA_TIPO);

            iAffectedRow = InterfaceSQL.EjecutarComandoSQL(sQuerysql, lpp, TRANS);
		    return iAffectedRow;
	    }

        /// <summary>
        /// Copies a value only when its column exists in the row's table and its text is non-empty.
        /// DBNull's ToString is empty, so a null column leaves the property at its current value
        /// instead of overwriting it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
	    {
		    if (dr.Table.Columns.IndexOf("COD_FALTA_TIPO") != -1) 
				    if ( dr["COD_FALTA_TIPO"].ToString().Length > 0)
					   COD_FALTA_TIPO = Convert.ToInt32(dr["COD_FALTA_TIPO"]);
		    if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) 
				    if ( dr["DESCRIPCION"].ToString().Length > 0)
					   DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
	    }
    }
}
