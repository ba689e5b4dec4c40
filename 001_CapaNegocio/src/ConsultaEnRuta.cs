using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	/// <summary>
	/// Descripción breve de Consulta.
	/// </summary>
	public class ConsultaEnRuta
	{
		private string _sOrigenError;
		/// <summary>
		/// Inicializar todas las variables necesarias para la clase
		/// </summary>
		public ConsultaEnRuta()
		{
			Init();
		}

		private void Init()
		{
			// Type name used as a prefix on rethrown messages. The new exception carries only the
			// message, not the original type or stack.
			_sOrigenError = this.GetType().ToString();
		}
		/// <summary>
		/// Consulta todas los registros de la Empresa, usado para el grid
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable oTabla;
			ListaParamsProc oPars = new ListaParamsProc();
 			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			try
			{
                // Only rows of the current company are returned.
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENRUTA WHERE ID_COMPANY=@ID_COMPANY", oPars);
			}
			catch (Exception e)
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return oTabla;
		}
		/// <summary>
		/// Consulta el registro desde la clave primaria para llenar los datos en la ficha
		/// </summary>
		public DataTable ConsultaFicha(int COD_ENRUTA)
		{
			DataTable oTabla;
			ListaParamsProc oPars = new ListaParamsProc();
			try 
			{
				oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				oPars.Add("COD_ENRUTA",SqlDbType.Int, COD_ENRUTA);
            oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENRUTA WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA;", oPars);
			}
			catch (Exception e) 
			{
				throw new Exception(_sOrigenError + e.Message);
			}
			return oTabla;
		}

		/// <summary>
		/// Recupera un registro de la base de datos con los datos insertados en la clase
		/// </summary>
		public EnRuta CargarFicha(int COD_ENRUTA)
		{
			// When no row matches, the object comes back with Init defaults and code 0, not null;
			// Existe tells the two cases apart.
			EnRuta oEnRuta = new EnRuta();
			foreach (DataRow oRow in ConsultaFicha(COD_ENRUTA).Rows)
			{
				oEnRuta.LlenaDatos(oRow);
			}
			return oEnRuta;
		}

		/// <summary>
		/// Existe el codigo
		/// </summary>
		public bool Existe(int COD_ENRUTA)
		{
			string sqlComm;
			ListaParamsProc oPars = new ListaParamsProc();
			DataTable oTabla;
			sqlComm = "SELECT ID_COMPANY FROM ENRUTA WHERE ID_COMPANY=@ID_COMPANY AND COD_ENRUTA=@COD_ENRUTA;";
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			oPars.Add("COD_ENRUTA", SqlDbType.Int, COD_ENRUTA );
			try
			{
				oTabla = InterfaceSQL.EjecutarConsultaSQL(sqlComm, oPars);
			}
			catch(Exception e)
			{
				throw new Exception (_sOrigenError + e.Message);
			}
			if (oTabla.Rows.Count == 0) return false; else return true;
		}
		/// <summary>
		/// Para obtener un id auxiliar
		/// </summary>
		public int RecuperaId()
		{
			// Returns the highest COD_ENRUTA for the company, or 0 when it has none, because MAX
			// yields NULL and that reads as an empty string. The next free code is this plus 1.
			string sqlComm;
			DataTable oTabla;
			ListaParamsProc oPars = new ListaParamsProc();
			oPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			sqlComm = "SELECT MAX(COD_ENRUTA) AS MAX_REG FROM ENRUTA WHERE ID_COMPANY=@ID_COMPANY";
			try
			{
				oTabla = InterfaceSQL.EjecutarConsultaSQL(sqlComm, oPars);
			} 
			catch(Exception e)
			{
				throw new Exception (_sOrigenError + e.Message);
			}
			foreach (DataRow oRow in oTabla.Rows)
			{
				string MAXREG = oRow["MAX_REG"].ToString();
				if (MAXREG == string.Empty) return 0;
				return Convert.ToInt32(MAXREG);
			}
			return 0;
		}
	}
}
