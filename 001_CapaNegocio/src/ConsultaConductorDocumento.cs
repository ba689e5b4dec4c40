/*
 * Reads conductor documents from CONDUCTOR_DOCUMENTO for the company in Globals.ID_COMPANY. Every
 * query runs through InterfaceSQL.EjecutarConsultaSQL inside the TRANS transaction inherited from
 * ObjetoTransaccional, so results reflect uncommitted work on that transaction. The Consulta*
 * methods return raw DataTables. The Cargar* methods turn those rows into ConductorDocumento
 * objects via their LlenaDatos. Existe and RecuperaId answer key questions used around inserts.
 * Every query failure is rethrown as a plain Exception whose message is this type's full name
 * followed directly by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	public class ConsultaConductorDocumento:ObjetoTransaccional
	{
		private string _sOrigenError;


		public ConsultaConductorDocumento()
		{
			Init();
		}

		private void Init()
		{
			// Only the message text of the original failure is carried over, with no separator;
			// the original exception is not attached as the inner exception.
			_sOrigenError = GetType().ToString();

		}

		#region METODOS


		
		public DataTable ConsultaGrid()
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			string sSql = @"SELECT * FROM CONDUCTOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY ORDER BY COD_CONDUCTOR;";

			try
			{
				lstParams.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY );

				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			return dtResultado;
		}
		
		/// <summary>
		/// Returns one conductor's documents with category text and a computed LEIDO flag.
		/// </summary>
		public DataTable ConsultaGrid(int COD_CONDUCTOR)
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			// The LEFT JOIN keeps documents with no read row. LEIDO is 1 only when a matching
			// CONDUCTOR_DOCUMENTO_LEIDO row has a non-NULL FECHA_LEIDO, and 0 otherwise.
			string sSql = @"SELECT 
	D.DESCRIPCION, 
	C.COD_CATEGORIA, 
	C.DESCRIPCION as CATEGORIA, 
	D.FECHA, 
	D.COD_DOCUMENTO, 
	D.ID_GUID, 
	D.VISIBLE_DRIVER, 
	D.REQUIERE_FIRMA, 
	D.IMPORTANTE, 
    CDL.FECHA_LEIDO, 

    CASE
	    WHEN CDL.FECHA_LEIDO IS NOT NULL THEN 1
	    ELSE 0
    END as LEIDO
FROM 
	CONDUCTOR_DOCUMENTO D 
	JOIN DOCUMENTO_CATEGORIA C ON ( 
		D.ID_COMPANY = C.ID_COMPANY 
		AND D.COD_CATEGORIA = C.COD_CATEGORIA 
	)
    LEFT JOIN CONDUCTOR_DOCUMENTO_LEIDO CDL ON (
	    D.ID_COMPANY = CDL.ID_COMPANY
	    AND D.COD_CONDUCTOR = CDL.COD_CONDUCTOR
	    AND D.COD_DOCUMENTO = CDL.COD_DOCUMENTO 
	) 
WHERE 
	D.ID_COMPANY = @ID_COMPANY 
	AND C.ID_COMPANY = @ID_COMPANY 
	AND D.COD_CONDUCTOR = @COD_CONDUCTOR 
ORDER BY 
	D.COD_CONDUCTOR";

			try
			{
				lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lstParams.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);

				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			return dtResultado;
		}

		/// <summary>
		/// The inner joins drop any document whose category, conductor or conductor type row is
		/// missing.
		/// </summary>
		public DataTable ConsultaGridGestorDocumental(Dictionary<string, object> Filtro)
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			string sSql = @"SELECT 
	D.COD_DOCUMENTO, 
	D.COD_CONDUCTOR, 
	CON.NOMBRE, 
	D.FECHA, 
	D.DESCRIPCION, 
	C.DESCRIPCION as CATEGORIA, 
	D.AUTOR, 
    D.VISIBLE_DRIVER, 
    D.REQUIERE_FIRMA, 
    D.IMPORTANTE
FROM 
	CONDUCTOR_DOCUMENTO D 
	JOIN DOCUMENTO_CATEGORIA C ON ( 
		D.ID_COMPANY = C.ID_COMPANY 
		AND D.COD_CATEGORIA = C.COD_CATEGORIA 
	)
	JOIN CONDUCTOR CON ON ( 
		D.ID_COMPANY = CON.ID_COMPANY 
		AND D.COD_CONDUCTOR = CON.COD_CONDUCTOR 
	)
	JOIN CONDUCTOR_TIPO T ON ( 
		CON.ID_COMPANY = T.ID_COMPANY 
		AND CON.COD_CONDUCTOR_TIPO = T.COD_CONDUCTOR_TIPO 
	)
WHERE 
	D.ID_COMPANY = @ID_COMPANY
    {FILTROS}
ORDER BY 
	D.COD_CONDUCTOR";

			try
			{
				lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                string FILTROS = string.Empty;
                // Only key presence matters; the dictionary values are never read. "CONDUCTOR"
                // wins if both keys exist, and with neither key all types are listed.
                if (Filtro.ContainsKey("CONDUCTOR"))
                    FILTROS += "AND T.COD_CONDUCTOR_TIPO = 1 ";
                else if (Filtro.ContainsKey("PERSONAL"))
                    FILTROS += "AND T.COD_CONDUCTOR_TIPO <> 1 ";

                // The placeholder is always replaced, with an empty string when no filter applies,
                // so the WHERE clause stays valid.
                sSql = sSql.Replace("{FILTROS}", FILTROS);

                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			return dtResultado;
		}

        public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_DOCUMENTO) 
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			string sSql = @"SELECT * FROM CONDUCTOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR AND COD_DOCUMENTO = @COD_DOCUMENTO;";

			try
			{
				lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			return dtResultado;
		}
		
		/// <summary>
		/// An empty result gives an empty list, never null.
		/// </summary>
		public List<ConductorDocumento> CargarGrid()
		{
			ConductorDocumento oConsulta;
			List<ConductorDocumento> lstConductorDocumentoss = new List<ConductorDocumento>();

			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				oConsulta = new ConductorDocumento();
                oConsulta.LlenaDatos(dr); 
				lstConductorDocumentoss.Add(oConsulta);
			}
			return lstConductorDocumentoss;
		}
		
		public List<ConductorDocumento> CargarGrid(int COD_CONDUCTOR)
		{
			ConductorDocumento oConsulta;
            List<ConductorDocumento> lstConductorDocumentoss = new List<ConductorDocumento>();

			foreach (DataRow dr in ConsultaGrid(COD_CONDUCTOR).Rows)
			{
				oConsulta = new ConductorDocumento();
                oConsulta.LlenaDatos(dr);
                lstConductorDocumentoss.Add(oConsulta);
			}
			return lstConductorDocumentoss;
		}
        
        /// <summary>
        /// With no matching row this returns a default-constructed ConductorDocumento rather than
        /// null. Callers that need to tell the two apart use Existe first.
        /// </summary>
        public ConductorDocumento CargarFicha(int COD_CONDUCTOR, int COD_DOCUMENTO)
		{
			ConductorDocumento oConsulta = new ConductorDocumento();

            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, COD_DOCUMENTO).Rows)
			{
                oConsulta.LlenaDatos(dr);
			}
            return oConsulta;
		}        
        
        /// <summary>
        /// True when at least one row matches the company/conductor/document key.
        /// </summary>
        public bool Existe(int COD_CONDUCTOR, int COD_DOCUMENTO )
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

            string sSql = @"SELECT COD_CONDUCTOR FROM CONDUCTOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR AND COD_DOCUMENTO = @COD_DOCUMENTO;";

			try
			{
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
	            lstParams.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
                lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			if (dtResultado.Rows.Count == 0)
				return false;
			else
				return true;
		}

		/// <summary>
		/// Returns the highest COD_DOCUMENTO for the conductor, or 0 when there is none. Codes 1, 2
		/// and 5 give 5.
		/// </summary>
		public int RecuperaId(int COD_CONDUCTOR)
		{
			DataTable dtResultado;
			ListaParamsProc lstParams = new ListaParamsProc();

			string sSql = @"SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM CONDUCTOR_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR;";

			try
			{
				lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

				dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParams, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message );
			}
			// MAX over no rows still yields one row holding NULL. Its ToString() is "", which maps
			// to 0. The final return 0 only runs if the table has no rows at all.
			foreach (DataRow r in dtResultado.Rows)
			{
				string resultado = r["MAX_REG"].ToString();
				if (resultado == string.Empty)
					return 0;
				else
					return Convert.ToInt32(resultado);
			}
			return 0;
		}
		#endregion
	}
}
