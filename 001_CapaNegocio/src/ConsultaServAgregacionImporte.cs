/*
 * Reads the charge concepts (SERV_AGREGACION_IMPORTE) of a service aggregation, scoped by
 * Globals.ID_COMPANY and keyed by aggregation plus COD_CONCEPTO. CargarFicha maps one row into a
 * ServAgregacionImporte. RecuperaId gives the highest concept code, which
 * ServAgregacionImporte.Insert uses to number a new concept. Each query failure is rethrown with
 * the full type name in front of the message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServAgregacionImporte
	{
		private String _sOrigenError;

		public ConsultaServAgregacionImporte()
		{
			Init();
		}

		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}

		/// <summary>
		/// The inner join with IVA on COD_IVA leaves out any concept stored with a NULL COD_IVA,
		/// which is what Insert writes for -1. POR_IVA comes from the IVA table.
		/// </summary>
		public DataTable ConsultaGrid(int CodServAgregacion)
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			p.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodServAgregacion);

			String sEntrada=
@"SELECT A.COD_CONCEPTO, A.CONCEPTO, A.IMPORTE, I.POR_IVA
FROM SERV_AGREGACION_IMPORTE A JOIN IVA I ON (A.ID_COMPANY=I.ID_COMPANY AND A.COD_IVA=I.COD_IVA)
WHERE A.ID_COMPANY=@ID_COMPANY AND A.COD_SERV_AGREGACION=@COD_SERV_AGREGACION ";

			try
			{
				oResult = InterfaceSQL.EjecutarConsultaSQL(sEntrada, p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			return oResult;
		}

		public DataTable ConsultaFicha(int COD_SERV_AGREGACION, int COD_CONCEPTO)
		{
			DataTable oResult;
			ListaParamsProc p = new ListaParamsProc();

			try
			{
				p.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				p.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
				p.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
				oResult = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_AGREGACION_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION AND COD_CONCEPTO=@COD_CONCEPTO;", p);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }
			return oResult;
		}

		/// <summary>
		/// Returns a default object (COD_IVA -1) when no row matches; otherwise the last row read
		/// fills it.
		/// </summary>
		public ServAgregacionImporte CargarFicha(int COD_SERV_AGREGACION, int COD_CONCEPTO)
		{
			ServAgregacionImporte oDato=new ServAgregacionImporte();
			foreach (DataRow dtRow in ConsultaFicha(COD_SERV_AGREGACION, COD_CONCEPTO).Rows)
			{
				oDato.LlenaDatos(dtRow);
			}
			return oDato;
		}


		/// <summary>
		/// True when at least one concept row matches the company, aggregation and concept code.
		/// </summary>
		public Boolean Existe(int COD_SERV_AGREGACION, int COD_CONCEPTO)
		{
			String sEntrada;
			DataTable dt;
			ListaParamsProc oLista = new ListaParamsProc();

			sEntrada="SELECT ID_COMPANY FROM SERV_AGREGACION_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION AND COD_CONCEPTO=@COD_CONCEPTO;";
			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			oLista.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

			try
			{
				dt = InterfaceSQL.EjecutarConsultaSQL(sEntrada, oLista);
			}
			catch (Exception ex) { throw new Exception(_sOrigenError + ex.Message); }

			if (dt.Rows.Count==0) return false;
			else return true;
		}

		/// <summary>
		/// Gives the highest COD_CONCEPTO within one aggregation only, so each aggregation numbers
		/// its own concepts. Codes 1, 2 and 5 return 5, and an aggregation with no concepts returns
		/// 0 through the empty NULL string.
		/// </summary>
		public int RecuperaId(int COD_SERV_AGREGACION)
		{
			String sEntrada;
			DataTable dt;
			ListaParamsProc oLista = new ListaParamsProc();

			oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			oLista.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
			sEntrada = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_AGREGACION_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION";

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

	}
}
