/*
 * Maps one row of the TALLER_ORDEN_TRABAJO table to an object and back, scoped to the company in
 * Globals.ID_COMPANY. The constructor fills every field with a marker value (0, empty string,
 * DateTime.MinValue, false). Insert and Update turn several of those markers into SQL NULL, and
 * LlenaDatos reads a DataRow back into the fields. Every statement runs through
 * InterfaceSQL.EjecutarComandoSQL on the transaction in the inherited TRANS, so setting TRANS
 * before a call makes the write part of the caller's transaction. Delete unlinks or removes the
 * rows in VEHICULO_REVISION, VEHICULO_REVISION_VISUAL and GASTO that point at the order before it
 * removes the order row, opening and committing its own transaction when TRANS is null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Capa_Negocio;
namespace Capa_Negocio
{
	/// <summary>
	/// A row is identified by the pair Globals.ID_COMPANY and COD_TALLER_ORDEN_TRABAJO. Nothing
	/// here generates COD_TALLER_ORDEN_TRABAJO, so the caller sets it before Insert, Update or
	/// Delete.
	/// </summary>
	public class TallerOrdenTrabajo:ObjetoTransaccional
	{
        #region "Campos del objeto"
        private string _sOrigenError;
		private Int32 _COD_TALLER_ORDEN_TRABAJO;
		private Int32 _COD_VEHICULO;
		private string _MANTENIMIENTO_DESCRIPCION;
		private DateTime _FECHA_ENTRADA;
		/// <summary>
		/// Sent as SqlDbType.DateTime, apart from FECHA_ENTRADA, which is sent as SqlDbType.Date;
		/// DateTime.MinValue means no value and is written as NULL.
		/// </summary>
		private DateTime _HORA_ENTRADA;
		/// <summary>
		/// Unlike the dates and the foreign codes, a 0 here is written as 0, not as NULL.
		/// </summary>
		private Int32 _KMS_ENTRADA;
		private DateTime _FECHA_SALIDA;
		private DateTime _HORA_SALIDA;
		private Int32 _KMS_SALIDA;
		private string _ESTADO;
		private string _OBSERVACIONES;
		private string _TIPO_TALLER;
		/// <summary>
		/// Only values above 0 reach the database; 0 and any negative value are written as NULL.
		/// </summary>
		private Int32 _COD_PROVEEDOR;
		/// <summary>
		/// Only exactly 0 is written as NULL; a negative value such as -3 is sent unchanged.
		/// </summary>
		private Int32 _COD_REVISION_PREVENTIVA;
		private Int32 _COD_TALLER_MANTENIMIENTO;
		private string _PRIORIDAD;
		private string _ORIGEN;
		private Int32 _TIEMPO_HORA;
		private Int32 _TIEMPO_MIN;
		private Int32 _TIEMPO_HORA_M;
		private Int32 _TIEMPO_MIN_M;
		private string _MOTIVO;
		private decimal _IMPORTE_MATERIAL;
		private decimal _IMPORTE_MANOOBRA;
		/// <summary>
		/// Stored as set: nothing in this class adds IMPORTE_MATERIAL and IMPORTE_MANOOBRA into it.
		/// </summary>
		private decimal _TOTAL;
		private DateTime _FECHA_FIN_GARANTIA;
		private Boolean _SALIDA_MECANICO;
		private Boolean _ASISTENCIA_GRUA;
		/// <summary>
		/// An empty string is written as NULL. A null reference is not equal to string.Empty, so it
		/// takes the other branch and is passed to the parameter list as is.
		/// </summary>
		private string _COD_TALLER_ORIGEN_AVERIA;
		#endregion

		#region "Propiedades del objeto"
        /// <summary>
        /// Plain get/set wrappers with no checks. The marker-to-NULL rules are applied only at
        /// write time, in Insert and Update.
        /// </summary>
        public Int32 COD_TALLER_ORDEN_TRABAJO
		{
			set { _COD_TALLER_ORDEN_TRABAJO = value;}
			get { return _COD_TALLER_ORDEN_TRABAJO;}
		}
		public Int32 COD_VEHICULO
		{
			set { _COD_VEHICULO = value;}
			get { return _COD_VEHICULO;}
		}
		public string MANTENIMIENTO_DESCRIPCION
		{
			set { _MANTENIMIENTO_DESCRIPCION = value;}
			get { return _MANTENIMIENTO_DESCRIPCION;}
		}
		public DateTime FECHA_ENTRADA
		{
			set { _FECHA_ENTRADA = value;}
			get { return _FECHA_ENTRADA;}
		}
		public DateTime HORA_ENTRADA
		{
			set { _HORA_ENTRADA = value;}
			get { return _HORA_ENTRADA;}
		}
		public Int32 KMS_ENTRADA
		{
			set { _KMS_ENTRADA = value;}
			get { return _KMS_ENTRADA;}
		}
		public DateTime FECHA_SALIDA
		{
			set { _FECHA_SALIDA = value;}
			get { return _FECHA_SALIDA;}
		}
		public DateTime HORA_SALIDA
		{
			set { _HORA_SALIDA = value;}
			get { return _HORA_SALIDA;}
		}
		public Int32 KMS_SALIDA
		{
			set { _KMS_SALIDA = value;}
			get { return _KMS_SALIDA;}
		}
		public string ESTADO
		{
			set { _ESTADO = value;}
			get { return _ESTADO;}
		}
		public string OBSERVACIONES
		{
			set { _OBSERVACIONES = value;}
			get { return _OBSERVACIONES;}
		}
		public string TIPO_TALLER
		{
			set { _TIPO_TALLER = value;}
			get { return _TIPO_TALLER;}
		}
		public Int32 COD_PROVEEDOR
		{
			set { _COD_PROVEEDOR = value;}
			get { return _COD_PROVEEDOR;}
		}
		public Int32 COD_REVISION_PREVENTIVA
		{
			set { _COD_REVISION_PREVENTIVA = value;}
			get { return _COD_REVISION_PREVENTIVA;}
		}
		public Int32 COD_TALLER_MANTENIMIENTO
		{
			set { _COD_TALLER_MANTENIMIENTO = value;}
			get { return _COD_TALLER_MANTENIMIENTO;}
		}
		public string PRIORIDAD
		{
			set { _PRIORIDAD = value;}
			get { return _PRIORIDAD;}
		}
		public Int32 TIEMPO_HORA
		{
			set { _TIEMPO_HORA = value;}
			get { return _TIEMPO_HORA;}
		}
		public Int32 TIEMPO_MIN
		{
			set { _TIEMPO_MIN = value;}
			get { return _TIEMPO_MIN;}
		}
		public Int32 TIEMPO_HORA_M
		{
			set { _TIEMPO_HORA_M = value;}
			get { return _TIEMPO_HORA_M;}
		}
		public Int32 TIEMPO_MIN_M
		{
			set { _TIEMPO_MIN_M = value;}
			get { return _TIEMPO_MIN_M;}
		}
		public string MOTIVO
		{
			set { _MOTIVO = value;}
			get { return _MOTIVO;}
		}
		public decimal IMPORTE_MATERIAL
		{
			set { _IMPORTE_MATERIAL = value;}
			get { return _IMPORTE_MATERIAL;}
		}
		public decimal IMPORTE_MANOOBRA
		{
			set { _IMPORTE_MANOOBRA = value;}
			get { return _IMPORTE_MANOOBRA;}
		}
		public decimal TOTAL
		{
			set { _TOTAL = value;}
			get { return _TOTAL;}
		}
		public DateTime FECHA_FIN_GARANTIA
		{
			set { _FECHA_FIN_GARANTIA = value;}
			get { return _FECHA_FIN_GARANTIA;}
		}
		public string ORIGEN
		{
			set { _ORIGEN = value;}
			get { return _ORIGEN;}
		}
		public Boolean SALIDA_MECANICO
		{
			set { _SALIDA_MECANICO = value;}
			get { return _SALIDA_MECANICO;}
		}
		public Boolean ASISTENCIA_GRUA
		{
			set { _ASISTENCIA_GRUA = value;}
			get { return _ASISTENCIA_GRUA;}
		}
		public string COD_TALLER_ORIGEN_AVERIA
		{
			set { _COD_TALLER_ORIGEN_AVERIA = value;}
			get { return _COD_TALLER_ORIGEN_AVERIA;}
		}
		#endregion

		#region "Constructor de la clase"
		/// <summary>
		/// Every new instance starts from the markers set by Init, which the write methods read as
		/// "no value" for dates and foreign codes.
		/// </summary>
		public TallerOrdenTrabajo()
		{
			Init();
		}
		#endregion

		#region "Metodos Adicionales"
		/// <summary>
		/// These are the values the write methods test for. MinValue dates, 0 codes and an empty
		/// COD_TALLER_ORIGEN_AVERIA become NULL, while the other strings are stored as empty
		/// strings and the other numbers as 0.
		/// </summary>
		private void Init()
		{
			_COD_TALLER_ORDEN_TRABAJO= 0;
			_COD_VEHICULO= 0;
			_MANTENIMIENTO_DESCRIPCION= string.Empty; 
			_FECHA_ENTRADA= DateTime.MinValue;
			_HORA_ENTRADA= DateTime.MinValue;
			_KMS_ENTRADA= 0;
			_FECHA_SALIDA= DateTime.MinValue;
			_HORA_SALIDA= DateTime.MinValue;
			_KMS_SALIDA= 0;
			_ESTADO= string.Empty; 
			_OBSERVACIONES= string.Empty; 
			_TIPO_TALLER= string.Empty; 
			_COD_PROVEEDOR= 0;
			_COD_REVISION_PREVENTIVA= 0;
			_COD_TALLER_MANTENIMIENTO= 0;
			_PRIORIDAD= string.Empty; 
			_TIEMPO_HORA = 0;
			_TIEMPO_MIN = 0;
			_TIEMPO_HORA_M = 0;
			_TIEMPO_MIN_M = 0;
			_MOTIVO = string.Empty;
			_IMPORTE_MATERIAL = 0;
			_IMPORTE_MANOOBRA = 0;
			_TOTAL = 0;
			_FECHA_FIN_GARANTIA = DateTime.MinValue;
			_ORIGEN = string.Empty;
			_SALIDA_MECANICO = false;
			_ASISTENCIA_GRUA = false;
			_COD_TALLER_ORIGEN_AVERIA = string.Empty;
        }
        /// <summary>
        /// Writes one new row with 30 columns: Globals.ID_COMPANY plus every mapped field. It
        /// returns whatever EjecutarComandoSQL returns; Delete treats -1 from that call as failure.
        /// </summary>
        public int Insert()
		{
            string sQuery;
            int iResult;
            ListaParamsProc listParam = new ListaParamsProc();

            // Each @ placeholder is bound by name from listParam, so every name added below must
            // match one here, and values never enter the SQL text.
            sQuery=
						@"INSERT INTO TALLER_ORDEN_TRABAJO(ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, COD_VEHICULO, MANTENIMIENTO_DESCRIPCION, FECHA_ENTRADA, HORA_ENTRADA, KMS_ENTRADA, FECHA_SALIDA, HORA_SALIDA, KMS_SALIDA, ESTADO, OBSERVACIONES, TIPO_TALLER, COD_PROVEEDOR, COD_REVISION_PREVENTIVA, COD_TALLER_MANTENIMIENTO, PRIORIDAD, TIEMPO_HORA, TIEMPO_MIN, TIEMPO_HORA_M, TIEMPO_MIN_M, MOTIVO, IMPORTE_MATERIAL, IMPORTE_MANOOBRA, TOTAL, FECHA_FIN_GARANTIA, ORIGEN, SALIDA_MECANICO, ASISTENCIA_GRUA, COD_TALLER_ORIGEN_AVERIA) VALUES(@ID_COMPANY, @COD_TALLER_ORDEN_TRABAJO, @COD_VEHICULO, @MANTENIMIENTO_DESCRIPCION, @FECHA_ENTRADA, @HORA_ENTRADA, @KMS_ENTRADA, @FECHA_SALIDA, @HORA_SALIDA, @KMS_SALIDA, @ESTADO, @OBSERVACIONES, @TIPO_TALLER, @COD_PROVEEDOR, @COD_REVISION_PREVENTIVA, @COD_TALLER_MANTENIMIENTO, @PRIORIDAD, @TIEMPO_HORA, @TIEMPO_MIN, @TIEMPO_HORA_M, @TIEMPO_MIN_M, @MOTIVO, @IMPORTE_MATERIAL, @IMPORTE_MANOOBRA, @TOTAL, @FECHA_FIN_GARANTIA, @ORIGEN, @SALIDA_MECANICO, @ASISTENCIA_GRUA, @COD_TALLER_ORIGEN_AVERIA);";

			listParam.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);
			listParam.Add("COD_TALLER_ORDEN_TRABAJO",SqlDbType.Int,COD_TALLER_ORDEN_TRABAJO);
			listParam.Add("COD_VEHICULO",SqlDbType.Int,COD_VEHICULO);
			listParam.Add("MANTENIMIENTO_DESCRIPCION",SqlDbType.VarChar,MANTENIMIENTO_DESCRIPCION);
			// DateTime.MinValue is the unset marker from Init, so an order with no entry date
			// stores NULL rather than the first day of year 1.
			if (FECHA_ENTRADA==DateTime.MinValue)listParam.Add("FECHA_ENTRADA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_ENTRADA",SqlDbType.Date,FECHA_ENTRADA);
			if (HORA_ENTRADA==DateTime.MinValue)listParam.Add("HORA_ENTRADA",SqlDbType.DateTime,DBNull.Value);
			else listParam.Add("HORA_ENTRADA",SqlDbType.DateTime,HORA_ENTRADA);
			listParam.Add("KMS_ENTRADA",SqlDbType.Int,KMS_ENTRADA);
			if (FECHA_SALIDA==DateTime.MinValue)listParam.Add("FECHA_SALIDA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_SALIDA",SqlDbType.Date,FECHA_SALIDA);
			if (HORA_SALIDA==DateTime.MinValue)listParam.Add("HORA_SALIDA",SqlDbType.DateTime,DBNull.Value);
			else listParam.Add("HORA_SALIDA",SqlDbType.DateTime,HORA_SALIDA);
			listParam.Add("KMS_SALIDA",SqlDbType.Int,KMS_SALIDA);
			listParam.Add("ESTADO",SqlDbType.VarChar,ESTADO);
			listParam.Add("OBSERVACIONES",SqlDbType.VarChar,OBSERVACIONES);
			listParam.Add("TIPO_TALLER",SqlDbType.VarChar,TIPO_TALLER);
			// The tests differ. With COD_PROVEEDOR = -3 this writes NULL, because the test is > 0.
			// With COD_REVISION_PREVENTIVA = -3 the next test (== 0) fails, so -3 is sent.
			if (COD_PROVEEDOR>0)listParam.Add("COD_PROVEEDOR",SqlDbType.Int,COD_PROVEEDOR);
			else listParam.Add("COD_PROVEEDOR",SqlDbType.Int,DBNull.Value);
			if (COD_REVISION_PREVENTIVA==0)listParam.Add("COD_REVISION_PREVENTIVA",SqlDbType.Int,DBNull.Value);
			else listParam.Add("COD_REVISION_PREVENTIVA",SqlDbType.Int,COD_REVISION_PREVENTIVA);
			if (COD_TALLER_MANTENIMIENTO==0)listParam.Add("COD_TALLER_MANTENIMIENTO",SqlDbType.Int,DBNull.Value);
			else listParam.Add("COD_TALLER_MANTENIMIENTO",SqlDbType.Int,COD_TALLER_MANTENIMIENTO);
			// Strings such as PRIORIDAD are bound as given, so an unset one is stored as an empty
			// string, not NULL.
			listParam.Add("PRIORIDAD",SqlDbType.VarChar,PRIORIDAD);
			listParam.Add("TIEMPO_HORA",SqlDbType.Int,TIEMPO_HORA);
			listParam.Add("TIEMPO_MIN",SqlDbType.Int,TIEMPO_MIN);
			listParam.Add("TIEMPO_HORA_M",SqlDbType.Int,TIEMPO_HORA_M);
			listParam.Add("TIEMPO_MIN_M",SqlDbType.Int,TIEMPO_MIN_M);
			listParam.Add("MOTIVO",SqlDbType.VarChar,MOTIVO);
			listParam.Add("IMPORTE_MATERIAL",SqlDbType.Decimal,IMPORTE_MATERIAL);
			listParam.Add("IMPORTE_MANOOBRA",SqlDbType.Decimal,IMPORTE_MANOOBRA);
			listParam.Add("TOTAL",SqlDbType.Decimal,TOTAL);
			if (FECHA_FIN_GARANTIA==DateTime.MinValue)listParam.Add("FECHA_FIN_GARANTIA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_FIN_GARANTIA",SqlDbType.Date,FECHA_FIN_GARANTIA);
			listParam.Add("ORIGEN",SqlDbType.VarChar,ORIGEN);
			listParam.Add("SALIDA_MECANICO",SqlDbType.Bit,SALIDA_MECANICO);
			listParam.Add("ASISTENCIA_GRUA",SqlDbType.Bit,ASISTENCIA_GRUA);
			if (COD_TALLER_ORIGEN_AVERIA!= string.Empty)listParam.Add("COD_TALLER_ORIGEN_AVERIA",SqlDbType.VarChar,COD_TALLER_ORIGEN_AVERIA);
			else listParam.Add("COD_TALLER_ORIGEN_AVERIA",SqlDbType.VarChar,DBNull.Value);


            // Runs on the inherited TRANS, so when a caller has set it, this insert is committed
            // or rolled back with the rest of that transaction.
            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam, TRANS);

            return iResult;
        }
		/// <summary>
		/// Overwrites every mapped column of the row matched by company and order code, with the
		/// same NULL rules as Insert. Fields still at their Init values overwrite stored data, so
		/// an instance filled by LlenaDatos keeps the columns it did not change.
		/// </summary>
		public int Update()
		{
			string sQuery;
            int iResult;
            ListaParamsProc listParam= new ListaParamsProc();

            // ID_COMPANY appears only in WHERE, so Update cannot move an order to another company.
            // COD_TALLER_ORDEN_TRABAJO is set to the value it is matched on, so the key cannot
            // change either.
            sQuery =
						@"UPDATE TALLER_ORDEN_TRABAJO SET COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, COD_VEHICULO=@COD_VEHICULO, MANTENIMIENTO_DESCRIPCION=@MANTENIMIENTO_DESCRIPCION, FECHA_ENTRADA=@FECHA_ENTRADA, HORA_ENTRADA=@HORA_ENTRADA, KMS_ENTRADA=@KMS_ENTRADA, FECHA_SALIDA=@FECHA_SALIDA, HORA_SALIDA=@HORA_SALIDA, KMS_SALIDA=@KMS_SALIDA, ESTADO=@ESTADO, OBSERVACIONES=@OBSERVACIONES, TIPO_TALLER=@TIPO_TALLER, COD_PROVEEDOR=@COD_PROVEEDOR, COD_REVISION_PREVENTIVA=@COD_REVISION_PREVENTIVA, COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO, PRIORIDAD=@PRIORIDAD, ORIGEN=@ORIGEN, TIEMPO_HORA=@TIEMPO_HORA, TIEMPO_MIN=@TIEMPO_MIN, TIEMPO_HORA_M=@TIEMPO_HORA_M, TIEMPO_MIN_M=@TIEMPO_MIN_M, MOTIVO=@MOTIVO, IMPORTE_MATERIAL=@IMPORTE_MATERIAL, IMPORTE_MANOOBRA=@IMPORTE_MANOOBRA, TOTAL=@TOTAL, FECHA_FIN_GARANTIA=@FECHA_FIN_GARANTIA, SALIDA_MECANICO=@SALIDA_MECANICO, ASISTENCIA_GRUA=@ASISTENCIA_GRUA, COD_TALLER_ORIGEN_AVERIA=@COD_TALLER_ORIGEN_AVERIA WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

			listParam.Add("ID_COMPANY",SqlDbType.Int,Globals.ID_COMPANY);
			listParam.Add("COD_TALLER_ORDEN_TRABAJO",SqlDbType.Int,COD_TALLER_ORDEN_TRABAJO);
			listParam.Add("COD_VEHICULO",SqlDbType.Int,COD_VEHICULO);
			listParam.Add("MANTENIMIENTO_DESCRIPCION",SqlDbType.VarChar,MANTENIMIENTO_DESCRIPCION);
			if (FECHA_ENTRADA==DateTime.MinValue)listParam.Add("FECHA_ENTRADA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_ENTRADA",SqlDbType.Date,FECHA_ENTRADA);
			if (HORA_ENTRADA==DateTime.MinValue)listParam.Add("HORA_ENTRADA",SqlDbType.DateTime,DBNull.Value);
			else listParam.Add("HORA_ENTRADA",SqlDbType.DateTime,HORA_ENTRADA);
			listParam.Add("KMS_ENTRADA",SqlDbType.Int,KMS_ENTRADA);
			if (FECHA_SALIDA==DateTime.MinValue)listParam.Add("FECHA_SALIDA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_SALIDA",SqlDbType.Date,FECHA_SALIDA);
			if (HORA_SALIDA==DateTime.MinValue)listParam.Add("HORA_SALIDA",SqlDbType.DateTime,DBNull.Value);
			else listParam.Add("HORA_SALIDA",SqlDbType.DateTime,HORA_SALIDA);
			listParam.Add("KMS_SALIDA",SqlDbType.Int,KMS_SALIDA);
			listParam.Add("ESTADO",SqlDbType.VarChar,ESTADO);
			listParam.Add("OBSERVACIONES",SqlDbType.VarChar,OBSERVACIONES);
			listParam.Add("TIPO_TALLER",SqlDbType.VarChar,TIPO_TALLER);
			if (COD_PROVEEDOR>0)listParam.Add("COD_PROVEEDOR",SqlDbType.Int,COD_PROVEEDOR);
			else listParam.Add("COD_PROVEEDOR",SqlDbType.Int,DBNull.Value);
			if (COD_REVISION_PREVENTIVA==0)listParam.Add("COD_REVISION_PREVENTIVA",SqlDbType.Int,DBNull.Value);
			else listParam.Add("COD_REVISION_PREVENTIVA",SqlDbType.Int,COD_REVISION_PREVENTIVA);
			// The test is written as != 0 with the branches swapped; the outcome is the same as in
			// Insert, with only 0 becoming NULL.
			if (COD_TALLER_MANTENIMIENTO!=0) listParam.Add("COD_TALLER_MANTENIMIENTO",SqlDbType.Int,COD_TALLER_MANTENIMIENTO);
			else listParam.Add("COD_TALLER_MANTENIMIENTO",SqlDbType.Int,DBNull.Value);
			listParam.Add("PRIORIDAD",SqlDbType.VarChar,PRIORIDAD);
			listParam.Add("TIEMPO_HORA",SqlDbType.Int,TIEMPO_HORA);
			listParam.Add("TIEMPO_MIN",SqlDbType.Int,TIEMPO_MIN);
			listParam.Add("TIEMPO_HORA_M",SqlDbType.Int,TIEMPO_HORA_M);
			listParam.Add("TIEMPO_MIN_M",SqlDbType.Int,TIEMPO_MIN_M);
			listParam.Add("MOTIVO",SqlDbType.VarChar,MOTIVO);
			listParam.Add("IMPORTE_MATERIAL",SqlDbType.Decimal,IMPORTE_MATERIAL);
			listParam.Add("IMPORTE_MANOOBRA",SqlDbType.Decimal,IMPORTE_MANOOBRA);
			listParam.Add("TOTAL",SqlDbType.Decimal,TOTAL);
			if (FECHA_FIN_GARANTIA==DateTime.MinValue)listParam.Add("FECHA_FIN_GARANTIA",SqlDbType.Date,DBNull.Value);
			else listParam.Add("FECHA_FIN_GARANTIA",SqlDbType.Date,FECHA_FIN_GARANTIA);
			listParam.Add("ORIGEN",SqlDbType.VarChar,ORIGEN);
			listParam.Add("SALIDA_MECANICO",SqlDbType.Bit,SALIDA_MECANICO);
			listParam.Add("ASISTENCIA_GRUA",SqlDbType.Bit,ASISTENCIA_GRUA);
			if (COD_TALLER_ORIGEN_AVERIA!= string.Empty)listParam.Add("COD_TALLER_ORIGEN_AVERIA",SqlDbType.VarChar,COD_TALLER_ORIGEN_AVERIA);
			else listParam.Add("COD_TALLER_ORIGEN_AVERIA",SqlDbType.VarChar,DBNull.Value);


            // The result is handed back unchanged; Update runs no rollback of its own.
            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam, TRANS);

            return iResult;
		}

        /// <summary>
        /// Runs four statements on one transaction. It returns -1 as soon as any step returns -1,
        /// and otherwise returns the result of the last step.
        /// </summary>
        public int Delete()
		{
			string sQuery;
            int iResult;
            SqlTransaction oTrans;

            // When the caller supplied TRANS, Delete never commits or rolls back. Ending that
            // transaction is left to the caller, even after a -1.
            if (TRANS == null)
                oTrans = InterfaceSQL.AbrirTransaccion();
            else
                oTrans = TRANS;
            

            ListaParamsProc listParam = new ListaParamsProc();

            // Rows in VEHICULO_REVISION are kept and only unlinked, while the
            // VEHICULO_REVISION_VISUAL and GASTO rows below are deleted outright.
            sQuery = "UPDATE VEHICULO_REVISION SET COD_TALLER_ORDEN_TRABAJO = NULL WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";
			listParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			listParam.Add("COD_TALLER_ORDEN_TRABAJO",SqlDbType.Int,COD_TALLER_ORDEN_TRABAJO);
			// listParam is reused for this statement and the next two, so all three filter on the
			// same company and order code.
			iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam, oTrans);
            // A result of -1 is taken as failure. When Delete opened oTrans itself, the rollback undoes
            // every statement already run on it, and Delete returns -1 without running the remaining steps.
            if (iResult == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }
			
			
			// Runs only after the unlink above succeeded, inside the same oTrans.
			sQuery = "DELETE FROM VEHICULO_REVISION_VISUAL WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";
			iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam, oTrans);
            if (iResult == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }
			

			// GASTO rows tied to this order go before the order row itself, so no expense row
			// still names the order when it is deleted.
			sQuery = "DELETE FROM GASTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";
			iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam, oTrans);
            if (iResult == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }


            // A fresh list with the same two values binds the final DELETE. It runs last, after
            // every row in the three tables above that points at this order has been unlinked or
            // removed.
            ListaParamsProc listParam2 = new ListaParamsProc();
            sQuery = "DELETE FROM TALLER_ORDEN_TRABAJO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";
            listParam2.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listParam2.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sQuery, listParam2, oTrans);
            if (iResult == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // Reached only when all four steps returned something other than -1. The commit
            // happens only for a transaction that Delete opened.
            if (TRANS == null) oTrans.Commit();

            // The value returned comes from the DELETE on TALLER_ORDEN_TRABAJO, not from the
            // earlier steps.
            return iResult;
        }
		#endregion

		#region "Metodos de Clase"
		/// <summary>
		/// Copies the columns of dr into the properties. Every column except the first is copied
		/// only when dr's table has it and its text form is not empty. DBNull.Value has empty text,
		/// so a NULL column leaves the field as it was, for example DateTime.MinValue from Init,
		/// which Insert and Update write back as NULL. Init is not called here, so on a reused
		/// instance skipped columns keep earlier values.
		/// </summary>
		public void LlenaDatos(System.Data.DataRow dr)
		{
			// Read before any check, so dr must contain this column with a non-null value;
			// otherwise the column lookup or Convert.ToInt32 throws.
			this.COD_TALLER_ORDEN_TRABAJO=Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
			// Reads the same column again under the guards used for every other column, giving the
			// same value as the line above.
			if ( dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1)
				if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0)
				this.COD_TALLER_ORDEN_TRABAJO=Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
			if ( dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0)
						this.COD_VEHICULO=Convert.ToInt32(dr["COD_VEHICULO"]);
			// An empty string in a text column is skipped the same way as NULL, so the field keeps
			// its earlier value instead of being set to "".
			if ( dr.Table.Columns.IndexOf("MANTENIMIENTO_DESCRIPCION") != -1)
				if (dr["MANTENIMIENTO_DESCRIPCION"].ToString().Length > 0)
						this.MANTENIMIENTO_DESCRIPCION=Convert.ToString(dr["MANTENIMIENTO_DESCRIPCION"]);
			// A NULL date keeps the field at DateTime.MinValue on a fresh instance, so writing the
			// object back stores NULL again.
			if ( dr.Table.Columns.IndexOf("FECHA_ENTRADA") != -1)
				if (dr["FECHA_ENTRADA"].ToString().Length > 0)
						this.FECHA_ENTRADA=Convert.ToDateTime(dr["FECHA_ENTRADA"]);
			if ( dr.Table.Columns.IndexOf("HORA_ENTRADA") != -1)
				if (dr["HORA_ENTRADA"].ToString().Length > 0)
						this.HORA_ENTRADA=Convert.ToDateTime(dr["HORA_ENTRADA"]);
			if ( dr.Table.Columns.IndexOf("KMS_ENTRADA") != -1)
				if (dr["KMS_ENTRADA"].ToString().Length > 0)
						this.KMS_ENTRADA=Convert.ToInt32(dr["KMS_ENTRADA"]);
			if ( dr.Table.Columns.IndexOf("FECHA_SALIDA") != -1)
				if (dr["FECHA_SALIDA"].ToString().Length > 0)
						this.FECHA_SALIDA=Convert.ToDateTime(dr["FECHA_SALIDA"]);
			if ( dr.Table.Columns.IndexOf("HORA_SALIDA") != -1)
				if (dr["HORA_SALIDA"].ToString().Length > 0)
						this.HORA_SALIDA=Convert.ToDateTime(dr["HORA_SALIDA"]);
			if ( dr.Table.Columns.IndexOf("KMS_SALIDA") != -1)
				if (dr["KMS_SALIDA"].ToString().Length > 0)
						this.KMS_SALIDA=Convert.ToInt32(dr["KMS_SALIDA"]);
			if ( dr.Table.Columns.IndexOf("ESTADO") != -1)
				if (dr["ESTADO"].ToString().Length > 0)
						this.ESTADO=Convert.ToString(dr["ESTADO"]);
			if ( dr.Table.Columns.IndexOf("OBSERVACIONES") != -1)
				if (dr["OBSERVACIONES"].ToString().Length > 0)
						this.OBSERVACIONES=Convert.ToString(dr["OBSERVACIONES"]);
			if ( dr.Table.Columns.IndexOf("TIPO_TALLER") != -1)
				if (dr["TIPO_TALLER"].ToString().Length > 0)
						this.TIPO_TALLER=Convert.ToString(dr["TIPO_TALLER"]);
			// A NULL provider leaves 0, which Insert and Update turn back into NULL.
			if ( dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
				if (dr["COD_PROVEEDOR"].ToString().Length > 0)
						this.COD_PROVEEDOR=Convert.ToInt32(dr["COD_PROVEEDOR"]);
			if ( dr.Table.Columns.IndexOf("COD_REVISION_PREVENTIVA") != -1)
				if (dr["COD_REVISION_PREVENTIVA"].ToString().Length > 0)
						this.COD_REVISION_PREVENTIVA=Convert.ToInt32(dr["COD_REVISION_PREVENTIVA"]);
			if ( dr.Table.Columns.IndexOf("COD_TALLER_MANTENIMIENTO") != -1)
				if (dr["COD_TALLER_MANTENIMIENTO"].ToString().Length > 0)
						this.COD_TALLER_MANTENIMIENTO=Convert.ToInt32(dr["COD_TALLER_MANTENIMIENTO"]);
			if ( dr.Table.Columns.IndexOf("PRIORIDAD") != -1)
				if (dr["PRIORIDAD"].ToString().Length > 0)
						this.PRIORIDAD=Convert.ToString(dr["PRIORIDAD"]);
			if ( dr.Table.Columns.IndexOf("TIEMPO_HORA") != -1)
				if (dr["TIEMPO_HORA"].ToString().Length > 0)
						this.TIEMPO_HORA=Convert.ToInt32(dr["TIEMPO_HORA"]);
			if ( dr.Table.Columns.IndexOf("TIEMPO_MIN") != -1)
				if (dr["TIEMPO_MIN"].ToString().Length > 0)
						this.TIEMPO_MIN=Convert.ToInt32(dr["TIEMPO_MIN"]);
			if ( dr.Table.Columns.IndexOf("TIEMPO_HORA_M") != -1)
				if (dr["TIEMPO_HORA_M"].ToString().Length > 0)
						this.TIEMPO_HORA_M=Convert.ToInt32(dr["TIEMPO_HORA_M"]);
			if ( dr.Table.Columns.IndexOf("TIEMPO_MIN_M") != -1)
				if (dr["TIEMPO_MIN_M"].ToString().Length > 0)
						this.TIEMPO_MIN_M=Convert.ToInt32(dr["TIEMPO_MIN_M"]);
			if ( dr.Table.Columns.IndexOf("MOTIVO") != -1)
				if (dr["MOTIVO"].ToString().Length > 0)
						this.MOTIVO=Convert.ToString(dr["MOTIVO"]);
			if ( dr.Table.Columns.IndexOf("IMPORTE_MATERIAL") != -1)
				if (dr["IMPORTE_MATERIAL"].ToString().Length > 0)
						this.IMPORTE_MATERIAL=Convert.ToDecimal(dr["IMPORTE_MATERIAL"]);
			if ( dr.Table.Columns.IndexOf("IMPORTE_MANOOBRA") != -1)
				if (dr["IMPORTE_MANOOBRA"].ToString().Length > 0)
						this.IMPORTE_MANOOBRA=Convert.ToDecimal(dr["IMPORTE_MANOOBRA"]);
			if ( dr.Table.Columns.IndexOf("TOTAL") != -1)
				if (dr["TOTAL"].ToString().Length > 0)
						this.TOTAL=Convert.ToDecimal(dr["TOTAL"]);
			if ( dr.Table.Columns.IndexOf("FECHA_FIN_GARANTIA") != -1)
				if (dr["FECHA_FIN_GARANTIA"].ToString().Length > 0)
						this.FECHA_FIN_GARANTIA=Convert.ToDateTime(dr["FECHA_FIN_GARANTIA"]);
			if ( dr.Table.Columns.IndexOf("ORIGEN") != -1)
				if (dr["ORIGEN"].ToString().Length > 0)
						this.ORIGEN=Convert.ToString(dr["ORIGEN"]);
			// Bit columns come back as booleans; a NULL one leaves the field false on a fresh
			// instance.
			if ( dr.Table.Columns.IndexOf("SALIDA_MECANICO") != -1)
				if (dr["SALIDA_MECANICO"].ToString().Length > 0)
						this.SALIDA_MECANICO=Convert.ToBoolean(dr["SALIDA_MECANICO"]);
			if ( dr.Table.Columns.IndexOf("ASISTENCIA_GRUA") != -1)
				if (dr["ASISTENCIA_GRUA"].ToString().Length > 0)
						this.ASISTENCIA_GRUA=Convert.ToBoolean(dr["ASISTENCIA_GRUA"]);
			// An empty or NULL value leaves this property unchanged. If it is still string.Empty,
			// Insert and Update write it as NULL.
			if ( dr.Table.Columns.IndexOf("COD_TALLER_ORIGEN_AVERIA") != -1)
				if (dr["COD_TALLER_ORIGEN_AVERIA"].ToString().Length > 0)
						this.COD_TALLER_ORIGEN_AVERIA=Convert.ToString(dr["COD_TALLER_ORIGEN_AVERIA"]);
		}
		#endregion
	}
}
