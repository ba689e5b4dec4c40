/*
 * Entity for one GALLANEX_EQUIPOS row, identified by company, MAC and PC name, with a description,
 * a validated flag, a validation key and a version string. Insert, Update and Delete each send one
 * parameterized command through InterfaceSQL.EjecutarComandoSQL and return its integer result.
 * They take the company from the object's own ID_COMPANY property rather than from Globals.
 * UpdateVolcano only sets the flag for a given MAC and uses another overload that receives
 * Globals.sqlConn. LlenaDatos loads the properties from a DataRow and skips absent or empty
 * columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

//CAPA DE DATOS PROPIA
namespace Capa_Negocio
{
    /// Variables y propiedades de la entidad EQUIPOS del modelo de objetos del problema
	public class GALLANEX_Equipos
    {
		#region Variables
		private string _sOrigenError;
		int _ID_COMPANY;
		string _MAC;
		string _NOMBRE_PC;
		string _DESCRIPCION;
		bool _VALIDADO;
        string _CLAVE_VALIDACION;
        string _VERSION;
		#endregion
        
		#region Propiedades

		public int ID_COMPANY
		{
			get { return _ID_COMPANY; }
			set { _ID_COMPANY = value; }
		}

		public string MAC
		{
			get { return _MAC; }
			set { _MAC = value; }
		}

		public string NOMBRE_PC
		{
			get { return _NOMBRE_PC; }
			set { _NOMBRE_PC = value; }
		}

		public string DESCRIPCION
		{
			get { return _DESCRIPCION; }
			set { _DESCRIPCION = value; }
		}

		public bool VALIDADO
		{
			get { return _VALIDADO; }
			set { _VALIDADO = value; }
		}

        public string CLAVE_VALIDACION
        {
            get { return _CLAVE_VALIDACION; }
            set { _CLAVE_VALIDACION = value; }
        }

        public string VERSION
        {
            get { return _VERSION; }
            set { _VERSION = value; }
        }
        #endregion

        #region Funciones
		/// <summary>
        /// Función Consructora
        /// </summary>
		public GALLANEX_Equipos()
		{
			Init();
		}												
		/// <summary>
        /// Función que inicializa las variables
        /// </summary>
		private void Init()
		{						
			// VALIDADO starts false, so an object inserted without setting it is stored as not
			// validated.
			_ID_COMPANY = 0;
			_MAC = string.Empty; 
			_NOMBRE_PC = string.Empty; 
			_DESCRIPCION = string.Empty; 
			_VALIDADO = false;
            _CLAVE_VALIDACION = string.Empty;
            _VERSION = string.Empty;
        }
        /// <summary>
        /// Inserta un nuevo registro
        /// </summary>                
		public int Insert()
		{
			string sComando;
			int iResultado;
			ListaParamsProc _ListaParams = new ListaParamsProc();

			// SERIAL_HD has no property in this class and is written from a fixed literal in the
			// SQL text, not from a parameter.
			sComando = "INSERT INTO GALLANEX_EQUIPOS(ID_COMPANY, MAC, NOMBRE_PC, SERIAL_HD, DESCRIPCION, VALIDADO, CLAVE_VALIDACION, VERSION) VALUES(@ID_COMPANY, @MAC, @NOMBRE_PC, '', @DESCRIPCION, @VALIDADO, @CLAVE_VALIDACION, @VERSION);";
			// The caller must set ID_COMPANY on the object. Left at its Init value of 0, the row
			// is written under company 0.
			_ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, ID_COMPANY);
			_ListaParams.Add("MAC", System.Data.SqlDbType.VarChar, MAC);
			_ListaParams.Add("NOMBRE_PC", System.Data.SqlDbType.VarChar, NOMBRE_PC);
			_ListaParams.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
			_ListaParams.Add("VALIDADO", System.Data.SqlDbType.Bit, VALIDADO);
            _ListaParams.Add("CLAVE_VALIDACION", System.Data.SqlDbType.VarChar, CLAVE_VALIDACION);
            _ListaParams.Add("VERSION", System.Data.SqlDbType.VarChar, VERSION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

			return iResultado;
		}

		/// <summary>
        /// Actualiza el registro seleccionado
        /// </summary>                
		public int Update()
		{
			string sComando;
			int iResultado;
			ListaParamsProc _ListaParams = new ListaParamsProc();
			
			// ID_COMPANY, MAC and NOMBRE_PC are both set and matched to the same values, so they
			// form the key and stay unchanged. Only DESCRIPCION, VALIDADO, CLAVE_VALIDACION and
			// VERSION change. Renaming a PC takes a Delete and an Insert.
			sComando = "UPDATE GALLANEX_EQUIPOS SET ID_COMPANY = @ID_COMPANY, MAC = @MAC, NOMBRE_PC = @NOMBRE_PC, DESCRIPCION = @DESCRIPCION, VALIDADO = @VALIDADO, CLAVE_VALIDACION = @CLAVE_VALIDACION, VERSION = @VERSION WHERE ID_COMPANY = @ID_COMPANY AND MAC = @MAC AND NOMBRE_PC = @NOMBRE_PC;";
			_ListaParams.Add("ID_COMPANY",System.Data.SqlDbType.Int, ID_COMPANY);
			_ListaParams.Add("MAC",System.Data.SqlDbType.VarChar, MAC);
			_ListaParams.Add("NOMBRE_PC",System.Data.SqlDbType.VarChar, NOMBRE_PC);
			_ListaParams.Add("DESCRIPCION",System.Data.SqlDbType.VarChar, DESCRIPCION);
			_ListaParams.Add("VALIDADO",System.Data.SqlDbType.Bit, VALIDADO);
            _ListaParams.Add("CLAVE_VALIDACION",System.Data.SqlDbType.VarChar, CLAVE_VALIDACION);
            _ListaParams.Add("VERSION",System.Data.SqlDbType.VarChar, VERSION);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

			return iResultado;
		}

        //CONEXON DIRECTA SIN CADENA PORQUE SOLO SE UTILIZA EN EL VOLCANO
        public int UpdateVolcano(string Mac)
        {
            string sComando;
            int iResultado;
            ListaParamsProc _ListaParams = new ListaParamsProc();

            // The MAC comes from the argument, not from the MAC property, so the state of the
            // instance does not matter here.
            _ListaParams.Add("MAC", System.Data.SqlDbType.VarChar, Mac);
            // The filter has no company condition, so every row with this MAC whose DESCRIPCION
            // contains VOLCANO anywhere is marked validated, in any company.
            sComando = "UPDATE GALLANEX_EQUIPOS SET VALIDADO = 1 WHERE MAC=@MAC AND DESCRIPCION LIKE '%VOLCANO%';";
            // Unlike the other commands in this class, this call passes Globals.sqlConn
            // explicitly.
            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams, Globals.sqlConn, false, null);

            return iResultado;
        }

        public int Delete()
		{
			string sComando;
			int iResultado;
			ListaParamsProc _ListaParams = new ListaParamsProc();
			
			// All three key parts must match, so a row with the same MAC under another PC name or
			// another company is kept.
			sComando = "DELETE FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND MAC=@MAC AND NOMBRE_PC=@NOMBRE_PC;";
			_ListaParams.Add("ID_COMPANY",System.Data.SqlDbType.Int, ID_COMPANY);
			_ListaParams.Add("MAC",System.Data.SqlDbType.VarChar, MAC);
			_ListaParams.Add("NOMBRE_PC",System.Data.SqlDbType.VarChar, NOMBRE_PC);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

			return iResultado;
		}

		/// <summary>
        /// LLena datos
        /// </summary>      
        public void LlenaDatos(DataRow dr)
        {
			if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1)) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
			if (!(dr.Table.Columns.IndexOf("MAC") == -1)) { if (dr["MAC"].ToString().Length > 0) MAC = Convert.ToString(dr["MAC"]); }
			if (!(dr.Table.Columns.IndexOf("NOMBRE_PC") == -1)) { if (dr["NOMBRE_PC"].ToString().Length > 0) NOMBRE_PC = Convert.ToString(dr["NOMBRE_PC"]); }
			if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1)) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
			// Convert.ToBoolean takes the bool that a bit column returns. NULL leaves VALIDADO at
			// its Init value of false.
			if (!(dr.Table.Columns.IndexOf("VALIDADO") == -1)) { if (dr["VALIDADO"].ToString().Length > 0) VALIDADO = Convert.ToBoolean(dr["VALIDADO"]); }
			if (!(dr.Table.Columns.IndexOf("CLAVE_VALIDACION") == -1)) { if (dr["CLAVE_VALIDACION"].ToString().Length > 0) CLAVE_VALIDACION = Convert.ToString(dr["CLAVE_VALIDACION"]); }
			if (!(dr.Table.Columns.IndexOf("VERSION") == -1)) { if (dr["VERSION"].ToString().Length > 0) VERSION = Convert.ToString(dr["VERSION"]); }
        }

        #endregion
    }
}
