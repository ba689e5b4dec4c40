/*
 * Holds one conductor's calendar row for a CONDUCTOR_FESTIVO entry: a calendar year string and
 * twelve month strings stored as VarChar. Insert, Update and Delete each build a parameter list
 * and run one SQL command through InterfaceSQL.EjecutarComandoSQL, returning its integer result.
 * All three take the company from Globals.ID_COMPANY instead of the instance's ID_COMPANY
 * property. A row is identified by company, COD_CONDUCTOR and COD_FESTIVO. LlenaDatos copies
 * columns from a DataRow into the properties, skipping any column that is missing or null. Callers
 * set the key fields before calling Delete or Update.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
	public class ConductorFestivo
	{
		private string _sOrigenError;
		private int _ID_COMPANY;
		private int _COD_CONDUCTOR;
		private int _COD_FESTIVO;
		/// <summary>
		/// The year and each month value are opaque strings: they are stored and loaded as-is, with
		/// no parsing or validation anywhere in this class.
		/// </summary>
		private string _ANY_CALENDARIO;
		private string _MES1;
		private string _MES2;
		private string _MES3;
		private string _MES4;
		private string _MES5;
		private string _MES6;
		private string _MES7;
		private string _MES8;
		private string _MES9;
		private string _MES10;
		private string _MES11;
		private string _MES12;

		/// <summary>
		/// No persistence method reads this property, and LlenaDatos never sets it, so it keeps 0
		/// unless a caller assigns it.
		/// </summary>
		public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
		public int COD_CONDUCTOR { get { return _COD_CONDUCTOR; } set { _COD_CONDUCTOR = value; } }
		public int COD_FESTIVO { get { return _COD_FESTIVO; } set { _COD_FESTIVO = value; } }
		public string ANY_CALENDARIO { get { return _ANY_CALENDARIO; } set { _ANY_CALENDARIO = value; } }
		public string MES1 { get { return _MES1; } set { _MES1 = value; } }
		public string MES2 { get { return _MES2; } set { _MES2 = value; } }
		public string MES3 { get { return _MES3; } set { _MES3 = value; } }
		public string MES4 { get { return _MES4; } set { _MES4 = value; } }
		public string MES5 { get { return _MES5; } set { _MES5 = value; } }
		public string MES6 { get { return _MES6; } set { _MES6 = value; } }
		public string MES7 { get { return _MES7; } set { _MES7 = value; } }
		public string MES8 { get { return _MES8; } set { _MES8 = value; } }
		public string MES9 { get { return _MES9; } set { _MES9 = value; } }
		public string MES10 { get { return _MES10; } set { _MES10 = value; } }
		public string MES11 { get { return _MES11; } set { _MES11 = value; } }
		public string MES12 { get { return _MES12; } set { _MES12 = value; } }

		public ConductorFestivo()
		{
			Init();
		}

		/// <summary>
		/// Called only from the constructor. Reusing an instance for a second row therefore does
		/// not reset fields that the new row leaves out.
		/// </summary>
		private void Init()
		{
			_ID_COMPANY = 0;
			_COD_CONDUCTOR = 0;
			_COD_FESTIVO = 0;
			_ANY_CALENDARIO = string.Empty;
			_MES1 = string.Empty;
			_MES2 = string.Empty;
			_MES3 = string.Empty;
			_MES4 = string.Empty;
			_MES5 = string.Empty;
			_MES6 = string.Empty;
			_MES7 = string.Empty;
			_MES8 = string.Empty;
			_MES9 = string.Empty;
			_MES10 = string.Empty;
			_MES11 = string.Empty;
			_MES12 = string.Empty;
		}

		#region METODOS

		/// <summary>
		/// Sends all sixteen columns; empty strings from Init are stored as empty strings, not
		/// NULL.
		/// </summary>
		public int Insert()
		{
			int iResultado;
			ListaParamsProc lstParams;
			string sSql;

			lstParams = new ListaParamsProc();
			sSql = "INSERT INTO CONDUCTOR_FESTIVO(ID_COMPANY, COD_CONDUCTOR, COD_FESTIVO, ANY_CALENDARIO, MES1, MES2, MES3, MES4, MES5, MES6, MES7, MES8, MES9, MES10, MES11, MES12) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @COD_FESTIVO, @ANY_CALENDARIO, @MES1, @MES2, @MES3, @MES4, @MES5, @MES6, @MES7, @MES8, @MES9, @MES10, @MES11, @MES12);";


			// The company comes from the global setting, so inserting with ID_COMPANY set to
			// another value still writes under Globals.ID_COMPANY.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			 lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			 lstParams.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
			 lstParams.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
			 lstParams.Add("MES1", SqlDbType.VarChar, MES1);
			 lstParams.Add("MES2", SqlDbType.VarChar, MES2);
			 lstParams.Add("MES3", SqlDbType.VarChar, MES3);
			 lstParams.Add("MES4", SqlDbType.VarChar, MES4);
			 lstParams.Add("MES5", SqlDbType.VarChar, MES5);
			 lstParams.Add("MES6", SqlDbType.VarChar, MES6);
			 lstParams.Add("MES7", SqlDbType.VarChar, MES7);
			 lstParams.Add("MES8", SqlDbType.VarChar, MES8);
			 lstParams.Add("MES9", SqlDbType.VarChar, MES9);
			 lstParams.Add("MES10", SqlDbType.VarChar, MES10);
			 lstParams.Add("MES11", SqlDbType.VarChar, MES11);
			 lstParams.Add("MES12", SqlDbType.VarChar, MES12);


			iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams);

			return iResultado;
		}

		 
		 

		/// <summary>
		/// Overwrites the year and all twelve months of the matching row. If no row has that
		/// company/conductor/festivo key, nothing changes.
		/// </summary>
		public int Update()
		{
			int iResultado;
			ListaParamsProc lstParams;
			string sSql;

			lstParams = new ListaParamsProc();

			// The key columns are assigned the same values the WHERE clause filters on, so this
			// never moves a row to a new key. Changing COD_FESTIVO takes a Delete on the old key
			// followed by an Insert.
			sSql = "UPDATE CONDUCTOR_FESTIVO SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, COD_FESTIVO=@COD_FESTIVO, ANY_CALENDARIO=@ANY_CALENDARIO, MES1=@MES1, MES2=@MES2, MES3=@MES3, MES4=@MES4, MES5=@MES5, MES6=@MES6, MES7=@MES7, MES8=@MES8, MES9=@MES9, MES10=@MES10, MES11=@MES11, MES12=@MES12 WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_FESTIVO=@COD_FESTIVO;";

			 lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			 lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			 lstParams.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);
			 lstParams.Add("ANY_CALENDARIO", SqlDbType.VarChar, ANY_CALENDARIO);
			 lstParams.Add("MES1", SqlDbType.VarChar, MES1);
			 lstParams.Add("MES2", SqlDbType.VarChar, MES2);
			 lstParams.Add("MES3", SqlDbType.VarChar, MES3);
			 lstParams.Add("MES4", SqlDbType.VarChar, MES4);
			 lstParams.Add("MES5", SqlDbType.VarChar, MES5);
			 lstParams.Add("MES6", SqlDbType.VarChar, MES6);
			 lstParams.Add("MES7", SqlDbType.VarChar, MES7);
			 lstParams.Add("MES8", SqlDbType.VarChar, MES8);
			 lstParams.Add("MES9", SqlDbType.VarChar, MES9);
			 lstParams.Add("MES10", SqlDbType.VarChar, MES10);
			 lstParams.Add("MES11", SqlDbType.VarChar, MES11);
			 lstParams.Add("MES12", SqlDbType.VarChar, MES12);


			iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams);

			return iResultado;
		} 

		/// <summary>
		/// Only the three key parameters are bound; the year and month properties play no part in
		/// what gets deleted.
		/// </summary>
		public int Delete()
		{
			int iResultado;
			ListaParamsProc lstParams;
			string sSql;

			lstParams = new ListaParamsProc();

			sSql = "DELETE FROM CONDUCTOR_FESTIVO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_FESTIVO=@COD_FESTIVO;";

			 lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
			 lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			 lstParams.Add("COD_FESTIVO", SqlDbType.Int, COD_FESTIVO);


			iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams);

			return iResultado;
		}



		/// <summary>
		/// Fills only the conductor, festivo, year and month fields. ID_COMPANY is not read from
		/// the row even when present.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// DBNull.ToString() returns "", so a NULL column fails the length test and the
			// property keeps its earlier value. For example, a row with MES3 NULL leaves MES3 as
			// string.Empty on a new instance.
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR= Convert.ToInt32(dr["COD_CONDUCTOR"]);

			if (dr.Table.Columns.IndexOf("COD_FESTIVO") != -1)
				if (dr["COD_FESTIVO"].ToString().Length > 0) COD_FESTIVO= Convert.ToInt32(dr["COD_FESTIVO"]);

			if (dr.Table.Columns.IndexOf("ANY_CALENDARIO") != -1)
				if (dr["ANY_CALENDARIO"].ToString().Length > 0) ANY_CALENDARIO= Convert.ToString(dr["ANY_CALENDARIO"]);

			if (dr.Table.Columns.IndexOf("MES1") != -1)
				if (dr["MES1"].ToString().Length > 0) MES1= Convert.ToString(dr["MES1"]);

			if (dr.Table.Columns.IndexOf("MES2") != -1)
				if (dr["MES2"].ToString().Length > 0) MES2= Convert.ToString(dr["MES2"]);

			if (dr.Table.Columns.IndexOf("MES3") != -1)
				if (dr["MES3"].ToString().Length > 0) MES3= Convert.ToString(dr["MES3"]);

			if (dr.Table.Columns.IndexOf("MES4") != -1)
				if (dr["MES4"].ToString().Length > 0) MES4= Convert.ToString(dr["MES4"]);

			if (dr.Table.Columns.IndexOf("MES5") != -1)
				if (dr["MES5"].ToString().Length > 0) MES5= Convert.ToString(dr["MES5"]);

			if (dr.Table.Columns.IndexOf("MES6") != -1)
				if (dr["MES6"].ToString().Length > 0) MES6= Convert.ToString(dr["MES6"]);

			if (dr.Table.Columns.IndexOf("MES7") != -1)
				if (dr["MES7"].ToString().Length > 0) MES7= Convert.ToString(dr["MES7"]);

			if (dr.Table.Columns.IndexOf("MES8") != -1)
				if (dr["MES8"].ToString().Length > 0) MES8= Convert.ToString(dr["MES8"]);

			if (dr.Table.Columns.IndexOf("MES9") != -1)
				if (dr["MES9"].ToString().Length > 0) MES9= Convert.ToString(dr["MES9"]);

			if (dr.Table.Columns.IndexOf("MES10") != -1)
				if (dr["MES10"].ToString().Length > 0) MES10= Convert.ToString(dr["MES10"]);

			if (dr.Table.Columns.IndexOf("MES11") != -1)
				if (dr["MES11"].ToString().Length > 0) MES11= Convert.ToString(dr["MES11"]);

			if (dr.Table.Columns.IndexOf("MES12") != -1)
				if (dr["MES12"].ToString().Length > 0) MES12= Convert.ToString(dr["MES12"]);

		}
		#endregion
	}
}
