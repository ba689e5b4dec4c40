/*
 * Reads offence types from FALTA_TIPO and returns the grid and single-record queries as DataTables
 * or as FaltaTipo objects filled by LlenaDatos. RecuperaId and Existe answer highest-code and
 * existence questions, and each failure is rethrown with the full type name prefixed to the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    
    /// <summary>
    /// Reads of offence types, all limited to the current company and run with
    /// TRANS.
    /// </summary>
    public class ConsultaFaltaTipo : ObjetoTransaccional
    {
	    private string _sOrigenError;

	    public ConsultaFaltaTipo()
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
			    // SELECT * returns every column; LlenaDatos later picks out the columns FaltaTipo
			    // knows and skips the rest.
			    tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FALTA_TIPO WHERE ID_COMPANY=@ID_COMPANY", lpp, TRANS);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }

		    return tabla;
	    }

	    /// <summary>
	    /// Builds one new FaltaTipo per row, in whatever order the database returns them since no
	    /// ORDER BY is given; an empty table gives an empty list.
	    /// </summary>
	    public List<FaltaTipo> CargarGrid()
	    {
		    FaltaTipo tipoFalta;
		    List<FaltaTipo> lc = new List<FaltaTipo>();
		    foreach (DataRow dr in ConsultaGrid().Rows)
		    {
			    tipoFalta = (new FaltaTipo());
			    tipoFalta.LlenaDatos(dr);
			    lc.Add(tipoFalta);
		    }
		    return lc;
	    }

	    public DataTable ConsultaFicha(int iKey)
	    {
		    DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            try
		    {
			    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, iKey);
			    tabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM FALTA_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_FALTA_TIPO=@COD_FALTA_TIPO", lpp, TRANS);
		    }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    return tabla;
	    }

	    /// <summary>
	    /// With no matching row the result is a FaltaTipo with code 0 and an empty description, not
	    /// null.
	    /// </summary>
	    public FaltaTipo CargarFicha(int iKey)
	    {
		    FaltaTipo tipoFalta = new FaltaTipo();
		    foreach (DataRow dr in ConsultaFicha(iKey).Rows)
		    {
			    tipoFalta.LlenaDatos(dr);
		    }
		    return tipoFalta;
	    }
                     
        /// <summary>
        /// Highest type code in the company, or 0 when there is none, because MAX over no rows is
        /// NULL and its ToString is empty; codes 3 and 9 give 9.
        /// </summary>
        public int RecuperaId()
        {
            string sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sQuerysql = "SELECT MAX(COD_FALTA_TIPO) AS MAX_REG FROM FALTA_TIPO WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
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

	    /// <summary>
	    /// True when a row with this code exists in the current company; query errors throw instead
	    /// of returning false.
	    /// </summary>
	    public bool Existe(int iKey)
	    {
		    string sQuerysql;
            DataTable tabla;
            ListaParamsProc lpp = new ListaParamsProc();
		    sQuerysql = "SELECT COD_FALTA_TIPO FROM FALTA_TIPO WHERE ID_COMPANY=@ID_COMPANY AND COD_FALTA_TIPO=@COD_FALTA_TIPO;";
		    lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_FALTA_TIPO", SqlDbType.Int, iKey);

            try
            {
                tabla = InterfaceSQL.EjecutarConsultaSQL(sQuerysql, lpp, TRANS);
            }
		    catch (Exception ex)
		    {
			    throw new Exception(_sOrigenError + ex.Message);
		    }
		    if (tabla.Rows.Count == 0) 
			    return false;
		    else return true;
	    }

    }
}
