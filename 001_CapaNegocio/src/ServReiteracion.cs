/*
 * Maps one row of SERV_REITERACION and runs the SQL that writes it. The properties hold the row's
 * values, LlenaDatos fills them from a DataRow, and Insert, Update and Delete send them back
 * through InterfaceSQL.EjecutarComandoSQL with a ListaParamsProc of typed parameters. Every
 * statement filters or stamps rows with Globals.ID_COMPANY, so a call only reaches rows of the
 * current company. DateTime.MinValue, 0 and TimeSpan.Zero mean "no value" and are written as SQL
 * NULL, while a NULL read back leaves that default in place, so unset values survive a load and
 * save cycle. The other methods are bulk updates and deletes by route, date or driver, and most of
 * them pass the object's TRANS.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Esta clase modela la tabla "SERV_REITERACION" en la Base de Datos
    /// </summary>
    [Serializable()]
    public class ServReiteracion : ObjetoTransaccional
    {
        #region Atributos

		private String _sOrigenError;

	
		/// <summary>
		/// Key of the row within the company; Update, UpdateValoracionHoras and Delete find the row
		/// by this value together with Globals.ID_COMPANY.
		/// </summary>
		private Int32  _COD_SERV_REITERACION;
		/// <summary>
		/// Route this reiteration belongs to; the bulk methods below select rows by this value plus
		/// a date.
		/// </summary>
		private Int32  _COD_SERV_RUTA;
		private DateTime  _FECHA_SALIDA;
		private DateTime  _HORA_PRESENTA;
		private DateTime  _HORA_SALIDA;
		private DateTime _FECHA_LLEGADA;
		private DateTime  _HORA_LLEGADA;
		private DateTime _FECHA_HORA_SALIDA_HACIA_SERVICIO;
		private Int32  _COD_VEHICULO;
		private Int32  _COD_CONDUCTOR;
		private Int32  _NUM_PLAZAS;
		private String _COD_FACTURA;
		private Int32  _COD_ASISTENTE;
		private String _ESTADO;
		/// <summary>
		/// PublicarServiciosEnMobile and PublicarServicioEnMobile set this column to 1 in the
		/// database, and Insert and Update write it from this field.
		/// </summary>
		private Boolean _VISIBLE_PARA_CONDUCTOR;
		private Boolean _RECIBIDO_CONDUCTOR;
		private Boolean _APP_ASISTENTES_SERVICIO_CERRADO;
		private Decimal  _IMPORTE_CONDUCTOR;
		/// <summary>
		/// MarcarComoLiquidadoConductor stores 'S' in this column; after Init the field holds an
		/// empty string.
		/// </summary>
		private String _LIQUIDADO_CONDUCTOR;
		private String _NUM_FUEC;
		/// <summary>
		/// Duration kept in a SQL time column; TimeSpan.Zero counts as no value and
		/// UpdateValoracionHoras writes it as NULL.
		/// </summary>
		private TimeSpan _VALORACION_HORAS;
		private Boolean _ES_REFUERZO;

		private String InsertsDietario = "";

	
        #endregion

        #region Propiedades

        public Int32 COD_SERV_REITERACION
        {
            get { return _COD_SERV_REITERACION; }
            set { _COD_SERV_REITERACION = value; }
        }
		public Int32 COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }
		public DateTime FECHA_SALIDA
        {
            get { return _FECHA_SALIDA; }
            set { _FECHA_SALIDA = value; }
        }
		public DateTime HORA_PRESENTA
        {
            get { return _HORA_PRESENTA; }
            set { _HORA_PRESENTA = value; }
        }
		public DateTime HORA_SALIDA
        {
            get { return _HORA_SALIDA; }
            set { _HORA_SALIDA = value; }
        }
		public DateTime FECHA_LLEGADA
        {
            get { return _FECHA_LLEGADA; }
            set { _FECHA_LLEGADA = value; }
        }
		public DateTime HORA_LLEGADA
        {
            get { return _HORA_LLEGADA; }
            set { _HORA_LLEGADA = value; }
        }
		public DateTime FECHA_HORA_SALIDA_HACIA_SERVICIO
        {
            get { return _FECHA_HORA_SALIDA_HACIA_SERVICIO; }
            set { _FECHA_HORA_SALIDA_HACIA_SERVICIO = value; }
        }
		public Int32 COD_VEHICULO
        {
            get { return _COD_VEHICULO; }
            set { _COD_VEHICULO = value; }
        }
		public Int32 COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
		public Int32 NUM_PLAZAS
        {
            get { return _NUM_PLAZAS; }
            set { _NUM_PLAZAS = value; }
        }
		public String COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }
		public Int32 COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
		public String ESTADO
        {
            get { return _ESTADO; }
            set { _ESTADO = value; }
        }
		public Boolean VISIBLE_PARA_CONDUCTOR
        {
            get { return _VISIBLE_PARA_CONDUCTOR; }
            set { _VISIBLE_PARA_CONDUCTOR = value; }
        }
		public Boolean RECIBIDO_CONDUCTOR
        {
            get { return _RECIBIDO_CONDUCTOR; }
            set { _RECIBIDO_CONDUCTOR = value; }
        }
		public Boolean APP_ASISTENTES_SERVICIO_CERRADO
        {
            get { return _APP_ASISTENTES_SERVICIO_CERRADO; }
            set { _APP_ASISTENTES_SERVICIO_CERRADO = value; }
        }
		public Decimal IMPORTE_CONDUCTOR
        {
            get { return _IMPORTE_CONDUCTOR; }
            set { _IMPORTE_CONDUCTOR = value; }
        }
		public String LIQUIDADO_CONDUCTOR
        {
            get { return _LIQUIDADO_CONDUCTOR; }
            set { _LIQUIDADO_CONDUCTOR = value; }
        }
		public String NUM_FUEC
        {
            get { return _NUM_FUEC; }
            set { _NUM_FUEC = value; }
        }
		public TimeSpan VALORACION_HORAS
        {
            get { return _VALORACION_HORAS; }
            set { _VALORACION_HORAS = value; }
        }
		public Boolean ES_REFUERZO
        {
            get { return _ES_REFUERZO; }
            set { _ES_REFUERZO = value; }
        }


        #endregion

        #region Construcción/Destrucción
        public ServReiteracion()
        {
            Init();
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Sets the "empty" markers: DateTime.MinValue for dates, 0 for codes and String.Empty for
        /// text. Insert and Update compare against these exact values, so a date left at MinValue
        /// or a COD_VEHICULO left at 0 is saved as NULL, not as a real date or code.
        /// </summary>
        private void Init()
        {
			_COD_SERV_REITERACION = 0;
			_COD_SERV_RUTA = 0;
			_FECHA_SALIDA = DateTime.MinValue;
			_HORA_PRESENTA = DateTime.MinValue;
			_HORA_SALIDA = DateTime.MinValue;
			_FECHA_LLEGADA = DateTime.MinValue;
			_HORA_LLEGADA = DateTime.MinValue;
			_FECHA_HORA_SALIDA_HACIA_SERVICIO = DateTime.MinValue;
			_COD_VEHICULO = 0;
			_NUM_PLAZAS = 0;
			_COD_FACTURA = String.Empty;
			_COD_ASISTENTE = 0;
			_ESTADO = String.Empty;
			_VISIBLE_PARA_CONDUCTOR = false;
			_APP_ASISTENTES_SERVICIO_CERRADO = false;
			_IMPORTE_CONDUCTOR = 0;
			_LIQUIDADO_CONDUCTOR = String.Empty;
			_VALORACION_HORAS = TimeSpan.Zero;
			_ES_REFUERZO = false;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Inserta un registro ServReiteracion en la tabla SERV_REITERACION
        /// </summary>
        public Int32 Insert()
        {
            // The INSERT does not list COD_FACTURA, NUM_FUEC, RECIBIDO_CONDUCTOR or
            // VALORACION_HORAS, so whatever those properties hold is not written here; Update and
            // UpdateValoracionHoras write some of them later. The method returns whatever
            // EjecutarComandoSQL gives back for the statement.
            Int32 id;
            ListaParamsProc lParams = new ListaParamsProc();

			string strSQL = 
			@"INSERT INTO 
				SERV_REITERACION (
					ID_COMPANY,
					COD_SERV_REITERACION ,
					COD_SERV_RUTA ,
					FECHA_SALIDA ,
					HORA_PRESENTA ,
					HORA_SALIDA ,
					FECHA_LLEGADA ,
					HORA_LLEGADA ,
					FECHA_HORA_SALIDA_HACIA_SERVICIO ,
					COD_VEHICULO ,
					COD_CONDUCTOR ,
					NUM_PLAZAS ,
					COD_ASISTENTE ,
					ESTADO ,
					VISIBLE_PARA_CONDUCTOR ,
					APP_ASISTENTES_SERVICIO_CERRADO ,
					IMPORTE_CONDUCTOR ,
					LIQUIDADO_CONDUCTOR ,
					ES_REFUERZO 
				) VALUES 
				( 
					@ID_COMPANY,
					@COD_SERV_REITERACION ,
					@COD_SERV_RUTA ,
					@FECHA_SALIDA ,
					@HORA_PRESENTA ,
					@HORA_SALIDA ,
					@FECHA_LLEGADA ,
					@HORA_LLEGADA ,
					@FECHA_HORA_SALIDA_HACIA_SERVICIO ,
					@COD_VEHICULO ,
					@COD_CONDUCTOR ,
					@NUM_PLAZAS ,
					@COD_ASISTENTE ,
					@ESTADO ,
					@VISIBLE_PARA_CONDUCTOR ,
					@APP_ASISTENTES_SERVICIO_CERRADO ,
					@IMPORTE_CONDUCTOR ,
					@LIQUIDADO_CONDUCTOR ,
					@ES_REFUERZO 
				); ";

			// Rellenar parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			lParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			// Date fields go as SqlDbType.Date, so only the day of FECHA_SALIDA and FECHA_LLEGADA
			// is kept, whereas the HORA_ fields go as DateTime with their full value. A field
			// still at DateTime.MinValue is sent as NULL.
			if (FECHA_SALIDA != DateTime.MinValue)
				lParams.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
			else
				lParams.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
			if (HORA_PRESENTA != DateTime.MinValue)
				lParams.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
			else
				lParams.Add("HORA_PRESENTA", SqlDbType.DateTime, DBNull.Value);
			if (HORA_SALIDA != DateTime.MinValue)
				lParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
			else
				lParams.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
			if (FECHA_LLEGADA != DateTime.MinValue)
				lParams.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
			else
				lParams.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
			if (HORA_LLEGADA != DateTime.MinValue)
				lParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
			else
				lParams.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
			if (FECHA_HORA_SALIDA_HACIA_SERVICIO != DateTime.MinValue)
				lParams.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, FECHA_HORA_SALIDA_HACIA_SERVICIO);
			else
				lParams.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, DBNull.Value);
			// A code of 0 means unassigned: a vehicle, driver or assistant left at 0 is stored as
			// NULL. NUM_PLAZAS has no such rule, and 0 seats is stored as 0.
			if (COD_VEHICULO != 0)
				lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			else
				lParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
			if (COD_CONDUCTOR != 0)
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			else
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			lParams.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
			if (COD_ASISTENTE != 0)
				lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			else
				lParams.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
			// ESTADO and LIQUIDADO_CONDUCTOR are sent as they are, so after Init they are stored
			// as empty strings rather than NULL.
			lParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
			lParams.Add("VISIBLE_PARA_CONDUCTOR", SqlDbType.Bit, VISIBLE_PARA_CONDUCTOR);
			lParams.Add("APP_ASISTENTES_SERVICIO_CERRADO", SqlDbType.Bit, APP_ASISTENTES_SERVICIO_CERRADO);
			lParams.Add("IMPORTE_CONDUCTOR", SqlDbType.Money, IMPORTE_CONDUCTOR);
			lParams.Add("LIQUIDADO_CONDUCTOR", SqlDbType.NVarChar, LIQUIDADO_CONDUCTOR);
			lParams.Add("ES_REFUERZO", SqlDbType.Bit, ES_REFUERZO);

			// Ejecutar la orden SQL en la Base de datos
            id = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams, TRANS);

			// No existe clave generada automáticamente por el motor de bases de datos

            return id;
        }

        /// <summary>
        /// Actualiza un registro ServReiteracion en la tabla SERV_REITERACION
        /// </summary>
        public Int32 Update()
        {
			// Rewrites every mapped column of the row found by Globals.ID_COMPANY and
			// COD_SERV_REITERACION. The same parameter feeds both SET and WHERE, so this method
			// cannot change the key itself; changing the property only makes it target a different
			// row.
			Int32 id;
			ListaParamsProc lParams = new ListaParamsProc();
			string strSQL = 
			@"UPDATE 
				SERV_REITERACION SET 
					COD_SERV_REITERACION = @COD_SERV_REITERACION ,
					COD_SERV_RUTA = @COD_SERV_RUTA ,
					FECHA_SALIDA = @FECHA_SALIDA ,
					HORA_PRESENTA = @HORA_PRESENTA ,
					HORA_SALIDA = @HORA_SALIDA ,
					FECHA_LLEGADA = @FECHA_LLEGADA ,
					HORA_LLEGADA = @HORA_LLEGADA ,
					FECHA_HORA_SALIDA_HACIA_SERVICIO = @FECHA_HORA_SALIDA_HACIA_SERVICIO ,
					COD_VEHICULO = @COD_VEHICULO ,
					COD_CONDUCTOR = @COD_CONDUCTOR ,
					NUM_PLAZAS = @NUM_PLAZAS ,
					COD_FACTURA = @COD_FACTURA ,
					COD_ASISTENTE = @COD_ASISTENTE ,
					ESTADO = @ESTADO ,
					VISIBLE_PARA_CONDUCTOR = @VISIBLE_PARA_CONDUCTOR ,
					APP_ASISTENTES_SERVICIO_CERRADO = @APP_ASISTENTES_SERVICIO_CERRADO ,
					IMPORTE_CONDUCTOR = @IMPORTE_CONDUCTOR ,
					LIQUIDADO_CONDUCTOR = @LIQUIDADO_CONDUCTOR ,
					ES_REFUERZO = @ES_REFUERZO 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_REITERACION = @COD_SERV_REITERACION; ";

			// Rellenar parámetros
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			lParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			if (FECHA_SALIDA != DateTime.MinValue)
				lParams.Add("FECHA_SALIDA", SqlDbType.Date, FECHA_SALIDA);
			else
				lParams.Add("FECHA_SALIDA", SqlDbType.Date, DBNull.Value);
			if (HORA_PRESENTA != DateTime.MinValue)
				lParams.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
			else
				lParams.Add("HORA_PRESENTA", SqlDbType.DateTime, DBNull.Value);
			if (HORA_SALIDA != DateTime.MinValue)
				lParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
			else
				lParams.Add("HORA_SALIDA", SqlDbType.DateTime, DBNull.Value);
			if (FECHA_LLEGADA != DateTime.MinValue)
				lParams.Add("FECHA_LLEGADA", SqlDbType.Date, FECHA_LLEGADA);
			else
				lParams.Add("FECHA_LLEGADA", SqlDbType.Date, DBNull.Value);
			if (HORA_LLEGADA != DateTime.MinValue)
				lParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
			else
				lParams.Add("HORA_LLEGADA", SqlDbType.DateTime, DBNull.Value);
			// Unlike Insert, only the day is compared here. Any value falling on the day of
			// DateTime.MinValue, such as MinValue plus 08:00, is therefore also written as NULL.
			if (FECHA_HORA_SALIDA_HACIA_SERVICIO.Date != DateTime.MinValue.Date)
				lParams.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, FECHA_HORA_SALIDA_HACIA_SERVICIO);
			else
				lParams.Add("FECHA_HORA_SALIDA_HACIA_SERVICIO", SqlDbType.DateTime, DBNull.Value);
			if (COD_VEHICULO != 0)
				lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			else
				lParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
			if (COD_CONDUCTOR != 0)
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			else
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			lParams.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
			if (COD_ASISTENTE != 0)
				lParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
			else
				lParams.Add("COD_ASISTENTE", SqlDbType.Int, DBNull.Value);
			lParams.Add("ESTADO", SqlDbType.VarChar, ESTADO);
			// Only Update writes COD_FACTURA. A null or empty string clears the column to NULL,
			// and that matters because DeleteReiteracionRutasEnDia only removes rows whose
			// COD_FACTURA is NULL.
			if (!String.IsNullOrEmpty(COD_FACTURA))
				lParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
			else
				lParams.Add("COD_FACTURA", SqlDbType.VarChar, DBNull.Value);
			lParams.Add("VISIBLE_PARA_CONDUCTOR", SqlDbType.Bit, VISIBLE_PARA_CONDUCTOR);
			lParams.Add("APP_ASISTENTES_SERVICIO_CERRADO", SqlDbType.Bit, APP_ASISTENTES_SERVICIO_CERRADO);
			lParams.Add("IMPORTE_CONDUCTOR", SqlDbType.Money, IMPORTE_CONDUCTOR);
			lParams.Add("LIQUIDADO_CONDUCTOR", SqlDbType.NVarChar, LIQUIDADO_CONDUCTOR);
			lParams.Add("ES_REFUERZO", SqlDbType.Bit, ES_REFUERZO);

			// Ejecutar la orden SQL en la Base de datos
            id = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams, TRANS);
            return id;
        }
		/// <summary>
		/// Writes only VALORACION_HORAS for this row and leaves every other column as it is in the
		/// database, so the whole row does not have to be loaded first.
		/// </summary>
		public Int32 UpdateValoracionHoras()
        {
			Int32 id;
			ListaParamsProc lParams = new ListaParamsProc();
			string strSQL =
			@"UPDATE 
				SERV_REITERACION SET 
					VALORACION_HORAS = @VALORACION_HORAS 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_REITERACION = @COD_SERV_REITERACION ";

			// Rellenar parámetros
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			// A duration of 00:00:00 is stored as NULL; any other value, such as 01:30:00, is sent
			// as a SQL time of one hour thirty.
			if (VALORACION_HORAS != TimeSpan.Zero)
				lParams.Add("VALORACION_HORAS", SqlDbType.Time, VALORACION_HORAS);
			else
				lParams.Add("VALORACION_HORAS", SqlDbType.Time, DBNull.Value);
			
			// Ejecutar la orden SQL en la Base de datos
			id = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams, TRANS);
			return id;
		}
		/// <summary>
		/// Copies the route's VALORACION_HORAS onto the stored reiteration. It loads a fresh copy
		/// of row COD_SERV_REITERACION, then loads the ServicioRuta named by that copy's
		/// COD_SERV_RUTA, and saves only the hours through UpdateValoracionHoras. The parameter
		/// hides the property of the same name, and the instance the method is called on is left
		/// unchanged; only the loaded copy is modified.
		/// </summary>
		public Int32 RecuperarValoracionHorasDeLaRuta(Int32 COD_SERV_REITERACION)
        {
			ConsultaServReiteracion reit = new ConsultaServReiteracion();
			// Both loaders and the loaded copy get this object's TRANS, so the two reads and the
			// final update run in the caller's transaction.
			reit.TRANS = this.TRANS;
			ServReiteracion rOriginal = reit.CargarFicha(COD_SERV_REITERACION);
			rOriginal.TRANS = this.TRANS;

			ConsultaServicioRuta ruta = new ConsultaServicioRuta();
			ruta.TRANS = this.TRANS;
			ServicioRuta r = ruta.CargarFicha(rOriginal.COD_SERV_RUTA);
			rOriginal.VALORACION_HORAS = r.VALORACION_HORAS;

			return rOriginal.UpdateValoracionHoras();
		}
        /// <summary>
        /// Elimina un registro ServReiteracion en la tabla SERV_REITERACION
        /// </summary>
        public Int32 Delete()
        {
            // Removes the row matching Globals.ID_COMPANY and this object's COD_SERV_REITERACION;
            // no other property affects which row is deleted.
            Int32 id;
            ListaParamsProc lParams = new ListaParamsProc();
            string strSQL =
			@"DELETE FROM 
				SERV_REITERACION 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND COD_SERV_REITERACION = @COD_SERV_REITERACION; ";

			// Rellenar parámetros
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);

			// Ejecutar la orden SQL en la Base de datos
            id = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams, TRANS);
            return id;
        }

        /// <summary>Llena los datos de esta clase entidad desde un registro de resultados en la Base de Datos</summary>
        public void LlenaDatos(DataRow dr)
        {
			// A column is read only if the DataRow's table has it and its text is not empty.
			// DBNull converts to an empty string, so both NULL and absent columns leave the
			// current property value, for example the MinValue or 0 set by Init. This lets the
			// method fill from queries that return only some of the columns.
			if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1)
				if (dr["COD_SERV_REITERACION"].ToString().Length > 0)
					COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
			if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
				if (dr["COD_SERV_RUTA"].ToString().Length > 0)
					COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
			if (dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
				if (dr["FECHA_SALIDA"].ToString().Length > 0)
					FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);
			if (dr.Table.Columns.IndexOf("HORA_PRESENTA") != -1)
				if (dr["HORA_PRESENTA"].ToString().Length > 0)
					HORA_PRESENTA = Convert.ToDateTime(dr["HORA_PRESENTA"]);
			if (dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
				if (dr["HORA_SALIDA"].ToString().Length > 0)
					HORA_SALIDA = Convert.ToDateTime(dr["HORA_SALIDA"]);
			if (dr.Table.Columns.IndexOf("FECHA_LLEGADA") != -1)
				if (dr["FECHA_LLEGADA"].ToString().Length > 0)
					FECHA_LLEGADA = Convert.ToDateTime(dr["FECHA_LLEGADA"]);
			if (dr.Table.Columns.IndexOf("HORA_LLEGADA") != -1)
				if (dr["HORA_LLEGADA"].ToString().Length > 0)
					HORA_LLEGADA = Convert.ToDateTime(dr["HORA_LLEGADA"]);
			if (dr.Table.Columns.IndexOf("FECHA_HORA_SALIDA_HACIA_SERVICIO") != -1)
				if (dr["FECHA_HORA_SALIDA_HACIA_SERVICIO"].ToString().Length > 0)
					FECHA_HORA_SALIDA_HACIA_SERVICIO = Convert.ToDateTime(dr["FECHA_HORA_SALIDA_HACIA_SERVICIO"]);
			if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0)
					COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
				if (dr["COD_CONDUCTOR"].ToString().Length > 0)
					COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("NUM_PLAZAS") != -1)
				if (dr["NUM_PLAZAS"].ToString().Length > 0)
					NUM_PLAZAS = Convert.ToInt32(dr["NUM_PLAZAS"]);
			if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
				if (dr["COD_FACTURA"].ToString().Length > 0)
					COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
			if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
				if (dr["COD_ASISTENTE"].ToString().Length > 0)
					COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
			if (dr.Table.Columns.IndexOf("ESTADO") != -1)
				if (dr["ESTADO"].ToString().Length > 0)
					ESTADO = Convert.ToString(dr["ESTADO"]);
			if (dr.Table.Columns.IndexOf("VISIBLE_PARA_CONDUCTOR") != -1)
				if (dr["VISIBLE_PARA_CONDUCTOR"].ToString().Length > 0)
					VISIBLE_PARA_CONDUCTOR = Convert.ToBoolean(dr["VISIBLE_PARA_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("RECIBIDO_CONDUCTOR") != -1)
				if (dr["RECIBIDO_CONDUCTOR"].ToString().Length > 0)
					RECIBIDO_CONDUCTOR = Convert.ToBoolean(dr["RECIBIDO_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("APP_ASISTENTES_SERVICIO_CERRADO") != -1)
				if (dr["APP_ASISTENTES_SERVICIO_CERRADO"].ToString().Length > 0)
					APP_ASISTENTES_SERVICIO_CERRADO = Convert.ToBoolean(dr["APP_ASISTENTES_SERVICIO_CERRADO"]);
			if (dr.Table.Columns.IndexOf("IMPORTE_CONDUCTOR") != -1)
				if (dr["IMPORTE_CONDUCTOR"].ToString().Length > 0)
					IMPORTE_CONDUCTOR = Convert.ToDecimal(dr["IMPORTE_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("LIQUIDADO_CONDUCTOR") != -1)
				if (dr["LIQUIDADO_CONDUCTOR"].ToString().Length > 0)
					LIQUIDADO_CONDUCTOR = Convert.ToString(dr["LIQUIDADO_CONDUCTOR"]);
			if (dr.Table.Columns.IndexOf("NUM_FUEC") != -1)
				if (dr["NUM_FUEC"].ToString().Length > 0)
					NUM_FUEC = Convert.ToString(dr["NUM_FUEC"]);
			// The time value is turned into text and parsed back, so a column holding 02:30:00
			// gives a TimeSpan of two hours thirty minutes.
			if (dr.Table.Columns.IndexOf("VALORACION_HORAS") != -1)
				if (dr["VALORACION_HORAS"].ToString().Length > 0)
					VALORACION_HORAS = TimeSpan.Parse(Convert.ToString(dr["VALORACION_HORAS"]));
			if (dr.Table.Columns.IndexOf("ES_REFUERZO") != -1)
				if (dr["ES_REFUERZO"].ToString().Length > 0)
					ES_REFUERZO = Convert.ToBoolean(dr["ES_REFUERZO"]);
		}
		/// <summary>
		/// Makes one day's services visible to the given drivers. It updates company rows whose
		/// FECHA_SALIDA equals FECHA_DIETARIO, that are not yet visible (0 or NULL), that have both
		/// a vehicle and a driver, and whose driver is in ListConductores. The JOIN with CONDUCTOR
		/// also leaves out rows whose driver has no CONDUCTOR record for the same company.
		/// </summary>
		public Int32 PublicarServiciosEnMobile(DateTime FECHA_DIETARIO, List<Int32> ListConductores)
		{
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
				@"UPDATE 
					S SET 
						VISIBLE_PARA_CONDUCTOR = 1 
				FROM 
					SERV_REITERACION S 
					JOIN CONDUCTOR C ON ( 
						S.ID_COMPANY = C.ID_COMPANY 
						AND S.COD_CONDUCTOR = C.COD_CONDUCTOR 
					) 
				WHERE 
					S.ID_COMPANY = @ID_COMPANY 
					AND S.FECHA_SALIDA = @FECHA_DIETARIO 
					AND ( 
						S.VISIBLE_PARA_CONDUCTOR = 0 
						OR S.VISIBLE_PARA_CONDUCTOR IS NULL 
					) 
					AND S.COD_VEHICULO IS NOT NULL 
					AND S.COD_CONDUCTOR IS NOT NULL 
					AND S.COD_CONDUCTOR IN ({LIST_CONDUCTORES}) ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("FECHA_DIETARIO", SqlDbType.Date, FECHA_DIETARIO);
			// The driver codes are joined into the SQL text with commas, so a list of 5 and 8
			// turns the clause into IN (5,8).
			sSQL = sSQL.Replace("{LIST_CONDUCTORES}", string.Join(",", ListConductores.ToArray()));
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);
			return nResult;
		}
		/// <summary>
		/// Sets VISIBLE_PARA_CONDUCTOR to 1 for the single row chosen by the argument. The argument
		/// hides this object's COD_SERV_REITERACION property, so the property is not used.
		/// </summary>
		public Int32 PublicarServicioEnMobile (Int32 COD_SERV_REITERACION)
        {
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"UPDATE 
				SERV_REITERACION SET 
					VISIBLE_PARA_CONDUCTOR = 1 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_REITERACION = @COD_SERV_REITERACION ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_REITERACION", SqlDbType.Int, COD_SERV_REITERACION);
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
			return nResult;
		}
		/// <summary>
		/// Deletes the reiterations of several routes on one day and keeps any row whose
		/// COD_FACTURA is set. The method returns true whenever EjecutarComandoSQL returns zero or
		/// more, so a call that deletes nothing still returns true.
		/// </summary>
		public Boolean DeleteReiteracionRutasEnDia(List<Int32> ListCodRuta, DateTime DIA)
		{
			Int32 nRetVal;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"DELETE FROM 
				SERV_REITERACION 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND FECHA_SALIDA = @DIA 
				AND COD_SERV_RUTA IN ({{RUTA}}) 
				AND COD_FACTURA IS NULL ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("DIA", SqlDbType.Date, DIA);
			string sListCodRutas = string.Empty;
			// Builds the code list by adding a comma after each code and then trimming the last
			// comma, so codes 3, 7 and 9 give "3,7,9". The verbatim string holds {{RUTA}}
			// literally, and that is the text replaced next.
			foreach (Int32 cod in ListCodRuta)
				sListCodRutas += cod.ToString() + ",";
			sListCodRutas = sListCodRutas.TrimEnd(',');
			sSQL = sSQL.Replace("{{RUTA}}", sListCodRutas);
			nRetVal = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams);
			if (nRetVal >= 0)
				return true;
			else 
				return false;
		}
		/// <summary>
		/// Marks every row of one driver with FECHA_SALIDA between FechaIni and FechaFin as settled
		/// with 'S'. Both bounds are inclusive, and both are sent as SqlDbType.Date, so only their
		/// day counts.
		/// </summary>
		public Int32 MarcarComoLiquidadoConductor(Int32 CodConductor, DateTime FechaIni, DateTime FechaFin)
        {
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"UPDATE 
				SERV_REITERACION SET 
					LIQUIDADO_CONDUCTOR = 'S' 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_CONDUCTOR = @COD_CONDUCTOR 
					AND FECHA_SALIDA >= @FECHA_INI 
					AND FECHA_SALIDA <= @FECHA_FIN ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
			lParams.Add("FECHA_INI", SqlDbType.Date, FechaIni);
			lParams.Add("FECHA_FIN", SqlDbType.Date, FechaFin);
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);
			return nResult;
		}
		/// <summary>
		/// Reassigns vehicle, driver and NUM_FUEC on the route's reiterations dated strictly after
		/// FECHA_A_PARTIR_DE, so the row on that date itself is left as it is. The arguments hide
		/// the properties with the same names, and this object's own values are not used.
		/// </summary>
		public Int32 ActualizarVehiculoYConductorRetieracionesEnElFuturo(Int32 COD_SERV_RUTA, Int32 COD_VEHICULO, Int32 COD_CONDUCTOR, DateTime FECHA_A_PARTIR_DE, string NUM_FUEC)
		{
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"UPDATE 
				SERV_REITERACION SET 
					COD_VEHICULO = @COD_VEHICULO, 
					COD_CONDUCTOR = @COD_CONDUCTOR, 
					NUM_FUEC = @NUM_FUEC 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_RUTA = @COD_SERV_RUTA 
					AND FECHA_SALIDA > @FECHA_A_PARTIR_DE ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// Here any code of 0 or below clears the column to NULL, not only 0; NUM_FUEC is sent
			// exactly as given.
			if (COD_VEHICULO > 0)
				lParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			else
				lParams.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value);
			if (COD_CONDUCTOR > 0)
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
			else
				lParams.Add("COD_CONDUCTOR", SqlDbType.Int, DBNull.Value);
			lParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			lParams.Add("FECHA_A_PARTIR_DE", SqlDbType.Date, FECHA_A_PARTIR_DE);
			lParams.Add("NUM_FUEC", SqlDbType.NVarChar, NUM_FUEC);
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);
			return nResult;
		}
		/// <summary>
		/// Deletes the route's rows from today onward that have neither a vehicle nor a driver; a
		/// row with only one of them assigned is kept. "Today" is DateTime.Today on the machine
		/// running this code, taken at the moment of the call.
		/// </summary>
		public Int32 DeleteReiteracionesSinAsignarEnElFuturo(Int32 COD_SERV_RUTA)
        {
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"DELETE FROM 
				SERV_REITERACION 
			WHERE 
				ID_COMPANY = @ID_COMPANY 
				AND COD_SERV_RUTA = @COD_SERV_RUTA 
				AND FECHA_SALIDA >= @DIA 
				AND COD_VEHICULO IS NULL 
				AND COD_CONDUCTOR IS NULL ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			lParams.Add("DIA", SqlDbType.Date, DateTime.Today);
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);
			return nResult;
		}
		/// <summary>
		/// Copies the new presentation, departure and arrival times and the seat count onto all of
		/// the route's rows from FECHA onward, FECHA included. The arguments are sent directly,
		/// without the MinValue-to-NULL step that Insert and Update apply.
		/// </summary>
		public Int32 ActualizarHorasYPlazas(Int32 COD_SERV_RUTA, DateTime FECHA, DateTime HORA_PRESENTA, DateTime HORA_SALIDA, DateTime HORA_LLEGADA, Int32 NUM_PLAZAS)
        {
			Int32 nResult;
			ListaParamsProc lParams = new ListaParamsProc();
			string sSQL =
			@"UPDATE 
				SERV_REITERACION SET 
					HORA_PRESENTA = @HORA_PRESENTA, 
					HORA_SALIDA = @HORA_SALIDA, 
					HORA_LLEGADA = @HORA_LLEGADA, 
					NUM_PLAZAS = @NUM_PLAZAS 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_RUTA = @COD_SERV_RUTA 
					AND FECHA_SALIDA >= @FECHA ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
			// FECHA goes as SqlDbType.DateTime, carrying any time of day it holds, unlike the
			// Date-typed filters in the other bulk methods.
			lParams.Add("FECHA", SqlDbType.DateTime, FECHA);
			lParams.Add("HORA_PRESENTA", SqlDbType.DateTime, HORA_PRESENTA);
			lParams.Add("HORA_SALIDA", SqlDbType.DateTime, HORA_SALIDA);
			lParams.Add("HORA_LLEGADA", SqlDbType.DateTime, HORA_LLEGADA);
			lParams.Add("NUM_PLAZAS", SqlDbType.Int, NUM_PLAZAS);
			nResult = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);
			return nResult;
		}
		/// <summary>
		/// Deletes the rows of the listed routes for one day. The day is not an argument: it is
		/// this object's FECHA_SALIDA, so set that property before calling.
		/// </summary>
		public Int32 DeleteServiciosRutasDia(String ListaCodRutas)
		{
			string strSQL;
			Int32 nRes;
			ListaParamsProc lParams = new ListaParamsProc();
			List<Int32> listaCodigos = new List<Int32>();
			// A null list is treated as empty. Each piece is trimmed and kept only if it parses as
			// an integer, so "4, x,12" yields 4 and 12, and only those parsed numbers reach the
			// SQL text.
			foreach (String sCod in (ListaCodRutas ?? String.Empty).Split(','))
			{
				Int32 nCod;
				if (Int32.TryParse(sCod.Trim(), out nCod))
					listaCodigos.Add(nCod);
			}
			strSQL =
				@"DELETE FROM 
					SERV_REITERACION 
				WHERE 
					ID_COMPANY = @ID_COMPANY 
					AND FECHA_SALIDA = CAST(@FECHA AS date) 
					AND COD_SERV_RUTA IN (" + string.Join(",", listaCodigos) + ") ";
			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			// The CAST in the SQL cuts FECHA_SALIDA to its day, so a value at 15:00 still matches
			// every row dated that day.
			lParams.Add("FECHA", SqlDbType.DateTime, FECHA_SALIDA);
			nRes = InterfaceSQL.EjecutarComandoSQL(strSQL, lParams, TRANS);
			return nRes;
		}
        #region Métodos estáticos

        #endregion

        #endregion

    }
}
