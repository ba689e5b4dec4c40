/*
 * Holds one GALLANEX_CampoImpresion record, an integer id and three strings, and fills it from a
 * DataRow through LlenaDatos. It has no database commands of its own.
 */
using System;
using System.Data;
using System.Data.SqlClient;


//CAPA DE DATOS PROPIA
namespace Capa_Negocio
{
	public class GALLANEX_CampoImpresion
    {
		#region Variables
		private string _sOrigenError;
		int _ID_CAMPO_IMPRESION;
		string _IMPRESION;
		string _NOMBRE_CAMPO;
		string _DESCRIPCION_CAMPO;
		#endregion

		#region Propiedades

		public int ID_CAMPO_IMPRESION
		{
			get { return _ID_CAMPO_IMPRESION; }
			set { _ID_CAMPO_IMPRESION = value; }
		}

		public string IMPRESION
		{
			get { return _IMPRESION; }
			set { _IMPRESION = value; }
		}

		public string NOMBRE_CAMPO
		{
			get { return _NOMBRE_CAMPO; }
			set { _NOMBRE_CAMPO = value; }
		}

		public string DESCRIPCION_CAMPO
		{
			get { return _DESCRIPCION_CAMPO; }
			set { _DESCRIPCION_CAMPO = value; }
		}

		#endregion

		#region Funciones
		/// <summary>
        /// Función Consructora
        /// </summary>
		public GALLANEX_CampoImpresion()
		{
			Init();
		}												
		/// <summary>
        /// Función que inicializa las variables
        /// </summary>
		private void Init()
		{						
			// Init gives every field a non-null value, so a new or partly filled object never
			// returns null strings.
			_ID_CAMPO_IMPRESION = 0;
			_IMPRESION = string.Empty; 
			_NOMBRE_CAMPO = string.Empty; 
			_DESCRIPCION_CAMPO = string.Empty; 			
		}

		/// <summary>
        /// LLena datos
        /// </summary>      
        public void LlenaDatos(DataRow dr)
        {
			// Each line first checks that the column exists in the row's table, then that its text
			// is non-empty. Because DBNull converts to an empty string, NULL or missing columns
			// keep the Init default. For example, a row with only NOMBRE_CAMPO set changes that
			// one property and leaves ID_CAMPO_IMPRESION at 0.
			if (!(dr.Table.Columns.IndexOf("ID_CAMPO_IMPRESION") == -1)) { if (dr["ID_CAMPO_IMPRESION"].ToString().Length > 0) ID_CAMPO_IMPRESION = Convert.ToInt32(dr["ID_CAMPO_IMPRESION"]); }
			if (!(dr.Table.Columns.IndexOf("IMPRESION") == -1)) { if (dr["IMPRESION"].ToString().Length > 0) IMPRESION = Convert.ToString(dr["IMPRESION"]); }
			if (!(dr.Table.Columns.IndexOf("NOMBRE_CAMPO") == -1)) { if (dr["NOMBRE_CAMPO"].ToString().Length > 0) NOMBRE_CAMPO = Convert.ToString(dr["NOMBRE_CAMPO"]); }
			if (!(dr.Table.Columns.IndexOf("DESCRIPCION_CAMPO") == -1)) { if (dr["DESCRIPCION_CAMPO"].ToString().Length > 0) DESCRIPCION_CAMPO = Convert.ToString(dr["DESCRIPCION_CAMPO"]); }

        }

        #endregion
    }
}
