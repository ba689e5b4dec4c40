/*
 * Reads rows of the _BOOKINGS_DT_SERVICES table for the company in Globals.ID_COMPANY, using
 * parameterized SQL run through InterfaceSQL inside the inherited TRANS. ConsultaGrid and
 * ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha turn those rows into
 * _BookingsDtServices objects through LlenaDatos. Existe and GetIdRegistro look up a row by CODIGO
 * plus FECHA, and RecuperaId reports the highest ID_REGISTRO. Every query method catches any
 * exception and rethrows it as a plain Exception that carries only the original message.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Capa_Negocio
{
    public class Consulta_BookingsDtServices : ObjetoTransaccional
    {
		#region Constructor

		public Consulta_BookingsDtServices()
		{
		}
		#endregion

		public DataTable ConsultaGrid(Dictionary<string,object> Filtros)
        {
			DataTable  DTB;
			ListaParamsProc Parametro = new ListaParamsProc();
			string Query = @"SELECT 
	* FROM 
	_BOOKINGS_DT_SERVICES WHERE 
	ID_COMPANY = @ID_COMPANY  {FILTRO} ";

			try
			{
				Parametro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

				// FILTRO stays empty unless the dictionary has a "FECHA" key, so the query then
				// filters by company alone; any other key in Filtros is ignored.
				string FILTRO = string.Empty;
				if (Filtros.ContainsKey("FECHA"))
				{
					// Convert.ToDateTime throws on a value it cannot convert, and the catch below
					// rewraps that error. The comparison is an exact match, so a stored time part
					// must match too.
					Parametro.Add("FECHA", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA"]));
					FILTRO += " AND FECHA = @FECHA ";
				}

				// Only fixed text goes into the placeholder, while the date itself travels as the
				// @FECHA parameter.
				Query = Query.Replace("{FILTRO}", FILTRO);
				DTB= InterfaceSQL.EjecutarConsultaSQL(Query, Parametro, TRANS);
			} catch(Exception ex)
			{
                throw new Exception(ex.Message);
			}

			return DTB;
        }
		public DataTable ConsultaFicha(int ID_REGISTRO)
		{
			DataTable DTB;
			ListaParamsProc Parametro = new ListaParamsProc();
			string Query = @"SELECT 
	* FROM 
	_BOOKINGS_DT_SERVICES WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND ID_REGISTRO = @ID_REGISTRO; ";

			try
			{
				Parametro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametro.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

				DTB = InterfaceSQL.EjecutarConsultaSQL(Query, Parametro, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			return DTB;
		}
		public List<_BookingsDtServices> CargarGrid(Dictionary<string,object> Filtros)
		{
			_BookingsDtServices _BookingsDtServicesItem;
			List<_BookingsDtServices> BookingsDtServicesList = new List<_BookingsDtServices>();
			foreach (DataRow Fila in ConsultaGrid(Filtros).Rows)
			{
				_BookingsDtServicesItem = new _BookingsDtServices();
				_BookingsDtServicesItem.LlenaDatos(Fila);
				BookingsDtServicesList.Add(_BookingsDtServicesItem);
			}
			return BookingsDtServicesList;
		}
		public _BookingsDtServices CargarFicha(int ID_REGISTRO)
		{
			_BookingsDtServices BookingsDtServicesItem = new _BookingsDtServices();
			// With no matching row, the caller gets an empty default-constructed item rather than
			// null. If several rows matched, each call to LlenaDatos overwrites the last, so the
			// final row's data remains.
			foreach (DataRow Fila in ConsultaFicha(ID_REGISTRO).Rows)  BookingsDtServicesItem.LlenaDatos(Fila);
			return BookingsDtServicesItem;
		}
		public bool Existe(string CODIGO, DateTime FECHA)
		{
			DataTable DTB;
			ListaParamsProc Parametro = new ListaParamsProc();
			string Query = @"SELECT 
	CODIGO FROM 
	_BOOKINGS_DT_SERVICES WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND CODIGO = @CODIGO  AND FECHA = @FECHA; ";

			try
			{
				Parametro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametro.Add("CODIGO", SqlDbType.VarChar, CODIGO);
				Parametro.Add("FECHA", SqlDbType.DateTime, FECHA);

				DTB = InterfaceSQL.EjecutarConsultaSQL(Query, Parametro, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			// Returns true when one or more rows match, so duplicates still count as existing.
			if (DTB.Rows.Count == 0) return false;
			else return true;
		}
		public int RecuperaId()
		{
			DataTable DTB;
			ListaParamsProc Parametro = new ListaParamsProc();
			string Query = @"SELECT 
	MAX(ID_REGISTRO) as MAX_REG FROM 
	_BOOKINGS_DT_SERVICES WHERE 
	ID_COMPANY = @ID_COMPANY; ";

			try
			{
				Parametro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				DTB = InterfaceSQL.EjecutarConsultaSQL(Query, Parametro, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			foreach (DataRow Fila in DTB.Rows)
			{
				// MAX over an empty set returns a single NULL row, and DBNull.ToString() gives an
				// empty string, which maps to 0. With IDs 3 and 7 present, the result is 7.
				string MAX_REG = Fila["MAX_REG"].ToString();
				if (MAX_REG == string.Empty) return 0;
				else return Convert.ToInt32(MAX_REG);
			}
			return 0;
		}
		public int GetIdRegistro(string CODIGO, DateTime FECHA)
		{
			DataTable DTB;
			ListaParamsProc Parametro = new ListaParamsProc();
			string Query = @"SELECT 
	* FROM 
	_BOOKINGS_DT_SERVICES WHERE 
	ID_COMPANY = @ID_COMPANY 
	AND CODIGO = @CODIGO  AND FECHA = @FECHA; ";

			try
			{
				Parametro.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametro.Add("CODIGO", SqlDbType.VarChar, CODIGO);
				Parametro.Add("FECHA", SqlDbType.DateTime, FECHA);

				DTB = InterfaceSQL.EjecutarConsultaSQL(Query, Parametro, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}

			// Returns -1 when nothing matches, unlike RecuperaId's 0. When several rows match, the
			// first row's ID is used.
			if (DTB.Rows.Count <= 0) return -1; else
			return Convert.ToInt32(DTB.Rows[0]["ID_REGISTRO"]);
		}
	}
 }
