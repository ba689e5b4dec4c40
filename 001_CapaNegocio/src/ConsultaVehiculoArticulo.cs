using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
	/// <summary>
	/// Read queries for VEHICULO_ARTICULO, always limited to the current company. Most failures are
	/// rethrown with the full type name placed before the message.
	/// </summary>
	public class ConsultaVehiculoArticulo
	{
		#region Atributos
		string _sOrigenError;
		#endregion

		#region Propiedades
		#endregion

		#region Constructores
		public ConsultaVehiculoArticulo()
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
		/// Retorna los artículos de vehículos según los filtros.
		/// </summary>
		/// <param name="Filtros">Diccionario clave-valor de filtros.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
		{
            // Sorts by vehicle in ascending order.
            return ConsultaGrid(Filtros, "COD_VEHICULO", "ASC", 0, Int32.MaxValue);
		}

		/// <summary>
		/// Retorna los artículos de vehículos según los filtros y el orden indicados.
		/// </summary>
		/// <param name="Filtros">Diccionario clave-valor de filtros.</param>
		/// <param name="ORDER">campo ORDER BY.</param>
        /// <param name="ORDERDIR">Dirección ASC o DESC ORDER BY.</param>
		/// <returns>Tabla de datos.</returns>
		public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
		{
			DataTable dtbResultado = new DataTable();
			ListaParamsProc arrParams = new ListaParamsProc();
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

			// The placeholders {FILTROS}, {ORDER} and {ORDERDIR} are replaced below. Filter values
			// are passed as parameters, and only fixed text is written into the SQL.
			string SQL = "SELECT VA.*, TA.DESCRIPCION ARTICULO, TA.REFERENCIA FROM VEHICULO_ARTICULO VA JOIN TALLER_ARTICULO TA ON(VA.ID_COMPANY = TA.ID_COMPANY AND VA.COD_ARTICULO = TA.COD_ARTICULO) WHERE VA.ID_COMPANY=@ID_COMPANY {FILTROS} " +
                "ORDER BY {ORDER} {ORDERDIR};";

			string _sFiltros = string.Empty;

            // Each recognised key adds one AND clause. Any other key is ignored, and a null
            // dictionary applies no filter. Values must pass Convert.ToInt32, for example 12 or
            // "12".
            if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
            {
                arrParams.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                _sFiltros = _sFiltros + " AND VA.COD_VEHICULO = @COD_VEHICULO ";
            }

            if (Filtros != null && Filtros.ContainsKey("COD_ARTICULO"))
            {
                arrParams.Add("COD_ARTICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ARTICULO"]));
                _sFiltros = _sFiltros + " AND VA.COD_ARTICULO = @COD_ARTICULO ";
            }

            // The ORDER text itself never reaches the SQL. Only "COD_VEHICULO" is recognised, and
            // any other value also sorts by VA.COD_VEHICULO.
            string _sOrder = "VA.COD_VEHICULO";

            // The comparison ignores case, so "Desc" becomes DESC. Anything else, including null
            // or "down", becomes ASC.
            if (String.Equals(ORDERDIR, "DESC", StringComparison.OrdinalIgnoreCase)) ORDERDIR = "DESC";
            else ORDERDIR = "ASC";

            if (ORDER == "COD_VEHICULO")
                _sOrder = "VA.COD_VEHICULO";

            SQL = SQL.Replace("{ORDER}", _sOrder);
            SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);
            SQL = SQL.Replace("{FILTROS}", _sFiltros);

            try
			{
				dtbResultado = InterfaceSQL.EjecutarConsultaSQL(SQL, arrParams);
			}
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
			return dtbResultado;
		}

		/// <summary>
		/// Retorna el artículo seleccionado del vehículo.
		/// </summary>
		/// <param name="COD_VEHICULO">Código del vehículo.</param>
		/// <param name="COD_ARTICULO">Código del artículo.</param>
		/// <returns>Tabla de datos.</returns>
        public DataTable ConsultaFicha(int COD_VEHICULO, int COD_ARTICULO)
		{
			DataTable dtbResultado;
			ListaParamsProc arrParams = new ListaParamsProc();

			try
			{
                arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                arrParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

                // SELECT * returns only the VEHICULO_ARTICULO columns, without the ARTICULO and
                // REFERENCIA columns that ConsultaGrid joins in.
                dtbResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;", arrParams);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}

			return dtbResultado;
		}

		/// <summary>
		/// Retorna el artículo seleccionado del vehículo.
		/// </summary>
		/// <param name="COD_VEHICULO">Código del vehículo.</param>
		/// <param name="COD_ARTICULO">Código del artículo.</param>
		/// <returns>Artículo cargado.</returns>
        public VehiculoArticulo CargarFicha(int COD_VEHICULO, int COD_ARTICULO)
		{
            // If no row matches, the object keeps its defaults, with both codes 0.
            VehiculoArticulo oCurso = new VehiculoArticulo();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO, COD_ARTICULO).Rows)
			{
				oCurso.LlenaDatos(dr);
			}

			return oCurso;
		}
		/// <summary>
		/// Comprueba si la clave consultada existe en la Base de Datos.
		/// </summary>
		/// <returns>True/False.</returns>
		public bool Existe(int COD_VEHICULO, int COD_ARTICULO)
		{
			string SQL;
			DataTable dtbDatos;
			ListaParamsProc _Params = new ListaParamsProc();

			SQL = "SELECT ID_COMPANY FROM VEHICULO_ARTICULO " + "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND COD_ARTICULO=@COD_ARTICULO;";
			
			_Params.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _Params.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            _Params.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
	        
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
		#endregion

	}
}
