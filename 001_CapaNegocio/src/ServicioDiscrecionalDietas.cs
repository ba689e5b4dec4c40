/*
 * Maps one row of the SERV_DISCRE_DIETA table to an object and writes it back with parameterized
 * INSERT, UPDATE and DELETE statements, all run through InterfaceSQL.EjecutarComandoSQL on the
 * inherited TRANS. Rows are keyed by Globals.ID_COMPANY plus COD_SERV_DISCRE, SERIE_FACT and
 * COD_DIETA, so those values must be set before Update or Delete. Insert numbers the row itself
 * when COD_DIETA is zero or negative, using a lookup on the same transaction. The constructor's
 * default values act as markers that Insert and Update send as NULL for some columns, and
 * LlenaDatos loads the properties from a DataRow.
 */
using System;
using System.Data;
namespace Capa_Negocio
{

	/// <summary>
	/// Gets TRANS from ObjetoTransaccional. Every statement and the COD_DIETA lookup in Insert run
	/// on that TRANS, so the caller sets it before calling Insert, Update or Delete.
	/// </summary>
	public class ServicioDiscrecionalDietas : ObjetoTransaccional
	{

		#region Atributos

		private int _COD_SERV_DISCRE;
		private string _SERIE_FACT;
		/// <summary>
		/// Zero or less means the row has no number yet. Insert then fills this field and keeps the
		/// value, so a later Update or Delete on the same object targets the row just written.
		/// </summary>
		private int _COD_DIETA;
		private int _COD_EMPRESA;
		/// <summary>
		/// DateTime.MinValue stands for "no date". Insert and Update send it as NULL.
		/// </summary>
		private System.DateTime _FECHA_DIETA;
		/// <summary>
		/// Zero is sent as NULL by Insert and Update, as it is for _COD_CONDUCTOR and
		/// _NUM_LIQUIDACION, so a real code of 0 cannot be stored in those columns.
		/// </summary>
		private int _COD_DIETA_CONCEPTO;
		private int _COD_CONDUCTOR;
		private decimal _CANTIDAD;
		private decimal _PRECIO_UNITARIO;
		/// <summary>
		/// Stored as given. Nothing in this class works out the amount from _CANTIDAD and
		/// _PRECIO_UNITARIO.
		/// </summary>
		private decimal _IMPORTE;
		private int _NUM_LIQUIDACION;
		private string _NOTAS;
		private bool _PENDIENTE_VALIDAR;
		private string _ESTADO_CHILE;
		#endregion

		#region Propiedades

		public int COD_SERV_DISCRE {
			get { return _COD_SERV_DISCRE; }
			set { _COD_SERV_DISCRE = value; }
		}

		public string SERIE_FACT {
			get { return _SERIE_FACT; }
			set { _SERIE_FACT = value; }
		}

		public int COD_DIETA {
			get { return _COD_DIETA; }
			set { _COD_DIETA = value; }
		}

		public int COD_EMPRESA {
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}

		public System.DateTime FECHA_DIETA {
			get { return _FECHA_DIETA; }
			set { _FECHA_DIETA = value; }
		}

		public int COD_DIETA_CONCEPTO {
			get { return _COD_DIETA_CONCEPTO; }
			set { _COD_DIETA_CONCEPTO = value; }
		}

		public int COD_CONDUCTOR {
			get { return _COD_CONDUCTOR; }
			set { _COD_CONDUCTOR = value; }
		}

		public decimal CANTIDAD {
			get { return _CANTIDAD; }
			set { _CANTIDAD = value; }
		}

		public decimal PRECIO_UNITARIO {
			get { return _PRECIO_UNITARIO; }
			set { _PRECIO_UNITARIO = value; }
		}

		public decimal IMPORTE {
			get { return _IMPORTE; }
			set { _IMPORTE = value; }
		}

		public int NUM_LIQUIDACION {
			get { return _NUM_LIQUIDACION; }
			set { _NUM_LIQUIDACION = value; }
		}

		public string NOTAS {
			get { return _NOTAS; }
			set { _NOTAS = value; }
		}

		public bool PENDIENTE_VALIDAR {
			get { return _PENDIENTE_VALIDAR; }
			set { _PENDIENTE_VALIDAR = value; }
		}

		public string ESTADO_CHILE {
			get { return _ESTADO_CHILE; }
			set { _ESTADO_CHILE = value; }
		}
		#endregion

		#region Constructor

