/*
 * Keeps one row of FACTURA_CABECERA_PRO in memory and moves it to and from the database. Fields
 * can be set one by one or loaded from a DataRow through LlenaDatos. Update then writes them all
 * back. Delete cancels the invoice through a stored procedure. GenerarGasto turns the invoice into
 * a Gasto record with one GastoImporte per invoice concept. Each database call runs inside the
 * inherited TRANS transaction, and the company scope always comes from Globals.ID_COMPANY rather
 * than from the object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	/// <summary>
	/// Inherits TRANS from ObjetoTransaccional. Update, Delete and GenerarGasto all pass it to
	/// InterfaceSQL, so setting it before these calls puts them inside the caller's transaction.
	/// </summary>
	public class FacturaCabeceraPro : ObjetoTransaccional
    {
        private string _sOrigenError;
		private string _COD_FACTURA;
		private int _COD_EMPRESA;
		private string _SERIE;
		/// <summary>
		/// DateTime.MinValue in this and the other DateTime fields stands for "no date": Init sets
		/// it, LlenaDatos keeps it when the column is null, and Update writes it as SQL NULL.
		/// </summary>
		private DateTime _FECHA;
		private int _COD_CLIENTE;
		private string _CLI_NIF;
		private string _CLI_NOMBRE;
		private string _CLI_DOMICILIO;
		private string _CLI_PROVINCIA;
		private string _CLI_PAIS;
		private string _CLI_COD_POSTAL;
		private string _CLI_POBLACION;
		/// <summary>
		/// Payment days default to 0, and Update writes 0 as a real value, unlike COD_FORMA_PAGO.
		/// </summary>
		private int _DIA_PAGO_1;
		private int _DIA_PAGO_2;
		private int _DIA_PAGO_3;
		/// <summary>
		/// A value of 0 means "no payment method": Update sends it as NULL instead of 0.
		/// </summary>
		private int _COD_FORMA_PAGO;
		private string _IMPRESO;
		private string _TEXTO_FACTURA;
		private DateTime _FECHA_VCTO;
		private string _ABONO_REALIZADO;
		private string _ANOTACIONES;
		private DateTime _FECHA_ENVIO;
		private string _ENVIO_MAIL;
		private string _ENVIO_CONVENCIONAL;
		private string _ENVIO_ENMANO;
		private string _CLI_DOMICILIO_FISCAL;
		private string _CLI_COD_POSTAL_FISCAL;
		private string _CLI_POBLACION_FISCAL;
		private string _CLI_PROVINCIA_FISCAL;
		private string _COD_IBAN;
		private string _COD_SWIFT;
		private string _TEXTO_AGRUPACION;
		/// <summary>
		/// Along with _RECIBIDA, this is the only field whose default is the text "N" rather than
		/// an empty string.
		/// </summary>
		private string _PAGADO;
		private string _RECIBIDA;
		private DateTime _FECHA_RECEPCION;
		
		public string COD_FACTURA
		{
			get { return _COD_FACTURA; }
			set { _COD_FACTURA = value; }
		}

		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}

		public string SERIE
		{
			get { return _SERIE; }
			set { _SERIE = value; }
		}

		public DateTime FECHA
		{
			get { return _FECHA; }
			set { _FECHA = value; }
		}

		public int COD_CLIENTE
		{
			get { return _COD_CLIENTE; }
			set { _COD_CLIENTE = value; }
		}

		public string CLI_NIF
		{
			get { return _CLI_NIF; }
			set { _CLI_NIF = value; }
		}

		public string CLI_NOMBRE
		{
			get { return _CLI_NOMBRE; }
			set { _CLI_NOMBRE = value; }
		}

		public string CLI_DOMICILIO
		{
			get { return _CLI_DOMICILIO; }
			set { _CLI_DOMICILIO = value; }
		}

		public string CLI_PROVINCIA
		{
			get { return _CLI_PROVINCIA; }
			set { _CLI_PROVINCIA = value; }
		}

		public string CLI_PAIS
		{
			get { return _CLI_PAIS; }
			set { _CLI_PAIS = value; }
		}

		public string CLI_COD_POSTAL
		{
			get { return _CLI_COD_POSTAL; }
			set { _CLI_COD_POSTAL = value; }
		}

		public string CLI_POBLACION
		{
			get { return _CLI_POBLACION; }
			set { _CLI_POBLACION = value; }
		}

		public int DIA_PAGO_1
		{
			get { return _DIA_PAGO_1; }
			set { _DIA_PAGO_1 = value; }
		}

		public int DIA_PAGO_2
		{
			get { return _DIA_PAGO_2; }
			set { _DIA_PAGO_2 = value; }
		}

		public int DIA_PAGO_3
		{
			get { return _DIA_PAGO_3; }
			set { _DIA_PAGO_3 = value; }
		}

		public int COD_FORMA_PAGO
		{
			get { return _COD_FORMA_PAGO; }
			set { _COD_FORMA_PAGO = value; }
		}

		public string IMPRESO
		{
			get { return _IMPRESO; }
			set { _IMPRESO = value; }
		}

		public string TEXTO_FACTURA
		{
			get { return _TEXTO_FACTURA; }
			set { _TEXTO_FACTURA = value; }
		}

		public DateTime FECHA_VCTO
		{
			get { return _FECHA_VCTO; }
			set { _FECHA_VCTO = value; }
		}

		public string ABONO_REALIZADO
		{
			get { return _ABONO_REALIZADO; }
			set { _ABONO_REALIZADO = value; }
		}

		public string ANOTACIONES
		{
			get { return _ANOTACIONES; }
			set { _ANOTACIONES = value; }
		}

		public DateTime FECHA_ENVIO
		{
			get { return _FECHA_ENVIO; }
			set { _FECHA_ENVIO = value; }
		}

		public string ENVIO_MAIL
		{
			get { return _ENVIO_MAIL; }
			set { _ENVIO_MAIL = value; }
		}

		public string ENVIO_CONVENCIONAL
		{
			get { return _ENVIO_CONVENCIONAL; }
			set { _ENVIO_CONVENCIONAL = value; }
		}

		public string ENVIO_ENMANO
		{
			get { return _ENVIO_ENMANO; }
			set { _ENVIO_ENMANO = value; }
		}

		public string CLI_DOMICILIO_FISCAL
		{
			get { return _CLI_DOMICILIO_FISCAL; }
			set { _CLI_DOMICILIO_FISCAL = value; }
		}

		public string CLI_COD_POSTAL_FISCAL
		{
			get { return _CLI_COD_POSTAL_FISCAL; }
			set { _CLI_COD_POSTAL_FISCAL = value; }
		}

		public string CLI_POBLACION_FISCAL
		{
			get { return _CLI_POBLACION_FISCAL; }
			set { _CLI_POBLACION_FISCAL = value; }
		}

		public string CLI_PROVINCIA_FISCAL
		{
			get { return _CLI_PROVINCIA_FISCAL; }
			set { _CLI_PROVINCIA_FISCAL = value; }
		}

		public string COD_IBAN
		{
			get { return _COD_IBAN; }
			set { _COD_IBAN = value; }
		}

		public string COD_SWIFT
		{
			get { return _COD_SWIFT; }
			set { _COD_SWIFT = value; }
		}

		public string TEXTO_AGRUPACION
		{
			get { return _TEXTO_AGRUPACION; }
			set { _TEXTO_AGRUPACION = value; }
		}

		public string PAGADO
		{
			get { return _PAGADO; }
			set { _PAGADO = value; }
		}

		public string RECIBIDA
		{
			get { return _RECIBIDA; }
			set { _RECIBIDA = value; }
		}

		public DateTime FECHA_RECEPCION
		{
			get { return _FECHA_RECEPCION; }
			set { _FECHA_RECEPCION = value; }
		}
		
        /// <summary>
        /// Runs Init so that no string property is null and every date and code has its sentinel
        /// value before any Update.
        /// </summary>
        public FacturaCabeceraPro()
        {
            Init();
        }

        /// <summary>
        /// Resets every field to its sentinel: empty strings, zero codes, DateTime.MinValue dates
        /// and "N" for the two status flags. LlenaDatos only overwrites fields whose columns hold
        /// data, so these values stay in place for anything the row leaves out.
        /// </summary>
        private void Init()
        {
				_COD_FACTURA = string.Empty;
				_COD_EMPRESA = 0;
				_SERIE = string.Empty;
				_FECHA = DateTime.MinValue;
				_COD_CLIENTE = 0;
				_CLI_NIF = string.Empty;
				_CLI_NOMBRE = string.Empty;
				_CLI_DOMICILIO = string.Empty;
				_CLI_PROVINCIA = string.Empty;
				_CLI_PAIS = string.Empty;
				_CLI_COD_POSTAL = string.Empty;
				_CLI_POBLACION = string.Empty;
				_DIA_PAGO_1 = 0;
				_DIA_PAGO_2 = 0;
				_DIA_PAGO_3 = 0;
				_COD_FORMA_PAGO = 0;
				_IMPRESO = string.Empty;
				_TEXTO_FACTURA = string.Empty;
				_FECHA_VCTO = DateTime.MinValue;
				_ABONO_REALIZADO = string.Empty;
				_ANOTACIONES = string.Empty;
				_FECHA_ENVIO = DateTime.MinValue;
				_ENVIO_MAIL = string.Empty;
				_ENVIO_CONVENCIONAL = string.Empty;
				_ENVIO_ENMANO = string.Empty;
				_CLI_DOMICILIO_FISCAL = string.Empty;
				_CLI_COD_POSTAL_FISCAL = string.Empty;
				_CLI_POBLACION_FISCAL = string.Empty;
				_CLI_PROVINCIA_FISCAL = string.Empty;
				_COD_IBAN = string.Empty;
				_COD_SWIFT = string.Empty;
				_TEXTO_AGRUPACION = string.Empty;
				// A header that is never loaded or set is therefore written by Update as unpaid
				// and not received, not as blank text.
				_PAGADO = "N";
				_RECIBIDA = "N";
				_FECHA_RECEPCION = DateTime.MinValue;
        }

        /// <summary>
        /// Overwrites every column of one row, found by ID_COMPANY, COD_FACTURA, COD_EMPRESA and
        /// SERIE. The same parameters feed both the SET list and the WHERE clause, so the key
        /// columns are rewritten with the values they already have. Changing a key property
        /// therefore makes the statement look for a different row; it does not rename the current
        /// one. Returns whatever EjecutarComandoSQL returns, unchanged.
        /// </summary>
        public int Update()
        {
            int iResultado = 0;
            string stringSQL =
			@"UPDATE FACTURA_CABECERA_PRO SET 
				ID_COMPANY=@ID_COMPANY,
				COD_FACTURA=@COD_FACTURA, 
				COD_EMPRESA=@COD_EMPRESA, 
				SERIE=@SERIE, 
				FECHA=@FECHA, 
				COD_CLIENTE=@COD_CLIENTE, 
				CLI_NIF=@CLI_NIF, 
				CLI_NOMBRE=@CLI_NOMBRE, 
				CLI_DOMICILIO=@CLI_DOMICILIO, 
				CLI_PROVINCIA=@CLI_PROVINCIA, 
				CLI_PAIS=@CLI_PAIS, 
				CLI_COD_POSTAL=@CLI_COD_POSTAL, 
				CLI_POBLACION=@CLI_POBLACION, 
				DIA_PAGO_1=@DIA_PAGO_1, 
				DIA_PAGO_2=@DIA_PAGO_2, 
				DIA_PAGO_3=@DIA_PAGO_3, 
				COD_FORMA_PAGO=@COD_FORMA_PAGO, 
				IMPRESO=@IMPRESO, 
				TEXTO_FACTURA=@TEXTO_FACTURA, 
				FECHA_VCTO=@FECHA_VCTO, 
				ABONO_REALIZADO=@ABONO_REALIZADO, 
				ANOTACIONES=@ANOTACIONES, 
				FECHA_ENVIO=@FECHA_ENVIO, 
				ENVIO_MAIL=@ENVIO_MAIL, 
				ENVIO_CONVENCIONAL=@ENVIO_CONVENCIONAL, 
				ENVIO_ENMANO=@ENVIO_ENMANO, 
				CLI_DOMICILIO_FISCAL=@CLI_DOMICILIO_FISCAL, 
				CLI_COD_POSTAL_FISCAL=@CLI_COD_POSTAL_FISCAL, 
				CLI_POBLACION_FISCAL=@CLI_POBLACION_FISCAL, 
				CLI_PROVINCIA_FISCAL=@CLI_PROVINCIA_FISCAL, 
				COD_IBAN=@COD_IBAN, 
				COD_SWIFT=@COD_SWIFT, 
				TEXTO_AGRUPACION=@TEXTO_AGRUPACION, 
				PAGADO=@PAGADO, 
				RECIBIDA=@RECIBIDA 
				,FECHA_RECEPCION=@FECHA_RECEPCION 
			 WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";

            ListaParamsProc lstParameters = new ListaParamsProc();
			// The company comes from the global setting, not from a property, so an object can
			// only update rows of the current company.
			lstParameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lstParameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			lstParameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			lstParameters.Add("SERIE", SqlDbType.VarChar, SERIE);
			// A date that was never set goes to the database as NULL. For example, a new object
			// with FECHA untouched writes NULL, while FECHA set to 1 March writes that date. This
			// keeps the .NET minimum date out of the Date column.
			if (FECHA == DateTime.MinValue)
				lstParameters.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
			else
				lstParameters.Add("FECHA", SqlDbType.Date, FECHA);
			lstParameters.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
			lstParameters.Add("CLI_NIF", SqlDbType.VarChar, CLI_NIF);
			lstParameters.Add("CLI_NOMBRE", SqlDbType.VarChar, CLI_NOMBRE);
			lstParameters.Add("CLI_DOMICILIO", SqlDbType.VarChar, CLI_DOMICILIO);
			lstParameters.Add("CLI_PROVINCIA", SqlDbType.VarChar, CLI_PROVINCIA);
			lstParameters.Add("CLI_PAIS", SqlDbType.VarChar, CLI_PAIS);
			lstParameters.Add("CLI_COD_POSTAL", SqlDbType.VarChar, CLI_COD_POSTAL);
			lstParameters.Add("CLI_POBLACION", SqlDbType.VarChar, CLI_POBLACION);
			lstParameters.Add("DIA_PAGO_1", SqlDbType.Int, DIA_PAGO_1);
			lstParameters.Add("DIA_PAGO_2", SqlDbType.Int, DIA_PAGO_2);
			lstParameters.Add("DIA_PAGO_3", SqlDbType.Int, DIA_PAGO_3);
			// COD_FORMA_PAGO = 0 clears the column to NULL, while 3 is stored as 3. This lets the
			// header carry no payment method without a code that must exist elsewhere.
			if (COD_FORMA_PAGO == 0)
				lstParameters.Add("COD_FORMA_PAGO", SqlDbType.Int, System.DBNull.Value);
			else
				lstParameters.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
			lstParameters.Add("IMPRESO", SqlDbType.VarChar, IMPRESO);
			lstParameters.Add("TEXTO_FACTURA", SqlDbType.VarChar, TEXTO_FACTURA);
			// Same sentinel rule as FECHA: an unset due date becomes NULL.
			if (FECHA_VCTO == DateTime.MinValue)
				lstParameters.Add("FECHA_VCTO", SqlDbType.Date, System.DBNull.Value);
			else
				lstParameters.Add("FECHA_VCTO", SqlDbType.Date, FECHA_VCTO);
			lstParameters.Add("ABONO_REALIZADO", SqlDbType.VarChar, ABONO_REALIZADO);
			lstParameters.Add("ANOTACIONES", SqlDbType.VarChar, ANOTACIONES);
			// Same sentinel rule for the sending date.
			if (FECHA_ENVIO == DateTime.MinValue)
				lstParameters.Add("FECHA_ENVIO", SqlDbType.Date, System.DBNull.Value);
			else
				lstParameters.Add("FECHA_ENVIO", SqlDbType.Date, FECHA_ENVIO);
			lstParameters.Add("ENVIO_MAIL", SqlDbType.VarChar, ENVIO_MAIL);
			lstParameters.Add("ENVIO_CONVENCIONAL", SqlDbType.VarChar, ENVIO_CONVENCIONAL);
			lstParameters.Add("ENVIO_ENMANO", SqlDbType.VarChar, ENVIO_ENMANO);
			lstParameters.Add("CLI_DOMICILIO_FISCAL", SqlDbType.VarChar, CLI_DOMICILIO_FISCAL);
			lstParameters.Add("CLI_COD_POSTAL_FISCAL", SqlDbType.VarChar, CLI_COD_POSTAL_FISCAL);
			lstParameters.Add("CLI_POBLACION_FISCAL", SqlDbType.VarChar, CLI_POBLACION_FISCAL);
			lstParameters.Add("CLI_PROVINCIA_FISCAL", SqlDbType.VarChar, CLI_PROVINCIA_FISCAL);
			lstParameters.Add("COD_IBAN", SqlDbType.VarChar, COD_IBAN);
			lstParameters.Add("COD_SWIFT", SqlDbType.VarChar, COD_SWIFT);
			lstParameters.Add("TEXTO_AGRUPACION", SqlDbType.VarChar, TEXTO_AGRUPACION);
			lstParameters.Add("PAGADO", SqlDbType.VarChar, PAGADO);
			lstParameters.Add("RECIBIDA", SqlDbType.VarChar, RECIBIDA);
			// Same sentinel rule for the reception date, the last column in the SET list.
			if (FECHA_RECEPCION == DateTime.MinValue)
				lstParameters.Add("FECHA_RECEPCION", SqlDbType.Date, System.DBNull.Value);
			else
				lstParameters.Add("FECHA_RECEPCION", SqlDbType.Date, FECHA_RECEPCION);

            // The statement runs on TRANS. When TRANS is an open transaction, the change stays
            // uncommitted until its owner commits.
            iResultado = InterfaceSQL.EjecutarComandoSQL(stringSQL, lstParameters, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Cancels the invoice through STORED_ANULAR_FACTURA_PRO, sending only the company and the
        /// invoice code. COD_EMPRESA and SERIE are not passed, unlike in Update. Returns 1 whenever
        /// the call finishes without an exception and -1 when any exception is thrown. The
        /// exception is caught here, so callers see only the code.
        /// </summary>
        public int Delete()
        {
            List<SqlParameter> consulta = new List<SqlParameter>();

            SqlParameter param = new SqlParameter("@ID_COMPANY", SqlDbType.Int);
            param.Value = Globals.ID_COMPANY;
            consulta.Add(param);

            param = new SqlParameter("@COD_FACTURA", SqlDbType.VarChar);
            param.Value = COD_FACTURA;
            consulta.Add(param);

            // Declared as an output bit for the procedure; the method's return value comes from
            // whether the call threw, not from this parameter.
            param = new SqlParameter("@IntRetorno", SqlDbType.Bit);
            param.Direction = ParameterDirection.Output;
            consulta.Add(param);         
            
            try
            {
                // Uses the shared Globals.sqlConn connection with this object's TRANS, so the
                // cancellation joins any transaction the caller has set.
                List<SqlParameter> retorno = InterfaceSQL.LlamarStoredProcedure("STORED_ANULAR_FACTURA_PRO", consulta,Globals.sqlConn,TRANS);
                return 1;
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// Copies columns from a query row into the properties. A column is used only if the row's
        /// table has it and its text form is non-empty. DBNull turns into an empty string, so null
        /// columns leave the current value in place: for example, a row with FECHA_VCTO null keeps
        /// DateTime.MinValue, which Update later writes back as NULL. A column that holds text that
        /// does not convert makes Convert throw, and properties set before it stay changed.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 when the column is absent, so rows from narrower queries load
            // only the columns they carry.
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                    if (dr["COD_FACTURA"].ToString().Length > 0)
                        COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                    if (dr["COD_EMPRESA"].ToString().Length > 0)
                        COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1)
                    if (dr["SERIE"].ToString().Length > 0)
                        SERIE = Convert.ToString(dr["SERIE"]);
            // A non-empty value must convert to DateTime. Otherwise Convert.ToDateTime throws and
            // loading stops at this column.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                    if (dr["FECHA"].ToString().Length > 0)
                        FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
                    if (dr["COD_CLIENTE"].ToString().Length > 0)
                        COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("CLI_NIF") != -1)
                    if (dr["CLI_NIF"].ToString().Length > 0)
                        CLI_NIF = Convert.ToString(dr["CLI_NIF"]);
            if (dr.Table.Columns.IndexOf("CLI_NOMBRE") != -1)
                    if (dr["CLI_NOMBRE"].ToString().Length > 0)
                        CLI_NOMBRE = Convert.ToString(dr["CLI_NOMBRE"]);
            if (dr.Table.Columns.IndexOf("CLI_DOMICILIO") != -1)
                    if (dr["CLI_DOMICILIO"].ToString().Length > 0)
                        CLI_DOMICILIO = Convert.ToString(dr["CLI_DOMICILIO"]);
            if (dr.Table.Columns.IndexOf("CLI_PROVINCIA") != -1)
                    if (dr["CLI_PROVINCIA"].ToString().Length > 0)
                        CLI_PROVINCIA = Convert.ToString(dr["CLI_PROVINCIA"]);
            if (dr.Table.Columns.IndexOf("CLI_PAIS") != -1)
                    if (dr["CLI_PAIS"].ToString().Length > 0)
                        CLI_PAIS = Convert.ToString(dr["CLI_PAIS"]);
            if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL") != -1)
                    if (dr["CLI_COD_POSTAL"].ToString().Length > 0)
                        CLI_COD_POSTAL = Convert.ToString(dr["CLI_COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("CLI_POBLACION") != -1)
                    if (dr["CLI_POBLACION"].ToString().Length > 0)
                        CLI_POBLACION = Convert.ToString(dr["CLI_POBLACION"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_1") != -1)
                    if (dr["DIA_PAGO_1"].ToString().Length > 0)
                        DIA_PAGO_1 = Convert.ToInt32(dr["DIA_PAGO_1"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_2") != -1)
                    if (dr["DIA_PAGO_2"].ToString().Length > 0)
                        DIA_PAGO_2 = Convert.ToInt32(dr["DIA_PAGO_2"]);
            if (dr.Table.Columns.IndexOf("DIA_PAGO_3") != -1)
                    if (dr["DIA_PAGO_3"].ToString().Length > 0)
                        DIA_PAGO_3 = Convert.ToInt32(dr["DIA_PAGO_3"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1)
                    if (dr["COD_FORMA_PAGO"].ToString().Length > 0)
                        COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
            if (dr.Table.Columns.IndexOf("IMPRESO") != -1)
                    if (dr["IMPRESO"].ToString().Length > 0)
                        IMPRESO = Convert.ToString(dr["IMPRESO"]);
            if (dr.Table.Columns.IndexOf("TEXTO_FACTURA") != -1)
                    if (dr["TEXTO_FACTURA"].ToString().Length > 0)
                        TEXTO_FACTURA = Convert.ToString(dr["TEXTO_FACTURA"]);
            if (dr.Table.Columns.IndexOf("FECHA_VCTO") != -1)
                    if (dr["FECHA_VCTO"].ToString().Length > 0)
                        FECHA_VCTO = Convert.ToDateTime(dr["FECHA_VCTO"]);
            if (dr.Table.Columns.IndexOf("ABONO_REALIZADO") != -1)
                    if (dr["ABONO_REALIZADO"].ToString().Length > 0)
                        ABONO_REALIZADO = Convert.ToString(dr["ABONO_REALIZADO"]);
            if (dr.Table.Columns.IndexOf("ANOTACIONES") != -1)
                    if (dr["ANOTACIONES"].ToString().Length > 0)
                        ANOTACIONES = Convert.ToString(dr["ANOTACIONES"]);
            if (dr.Table.Columns.IndexOf("FECHA_ENVIO") != -1)
                    if (dr["FECHA_ENVIO"].ToString().Length > 0)
                        FECHA_ENVIO = Convert.ToDateTime(dr["FECHA_ENVIO"]);
            if (dr.Table.Columns.IndexOf("ENVIO_MAIL") != -1)
                    if (dr["ENVIO_MAIL"].ToString().Length > 0)
                        ENVIO_MAIL = Convert.ToString(dr["ENVIO_MAIL"]);
            if (dr.Table.Columns.IndexOf("ENVIO_CONVENCIONAL") != -1)
                    if (dr["ENVIO_CONVENCIONAL"].ToString().Length > 0)
                        ENVIO_CONVENCIONAL = Convert.ToString(dr["ENVIO_CONVENCIONAL"]);
            if (dr.Table.Columns.IndexOf("ENVIO_ENMANO") != -1)
                    if (dr["ENVIO_ENMANO"].ToString().Length > 0)
                        ENVIO_ENMANO = Convert.ToString(dr["ENVIO_ENMANO"]);
            if (dr.Table.Columns.IndexOf("CLI_DOMICILIO_FISCAL") != -1)
                    if (dr["CLI_DOMICILIO_FISCAL"].ToString().Length > 0)
                        CLI_DOMICILIO_FISCAL = Convert.ToString(dr["CLI_DOMICILIO_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_COD_POSTAL_FISCAL") != -1)
                    if (dr["CLI_COD_POSTAL_FISCAL"].ToString().Length > 0)
                        CLI_COD_POSTAL_FISCAL = Convert.ToString(dr["CLI_COD_POSTAL_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_POBLACION_FISCAL") != -1)
                    if (dr["CLI_POBLACION_FISCAL"].ToString().Length > 0)
                        CLI_POBLACION_FISCAL = Convert.ToString(dr["CLI_POBLACION_FISCAL"]);
            if (dr.Table.Columns.IndexOf("CLI_PROVINCIA_FISCAL") != -1)
                    if (dr["CLI_PROVINCIA_FISCAL"].ToString().Length > 0)
                        CLI_PROVINCIA_FISCAL = Convert.ToString(dr["CLI_PROVINCIA_FISCAL"]);
            if (dr.Table.Columns.IndexOf("COD_IBAN") != -1)
                    if (dr["COD_IBAN"].ToString().Length > 0)
                        COD_IBAN = Convert.ToString(dr["COD_IBAN"]);
            if (dr.Table.Columns.IndexOf("COD_SWIFT") != -1)
                    if (dr["COD_SWIFT"].ToString().Length > 0)
                        COD_SWIFT = Convert.ToString(dr["COD_SWIFT"]);
            if (dr.Table.Columns.IndexOf("TEXTO_AGRUPACION") != -1)
                    if (dr["TEXTO_AGRUPACION"].ToString().Length > 0)
                        TEXTO_AGRUPACION = Convert.ToString(dr["TEXTO_AGRUPACION"]);
            // A null PAGADO keeps the current value, which is "N" on a fresh object.
            if (dr.Table.Columns.IndexOf("PAGADO") != -1)
                    if (dr["PAGADO"].ToString().Length > 0)
                        PAGADO = Convert.ToString(dr["PAGADO"]);
            if (dr.Table.Columns.IndexOf("RECIBIDA") != -1)
                    if (dr["RECIBIDA"].ToString().Length > 0)
                        RECIBIDA = Convert.ToString(dr["RECIBIDA"]);
            if (dr.Table.Columns.IndexOf("FECHA_RECEPCION") != -1)
                    if (dr["FECHA_RECEPCION"].ToString().Length > 0)
                        FECHA_RECEPCION = Convert.ToDateTime(dr["FECHA_RECEPCION"]);            
        }

        /// <summary>
        /// Creates a Gasto from this invoice and one GastoImporte for each of its concept lines.
        /// Returns the new COD_GASTO, or -1 when an insert reports failure. When TRANS is null, the
        /// method opens, commits and rolls back its own transaction. When TRANS is set, the
        /// caller's transaction is used and committing or rolling back is left to the caller.
        /// </summary>
        public int GenerarGasto(int COD_GASTO_CONCEPTO)
        {
            SqlTransaction TransaccionActual = null;

            // Ownership rule for the rest of the method: each commit and rollback below checks
            // TRANS == null, so only a transaction opened here is ever ended here.
            if (TRANS == null)
                TransaccionActual = InterfaceSQL.AbrirTransaccion();
            else
                TransaccionActual = TRANS;

            try
            {

            // Runs on the same transaction so that the concept query sees the state of the invoice
            // inside it.
            ConsultaFacturaCabeceraPro objConsulta = new ConsultaFacturaCabeceraPro();
            objConsulta.TRANS = TransaccionActual;

            // Maps the invoice header onto the expense. The client code becomes the provider code
            // and the client name becomes the description. The expense is marked unpaid with type
            // "F" and linked back through COD_FACTURA_PRO.
            Gasto objGasto = new Gasto();
            objGasto.TRANS = TransaccionActual;
            objGasto.COD_EMPRESA = COD_EMPRESA;
            objGasto.DESCRIPCION = CLI_NOMBRE;
            objGasto.COD_GASTO_CONCEPTO = COD_GASTO_CONCEPTO;
            objGasto.COD_PROVEEDOR = COD_CLIENTE;
            objGasto.PAGADO = "N";
            objGasto.TIPO_GASTO = "F";
            objGasto.COD_FACTURA_PRO = COD_FACTURA;

            // -1 is the failure value checked next; any other result lets the import lines be
            // created.
            int retorno = objGasto.Insert();

            if (retorno == -1)
            {
                // With a caller's transaction, nothing is undone here: -1 is returned and the
                // caller decides whether to roll back.
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(TransaccionActual);
                return -1;
            }
            else
            {
                // Concepts are selected by the same three keys that identify the invoice: code,
                // empresa and serie.
                DataTable dts = objConsulta.ObtenerConceptosFactura(COD_FACTURA, COD_EMPRESA, SERIE);

                // With no concept rows, the expense is still kept (committed when the transaction
                // is owned here) and its code returned, with no import lines.
                if (dts.Rows.Count > 0)
                {
                    for (int i = 0; i < dts.Rows.Count;i++ )
                    {
                        // Each column is converted directly, so a null or non-numeric value
                        // throws. The catch block then rolls back an owned transaction and
                        // rethrows.
                        int COD_CONCEPTO = Convert.ToInt32(dts.Rows[i]["COD_CONCEPTO"]);
                        string CONCEPTO = Convert.ToString(dts.Rows[i]["CONCEPTO"]);
                        decimal IMPORTE = Convert.ToDecimal(dts.Rows[i]["IMPORTE"]);
                        int COD_IVA = Convert.ToInt32(dts.Rows[i]["COD_IVA"]);

                        GastoImporte GI = new GastoImporte();
                        GI.TRANS = TransaccionActual;
                        GI.COD_CONCEPTO = COD_CONCEPTO;
                        GI.CONCEPTO = CONCEPTO;
                        GI.IMPORTE = IMPORTE;
                        GI.COD_IVA = COD_IVA;
                        GI.COD_EMPRESA = COD_EMPRESA;
                        // Taken from objGasto after its Insert, so that call must fill COD_GASTO
                        // before this loop links the lines to it.
                        GI.COD_GASTO = objGasto.COD_GASTO;
                        GI.COD_GASTO_CONCEPTO = objGasto.COD_GASTO_CONCEPTO;

                        int retIMPORTE = GI.Insert();

                        // One failed line stops the loop. Lines already inserted, and the expense
                        // itself, are undone only when the transaction was opened here.
                        if (retIMPORTE == -1)
                        {
                            if (TRANS == null)
                                InterfaceSQL.RollbackTransaccion(TransaccionActual);
                            return -1;
                        }
                    }
                }
            }             

            // Reached only when every insert succeeded. Commits just the transaction this method
            // opened.
            if (TRANS == null)
                InterfaceSQL.CommitTransaccion(TransaccionActual);

            return objGasto.COD_GASTO;
            }
            catch
            {
                // Any exception, including those from the conversions or the query, rolls back an
                // owned transaction and is rethrown with `throw;`, which keeps the original stack
                // trace for the caller.
                if (TRANS == null)
                    InterfaceSQL.RollbackTransaccion(TransaccionActual);
                throw;
            }
        }
    }
}
