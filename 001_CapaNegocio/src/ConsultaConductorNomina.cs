/*
 * Queries on CONDUCTOR_NOMINA and its related document, read-state, category and driver tables,
 * each filtered by the current Globals.ID_COMPANY. It inherits ObjetoTransaccional, but only
 * RecuperaId passes TRANS. That is how ConductorNomina.Insert reads the current maximum with its
 * own transaction value. ConsultaGrid gives one driver's records with document and read state.
 * ConsultaConductores and ConsultaNominasConductoresEnElPeriodo give driver lists and a per-period
 * overview. CargarFicha turns a keyed row into a ConductorNomina through LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaConductorNomina : ObjetoTransaccional
	{
		private string _sOrigenError;

		public ConsultaConductorNomina()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// The inner JOINs to CONDUCTOR_NOMINA_DOCUMENTO and DOCUMENTO_CATEGORIA leave out records
		/// that have no document row or whose category is not found. A record with several
		/// documents appears once per document. LEIDO is 1 when a joined read row has a
		/// FECHA_LEIDO, else 0. Rows come newest year and month first.
		/// </summary>
		public DataTable ConsultaGrid(int CodConductor)
		{
			DataTable dtResultado;
			ListaParamsProc parametros = new ListaParamsProc();
			parametros.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);
			parametros.Add("COD_CONDUCTOR",SqlDbType.Int, CodConductor);

			try
			{
				dtResultado =InterfaceSQL.EjecutarConsultaSQL("SELECT CN.COD_CONDUCTOR, CN.ID_REGISTRO, CN.ANO, CN.MES, CN.FECHA_PUBLICACION, CN.DESCRIPCION, "+
                    "CND.COD_DOCUMENTO, CND.DESCRIPCION AS DESCRIPCION_DOCUMENTO, DC.DESCRIPCION AS DOCUMENTO_CATEGORIA, CNL.FECHA_LEIDO, "+
                    "CASE WHEN CNL.FECHA_LEIDO IS NOT NULL THEN 1 ELSE 0 " +
                    " END AS LEIDO " +
                    "FROM CONDUCTOR_NOMINA CN " +
                    "JOIN CONDUCTOR_NOMINA_DOCUMENTO CND ON(CN.ID_COMPANY = CND.ID_COMPANY AND CN.COD_CONDUCTOR = CND.COD_CONDUCTOR AND CN.ID_REGISTRO = CND.ID_REGISTRO) " +
                    "LEFT JOIN CONDUCTOR_NOMINA_LEIDO CNL ON(CN.ID_COMPANY = CNL.ID_COMPANY AND CN.COD_CONDUCTOR = CNL.COD_CONDUCTOR AND CN.ID_REGISTRO = CNL.ID_REGISTRO) " +
                    "JOIN DOCUMENTO_CATEGORIA DC ON(CND.ID_COMPANY = DC.ID_COMPANY AND CND.COD_CATEGORIA = DC.COD_CATEGORIA) " +
                    "WHERE CN.ID_COMPANY = @ID_COMPANY AND CN.COD_CONDUCTOR = @COD_CONDUCTOR ORDER BY ANO DESC, MES DESC ",parametros);
            }
            catch(System.Exception e)
			{
				throw new System.Exception(_sOrigenError + e.Message);
			}

			return dtResultado;
		}

		public DataTable ConsultaFicha(int COD_CONDUCTOR,int ID_REGISTRO)
		{
			DataTable dtResultado;
			ListaParamsProc parametros = new ListaParamsProc();

			try
			{
				parametros.Add("ID_COMPANY",SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			    parametros.Add("ID_REGISTRO",SqlDbType.Int, ID_REGISTRO);

                dtResultado =InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;", parametros);
			}
			catch(Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return dtResultado;
		}

        /// <summary>
        /// Lists drivers of TIPO 'P' in any ESTADO, ordered by type code, state and name. There is
        /// no try/catch here, so database errors reach the caller unwrapped.
        /// </summary>
        public DataTable ConsultaConductores()
        {
            string sSql = "SELECT C.COD_CONDUCTOR, C.NOMBRE, C.NIF, C.ESTADO, CT.COD_CONDUCTOR_TIPO, CT.DESCRIPCION AS CONDUCTOR_TIPO " +
                "FROM CONDUCTOR C " +
                "JOIN CONDUCTOR_TIPO CT ON(C.ID_COMPANY = CT.ID_COMPANY AND C.COD_CONDUCTOR_TIPO = CT.COD_CONDUCTOR_TIPO) " +
                "WHERE C.ID_COMPANY = @ID_COMPANY AND C.TIPO = 'P' ORDER BY CT.COD_CONDUCTOR_TIPO ASC, C.ESTADO ASC, C.NOMBRE ASC";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            return InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
        }

        /// <summary>
        /// Builds one row per active ('A') TIPO 'P' driver, even if the driver has nothing for the
        /// period, because ANO and MES sit in the LEFT JOIN conditions and not in the WHERE. For
        /// such a driver, ID_REGISTRO and the document columns are NULL and LEIDO is 0. The
        /// COUNT_NOMINAS subquery counts each driver's records in the period, and COUNT ignores
        /// NULL, so a driver without records gets 0. Because the subquery covers every driver of
        /// the company, its inner join drops nobody. Example: a driver with two records that have
        /// one document each gives two rows, each with COUNT 2.
        /// </summary>
        public DataTable ConsultaNominasConductoresEnElPeriodo(int Ano, int Mes)
        {
            string sSql = "SELECT C.COD_CONDUCTOR, C.NOMBRE, C.NIF, CT.COD_CONDUCTOR_TIPO, CT.DESCRIPCION AS CONDUCTOR_TIPO, " +
                    "CN.ID_REGISTRO, COUNT_NOMINAS.COUNT, CND.COD_DOCUMENTO, CND.ID_GUID, CND.DESCRIPCION AS NOMBRE_DOCUMENTO, CNL.FECHA_LEIDO, " +
                    "CASE WHEN CNL.FECHA_LEIDO IS NOT NULL THEN 1 ELSE 0 " +
                    " END AS LEIDO " +
                    "FROM CONDUCTOR C " +
                    "JOIN CONDUCTOR_TIPO CT ON(C.ID_COMPANY = CT.ID_COMPANY AND C.COD_CONDUCTOR_TIPO = CT.COD_CONDUCTOR_TIPO) " +
                    "LEFT JOIN CONDUCTOR_NOMINA CN ON(C.ID_COMPANY = CN.ID_COMPANY AND C.COD_CONDUCTOR = CN.COD_CONDUCTOR AND CN.ANO = @ANO AND CN.MES = @MES) " +
                    "LEFT JOIN CONDUCTOR_NOMINA_DOCUMENTO CND ON(CN.ID_COMPANY = CND.ID_COMPANY AND CN.COD_CONDUCTOR = CND.COD_CONDUCTOR AND CN.ID_REGISTRO = CND.ID_REGISTRO) " +
                    "LEFT JOIN CONDUCTOR_NOMINA_LEIDO CNL ON(CN.ID_COMPANY = CNL.ID_COMPANY AND CN.COD_CONDUCTOR = CNL.COD_CONDUCTOR AND CN.ID_REGISTRO = CNL.ID_REGISTRO) " +
                    "JOIN" +
                    "( " +
                    "    SELECT C2.ID_COMPANY, C2.COD_CONDUCTOR, COUNT(CN2.ID_REGISTRO) AS COUNT " +
                    "    FROM CONDUCTOR C2 " +
                    "    LEFT JOIN CONDUCTOR_NOMINA CN2 ON(C2.ID_COMPANY = CN2.ID_COMPANY AND C2.COD_CONDUCTOR = CN2.COD_CONDUCTOR AND CN2.ANO = @ANO AND CN2.MES = @MES) " +
                    "    WHERE C2.ID_COMPANY = @ID_COMPANY " +
                    "    GROUP BY C2.ID_COMPANY, C2.COD_CONDUCTOR " +
                    ") AS COUNT_NOMINAS ON(C.ID_COMPANY = COUNT_NOMINAS.ID_COMPANY AND C.COD_CONDUCTOR = COUNT_NOMINAS.COD_CONDUCTOR) " +
                    "WHERE C.ID_COMPANY = @ID_COMPANY AND C.TIPO = 'P' AND C.ESTADO = 'A' ORDER BY CT.DESCRIPCION ASC, C.ESTADO ASC, C.NOMBRE ASC";
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("ANO", SqlDbType.Int, Ano);
            parametros.Add("MES", SqlDbType.Int, Mes);
            return InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
        }

        /// <summary>
        /// As with messages, a missing key yields a ConductorNomina left at its Init defaults, and
        /// the last matching row wins if there are several.
        /// </summary>
        public ConductorNomina CargarFicha(int COD_CONDUCTOR,int ID_REGISTRO) 
		{
			ConductorNomina item = new ConductorNomina();

			foreach (DataRow dr in this.ConsultaFicha(COD_CONDUCTOR,ID_REGISTRO).Rows)
			{
				item.LlenaDatos(dr);
			}

			return item;
		}
		
		/// <summary>
		/// Returns true for any number of matching rows from one upward.
		/// </summary>
		public bool Existe(int COD_CONDUCTOR,int ID_REGISTRO)
		{
			string sSql;
			DataTable dtConsulta;
			ListaParamsProc parametros = new ListaParamsProc();

			sSql="SELECT ID_COMPANY FROM CONDUCTOR_NOMINA WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, COD_CONDUCTOR);
			parametros.Add("ID_REGISTRO",SqlDbType.Int, ID_REGISTRO);

			try
			{
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
			}
			catch(System.Exception e)
			{
				throw new System.Exception(_sOrigenError + e.Message);
			}

			if (dtConsulta.Rows.Count == 0)
				return false;
			else
				return true;
		}

		
	
		/// <summary>
		/// Returns the highest ID_REGISTRO for one driver in the current company, or 0 when the
		/// driver has none. MAX gives a NULL row in that case, and its empty text maps to 0.
		/// </summary>
		public int RecuperaId(int CodConductor)
		{
			string sSql;
			DataTable dtConsulta;
			ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_CONDUCTOR",SqlDbType.Int, CodConductor);

			sSql="SELECT MAX(ID_REGISTRO) AS MAX_REG "+
				"FROM CONDUCTOR_NOMINA "+
				"WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR";
			try
			{
				// Unlike the other queries, this one passes TRANS, so it runs with the transaction
				// value that ConductorNomina.Insert copied in before calling.
				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros, TRANS);
			}
			catch(System.Exception e)
			{
				throw new System.Exception(_sOrigenError + e.Message);
			}
		
			foreach (DataRow drDatos in dtConsulta.Rows)
			{
				string iMaxReg =drDatos["MAX_REG"].ToString();

				if (iMaxReg==string.Empty)
					return 0;
				else
					return Convert.ToInt32(iMaxReg);
			}

			return 0;
		}

	}
}