		public ServicioDiscrecionalDietas()
		{
			Init();
		}

		/// <summary>
		/// These defaults are the exact markers Insert and Update test for NULL mapping. Changing
		/// one, for example FECHA_DIETA to DateTime.Now, would make a blank object write a real
		/// value instead of NULL.
		/// </summary>
		private void Init()
		{
			this.COD_SERV_DISCRE = 0;
			this.SERIE_FACT = string.Empty;
			this.COD_DIETA = 0;
			this.COD_EMPRESA = 0;
			this.FECHA_DIETA = DateTime.MinValue;
			this.COD_DIETA_CONCEPTO = 0;
			this.COD_CONDUCTOR = 0;
			this.CANTIDAD = 0;
			this.PRECIO_UNITARIO = 0;
			this.IMPORTE = 0;
			this.NUM_LIQUIDACION = 0;
			this.NOTAS = string.Empty;
			this.PENDIENTE_VALIDAR = false;
			this.ESTADO_CHILE = string.Empty;
		}
		#endregion

		#region Metodos Públicos

		/// <summary>
		/// Builds the INSERT, assigns COD_DIETA if needed, binds each column and returns whatever
		/// EjecutarComandoSQL returns.
		/// </summary>
		public int Insert()
		{
			int funcResult = 0;

			ListaParamsProc lstParams = new ListaParamsProc();

            String sentSql = "INSERT INTO " +
                " SERV_DISCRE_DIETA( " +
                "   ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_DIETA, " +
                "   COD_EMPRESA, FECHA_DIETA, COD_DIETA_CONCEPTO, COD_CONDUCTOR, CANTIDAD, PRECIO_UNITARIO, IMPORTE, NUM_LIQUIDACION, NOTAS, " +
                "   PENDIENTE_VALIDAR, " +
                "   ESTADO_CHILE " +
                ") VALUES " +
                "( " +
                "   @ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @COD_DIETA, " +
                "   @COD_EMPRESA, @FECHA_DIETA, @COD_DIETA_CONCEPTO, @COD_CONDUCTOR, @CANTIDAD, @PRECIO_UNITARIO, @IMPORTE, @NUM_LIQUIDACION, @NOTAS, " +
                "   @PENDIENTE_VALIDAR, " +
                "   @ESTADO_CHILE " +
                "); ";

                // This must run before the parameters are bound, because the COD_DIETA parameter
                // reads the property. For example, if RecuperaId returns 4 for service 120 and
                // series "A", the new row gets COD_DIETA 5.
                if (this.COD_DIETA <= 0)
                {
                    ConsultaServicioDiscrecionalDietas objConsulta = new ConsultaServicioDiscrecionalDietas();
                    // The lookup shares the caller's transaction, so it runs inside the same unit
                    // of work as the INSERT that follows.
                    objConsulta.TRANS = this.TRANS;

                    this.COD_DIETA = objConsulta.RecuperaId(this.COD_SERV_DISCRE, this.SERIE_FACT) + 1;
                }

                // The company comes from Globals rather than from the object, so each row is
                // written for whichever company is current at call time.
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
                lstParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
                lstParams.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);

                lstParams.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

                // A value left at the Init default becomes NULL. Any other date is sent as
                // SqlDbType.Date.
                if (this.FECHA_DIETA == DateTime.MinValue) lstParams.Add("FECHA_DIETA", SqlDbType.Date, System.DBNull.Value);
                else lstParams.Add("FECHA_DIETA", SqlDbType.Date, this.FECHA_DIETA);

