/*
 * Reads PRESUPUESTO_ACTIVIDAD_DOCUMENTO rows for the company in Globals.ID_COMPANY, passing the
 * inherited TRANS to InterfaceSQL so the reads can join a transaction the caller has set.
 * ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha turn those
 * rows into PresupuestoActividadDocumento objects through LlenaDatos. Existe checks whether a full
 * key is present, and RecuperaId gives the highest document number under one budget and activity.
 * Query failures in most methods are rethrown with the type name put before the message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;


namespace Capa_Negocio
{
	public class ConsultaPresupuestoActividadDocumento : ObjetoTransaccional 
	{
		/// <summary>
		/// Holds the full type name, set once in Init and put before rethrown error messages; only
		/// the caught exception's message carries over, not the exception itself.
		/// </summary>
		private string _sOrigenError;

		#region Constructor
		public ConsultaPresupuestoActividadDocumento() 
		{
			Init();
		}
		#endregion

		#region Initializers
		private void Init()
		{
			_sOrigenError = GetType().ToString();
		}
		#endregion

		#region Funciones
		
		/// <summary>
		/// Filters by company only, so rows of every budget and activity are returned.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable resul;
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			
			try 
			{
				resul = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", lpp, TRANS);
			} 
			catch(Exception e) 
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return resul;
		}

		public DataTable ConsultaFicha(int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_DOCUMENTO)
		{
			DataTable resul;
			ListaParamsProc lpp = new ListaParamsProc();

			try 
			{
				lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				lpp.Add("COD_PRESUPUESTO", System.Data.SqlDbType.Int, COD_PRESUPUESTO);
				lpp.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
				lpp.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, COD_DOCUMENTO);
				resul = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_ACTIVIDAD_DOCUMENTO " + 
					"WHERE ID_COMPANY=@ID_COMPANY " +
					"AND COD_PRESUPUESTO=@COD_PRESUPUESTO " +
					 "AND COD_ACTIVIDAD=@COD_ACTIVIDAD " +
					 "AND COD_DOCUMENTO=@COD_DOCUMENTO;", lpp, TRANS);
			} 
			catch(Exception e) 
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			return resul;

		}

		/// <summary>
		/// Returns an empty list when the company has no rows.
		/// </summary>
		public List<PresupuestoActividadDocumento> CargarGrid()
		{
			PresupuestoActividadDocumento ficha;
			List<PresupuestoActividadDocumento> lstResultado = new List<PresupuestoActividadDocumento>();
			foreach (DataRow _oRow in ConsultaGrid().Rows)
			{
				ficha = new PresupuestoActividadDocumento();
				ficha.LlenaDatos(_oRow);
				lstResultado.Add(ficha);
			}
			return lstResultado;
		}

		/// <summary>
		/// With no matching row the object keeps its constructor defaults; if several rows came
		/// back, the last row's values would win.
		/// </summary>
		public PresupuestoActividadDocumento CargarFicha( int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_DOCUMENTO )
		{
			PresupuestoActividadDocumento ficha = new PresupuestoActividadDocumento();
			foreach (DataRow _oRow in ConsultaFicha(COD_PRESUPUESTO, COD_ACTIVIDAD, COD_DOCUMENTO).Rows)
			{
				ficha.LlenaDatos(_oRow);
			}
			return ficha;
		}
		
		/// <summary>
		/// Only whether a row exists is used, so selecting ID_COMPANY alone is enough.
		/// </summary>
		public bool Existe(int COD_PRESUPUESTO, int COD_ACTIVIDAD, int COD_DOCUMENTO)
		{
			string sSql;
			DataTable resul; 
			ListaParamsProc lpp = new ListaParamsProc();
			sSql = "SELECT ID_COMPANY FROM PRESUPUESTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO" +
				" AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
			lpp.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);				
			
			try
			{
				resul = InterfaceSQL.EjecutarConsultaSQL(sSql, lpp, TRANS);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}

			

			if( resul.Rows.Count == 0 ) return false;
			return true;
		}

		/// <summary>
		/// MAX without GROUP BY returns one row even when nothing matches, and that row holds NULL,
		/// which prints as an empty string and maps to 0. Example: documents 1, 2 and 5 give 5, and
		/// no documents give 0. Errors here are not wrapped with _sOrigenError.
		/// </summary>
		public Int32 RecuperaId(int CodPresupuesto, int CodActividad)
		{
			ListaParamsProc lpp = new ListaParamsProc();
			lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lpp.Add("COD_PRESUPUESTO", SqlDbType.Int, CodPresupuesto);
			lpp.Add("COD_ACTIVIDAD", SqlDbType.Int, CodActividad);

			string sSql = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM PRESUPUESTO_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_ACTIVIDAD=@COD_ACTIVIDAD";

			
			DataTable dtResult = InterfaceSQL.EjecutarConsultaSQL(sSql, lpp, TRANS);

			foreach (DataRow _oRow in dtResult.Rows)
			{
				string result = _oRow["MAX_REG"].ToString();

				if (result == string.Empty)
					return 0;
				else
					return Convert.ToInt32(result);
			}
			// Reached only if the result has no rows at all.
			return 0;
		}

		#endregion

		}
	}
