//************************************************************************************************************
//* CAPA DE NEGOCIO: Funciones de consulta de la tabla "VEHICULO_INCIDENCIA".								 *
//* ARCHIVO: ConsultaVehiculoIncidencia.cs.																	 *
//* DESCRIPCIÓN: Consultas de la información en la base de datos relativas a las fichas de vehiculo.		 *
//* ORIGEN DE DATOS: Desarrollador.																			 *
//* INFORMACIÓN ADICIONAL: Última modificación 31/07/2014.													 *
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
	///	Clase que contiene las distintas funciones de consulta para los registros de la tabla "VEHICULO_INCIDENCIA".
	/// </summary>	
	public class ConsultaVehiculoIncidencia
	{
		#region Variables

		private string _sOrigenError;	// Origen del error: ¿clase?;¿método?;¿Conexión?.

		#endregion

		#region Constructores

		/// <summary>
		///Constructor.
		/// </summary>
		public ConsultaVehiculoIncidencia()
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
			// The full type name is prefixed, with no separator, to the message of every exception
			// rethrown by this class. For example, "Capa_Negocio.ConsultaVehiculoIncidencia" is
			// followed directly by the SQL error text.
			_sOrigenError = this.GetType().ToString();		// Origen del error: ¿clase?;¿método?;¿Conexión?.
		}

		#endregion

		#region Métodos Públicos

		/// <summary>
		/// Consulta de la grid.
		/// </summary>
		/// <returns>Devuelve un DataTable con los valores:</returns>
		public DataTable ConsultaGrid(int CodVehiculo)
		{
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
			{
				Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

				// The inner join drops incidents whose type has no row for the same company. Rows
				// come newest first and carry only date, type description, notes and code.
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL("SELECT I.FECHA, T.DESCRIPCION, I.OBSERVACIONES, I.COD_VEHICULO_INCIDENCIA" +
															" FROM VEHICULO_INCIDENCIA I" +
															" JOIN VEHICULO_INCIDENCIA_TIPO T ON (I.ID_COMPANY=T.ID_COMPANY AND I.COD_VEHICULO_INCIDENCIA_TIPO=T.COD_VEHICULO_INCIDENCIA_TIPO)" +
															" WHERE I.ID_COMPANY = @ID_COMPANY AND T.ID_COMPANY = @ID_COMPANY" +
															" AND I.COD_VEHICULO=@COD_VEHICULO ORDER BY I.FECHA DESC", Parametros);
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
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Devuelve un DataTable con las columnas de la tabla y sus valores.</returns>
		public DataTable ConsultaFicha(int CodVehiculo, int CodIncidencia)
		{
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
			{
				Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				Parametros.Add("COD_VEHICULO_INCIDENCIA", SqlDbType.Int, CodIncidencia);
				Parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

				// Matches on company, incident and vehicle, and returns an empty table when
				// nothing matches.
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_INCIDENCIA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO_INCIDENCIA=@COD_VEHICULO_INCIDENCIA AND COD_VEHICULO=@COD_VEHICULO" ,
                                                            Parametros);
			}
			catch (Exception ex)
			{
				throw new Exception (_sOrigenError + ex.Message);
			}

			return dtConsulta;
		}

		/// <summary>
		/// Carga la lista de registros en la grid.
		/// </summary>
		/// <returns>Devuelve una lista con los datos (o ninguno).</returns>
		public List<VehiculoIncidencia> CargarGrid(int CodVehiculo)
		{
			VehiculoIncidencia Entidad;
			List<VehiculoIncidencia> ListaEntidades = new List<VehiculoIncidencia>();
			
			// Cargamos los datos de las filas
            foreach (DataRow dr in ConsultaGrid(CodVehiculo).Rows)
			{
				// A new entity is made for each row, so values from one row never carry into the
				// next. DESCRIPCION from the grid query is not mapped to any field.
				Entidad=new VehiculoIncidencia();
				Entidad.LlenaDatos(dr);
				ListaEntidades.Add(Entidad);
			}

			return ListaEntidades;
		}

		/// <summary>
		/// Carga una ficha.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Devuelve una lista con los datos (o ninguno).</returns>
		public VehiculoIncidencia CargarFicha(int CodVehiculo, int CodIncidencia)
		{
			// With no matching row the result is a default entity (codes 0, dates MinValue), never
			// null. With several rows, the last one wins.
			VehiculoIncidencia Entidad = new VehiculoIncidencia();
            foreach (DataRow dr in ConsultaFicha(CodVehiculo, CodIncidencia).Rows)
            {
                Entidad.LlenaDatos(dr);
            }

			return Entidad;
		}

		/// <summary>
		/// Consulta si existe un registro en determinada tabla.
		/// </summary>
		/// <returns>Devuelve un valor que indica si existe o no el registro.</returns>
		public bool Existe(int iKey)
		{
			string sCommand;
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();

            // The match is on incident code only, not vehicle, so this is true if any vehicle of
            // the company uses the code.
            sCommand="SELECT COD_VEHICULO_INCIDENCIA FROM VEHICULO_INCIDENCIA WHERE" +
					" ID_COMPANY = @ID_COMPANY" +
					" AND COD_VEHICULO_INCIDENCIA=@COD_VEHICULO_INCIDENCIA;";
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO_INCIDENCIA", SqlDbType.Int, iKey);
			try
			{
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL(sCommand, Parametros);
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
	
		/// <summary>
		/// Recupera el siguiente numero de registro a dar de alta
		/// </summary>
		/// <returns>Devuelve el siguiente número a insertar.</returns>
		public int RecuperaId(int CodVehiculo)
		{		
			string sCommand;
			DataTable dtConsulta;
            ListaParamsProc Parametros = new ListaParamsProc();
			Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

			// MAX is taken per vehicle: codes 1, 2 and 5 give 5. The method returns that highest
			// code, not the next one.
			sCommand="SELECT MAX(COD_VEHICULO_INCIDENCIA) AS MAX_REG FROM VEHICULO_INCIDENCIA WHERE ID_COMPANY=@ID_COMPANY" +
					" AND COD_VEHICULO=@COD_VEHICULO;";

			try
			{
				dtConsulta=InterfaceSQL.EjecutarConsultaSQL(sCommand, Parametros);
			}
			catch (Exception ex)
			{
				throw new Exception (_sOrigenError + ex.Message);
			}

			// Recorremos las filas recuperadas
			foreach (DataRow dr in dtConsulta.Rows)
			{
				// MAX always yields exactly one row, which is NULL when the vehicle has no
				// incidents. NULL gives empty text and so returns 0.
				string sResult=dr["MAX_REG"].ToString();
				if (sResult==string.Empty) return 0; else return Convert.ToInt32(sResult);
			}

			// Error en consulta
			return 0;
		}

		#endregion
	}
}