                if (this.COD_DIETA_CONCEPTO == 0) lstParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, System.DBNull.Value);
                else lstParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, this.COD_DIETA_CONCEPTO);

                if (this.COD_CONDUCTOR == 0 ) lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, System.DBNull.Value);
                else lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);

                // These three decimals are bound as they are, with no NULL mapping, so zero is
                // stored as zero.
                lstParams.Add("CANTIDAD", SqlDbType.Decimal, this.CANTIDAD);
                lstParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal, this.PRECIO_UNITARIO);
                lstParams.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);

                if (this.NUM_LIQUIDACION == 0) lstParams.Add("NUM_LIQUIDACION", SqlDbType.Int, System.DBNull.Value);
                else lstParams.Add("NUM_LIQUIDACION", SqlDbType.Int, this.NUM_LIQUIDACION);

                // An empty NOTAS is stored as an empty string, not NULL.
                lstParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
                lstParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit, this.PENDIENTE_VALIDAR);

                // Only this column is bound as NVarChar. SERIE_FACT and NOTAS use VarChar.
                lstParams.Add("ESTADO_CHILE", SqlDbType.NVarChar, this.ESTADO_CHILE);

                funcResult = InterfaceSQL.EjecutarComandoSQL(sentSql, lstParams, TRANS);

			return funcResult;

		}

		/// <summary>
		/// Overwrites every non-key column of the row matched by the four-part key and returns what
		/// EjecutarComandoSQL returns.
		/// </summary>
		public int Update()
		{
			int funcResult = 0;

			ListaParamsProc lstParams = new ListaParamsProc();

            // The SET list assigns COD_SERV_DISCRE and SERIE_FACT from the same parameters the
            // WHERE clause matches on, so those key columns keep their values. Moving a row to
            // another service or series cannot be done through this method.
            String sentSql = "UPDATE " +
                "	SERV_DISCRE_DIETA SET " +
                "COD_SERV_DISCRE = @COD_SERV_DISCRE, " +
                "SERIE_FACT = @SERIE_FACT, " +
				"	COD_EMPRESA = @COD_EMPRESA, " +
				"	FECHA_DIETA = @FECHA_DIETA, " +
				"	COD_DIETA_CONCEPTO = @COD_DIETA_CONCEPTO, " +
				"	COD_CONDUCTOR = @COD_CONDUCTOR, " +
				"	CANTIDAD = @CANTIDAD, " +
				"	PRECIO_UNITARIO = @PRECIO_UNITARIO, " +
				"	IMPORTE = @IMPORTE, " +
				"	NUM_LIQUIDACION = @NUM_LIQUIDACION, " +
				"	NOTAS = @NOTAS, " +
				"	PENDIENTE_VALIDAR = @PENDIENTE_VALIDAR, " +
				"	ESTADO_CHILE = @ESTADO_CHILE " +
                "WHERE " +
                "	ID_COMPANY = @ID_COMPANY " +
                "	AND COD_SERV_DISCRE = @COD_SERV_DISCRE " +
				"	AND SERIE_FACT = @SERIE_FACT " +
                "	AND COD_DIETA = @COD_DIETA; ";


            // Unlike Insert, no number is assigned here. With COD_DIETA still at 0 the statement
            // matches only a row whose COD_DIETA is 0.
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            lstParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            lstParams.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);

            lstParams.Add("COD_EMPRESA", SqlDbType.Int, this.COD_EMPRESA);

            // The NULL mapping repeats Insert's rules exactly, so a round trip through Insert and
            // then Update writes the same column values. Keep both blocks in step when adding a
            // column.
            if (this.FECHA_DIETA == DateTime.MinValue) lstParams.Add("FECHA_DIETA", SqlDbType.Date, System.DBNull.Value);
            else lstParams.Add("FECHA_DIETA", SqlDbType.Date, this.FECHA_DIETA);

            if (this.COD_DIETA_CONCEPTO == 0) lstParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, System.DBNull.Value);
            else lstParams.Add("COD_DIETA_CONCEPTO", SqlDbType.Int, this.COD_DIETA_CONCEPTO);

            if (this.COD_CONDUCTOR == 0) lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, System.DBNull.Value);
            else lstParams.Add("COD_CONDUCTOR", SqlDbType.Int, this.COD_CONDUCTOR);

            lstParams.Add("CANTIDAD", SqlDbType.Decimal, this.CANTIDAD);
            lstParams.Add("PRECIO_UNITARIO", SqlDbType.Decimal, this.PRECIO_UNITARIO);
            lstParams.Add("IMPORTE", SqlDbType.Decimal, this.IMPORTE);


            if (this.NUM_LIQUIDACION == 0) lstParams.Add("NUM_LIQUIDACION", SqlDbType.Int, System.DBNull.Value);
            else lstParams.Add("NUM_LIQUIDACION", SqlDbType.Int, this.NUM_LIQUIDACION);

            lstParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            lstParams.Add("PENDIENTE_VALIDAR", SqlDbType.Bit, this.PENDIENTE_VALIDAR);

            lstParams.Add("ESTADO_CHILE", SqlDbType.NVarChar, this.ESTADO_CHILE);

            funcResult = InterfaceSQL.EjecutarComandoSQL(sentSql, lstParams, TRANS);

			return funcResult;

		}

		/// <summary>
		/// Removes the single row identified by the current company and the object's
		/// COD_SERV_DISCRE, SERIE_FACT and COD_DIETA.
		/// </summary>
		public int Delete()
		{
			int funcResult = 0;

			ListaParamsProc lstParams = new ListaParamsProc();

			String sentSql = "DELETE FROM " +
				"	SERV_DISCRE_DIETA " +
				"WHERE " +
				"	ID_COMPANY = @ID_COMPANY " +
				"	AND COD_SERV_DISCRE = @COD_SERV_DISCRE " +
				"	AND SERIE_FACT = @SERIE_FACT " +
				"	AND COD_DIETA = @COD_DIETA; ";

			// Only the key is bound. Other property values have no effect on which row is deleted.
			lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
			lstParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
			lstParams.Add("COD_DIETA", SqlDbType.Int, this.COD_DIETA);

			funcResult = InterfaceSQL.EjecutarComandoSQL(sentSql, lstParams, TRANS);

			return funcResult;
		}

		/// <summary>
		/// Copies column values from a DataRow into the properties. Columns that are absent or
		/// empty leave the current value in place, so loading into a freshly built object avoids
		/// keeping values from an earlier row.
		/// </summary>
		public void LlenaDatos(DataRow dr)
		{
			// Read without any check, so the row must contain COD_SERV_DISCRE with a value
			// Convert.ToInt32 accepts. A DBNull here makes Convert.ToInt32 throw.
			this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);

			// DBNull.ToString() is an empty string, so a NULL column fails the length test and the
			// property keeps its Init default, such as 0.
			if (dr.Table.Columns.IndexOf("COD_DIETA") != -1) { if (dr["COD_DIETA"].ToString().Length > 0) { this.COD_DIETA = Convert.ToInt32(dr["COD_DIETA"]); } }
			if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) { if (dr["COD_SERV_DISCRE"].ToString().Length > 0) { this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]); } }
			if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) { if (dr["SERIE_FACT"].ToString().Length > 0) { this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]); } }
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) { if (dr["COD_EMPRESA"].ToString().Length > 0) { this.COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); } }
			// A NULL date leaves DateTime.MinValue, which Insert and Update turn back into NULL.
			if (dr.Table.Columns.IndexOf("FECHA_DIETA") != -1) { if (dr["FECHA_DIETA"].ToString().Length > 0) { this.FECHA_DIETA = Convert.ToDateTime(dr["FECHA_DIETA"]); } }
			if (dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") != -1) { if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0) { this.COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]); } }
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) { if (dr["COD_CONDUCTOR"].ToString().Length > 0) { this.COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]); } }
			if (dr.Table.Columns.IndexOf("CANTIDAD") != -1) { if (dr["CANTIDAD"].ToString().Length > 0) { this.CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]); } }
			if (dr.Table.Columns.IndexOf("PRECIO_UNITARIO") != -1) { if (dr["PRECIO_UNITARIO"].ToString().Length > 0) { this.PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]); } }
			if (dr.Table.Columns.IndexOf("IMPORTE") != -1) { if (dr["IMPORTE"].ToString().Length > 0) { this.IMPORTE = Convert.ToDecimal(dr["IMPORTE"]); } }
			if (dr.Table.Columns.IndexOf("NUM_LIQUIDACION") != -1) { if (dr["NUM_LIQUIDACION"].ToString().Length > 0) { this.NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]); } }
			if (dr.Table.Columns.IndexOf("NOTAS") != -1) { if (dr["NOTAS"].ToString().Length > 0) { this.NOTAS = Convert.ToString(dr["NOTAS"]); } }
			// A NULL bit leaves false. Other values go through Convert.ToBoolean, which accepts a
			// stored bool or a number.
			if (dr.Table.Columns.IndexOf("PENDIENTE_VALIDAR") != -1) { if (dr["PENDIENTE_VALIDAR"].ToString().Length > 0) { this.PENDIENTE_VALIDAR = Convert.ToBoolean(dr["PENDIENTE_VALIDAR"]); } }
			// The last column copied. A new column needs matching lines here, in Init, and in both
			// SQL builders.
			if (dr.Table.Columns.IndexOf("ESTADO_CHILE") != -1) { if (dr["ESTADO_CHILE"].ToString().Length > 0) { this.ESTADO_CHILE = Convert.ToString(dr["ESTADO_CHILE"]); } }

		}
		#endregion

	}

}
