/*
 * Reads the saved history of one diary day for the current company. ConsultaGrid lists every save
 * of a day, newest first, with the saving user's name, and CargarGrid turns those rows into
 * DietarioHistorial objects. ConsultaFicha and CargarFicha fetch a single save, identified by
 * diary date, save timestamp and user code. Each query is scoped by Globals.ID_COMPANY and runs
 * through InterfaceSQL.EjecutarConsultaSQL with the inherited TRANS.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaDietarioHistorial : ObjetoTransaccional
	{
		public ConsultaDietarioHistorial() {
		}

		public DataTable ConsultaGrid(DateTime diaDietario)
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			// The LEFT JOIN keeps saves whose user code has no USUARIO row, so USUARIO can come
			// back null in those rows.
			string sbSql =
				"SELECT " +
				"  DH.FECHA_DIETARIO, " +
				"  DH.FECHA_HORA_GUARDADO, " +
				"  DH.COD_USUARIO, " +
				"  U.USUARIO " +
				"FROM " +
				"  DIETARIO_HISTORIAL DH " +
				"  LEFT JOIN USUARIO U ON (" +
				"      DH.ID_COMPANY = U.ID_COMPANY " +
				"      AND DH.COD_USUARIO = U.COD_USUARIO" +
				"  ) " +
				"WHERE " +
				" DH.ID_COMPANY = @ID_COMPANY " +
				" AND DH.FECHA_DIETARIO = @DIA_DIETARIO " +
				"ORDER BY DH.FECHA_HORA_GUARDADO DESC ";

			try
			{
				lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				// The day is typed as Date, while ConsultaFicha types the save timestamp as
				// DateTime.
				lpp.Add("DIA_DIETARIO", System.Data.SqlDbType.Date, diaDietario);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception ex)
			{
				// Only the message is carried over, so callers get a plain Exception without the
				// original type or stack trace.
				throw new Exception(ex.Message);
			}
			return dtr;
		}

		public List<DietarioHistorial> CargarGrid(DateTime diaDietario)
		{
			DietarioHistorial df;
			List<DietarioHistorial> lst = new List<DietarioHistorial>();
			// The query runs once and each row becomes one object in the same order, newest save
			// first; a day with no saves gives an empty list.
			foreach (DataRow dr in ConsultaGrid(diaDietario).Rows)
			{
				df = new DietarioHistorial();
				df.LlenaDatos(dr);
				lst.Add(df);
			}
			return lst;
		}

		public DataTable ConsultaFicha(DateTime fechaDietario, DateTime fechaHoraGuardado, int codUsuario)
		{
			DataTable dtr;
			ListaParamsProc lpp = new ListaParamsProc();
			string sbSql =
				"SELECT " +
				"  * " +
				"FROM " +
				"  DIETARIO_HISTORIAL " +
				"WHERE " +
				"  ID_COMPANY = @ID_COMPANY " +
				"  AND FECHA_DIETARIO = @FECHA_DIETARIO " +
				"  AND FECHA_HORA_GUARDADO = @FECHA_HORA_GUARDADO " +
				"  AND COD_USUARIO = @COD_USUARIO ";

			try
			{
				lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
				lpp.Add("FECHA_DIETARIO", System.Data.SqlDbType.Date, fechaDietario);
				// The timestamp keeps its time part, so it must equal the stored save time
				// exactly, for example as read from a ConsultaGrid row.
				lpp.Add("FECHA_HORA_GUARDADO", System.Data.SqlDbType.DateTime, fechaHoraGuardado);
				lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, codUsuario);
				dtr = InterfaceSQL.EjecutarConsultaSQL(sbSql, lpp, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			return dtr;
		}

		public DietarioHistorial CargarFicha(DateTime fechaDietario, DateTime fechaHoraGuardado, int codUsuario)
		{
			DietarioHistorial df = new DietarioHistorial();
			// Every matching row is passed to the same object in turn; with no match, the object
			// is returned as constructed, never null.
			foreach (DataRow dr in ConsultaFicha(fechaDietario, fechaHoraGuardado, codUsuario).Rows)
			{
				df.LlenaDatos(dr);
			}
			return df;
		}

	}
}
