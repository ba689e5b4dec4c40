/*
 * Entity for one GALLANEX_EMPRESA_TEMA_COLOR row: a company code, a theme code and three color
 * strings. Insert, Update and Delete each build a parameter list, send one SQL command through
 * InterfaceSQL.EjecutarComandoSQL and return its integer result. Every command ties the row to
 * Globals.ID_COMPANY rather than to a property, so the current global company decides which rows
 * are touched. LlenaDatos copies a DataRow into the properties and is what
 * ConsultaGALLANEX_EmpresaTemaColor uses to build these objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;


//CAPA DE DATOS PROPIA
namespace Capa_Negocio
{
	public class GALLANEX_EmpresaTemaColor
    {
        #region Variables
        private string _sOrigenError;
        int _COD_EMPRESA;
        int _COD_TEMA;
        string _COLOR1;
        string _COLOR2;
        string _COLOR3;
        #endregion	

		#region Propiedades

		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}

		public int COD_TEMA
		{
			get { return _COD_TEMA; }
			set { _COD_TEMA = value; }
		}

		public string COLOR1
		{
			get { return _COLOR1; }
			set { _COLOR1 = value; }
		}

		public string COLOR2
		{
			get { return _COLOR2; }
			set { _COLOR2 = value; }
		}

		public string COLOR3
		{
			get { return _COLOR3; }
			set { _COLOR3 = value; }
		}

		#endregion

		#region Funciones
		/// <summary>
        /// Función Consructora
        /// </summary>
		public GALLANEX_EmpresaTemaColor()
		{
			Init();
		}												
		/// <summary>
        /// Función que inicializa las variables
        /// </summary>
		private void Init()
		{						
			// Defaults are 0 and empty strings, so an object read from an empty result looks like
			// company code 0 with no colors.
			_COD_EMPRESA = 0;
			_COD_TEMA = 0;
			_COLOR1 = string.Empty; 
			_COLOR2 = string.Empty; 
			_COLOR3 = string.Empty; 			
		}

		/// <summary>
        /// Inserta un nuevo registro
        /// </summary>                
		public int Insert()
		{
			string sComando;
			int iResultado;
			ListaParamsProc _ListaParams = new ListaParamsProc();

			// Nothing here checks for an existing row first. Existe in
			// ConsultaGALLANEX_EmpresaTemaColor answers whether one is already there.
			sComando = "INSERT INTO GALLANEX_EMPRESA_TEMA_COLOR(ID_COMPANY, COD_EMPRESA, COD_TEMA, COLOR1, COLOR2, COLOR3) VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_TEMA, @COLOR1, @COLOR2, @COLOR3);";
			// ID_COMPANY comes from Globals, not from the object, so inserting the same object
			// under two different global companies writes two rows.
			_ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			_ListaParams.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
			_ListaParams.Add("COD_TEMA", System.Data.SqlDbType.Int, COD_TEMA);
			_ListaParams.Add("COLOR1", System.Data.SqlDbType.VarChar, COLOR1);
			_ListaParams.Add("COLOR2", System.Data.SqlDbType.VarChar, COLOR2);
			_ListaParams.Add("COLOR3", System.Data.SqlDbType.VarChar, COLOR3);
		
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
			
			// ID_COMPANY and COD_EMPRESA appear in both SET and WHERE with the same values, so
			// they act as the key and cannot be changed here. For example, an object with
			// COD_EMPRESA 5 and COD_TEMA 3 changes only the theme and colors of company 5's row.
			// Moving a row to another code takes a Delete and an Insert.
			sComando = "UPDATE GALLANEX_EMPRESA_TEMA_COLOR SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, COD_TEMA=@COD_TEMA, COLOR1=@COLOR1, COLOR2=@COLOR2, COLOR3=@COLOR3 WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";
			_ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			_ListaParams.Add("COD_EMPRESA",System.Data.SqlDbType.Int, COD_EMPRESA);
			_ListaParams.Add("COD_TEMA",System.Data.SqlDbType.Int, COD_TEMA);
			_ListaParams.Add("COLOR1",System.Data.SqlDbType.VarChar, COLOR1);
			_ListaParams.Add("COLOR2",System.Data.SqlDbType.VarChar, COLOR2);
			_ListaParams.Add("COLOR3",System.Data.SqlDbType.VarChar, COLOR3);
		
			iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

			return iResultado;
		}

		public int Delete()
		{
			string sComando;
			int iResultado;
			ListaParamsProc _ListaParams = new ListaParamsProc();
			
			// Only COD_EMPRESA is read from the object. Theme and colors play no part in which
			// rows are removed.
			sComando = "DELETE FROM GALLANEX_EMPRESA_TEMA_COLOR WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA;";
			_ListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
			_ListaParams.Add("COD_EMPRESA",System.Data.SqlDbType.Int, COD_EMPRESA);
		
			iResultado = InterfaceSQL.EjecutarComandoSQL(sComando, _ListaParams);

			return iResultado;
		}

		/// <summary>
        /// LLena datos
        /// </summary>      
        public void LlenaDatos(DataRow dr)
        {
			// Missing columns and NULL or empty values keep the current property value, since
			// DBNull yields an empty string. A non-numeric COD_EMPRESA or COD_TEMA makes
			// Convert.ToInt32 throw.
			if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1)) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
			if (!(dr.Table.Columns.IndexOf("COD_TEMA") == -1)) { if (dr["COD_TEMA"].ToString().Length > 0) COD_TEMA = Convert.ToInt32(dr["COD_TEMA"]); }
			if (!(dr.Table.Columns.IndexOf("COLOR1") == -1)) { if (dr["COLOR1"].ToString().Length > 0) COLOR1 = Convert.ToString(dr["COLOR1"]); }
			if (!(dr.Table.Columns.IndexOf("COLOR2") == -1)) { if (dr["COLOR2"].ToString().Length > 0) COLOR2 = Convert.ToString(dr["COLOR2"]); }
			if (!(dr.Table.Columns.IndexOf("COLOR3") == -1)) { if (dr["COLOR3"].ToString().Length > 0) COLOR3 = Convert.ToString(dr["COLOR3"]); }
        }

        #endregion
    }
}
