/*
 * Read-only queries over CONDUCTOR_MENSAJE, each filtered by the current Globals.ID_COMPANY. The
 * DataTable queries catch any exception and rethrow a plain Exception whose message starts with
 * this type's name. CargarGrid and CargarFicha turn result rows into ConductorMensaje objects
 * through LlenaDatos. Existe and RecuperaId support key checks and numbering. None of these calls
 * take a transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaConductorMensaje
	{
		private string _sOrigenError;

		public ConsultaConductorMensaje()
		{
			Init();
		}

		private void Init()
		{
			// The full type name is put directly in front of the inner message, with no separator
			// between them.
			_sOrigenError = this.GetType().ToString();
		}

		public DataTable ConsultaGrid()
		{
			DataTable dtResultado;
			ListaParamsProc parametros = new ListaParamsProc();
			parametros.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);

			try
			{
				dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MENSAJE WHERE ID_COMPANY=@ID_COMPANY",parametros);
			}
			catch (System.Exception e)
			{
				// The original exception is not attached, so callers see only a System.Exception
				// carrying this combined message.
				throw new System.Exception(_sOrigenError + e.Message);
			}

			return dtResultado;
		}
 
	
		/// <summary>
		/// Returns every message of one driver in the current company.
		/// </summary>
		public DataTable ConsultaGrid(int COD_CONDUCTOR)
		{
			DataTable dtResultado;
			ListaParamsProc parametros = new ListaParamsProc();

			try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);

				dtResultado =InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MENSAJE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR", parametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtResultado;
		}

		public DataTable ConsultaFicha(int COD_CONDUCTOR,int ID_MENSA)
		{
			DataTable dtResultado;
			ListaParamsProc parametros = new ListaParamsProc();

			try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
				parametros.Add("ID_MENSA",SqlDbType.Int, ID_MENSA);

                dtResultado =InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_MENSAJE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MENSA=@ID_MENSA;", parametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtResultado;
		}

		/// <summary>
		/// Built on the company-wide overload, so the list holds messages for all drivers. An empty
		/// table gives an empty list.
		/// </summary>
		public List<ConductorMensaje> CargarGrid()
		{
			ConductorMensaje	item;
			List<ConductorMensaje> listaItems = new List<ConductorMensaje>();

			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				item = new ConductorMensaje();
                item.LlenaDatos(dr);
				listaItems.Add(item);
			}

			return listaItems;
		}	

		/// <summary>
		/// With no matching row this returns a new ConductorMensaje with default values, so callers
		/// cannot tell "not found" from the result alone and need Existe for that. If several rows
		/// matched, the last one would win.
		/// </summary>
		public ConductorMensaje CargarFicha(int COD_CONDUCTOR,int ID_MENSA)
		{
			ConductorMensaje item = new ConductorMensaje();

			foreach (DataRow dr in this.ConsultaFicha(COD_CONDUCTOR,ID_MENSA).Rows)
			{
                item.LlenaDatos(dr);
			}

			return item;
		}

		public bool Existe(int COD_CONDUCTOR,int ID_MENSA)
		{
			string sSql;
			DataTable dtConsulta;
			ListaParamsProc parametros = new ListaParamsProc();

			sSql="SELECT COD_CONDUCTOR FROM CONDUCTOR_MENSAJE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_MENSA=@ID_MENSA;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("ID_MENSA",SqlDbType.Int, ID_MENSA);

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
			}
			catch(System.Exception e)
			{
				throw new System.Exception(_sOrigenError + e.Message);
			}

			// Any number of rows from one upward counts as existing.
			if (dtConsulta.Rows.Count == 0)
				return false;
			else
				return true;
		}
        /// <summary>
        /// Returns the highest ID_MENSA across the whole company, not per driver. On an empty
        /// table, MAX still returns one row holding NULL; its text is empty, so the result is 0.
        /// </summary>
        public int RecuperaId()
        {
            string sSql;
            DataTable dtConsulta;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sSql = "SELECT MAX(ID_MENSA) AS MAX_REG FROM CONDUCTOR_MENSAJE WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow drDatos in dtConsulta.Rows)
            {
                string iMaxReg = drDatos["MAX_REG"].ToString();

                if (iMaxReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iMaxReg);
            }

            // Reached only if the query returns no rows at all, because the loop returns on the
            // first row.
            return 0;
        }
    }
}
