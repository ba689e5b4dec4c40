/*
 * Reads vehicle characteristics for the current company (Globals.ID_COMPANY) from
 * VEHICULO_CARACTERISTICA and its master table, VEHICULO_CARACTERISTICA_MAESTRO. Each query method
 * adds an ID_COMPANY parameter and runs through InterfaceSQL.EjecutarConsultaSQL. If that call
 * fails, the method throws a new Exception whose message is the type name followed by the original
 * message. CargarGrid and CargarFicha build on ConsultaGrid(int) and ConsultaFicha, turning each
 * DataRow into a VehiculoCaracteristica through its LlenaDatos. Apart from the error prefix set at
 * construction, no state is kept between calls.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	public class ConsultaVehiculoCaracteristica
	{
		#region Atributos
		/// <summary>
		/// Holds the full type name, which Init sets once. It is prefixed to the message of every
		/// exception this class rethrows.
		/// </summary>
		string _sOrigenError;
		#endregion

		#region Propiedades
		#endregion

		#region Constructores
		public ConsultaVehiculoCaracteristica()
		{
			Init();
		}
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}
		#endregion

		#region Métodos Públicos
		/// <summary>
		/// Retorna las características del maestro indicando si el vehículo las tiene.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaGrid(int CodVehiculo)
		{
			DataTable dtbResultado = new DataTable();
			ListaParamsProc arrParams = new ListaParamsProc();

            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            try
			{
                // The correlated subquery counts this vehicle's rows for each master
                // characteristic, so each master row appears exactly once. NUM is 0 if the vehicle
                // lacks the characteristic and 1 or more if it has it. For example, with master
                // rows A and B and a vehicle that has only B, the result is A with NUM 0 and B
                // with NUM 1, sorted by DESCRIPCION.
                string SQL = "SELECT VCM.COD_CARACTERISTICA, VCM.DESCRIPCION, " +
                        "( " +
                        "	SELECT COUNT(*) FROM VEHICULO_CARACTERISTICA VC " +
                        "	WHERE VC.ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND VCM.COD_CARACTERISTICA=VC.COD_CARACTERISTICA " +
                        ") AS NUM " +
                        "FROM VEHICULO_CARACTERISTICA_MAESTRO VCM WHERE ID_COMPANY=@ID_COMPANY ORDER BY DESCRIPCION ASC ";


				dtbResultado = InterfaceSQL.EjecutarConsultaSQL(SQL, arrParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtbResultado;
		}

        /// <summary>
        /// Retorna el maestro de características.
        /// </summary>
        /// <returns>Tabla de datos.</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dtbResultado;
            ListaParamsProc arrParams = new ListaParamsProc();

            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // Returns the whole master table for the company, with no vehicle filter and no
                // ORDER BY.
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CARACTERISTICA_MAESTRO  WHERE ID_COMPANY=@ID_COMPANY", arrParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtbResultado;
        }

		/// <summary>
		/// Retorna las características del vehículo seleccionado.
		/// </summary>
		/// <param name="iKey">Código del vehículo.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaFicha(int iKey)
		{
			DataTable dtbResultado;
			ListaParamsProc arrParams = new ListaParamsProc();

			try
			{
				arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				arrParams.Add("COD_VEHICULO", SqlDbType.Int, iKey);

				// A vehicle can have several characteristics, so this can return many rows. It
				// returns none if the vehicle has no characteristics.
				dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CARACTERISTICA WHERE ID_COMPANY = @ID_COMPANY AND  COD_VEHICULO=@COD_VEHICULO", arrParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtbResultado;
		}

		/// <summary>
		/// Retorna la lista de características del maestro para el vehículo.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Lista de características.</returns>
		public List<VehiculoCaracteristica> CargarGrid(int CodVehiculo)
		{
			VehiculoCaracteristica oCurso;
			List<VehiculoCaracteristica> arrCursos = new List<VehiculoCaracteristica>();

			// The rows come from the master query, which has no COD_VEHICULO column. LlenaDatos
			// also ignores DESCRIPCION and NUM. So each object gets only COD_CARACTERISTICA, and
			// COD_VEHICULO stays at 0 from Init.
			foreach(DataRow dr in ConsultaGrid(CodVehiculo).Rows)
			{
				oCurso = new VehiculoCaracteristica();
				oCurso.LlenaDatos(dr);
				arrCursos.Add(oCurso);
			}

			return arrCursos;
		}

		/// <summary>
		/// Retorna la característica del vehículo seleccionado.
		/// </summary>
		/// <param name="iKey">Código del vehículo.</param>
		/// <returns>Característica cargada.</returns>
		public VehiculoCaracteristica CargarFicha(int iKey)
		{
			VehiculoCaracteristica oCurso = new VehiculoCaracteristica();
			// Each row overwrites the same object, so with several characteristics the result
			// holds the last row's values. With no rows, it keeps the zeros set by Init.
			foreach (DataRow dr in ConsultaFicha(iKey).Rows)
			{
				oCurso.LlenaDatos(dr);
			}

			return oCurso;
		}
		/// <summary>
		/// Comprueba si la clave consultada existe en la Base de Datos.
		/// </summary>
		/// <returns>True/False.</returns>
		public bool Existe(int iKey)
		{
			string SQL;
			DataTable dtbDatos;
			ListaParamsProc _Params = new ListaParamsProc();

			// Returns true as soon as the vehicle has at least one characteristic; which one does
			// not matter.
			SQL = "SELECT COD_VEHICULO FROM VEHICULO_CARACTERISTICA " + "WHERE ID_COMPANY = @ID_COMPANY AND  COD_VEHICULO=@COD_VEHICULO;";
			
			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			_Params.Add("COD_VEHICULO",SqlDbType.Int, iKey);
	        
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, _Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

			if(dtbDatos.Rows.Count==0)
			   return false;
			return true;
		}

		/// <summary>
		/// Comprueba si el vehículo tiene asignada la característica en la Base de Datos.
		/// </summary>
		/// <returns>True/False.</returns>
		public bool ExisteRelacion(int CodVehiculo, int CodCaracteristica)
		{
			string SQL;
			DataTable dtbDatos;
			ListaParamsProc _Params = new ListaParamsProc();

			// Checks one exact vehicle–characteristic pair. ExisteRelacion(4, 9) is false if
			// vehicle 4 has characteristics but not 9.
			SQL = "SELECT COD_VEHICULO, COD_CARACTERISTICA FROM VEHICULO_CARACTERISTICA " + "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_CARACTERISTICA = @COD_CARACTERISTICA";
			
			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            _Params.Add("COD_CARACTERISTICA", SqlDbType.Int, CodCaracteristica);
	        
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, _Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

			if(dtbDatos.Rows.Count==0)
			   return false;
			return true;
		}

        /// <summary>
        /// Recupera el último ID
        /// </summary>
        public int RecuperaId()
        {
            string SQL;
            DataTable dtbDatos;
            ListaParamsProc _Params = new ListaParamsProc();
            _Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // Takes the highest COD_VEHICULO across all of the company's characteristic rows, not
            // the highest characteristic code. For example, rows for vehicles 3 and 7 give 7.
            SQL = "SELECT MAX(COD_VEHICULO) AS MAX_REG FROM VEHICULO_CARACTERISTICA WHERE ID_COMPANY=@ID_COMPANY;";
            
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, _Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // With no matching rows, MAX still returns one row whose value is NULL. Its ToString
            // is empty, so the method returns 0. Only the first row is read, and the final return
            // covers a table with no rows.
            foreach (DataRow dr in dtbDatos.Rows)
            {
                String MaxReg = dr["MAX_REG"].ToString();
                if (MaxReg == String.Empty)
                    return 0;
                return System.Convert.ToInt32(MaxReg);
            }

            return 0;
        }

		#endregion
	}
}
