/*
 * Reads and edits service aggregations (SERV_AGREGACION) and the routes (SERV_RUTA) linked to
 * them, with every query and command filtered by Globals.ID_COMPANY. Each method builds a
 * ListaParamsProc of named parameters and hands it with parameterised SQL to InterfaceSQL. The
 * Consulta methods return DataTables, which CargarGrid and CargarFicha turn into ServAgregacion
 * objects through LlenaDatos. A route joins an aggregation through SERV_RUTA.COD_SERV_AGREGACION,
 * which AsignarRutaEnAgregacion sets and QuitarRutaDeLaAgregacion sets back to NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServAgregacion : ObjetoTransaccional
	{
		/// <summary>
		/// Full type name from GetType(), put in front of rethrown messages with no separator: a
		/// failure "x" becomes "Capa_Negocio.ConsultaServAgregacionx".
		/// </summary>
		private String _sOrigenError;

		public ConsultaServAgregacion()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// The inner join with CLIENTE on company and client code leaves out any aggregation that
		/// has no matching client row.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			String sEntrada=
@"SELECT A.COD_SERV_AGREGACION, A.DESCRIPCION, C.NOMBRE 
FROM SERV_AGREGACION A JOIN CLIENTE C ON (A.ID_COMPANY=C.ID_COMPANY AND A.COD_CLIENTE=C.COD_CLIENTE)
WHERE A.ID_COMPANY=@ID_COMPANY";

			try
			{
				oResult = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			return oResult;
		}

		/// <summary>
		/// Counts the SERV_REITERACION rows reached through the aggregation's routes, one row per
		/// FECHA_SALIDA in the given month. For example, two routes that each have a reiteration on
		/// the same day give that day NUM_SERVICIOS 2. Days with no reiteration get no row.
		/// </summary>
		public DataTable ConsultaResumenServiciosPorDias(int CodAgregacion, int Ano, int Mes)
		{
			DataTable dt = new DataTable();
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodAgregacion);
			p.Add("ANO", SqlDbType.Int, Ano);
			p.Add("MES", SqlDbType.Int, Mes);

			String sEntrada=
@"SELECT FECHA_SALIDA, COUNT(*) AS NUM_SERVICIOS
FROM SERV_AGREGACION A JOIN SERV_RUTA RU ON (A.ID_COMPANY=RU.ID_COMPANY AND A.COD_SERV_AGREGACION=RU.COD_SERV_AGREGACION)
JOIN SERV_REITERACION RE ON  (RU.ID_COMPANY=RE.ID_COMPANY AND RU.COD_SERV_RUTA=RE.COD_SERV_RUTA) 
WHERE A.ID_COMPANY=@ID_COMPANY AND A.COD_SERV_AGREGACION=@COD_SERV_AGREGACION 
  AND YEAR(RE.FECHA_SALIDA) = @ANO AND MONTH(RE.FECHA_SALIDA) = @MES
GROUP BY FECHA_SALIDA";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception) { }

			// If the query threw, dt is still the empty table with no columns created above.
			return dt;
		}

		/// <summary>
		/// With no GROUP BY, the aggregate gives one row. Reiterations on days 3, 3 and 10 give
		/// NUM_DIAS 2 and NUM_SERVICIOS 3, and no matches give 0 and 0.
		/// </summary>
		public DataTable ConsultaResumenNumDiasNumServicios(int CodAgregacion, int Ano, int Mes)
		{
			DataTable dt = new DataTable();
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodAgregacion);
			p.Add("ANO", SqlDbType.Int, Ano);
			p.Add("MES", SqlDbType.Int, Mes);

			String sEntrada=
@"SELECT COUNT(DISTINCT FECHA_SALIDA) AS NUM_DIAS, COUNT(*) AS NUM_SERVICIOS
FROM SERV_AGREGACION A JOIN SERV_RUTA RU ON (A.ID_COMPANY=RU.ID_COMPANY AND A.COD_SERV_AGREGACION=RU.COD_SERV_AGREGACION)
JOIN SERV_REITERACION RE ON  (RU.ID_COMPANY=RE.ID_COMPANY AND RU.COD_SERV_RUTA=RE.COD_SERV_RUTA) 
WHERE A.ID_COMPANY=@ID_COMPANY AND A.COD_SERV_AGREGACION=@COD_SERV_AGREGACION 
  AND YEAR(RE.FECHA_SALIDA) = @ANO AND MONTH(RE.FECHA_SALIDA) = @MES ";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception) { }

			return dt;
		}

		/// <summary>
		/// Routes now assigned to the aggregation, with their date range and weekday columns; an
		/// exception returns the empty table.
		/// </summary>
		public DataTable ConsultaRutasEnAgregacion(int CodAgregacion)
		{
			DataTable dt = new DataTable();
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodAgregacion);

			String sEntrada=
@"SELECT COD_SERV_RUTA,DESCRIPCION,FECHA_INICIO,FECHA_FIN,LUNES,MARTES,MIERCOLES,JUEVES,VIERNES,SABADO,DOMINGO
 FROM SERV_RUTA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception) { }

			return dt;
		}

		/// <summary>
		/// Returns only the client's routes whose COD_SERV_AGREGACION is NULL. A route assigned by
		/// AsignarRutaEnAgregacion drops out, and one released by QuitarRutaDeLaAgregacion comes
		/// back. Each row starts with a constant false BIT column, ANADIR_AGREGACION.
		/// </summary>
		public DataTable ConsultaAnadirRutasAgregacion(int CodCliente)
		{
			DataTable dt = new DataTable();
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

			String sEntrada=
@"SELECT CAST(0 AS BIT) AS ANADIR_AGREGACION,COD_SERV_RUTA, DESCRIPCION, FECHA_INICIO, FECHA_FIN,LUNES,MARTES, MIERCOLES,JUEVES,VIERNES,SABADO,DOMINGO
 FROM SERV_RUTA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION IS NULL AND COD_CLIENTE = @COD_CLIENTE ";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception) { }

			return dt;
		}

		/// <summary>
		/// The parameters are added inside the try, so any failure is rethrown with the class
		/// prefix.
		/// </summary>
		public DataTable ConsultaFicha(int iKey)
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			try
			{
				p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				p.Add("COD_SERV_AGREGACION", SqlDbType.Int, iKey);
				oResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_AGREGACION WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION", p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
			return oResult;
		}

		public List<ServAgregacion> CargarGrid()
		{
			ServAgregacion oDato;
			List<ServAgregacion> oLista = new List<ServAgregacion>();

			foreach (DataRow dtRow in ConsultaGrid().Rows)
			{
				oDato = new ServAgregacion();
				oDato.LlenaDatos(dtRow);
				oLista.Add(oDato);
			}
			return oLista;
		}

		/// <summary>
		/// With no matching row, the new default object is returned unchanged; with several rows,
		/// each LlenaDatos call overwrites the last.
		/// </summary>
		public ServAgregacion CargarFicha(int iKey)
		{
			ServAgregacion oDato = new ServAgregacion();
			foreach (DataRow dtRow in ConsultaFicha(iKey).Rows)
			{
				oDato.LlenaDatos(dtRow);
			}
			return oDato;
		}


		public Boolean Existe(int iKey)
		{
			String sEntrada;
			DataTable dt;
			ListaParamsProc oLista = new ListaParamsProc();

			sEntrada="SELECT COD_SERV_AGREGACION FROM SERV_AGREGACION WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION;";
			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, iKey);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, oLista);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			if (dt.Rows.Count == 0) return false;
			else return true;
		}

		/// <summary>
		/// MAX over no rows gives one NULL row whose ToString() is empty, which returns 0; a
		/// highest code of 7 returns 7.
		/// </summary>
		public int RecuperaId()
		{
			String sEntrada;
			DataTable dt;
			ListaParamsProc oLista = new ListaParamsProc();

			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sEntrada="SELECT MAX(COD_SERV_AGREGACION) AS MAX_REG FROM SERV_AGREGACION WHERE ID_COMPANY=@ID_COMPANY;";

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, oLista);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			foreach (DataRow dtRow in dt.Rows)
			{
				String sVal = dtRow["MAX_REG"].ToString();
				if (sVal == String.Empty) return 0;
				else return Convert.ToInt32(sVal);
			}

			return 0;
		}

		/// <summary>
		/// Passes the inherited TRANS to the command. Returns the EjecutarComandoSQL result, or -1
		/// if the command threw.
		/// </summary>
		public int AsignarRutaEnAgregacion(int CodServRuta, int CodAgregacion)
		{
			int oResult = -1;
			String sEntrada= "UPDATE SERV_RUTA SET COD_SERV_AGREGACION=@COD_SERV_AGREGACION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA";
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
			p.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodAgregacion);

			try
			{
				oResult = InterfaceSQL.EjecutarComandoSQL(sEntrada, p, TRANS);
			}
			catch (Exception) { }

			return oResult;
		}

		/// <summary>
		/// Once set to NULL, the route shows up again in ConsultaAnadirRutasAgregacion for its
		/// client. Returns -1 if the command threw.
		/// </summary>
		public int QuitarRutaDeLaAgregacion(int CodServRuta)
		{
			int oResult = -1;
			String sEntrada = "UPDATE SERV_RUTA SET COD_SERV_AGREGACION = NULL WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA ";
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

			try
			{
				oResult = InterfaceSQL.EjecutarComandoSQL(sEntrada, p);
			}
			catch (Exception) { }

			return oResult;
		}

	}
}
