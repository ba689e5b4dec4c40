using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	/// <summary>
	/// Read queries for VEHICULO_ALARMA, always limited to the current company. On failure the
	/// exception is rethrown with the full type name placed before the message.
	/// </summary>
	public class ConsultaVehiculoAlarma
	{
		#region Atributos
		string _sOrigenError;
		#endregion

		#region Propiedades
		#endregion

		#region Constructores
		public ConsultaVehiculoAlarma()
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
		/// Retorna las alarmas del vehículo, de la más reciente a la más antigua.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaGrid(int CodVehiculo)
		{
			DataTable dtbResultado;
			ListaParamsProc arrParams = new ListaParamsProc();

			try
			{
                arrParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
				arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                

				// COD_VEHICULO is not selected, so objects built from these rows keep COD_VEHICULO
				// at 0. Set it before calling Update or Delete on them.
				dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_ALARMA ,DESCRIPCION,FECHA,ESTADO FROM VEHICULO_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO ORDER BY FECHA DESC", arrParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtbResultado;
		}

		/// <summary>
		/// Retorna la alarma seleccionada.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <param name="CodAlarma">Código de la alarma.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaFicha(int CodVehiculo, int CodAlarma)
		{
			DataTable dtbResultado;
			ListaParamsProc arrParams = new ListaParamsProc();

			try
			{
				arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				arrParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
				arrParams.Add("ID_ALARMA", SqlDbType.Int, CodAlarma);

				// As in ConsultaGrid, COD_VEHICULO is not among the returned columns.
				dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_ALARMA ,DESCRIPCION,FECHA,ESTADO FROM VEHICULO_ALARMA WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_ALARMA=@ID_ALARMA", arrParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtbResultado;
		}

		/// <summary>
		/// Retorna la lista de alarmas del vehículo.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <returns>Lista de alarmas.</returns>
		public List<VehiculoAlarma> CargarGrid(int CodVehiculo)
		{
			VehiculoAlarma oCurso;
			List<VehiculoAlarma> arrCursos = new List<VehiculoAlarma>();

			foreach(DataRow dr in ConsultaGrid(CodVehiculo).Rows)
			{
				oCurso = new VehiculoAlarma();
				oCurso.LlenaDatos(dr);
				arrCursos.Add(oCurso);
			}

			return arrCursos;
		}

		/// <summary>
		/// Retorna la alarma seleccionada.
		/// </summary>
		/// <param name="CodVehiculo">Código del vehículo.</param>
		/// <param name="CodAlarma">Código de la alarma.</param>
		/// <returns>Alarma cargada.</returns>
        public VehiculoAlarma CargarFicha(int CodVehiculo, int CodAlarma)
		{
			// If no row matches, the object keeps its defaults, with ID_ALARMA 0. LlenaDatos runs
			// once per row, so if several rows match, the last one wins.
			VehiculoAlarma oCurso = new VehiculoAlarma();
			foreach (DataRow dr in ConsultaFicha(CodVehiculo, CodAlarma).Rows)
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

			// Only the vehicle is checked. The result is true when it has at least one alarm.
			SQL = "SELECT COD_VEHICULO FROM VEHICULO_ALARMA " + "WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
			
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
        /// Recupera el último ID de alarma del vehículo.
        /// </summary>
        /// <returns>Último ID, o 0 si no hay ninguno.</returns>
        public int RecuperaId(int CodVehiculo)
        {
            string SQL;
            DataTable dtbDatos;
            ListaParamsProc _Params = new ListaParamsProc();

            _Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);

            // MAX over no rows still returns one row holding NULL, and ToString turns that into an
            // empty string. That case returns 0, so Insert numbers the first alarm 1.
            SQL = "SELECT MAX(ID_ALARMA) AS MAX_REG FROM VEHICULO_ALARMA WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";

            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, _Params);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtbDatos.Rows)
            {
                String MaxReg = dr["MAX_REG"].ToString();
                if (MaxReg == String.Empty)
                    return 0;
                return System.Convert.ToInt32(MaxReg);
            }

            // Reached only if the query returns no row at all.
            return 0;
        }

		#endregion
	}
}
