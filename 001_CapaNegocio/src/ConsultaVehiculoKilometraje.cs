//************************************************************************************************************
//* CAPA DE NEGOCIO: Funciones de consulta de la tabla "VEHICULO_KILOMETRAJE".								*
//* ARCHIVO: ConsultaVehiculoKilometraje.cs																	*
//* DESCRIPCIÓN: Consultas de la información en la base de datos relativas a las fichas de vehiculo.		*
//* ORIGEN DE DATOS: Desarrollador.																			*
//* INFORMACIÓN ADICIONAL: Última modificación 21/10/2014.													*
//************************************************************************************************************

#region Using
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


#endregion

namespace Capa_Negocio
{
	/// <summary>
	///	Clase que contiene las distintas funciones de consulta para los registros de la tabla "VEHICULO_KILOMETRAJE".
	/// </summary>	
	public class ConsultaVehiculoKilometraje
	{
		#region Variables

		private string _sOrigenError;	// Origen del error: ¿clase?;¿método?;¿Conexión?.

		#endregion

		#region Constructores

		/// <summary>
		///Constructor.
		/// </summary>
		public ConsultaVehiculoKilometraje()
		{
			Init();
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Inicializar el objeto.
		/// </summary>
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();		// Origen del error: ¿clase?;¿método?;¿Conexión?.
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Consulta de la grid.
		/// </summary>
		/// <returns>Devuelve un DataTable con los valores:</returns>
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
		{
			DataTable dtConsulta;
			ListaParamsProc Parametros = new ListaParamsProc();

			try
			{
				// {FILTROS}, {ORDER} and {ORDERDIR} are text placeholders replaced below. Only
				// fixed strings chosen in code go into them, while caller values travel as
				// parameters. OFFSET/FETCH requires the ORDER BY.
				string SQL = "SELECT VK.COD_VEHICULO, VK.FECHA_HORA, VK.KMS, VK.ORIGEN, V.MATRICULA " +
						" FROM VEHICULO_KILOMETRAJE VK " +
						" JOIN VEHICULO V ON(VK.ID_COMPANY = V.ID_COMPANY AND VK.COD_VEHICULO = V.COD_VEHICULO) " +
						" WHERE VK.ID_COMPANY = @ID_COMPANY " +
						"{FILTROS} " +
						" ORDER BY {ORDER} {ORDERDIR} " +
						" OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY";

				Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				// OFFSET is the number of rows skipped and NUMREGISTROS is the page size. For
				// example, page 3 of 20 rows is OFFSET 40 with NUMREGISTROS 20. SQL Server rejects
				// a negative OFFSET or a page size below 1.
				Parametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
				Parametros.Add("OFFSET", SqlDbType.Int, OFFSET);

				string SQLFiltros = string.Empty;
				// Filtros may be null. Only the keys COD_VEHICULO and ORIGEN are used, and any
				// other key is ignored. A COD_VEHICULO value that Convert.ToInt32 cannot read
				// throws and is rethrown with the class prefix.
				if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
				{
					Parametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
					SQLFiltros += " AND VK.COD_VEHICULO = @COD_VEHICULO "; 
				}
				if (Filtros != null && Filtros.ContainsKey("ORIGEN"))
				{
					Parametros.Add("ORIGEN", SqlDbType.VarChar, Convert.ToString(Filtros["ORIGEN"]));
					SQLFiltros += " AND VK.ORIGEN = @ORIGEN ";
				}

				SQL = SQL.Replace("{FILTROS}", SQLFiltros);

				// Any ORDER other than the four names below, including null, sorts by vehicle
				// code.
				string SQLORDER = "COD_VEHICULO";
				if (ORDERDIR == string.Empty) ORDERDIR = "ASC";
				// Null, empty, or anything but "desc" (in any case and with any surrounding
				// spaces) becomes ASC.
				ORDERDIR = (ORDERDIR != null && ORDERDIR.Trim().ToUpper() == "DESC") ? "DESC" : "ASC";
				if (ORDER == "COD_VEHICULO") SQLORDER = "VK.COD_VEHICULO";
				else if (ORDER == "MATRICULA") SQLORDER = "V.MATRICULA";
				else if (ORDER == "FECHA_HORA") SQLORDER = "VK.FECHA_HORA";
				else if (ORDER == "ORIGEN") SQLORDER = "VK.ORIGEN";

				SQL = SQL.Replace("{ORDER}", SQLORDER);
				SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);

				dtConsulta = InterfaceSQL.EjecutarConsultaSQL(SQL, Parametros, null, Globals.sqlConn, false);
			}
			catch (Exception ex)
			{
				throw new Exception (_sOrigenError + ex.Message);
			}

			return dtConsulta;
		}


		/// <summary>
		/// Consulta la ficha
		/// </summary> 
		/// <param name="COD_VEHICULO">Código con el que se accederá a VEHICULO_KILOMETRAJE.</param>
		/// <returns>Devuelve un DataTable con las columnas de la tabla y sus valores.</returns>
		public DataTable ConsultaFicha(int COD_VEHICULO)
		{
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
			{
				Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
				
				// Every reading of the vehicle is returned, in no stated order.
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_KILOMETRAJE WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;" ,
															Parametros, null, Globals.sqlConn, false);
			}
			catch (Exception ex)
			{
				throw new Exception (_sOrigenError + ex.Message);
			}

			return dtConsulta;
		}


		/// <summary>
		/// Carga una ficha.
		/// </summary>
		/// <param name="COD_VEHICULO">Código con el que se accederá a VEHICULO_KILOMETRAJE.</param>
		/// <returns>Devuelve una lista con los datos (o ninguno).</returns>
		public VehiculoKilometraje CargarFicha(int COD_VEHICULO)
		{
			// Each row overwrites the previous one, so the entity holds whichever row the query
			// returned last. With no rows it keeps the defaults and is never null.
			VehiculoKilometraje Entidad=new VehiculoKilometraje();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO).Rows)
            {
                Entidad.LlenaDatos(dr);
            }

			return Entidad;
		}

		/// <summary>
		/// Consulta si existe un registro en determinada tabla.
		/// </summary>
		/// <returns>Devuelve un valor que indica si existe o no el registro.</returns>
		public bool Existe(int COD_VEHICULO)
		{
			string sCommand;
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            // True when the vehicle has at least one reading in the company.
            sCommand="SELECT KMS NUM FROM VEHICULO_KILOMETRAJE WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO;";

			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			
			try
			{
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL(sCommand, Parametros, null, Globals.sqlConn, false);
			}
			catch (Exception ex)
			{
				throw new Exception (_sOrigenError + ex.Message);
			}

			if (dtConsulta.Rows.Count==0)  
				return false;
			else  
				return true;
		}
		#endregion
	}
}
