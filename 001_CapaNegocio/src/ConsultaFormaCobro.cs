/*
 * Reads payment methods from FORMA_COBRO for the current company, either as DataTables or as
 * FormaCobro objects filled through LlenaDatos, and answers existence and highest-code questions.
 * Unlike the offence-type reader, it does not derive from ObjetoTransaccional, so its queries go
 * through InterfaceSQL without a transaction argument. Every failure is rethrown with the type
 * name prefixed to the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    
    public class ConsultaFormaCobro
    {
	    private string _sOrigenError;

	    public ConsultaFormaCobro()
	    {
		    Init();
	    }

	    private void Init()
	    {
		    _sOrigenError = GetType().ToString();
	    }

	    public DataTable ConsultaGrid()
	    {
		    DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
		    {
			    // Rows come back in no set order, because the query has no ORDER BY.
			    tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FORMA_COBRO WHERE ID_COMPANY=@ID_COMPANY", lpp);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }

		    return tabla;
	    }

	    public DataTable ConsultaFicha(int COD_FORMA_COBRO)
	    {
		    DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            try
		    {
			    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			    lpp.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);
			    tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FORMA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FORMA_COBRO=@COD_FORMA_COBRO;", lpp);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    return tabla;
	    }

	    /// <summary>
	    /// Creates one new FormaCobro per row, so an empty table gives an empty list.
	    /// </summary>
	    public List<FormaCobro> CargarGrid()
	    {
		    FormaCobro formaCobro;
		    List<FormaCobro> lc = new List<FormaCobro>();
		    foreach (DataRow dr in ConsultaGrid().Rows)
		    {
			    formaCobro = (new FormaCobro());
			    formaCobro.LlenaDatos(dr);
			    lc.Add(formaCobro);
		    }
		    return lc;
	    }

	    /// <summary>
	    /// When no row matches, this returns an object with code 0 and empty strings rather than
	    /// null.
	    /// </summary>
	    public FormaCobro CargarFicha(int COD_FORMA_COBRO)
	    {
		    FormaCobro formaCobro = new FormaCobro();
		    foreach (DataRow dr in ConsultaFicha(COD_FORMA_COBRO).Rows)
		    {
			    formaCobro.LlenaDatos(dr);
		    }
		    return formaCobro;
	    }
                        
	    /// <summary>
	    /// True if any row has this code in the current company; errors are rethrown with the type
	    /// name prefixed instead of returning false.
	    /// </summary>
	    public bool Existe(int COD_FORMA_COBRO)
	    {
		    string  sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();

            sQuerysql = "SELECT COD_FORMA_COBRO FROM FORMA_COBRO WHERE ID_COMPANY=@ID_COMPANY AND COD_FORMA_COBRO=@COD_FORMA_COBRO;";
		    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_FORMA_COBRO", SqlDbType.Int, COD_FORMA_COBRO);

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp);
            }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    if (tabla.Rows.Count == 0) 
			    return false;
		    else return true;
	    }

        /// <summary>
        /// The largest code in use, or 0 when the company has none: MAX over no rows is NULL, which
        /// ToString turns into an empty string. Codes 1, 4 and 5 give 5.
        /// </summary>
        public int RecuperaId()
        {
            string sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sQuerysql = "SELECT MAX(COD_FORMA_COBRO) AS MAX_REG FROM FORMA_COBRO WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in tabla.Rows)
            {
                string idret = dr["MAX_REG"].ToString();
                if (idret == string.Empty) return 0;
                else return Convert.ToInt32(idret);
            }
            return 0;
        }
    }
}
