/*
 * Holds one logged submission of an invoice to FACTURA_CABECERA_LOG_TICKETBAI, keyed by company,
 * invoice code, empresa, series and FECHA_HORA. It carries the request URL and body, the HTTP
 * status and response body, and KUBIBAI_ID, SIGNATURE_VALUE and URL_BATUZ. Insert, Update and
 * Delete write the table through InterfaceSQL on the inherited TRANS, and LlenaDatos copies a
 * query row into the properties. Insert lets the database stamp FECHA_HORA and then reads it back
 * through ConsultaFacturaCabeceraLogTicketBAI, so the object ends up holding the full key that
 * Update and Delete match on.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class FacturaCabeceraLogTicketBAI: ObjetoTransaccional
    {
        #region Property Privadas

        private string _sOrigenError;
		private String _COD_FACTURA;
		private int _COD_EMPRESA;
		private String _SERIE;
		/// <summary>
		/// This is the last part of the row key. Insert fills it from the database after the row is
		/// written; the caller does not set it.
		/// </summary>
		private DateTime _FECHA_HORA;
        private Boolean _PRODUCCION;
		private String _URL_REQUEST;
		private String _DATOS_REQUEST;
		/// <summary>
		/// Starts at -1, outside the range of HTTP status codes, until a response code is stored or
		/// loaded.
		/// </summary>
		private int _HTTP_CODE_RESPONSE;
		private String _DATOS_RESPONSE;
		private String _KUBIBAI_ID;
		private String _SIGNATURE_VALUE;
		private String _URL_BATUZ;
        #endregion Property Privadas
        #region Property Publicas

        public String COD_FACTURA
		{
			get { return _COD_FACTURA; }
			set { _COD_FACTURA = value; }
		}
		public int COD_EMPRESA
		{
			get { return _COD_EMPRESA; }
			set { _COD_EMPRESA = value; }
		}
		public String SERIE
		{
			get { return _SERIE; }
			set { _SERIE = value; }
		}
		public DateTime FECHA_HORA
		{
			get { return _FECHA_HORA; }
			set { _FECHA_HORA = value; }
		}
		public String URL_REQUEST
		{
			get { return _URL_REQUEST; }
			set { _URL_REQUEST = value; }
		}
		public Boolean PRODUCCION
        {
            get { return _PRODUCCION; }
            set { _PRODUCCION = value; }
        }
        public String DATOS_REQUEST
		{
			get { return _DATOS_REQUEST; }
			set { _DATOS_REQUEST = value; }
		}
		public int HTTP_CODE_RESPONSE
		{
			get { return _HTTP_CODE_RESPONSE; }
			set { _HTTP_CODE_RESPONSE = value; }
		}
		public String DATOS_RESPONSE
		{
			get { return _DATOS_RESPONSE; }
			set { _DATOS_RESPONSE = value; }
		}
		public String KUBIBAI_ID
		{
			get { return _KUBIBAI_ID; }
			set { _KUBIBAI_ID = value; }
		}
		public String SIGNATURE_VALUE
		{
			get { return _SIGNATURE_VALUE; }
			set { _SIGNATURE_VALUE = value; }
		}
		public String URL_BATUZ
		{
			get { return _URL_BATUZ; }
			set { _URL_BATUZ = value; }
		}
        #endregion Property Publicas
        #region Propertys Contructor

        public FacturaCabeceraLogTicketBAI() : base()
        {
            Init();
        }

        /// <summary>
        /// Sets every string to empty rather than null, so Insert sends empty text for unset
        /// fields. FECHA_HORA = DateTime.MinValue marks an object that has not yet been inserted or
        /// loaded.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _FECHA_HORA = DateTime.MinValue;
            _URL_REQUEST = string.Empty;
            _PRODUCCION = false;
            _DATOS_REQUEST = string.Empty;
            _HTTP_CODE_RESPONSE = -1;
            _DATOS_RESPONSE = string.Empty;
            _KUBIBAI_ID = string.Empty;
            _SIGNATURE_VALUE = string.Empty;
            _URL_BATUZ = string.Empty;
        }

		#endregion

		/// <summary>
		/// Adds a new log row and returns the affected row count reported by EjecutarComandoSQL.
		/// FECHA_HORA is not taken from the property: the SQL uses GETDATE(), so the server clock
		/// sets the timestamp.
		/// </summary>
		public int Insert()
        {
            string Consulta;
            Int32 Ret = 0;
            ListaParamsProc Pars = new ListaParamsProc();

            
            Consulta = "INSERT INTO FACTURA_CABECERA_LOG_TICKETBAI(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, FECHA_HORA, PRODUCCION, URL_REQUEST, DATOS_REQUEST, HTTP_CODE_RESPONSE, DATOS_RESPONSE, KUBIBAI_ID, SIGNATURE_VALUE, URL_BATUZ) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, GETDATE(), @PRODUCCION, @URL_REQUEST, @DATOS_REQUEST, @HTTP_CODE_RESPONSE, @DATOS_RESPONSE, @KUBIBAI_ID, @SIGNATURE_VALUE, @URL_BATUZ);";

            Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
            Pars.Add("PRODUCCION", SqlDbType.Bit, PRODUCCION);
            Pars.Add("URL_REQUEST", SqlDbType.NVarChar, URL_REQUEST);
            Pars.Add("DATOS_REQUEST", SqlDbType.VarChar, DATOS_REQUEST);
            Pars.Add("HTTP_CODE_RESPONSE", SqlDbType.Int, HTTP_CODE_RESPONSE);
            Pars.Add("DATOS_RESPONSE", SqlDbType.VarChar, DATOS_RESPONSE);
            Pars.Add("KUBIBAI_ID", SqlDbType.VarChar, KUBIBAI_ID);
            Pars.Add("SIGNATURE_VALUE", SqlDbType.VarChar, SIGNATURE_VALUE);
            Pars.Add("URL_BATUZ", SqlDbType.VarChar, URL_BATUZ);

            Ret = InterfaceSQL.EjecutarComandoSQL(Consulta, Pars,TRANS);

            // The timestamp is read back only when exactly one row was inserted. On any other
            // count, FECHA_HORA keeps its previous value.
            if (Ret == 1)
            {
                Capa_Negocio.ConsultaFacturaCabeceraLogTicketBAI consulta = new Capa_Negocio.ConsultaFacturaCabeceraLogTicketBAI();
                // Hands over this object's transaction, so the read-back runs on the same TRANS as
                // the insert that just ran.
                consulta.TRANS = TRANS;
                // Takes MAX(FECHA_HORA) for this invoice key and stores it as this object's key.
                // Since the new row is included, the result is at least the GETDATE() value just
                // written.
                FECHA_HORA = consulta.RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE);
            }

            return Ret;
        }

        /// <summary>
        /// Rewrites every column of the row whose key matches, including the key columns themselves
        /// with unchanged values. Returns the affected row count.
        /// </summary>
        public int Update()
        {
            string Consulta;
            Int32 Ret = 0;
            ListaParamsProc Pars = new ListaParamsProc();

            Consulta = "UPDATE FACTURA_CABECERA_LOG_TICKETBAI SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, FECHA_HORA=@FECHA_HORA, PRODUCCION=@PRODUCCION, URL_REQUEST=@URL_REQUEST, DATOS_REQUEST=@DATOS_REQUEST, HTTP_CODE_RESPONSE=@HTTP_CODE_RESPONSE, DATOS_RESPONSE=@DATOS_RESPONSE, KUBIBAI_ID=@KUBIBAI_ID, SIGNATURE_VALUE=@SIGNATURE_VALUE, URL_BATUZ=@URL_BATUZ WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND FECHA_HORA=@FECHA_HORA;";

			Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
			// An unset FECHA_HORA is sent as NULL. Because the WHERE compares with =, a NULL key
			// matches no row and the update returns 0, so the object must be inserted or loaded
			// first.
			if (FECHA_HORA == DateTime.MinValue) Pars.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value); else Pars.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            Pars.Add("PRODUCCION", SqlDbType.Bit, PRODUCCION);
            Pars.Add("URL_REQUEST", SqlDbType.NVarChar, URL_REQUEST);
            Pars.Add("DATOS_REQUEST", SqlDbType.VarChar, DATOS_REQUEST);
			Pars.Add("HTTP_CODE_RESPONSE", SqlDbType.Int, HTTP_CODE_RESPONSE);
			Pars.Add("DATOS_RESPONSE", SqlDbType.VarChar, DATOS_RESPONSE);
			Pars.Add("KUBIBAI_ID", SqlDbType.VarChar, KUBIBAI_ID);
			Pars.Add("SIGNATURE_VALUE", SqlDbType.VarChar, SIGNATURE_VALUE);
			Pars.Add("URL_BATUZ", SqlDbType.VarChar, URL_BATUZ);

			Ret = InterfaceSQL.EjecutarComandoSQL(Consulta, Pars,TRANS);

            return Ret;
        }

        /// <summary>
        /// Removes the row matching the full key, including FECHA_HORA, and returns the affected
        /// count. A result of 0 means no row had that exact timestamp.
        /// </summary>
        public int Delete()
        {
            string Consulta;
            Int32 Ret = 0;
            ListaParamsProc Pars = new ListaParamsProc();

            Consulta = "DELETE FROM FACTURA_CABECERA_LOG_TICKETBAI WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND FECHA_HORA=@FECHA_HORA;";

			Pars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			Pars.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			Pars.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
			Pars.Add("SERIE", SqlDbType.VarChar, SERIE);
			Pars.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);


			Ret = InterfaceSQL.EjecutarComandoSQL(Consulta, Pars,TRANS);

            return Ret;
        }

        /// <summary>
        /// Copies only columns that exist in the row's table and whose text is non-empty. DBNull
        /// reads as empty text, so NULL or absent columns leave the current value, such as the -1
        /// default of HTTP_CODE_RESPONSE. This lets partial selects fill only the fields they
        /// return.
        /// </summary>
        public void LlenaDatos(DataRow dr)
		{
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
			if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
			if (dr.Table.Columns.IndexOf("FECHA_HORA") != -1) if (dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]);
			if (dr.Table.Columns.IndexOf("PRODUCCION") != -1) if (dr["PRODUCCION"].ToString().Length > 0) PRODUCCION = Convert.ToBoolean(dr["PRODUCCION"]);
			if (dr.Table.Columns.IndexOf("URL_REQUEST") != -1) if (dr["URL_REQUEST"].ToString().Length > 0) URL_REQUEST = Convert.ToString(dr["URL_REQUEST"]);
			if (dr.Table.Columns.IndexOf("DATOS_REQUEST") != -1) if (dr["DATOS_REQUEST"].ToString().Length > 0) DATOS_REQUEST = Convert.ToString(dr["DATOS_REQUEST"]);
			if (dr.Table.Columns.IndexOf("HTTP_CODE_RESPONSE") != -1) if (dr["HTTP_CODE_RESPONSE"].ToString().Length > 0) HTTP_CODE_RESPONSE = Convert.ToInt32(dr["HTTP_CODE_RESPONSE"]);
			if (dr.Table.Columns.IndexOf("DATOS_RESPONSE") != -1) if (dr["DATOS_RESPONSE"].ToString().Length > 0) DATOS_RESPONSE = Convert.ToString(dr["DATOS_RESPONSE"]);
			if (dr.Table.Columns.IndexOf("KUBIBAI_ID") != -1) if (dr["KUBIBAI_ID"].ToString().Length > 0) KUBIBAI_ID = Convert.ToString(dr["KUBIBAI_ID"]);
			if (dr.Table.Columns.IndexOf("SIGNATURE_VALUE") != -1) if (dr["SIGNATURE_VALUE"].ToString().Length > 0) SIGNATURE_VALUE = Convert.ToString(dr["SIGNATURE_VALUE"]);
			if (dr.Table.Columns.IndexOf("URL_BATUZ") != -1) if (dr["URL_BATUZ"].ToString().Length > 0) URL_BATUZ = Convert.ToString(dr["URL_BATUZ"]);
		}
    }
}
