/*
 * Maps rows of the VEHICULO_REVISION table to VehiculoRevision objects and back, and runs the
 * lookups, paged lists and counts over that table. VehiculoRevision holds one revision record and
 * writes itself with Insert, Update and Delete. It uses 0 and DateTime.MinValue as "no value"
 * markers that it sends to the database as NULL, and LlenaDatos fills it from a DataRow.
 * ConsultaVehiculoRevision returns DataTables, or VehiculoRevision instances built through
 * LlenaDatos. Both classes inherit TRANS from ObjetoTransaccional, Insert runs its ID lookup on
 * the caller's TRANS, and every statement is filtered by Globals.ID_COMPANY.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
	#region VehiculoRevisionCLASS	
	/// <summary>
	/// One revision record of a vehicle, identified in the table by company, COD_VEHICULO and
	/// ID_REGISTRO; its writes run on the TRANS set by the caller.
	/// </summary>
	public class VehiculoRevision : ObjetoTransaccional
	{
        private string _sOrigenError;
        private int _COD_VEHICULO;
        private int _ID_REGISTRO;
        private int _KMS_REVISION;
        private string _NOTAS;
        private int _KMS_AVISO;
        private DateTime _FECHA_AVISO;
        private int _COD_TALLER_MANTENIMIENTO;
        private string _ACCIONES;
        private int _COD_TALLER_ORDEN_TRABAJO;
        private bool _REALIZADO;
        private DateTime _FECHA_REVISION;
        private int _KMS_REVISION_REALIZADA;
        private int _DIAS_AVISO_ANTELACION;
        #region Campos
        public int COD_VEHICULO { get { return _COD_VEHICULO; } set { _COD_VEHICULO = value; } }
        public int ID_REGISTRO { get { return _ID_REGISTRO; } set { _ID_REGISTRO = value; } }
        public int KMS_REVISION { get { return _KMS_REVISION; } set { _KMS_REVISION = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public int KMS_AVISO { get { return _KMS_AVISO; } set { _KMS_AVISO = value; } }
        public DateTime FECHA_AVISO { get { return _FECHA_AVISO; } set { _FECHA_AVISO = value; } }
        public int COD_TALLER_MANTENIMIENTO { get { return _COD_TALLER_MANTENIMIENTO; } set { _COD_TALLER_MANTENIMIENTO = value; } }
        public string ACCIONES { get { return _ACCIONES; } set { _ACCIONES = value; } }
        public int COD_TALLER_ORDEN_TRABAJO { get { return _COD_TALLER_ORDEN_TRABAJO; } set { _COD_TALLER_ORDEN_TRABAJO = value; } }
        public bool REALIZADO { get { return _REALIZADO; } set { _REALIZADO = value; } }
        public DateTime FECHA_REVISION { get { return _FECHA_REVISION; } set { _FECHA_REVISION = value; } }
        public int KMS_REVISION_REALIZADA { get { return _KMS_REVISION_REALIZADA; } set { _KMS_REVISION_REALIZADA = value; } }
        public int DIAS_AVISO_ANTELACION { get { return _DIAS_AVISO_ANTELACION; } set { _DIAS_AVISO_ANTELACION = value; } }
        #endregion
        public VehiculoRevision()
		{
			Init();
		}
        /// <summary>
        /// Sets the "empty" markers the write methods rely on: COD_VEHICULO,
        /// COD_TALLER_MANTENIMIENTO and COD_TALLER_ORDEN_TRABAJO at 0, and both dates at
        /// DateTime.MinValue, are written as NULL. KMS values and DIAS_AVISO_ANTELACION at 0 are
        /// written as a literal 0, and the strings start empty rather than null.
        /// </summary>
        void Init()
        {
            _COD_VEHICULO = 0;
            _ID_REGISTRO = 0;
            _KMS_REVISION = 0;
            _NOTAS = string.Empty;
            _KMS_AVISO = 0;
            _FECHA_AVISO = DateTime.MinValue;
            _COD_TALLER_MANTENIMIENTO = 0;
            _ACCIONES = string.Empty;
            _COD_TALLER_ORDEN_TRABAJO = 0;
            REALIZADO = false;
            FECHA_REVISION = DateTime.MinValue;
            KMS_REVISION_REALIZADA = 0;
            _DIAS_AVISO_ANTELACION = 0;
        }
		#region Metodos		
		/// <summary>
		/// Adds a new row and assigns ID_REGISTRO itself, so any ID_REGISTRO set beforehand is
		/// overwritten; after the call the object holds the ID that was inserted. Returns whatever
		/// EjecutarComandoSQL reports for the command.
		/// </summary>
		public int Insert()
		{	
			string Query;		
			int iRet;
			#region SQL
			ListaParamsProc parms = new ListaParamsProc();
			Query = "INSERT INTO VEHICULO_REVISION" +
					"(" +
					"ID_COMPANY, " +
					"COD_VEHICULO, " +
					"ID_REGISTRO, " +
					"KMS_REVISION, " +
					"NOTAS, " +
					"KMS_AVISO, " +
					"FECHA_AVISO, " +
					"COD_TALLER_MANTENIMIENTO, " +
					"ACCIONES, " +
					"COD_TALLER_ORDEN_TRABAJO, " +
					"REALIZADO, " +
					"FECHA_REVISION, " +
					"KMS_REVISION_REALIZADA, " +
					"DIAS_AVISO_ANTELACION" +
					") " +
					"VALUES" +
					"(" +
					"@ID_COMPANY, " +
					"@COD_VEHICULO, " +
					"@ID_REGISTRO, " +
					"@KMS_REVISION, " +
					"@NOTAS, " +
					"@KMS_AVISO, " +
					"@FECHA_AVISO, " +
					"@COD_TALLER_MANTENIMIENTO, " +
					"@ACCIONES, " +
					"@COD_TALLER_ORDEN_TRABAJO, " +
					"@REALIZADO, " +
					"@FECHA_REVISION, " +
					"@KMS_REVISION_REALIZADA, " +
					"@DIAS_AVISO_ANTELACION" +
					");";
            // The lookup object is given this object's TRANS, so the MAX(ID_REGISTRO) read runs
            // inside the same transaction as the INSERT that follows.
            ConsultaVehiculoRevision _cli = new ConsultaVehiculoRevision();
            _cli.TRANS = TRANS;
            // IDs are numbered per vehicle, not per table: if the vehicle's highest ID_REGISTRO is
            // 4 the new row gets 5, and a vehicle with no revisions gets 0 + 1 = 1.
            ID_REGISTRO = _cli.RecuperaId(COD_VEHICULO) + 1;
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Each sentinel check below turns the object's "no value" marker into DBNull, so an
            // unset vehicle, workshop code or date is stored as NULL instead of 0 or 0001-01-01.
            if (COD_VEHICULO == 0) parms.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parms.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            parms.Add("KMS_REVISION", SqlDbType.Int, KMS_REVISION);
            parms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parms.Add("KMS_AVISO", SqlDbType.Int, KMS_AVISO);
            if (FECHA_AVISO == DateTime.MinValue) parms.Add("FECHA_AVISO", SqlDbType.Date, DBNull.Value); else parms.Add("FECHA_AVISO", SqlDbType.Date, FECHA_AVISO);
            if (COD_TALLER_MANTENIMIENTO == 0) parms.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);
            parms.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
            if (COD_TALLER_ORDEN_TRABAJO == 0) parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
            parms.Add("REALIZADO", SqlDbType.Bit, REALIZADO);
            if (FECHA_REVISION == DateTime.MinValue) parms.Add("FECHA_REVISION", SqlDbType.Date, DBNull.Value); else parms.Add("FECHA_REVISION", SqlDbType.Date, FECHA_REVISION);
            parms.Add("KMS_REVISION_REALIZADA", SqlDbType.Int, KMS_REVISION_REALIZADA);
            parms.Add("DIAS_AVISO_ANTELACION", SqlDbType.Int, DIAS_AVISO_ANTELACION);
            #endregion
            iRet = InterfaceSQL.EjecutarComandoSQL(Query, parms, TRANS);
			return iRet;
		}		
		public int Update()
		{		
			string Query;			
			int iRet;
			#region SQL UPDATE
			ListaParamsProc parms = new ListaParamsProc();
            // All writable columns are set from the object, so any property that was not loaded
            // first overwrites the stored value with its Init default (0, empty string or NULL).
            Query = "UPDATE VEHICULO_REVISION SET COD_VEHICULO=@COD_VEHICULO, KMS_REVISION=@KMS_REVISION, NOTAS=@NOTAS, KMS_AVISO=@KMS_AVISO, FECHA_AVISO=@FECHA_AVISO, COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO, ACCIONES=@ACCIONES, COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, REALIZADO=@REALIZADO, FECHA_REVISION=@FECHA_REVISION, KMS_REVISION_REALIZADA=@KMS_REVISION_REALIZADA, DIAS_AVISO_ANTELACION=@DIAS_AVISO_ANTELACION WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND COD_VEHICULO=@COD_VEHICULO;";
			parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			if (COD_VEHICULO == 0) parms.Add("COD_VEHICULO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			parms.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			parms.Add("KMS_REVISION", SqlDbType.Int, KMS_REVISION);
			parms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			parms.Add("KMS_AVISO", SqlDbType.Int, KMS_AVISO);
			if (FECHA_AVISO==DateTime.MinValue)parms.Add("FECHA_AVISO", SqlDbType.Date, DBNull.Value);else parms.Add("FECHA_AVISO", SqlDbType.Date, FECHA_AVISO);
			if (COD_TALLER_MANTENIMIENTO == 0) parms.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);
			parms.Add("ACCIONES", SqlDbType.VarChar, ACCIONES);
			if (COD_TALLER_ORDEN_TRABAJO == 0) parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, DBNull.Value); else parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			parms.Add("REALIZADO", SqlDbType.Bit, REALIZADO);
			if (FECHA_REVISION==DateTime.MinValue)parms.Add("FECHA_REVISION", SqlDbType.Date, DBNull.Value);else parms.Add("FECHA_REVISION", SqlDbType.Date, FECHA_REVISION);
			parms.Add("KMS_REVISION_REALIZADA", SqlDbType.Int, KMS_REVISION_REALIZADA);
			parms.Add("DIAS_AVISO_ANTELACION", SqlDbType.Int, DIAS_AVISO_ANTELACION);
			#endregion
			iRet = InterfaceSQL.EjecutarComandoSQL(Query, parms, TRANS);
			return iRet;
		}		
		/// <summary>
		/// Removes the single row matching company, COD_VEHICULO and ID_REGISTRO; unlike Insert and
		/// Update, COD_VEHICULO is passed as-is, with no conversion of 0 to NULL.
		/// </summary>
		public int Delete()
		{		
			string Query;			
			int iRet;
			#region SQL DELETE
			ListaParamsProc parms = new ListaParamsProc();
            Query = "DELETE FROM VEHICULO_REVISION WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_REGISTRO=@ID_REGISTRO;";
            parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
			parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parms.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
			#endregion
			iRet = InterfaceSQL.EjecutarComandoSQL(Query, parms, TRANS);
			return iRet;
		}
		/// <summary>
		/// Copies each column that exists in the row and whose text is not empty into the matching
		/// property. A missing column or a DBNull value, whose ToString is empty, leaves the
		/// property unchanged. For example, a NULL FECHA_AVISO keeps DateTime.MinValue on a fresh
		/// object, which Insert and Update turn back into NULL.
		/// </summary>
		public void LlenaDatos(System.Data.DataRow dr) 
		{
			//Al crear nuevo registro directamente en rows, no vale comprobar con dr.IsNull a nulo, porque devuevle al no existir la columna en el row la excpcion de rows nuevo "columna no pertenece a la tabla"
			//En caso de error generico, finalmente lo comprueba con columns.indexOf()
			if (dr.Table.Columns.IndexOf("COD_VEHICULO")!= -1)
				if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
			if (dr.Table.Columns.IndexOf("ID_REGISTRO")!= -1)
				if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
			if (dr.Table.Columns.IndexOf("KMS_REVISION")!= -1)
				if (dr["KMS_REVISION"].ToString().Length > 0) KMS_REVISION = Convert.ToInt32(dr["KMS_REVISION"]);
			if (dr.Table.Columns.IndexOf("NOTAS")!= -1)
				if (dr["NOTAS"].ToString().Length > 0) NOTAS =Convert.ToString(dr["NOTAS"]);
			if (dr.Table.Columns.IndexOf("KMS_AVISO")!= -1)
				if (dr["KMS_AVISO"].ToString().Length > 0) KMS_AVISO = Convert.ToInt32(dr["KMS_AVISO"]);
			if (dr.Table.Columns.IndexOf("FECHA_AVISO")!= -1)
				if (dr["FECHA_AVISO"].ToString().Length > 0) FECHA_AVISO = Convert.ToDateTime(dr["FECHA_AVISO"]);
			if (dr.Table.Columns.IndexOf("COD_TALLER_MANTENIMIENTO")!= -1)
				if (dr["COD_TALLER_MANTENIMIENTO"].ToString().Length > 0) COD_TALLER_MANTENIMIENTO = Convert.ToInt32(dr["COD_TALLER_MANTENIMIENTO"]);
			if (dr.Table.Columns.IndexOf("ACCIONES")!= -1)
				if (dr["ACCIONES"].ToString().Length > 0) ACCIONES =Convert.ToString(dr["ACCIONES"]);
			if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO")!= -1)
				if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0) COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
			if (dr.Table.Columns.IndexOf("REALIZADO")!= -1)
				if (dr["REALIZADO"].ToString().Length > 0) REALIZADO= Convert.ToBoolean(dr["REALIZADO"]);
			if (dr.Table.Columns.IndexOf("FECHA_REVISION")!= -1)
				if (dr["FECHA_REVISION"].ToString().Length > 0) FECHA_REVISION = Convert.ToDateTime(dr["FECHA_REVISION"]);
			if (dr.Table.Columns.IndexOf("KMS_REVISION_REALIZADA")!= -1)
				if (dr["KMS_REVISION_REALIZADA"].ToString().Length > 0) KMS_REVISION_REALIZADA = Convert.ToInt32(dr["KMS_REVISION_REALIZADA"]);
			if (dr.Table.Columns.IndexOf("DIAS_AVISO_ANTELACION")!= -1)
				if (dr["DIAS_AVISO_ANTELACION"].ToString().Length > 0) DIAS_AVISO_ANTELACION = Convert.ToInt32(dr["DIAS_AVISO_ANTELACION"]);
        }
		#endregion
		
		
	}
	#endregion
	#region ConsultaVehiculoRevisionCLASS
	/// <summary>
	/// Read side for VEHICULO_REVISION: grid and record queries, counting, existence checks and the
	/// next-ID lookup used by VehiculoRevision.Insert.
	/// </summary>
	public class ConsultaVehiculoRevision : ObjetoTransaccional	
	{
        /// <summary>
        /// Prefix for wrapped error messages; the full type name is concatenated directly in front
        /// of the inner message, with no separator.
        /// </summary>
        private string _sOrigenError;
        public ConsultaVehiculoRevision()
		{
			Init();
		}
		
		private void Init()
		{
			_sOrigenError = this.GetType().ToString();
		}


		/// <summary>
		/// Unfiltered, unpaged list for the current company, ordered by vehicle. The join to
		/// TALLER_MANTENIMIENTO is an inner join, so revisions with no maintenance code are left
		/// out here, and no KMS column is returned.
		/// </summary>
		public DataTable ConsultaGrid()
		{
			DataTable dtDatos;
			try
			{
			string QUERY;
			ListaParamsProc parms = new ListaParamsProc();
			parms.Add("ID_COMPANY", SqlDbType.Int,Globals.ID_COMPANY);
			QUERY = "SELECT VR.*, V.MATRICULA, V.MARCA, TM.DESCRIPCION AS MANTENIMIENTO FROM VEHICULO_REVISION VR JOIN VEHICULO V ON (VR.ID_COMPANY = V.ID_COMPANY AND VR.COD_VEHICULO=V.COD_VEHICULO) JOIN TALLER_MANTENIMIENTO TM ON (VR.ID_COMPANY=TM.ID_COMPANY AND VR.COD_TALLER_MANTENIMIENTO=TM.COD_TALLER_MANTENIMIENTO) WHERE VR.ID_COMPANY=@ID_COMPANY AND V.ID_COMPANY=@ID_COMPANY AND TM.ID_COMPANY=@ID_COMPANY ORDER BY VR.COD_VEHICULO";
			dtDatos = InterfaceSQL.EjecutarConsultaSQL(QUERY, parms, TRANS);				
			}
			catch(Exception ex)
			{
			throw new Exception(_sOrigenError + ex.Message);
			}
			return dtDatos;
		}
        /// <summary>
        /// Every revision of one vehicle: offset 0 and int.MaxValue rows make the paged overload
        /// return the whole filtered set, in ascending COD_VEHICULO order.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_VEHICULO)
        {
            Dictionary<string, object> _filtros;
            _filtros = new Dictionary<string, object>();
            _filtros.Add("COD_VEHICULO", COD_VEHICULO);
            return ConsultaGrid(_filtros, "COD_VEHICULO", "ASC", 0, int.MaxValue);            
        }
        /// <summary>
        /// Same filters as the paged overload, with all matching rows sorted by COD_VEHICULO
        /// ascending.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            return ConsultaGrid(Filtros, "COD_VEHICULO", "ASC", 0, int.MaxValue);
        }
        /// <summary>
        /// Builds a filtered, sorted, paged list. Only the keys COD_VEHICULO, REALIZADO, FECHA_INI
        /// and FECHA_FIN are read from Filtros, and any other key is ignored. ORDER and ORDERDIR
        /// are mapped to fixed SQL text before they are placed in the query. For page 3 of 20 rows,
        /// pass OFFSET 40 and NUMREGISTROS 20.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros, string ORDER, string ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            string QUERY;
            // LEFT JOIN keeps revisions without a maintenance type, which then have NULL
            // MANTENIMIENTO and INTERVALO_TIPO. KMS is computed per row by the database function
            // FN_RECUPERAR_KMS_VEHICULO. OFFSET/FETCH needs an ORDER BY, which the {ORDER}
            // placeholder always fills.
            QUERY = "SELECT VR.*, V.MATRICULA, V.MARCA, TM.DESCRIPCION AS MANTENIMIENTO, TM.INTERVALO_TIPO, DBO.FN_RECUPERAR_KMS_VEHICULO(@ID_COMPANY, V.COD_VEHICULO) KMS FROM VEHICULO_REVISION VR JOIN VEHICULO V ON (VR.ID_COMPANY = V.ID_COMPANY AND VR.COD_VEHICULO=V.COD_VEHICULO) LEFT JOIN TALLER_MANTENIMIENTO TM ON (VR.ID_COMPANY=TM.ID_COMPANY AND VR.COD_TALLER_MANTENIMIENTO=TM.COD_TALLER_MANTENIMIENTO) WHERE VR.ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY ";
            DataTable dtDatos;
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            parms.Add("OFFSET", SqlDbType.Int, OFFSET);
            string filtroSQL = string.Empty;
            try
            {
                #region Filtros SQL
                // A null Filtros makes ContainsKey throw, and that exception comes back wrapped by
                // the catch below.
                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    parms.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    filtroSQL += " AND VR.COD_VEHICULO = @COD_VEHICULO ";                    
                }
                // "S" adds REALIZADO = 1 and "N" adds REALIZADO = 0; any other value adds no
                // condition, so both done and pending revisions are returned.
                if (Filtros.ContainsKey("REALIZADO"))
                {
                    if (Filtros["REALIZADO"].ToString() == "S") filtroSQL += " AND VR.REALIZADO = 1 ";
                    if (Filtros["REALIZADO"].ToString() == "N") filtroSQL += " AND VR.REALIZADO = 0 ";
                }
                // Both date bounds are inclusive and apply to FECHA_AVISO; when either bound is
                // given, rows with a NULL FECHA_AVISO do not match.
                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    parms.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                    filtroSQL += " AND VR.FECHA_AVISO >= @FECHA_INI ";                    
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    parms.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
                    filtroSQL += " AND VR.FECHA_AVISO <= @FECHA_FIN ";                    
                }
                QUERY = QUERY.Replace("{FILTROS}", filtroSQL);
                #endregion
                #region ORDENACION SQL SEGURA
                // A direction other than ASC or DESC, after trimming and ignoring case, is
                // dropped, and SQL then sorts ascending. A valid value is inserted as passed,
                // spaces and case included.
                if (ORDERDIR == null || (ORDERDIR.Trim().ToUpper() != "ASC" && ORDERDIR.Trim().ToUpper() != "DESC"))
                    ORDERDIR = string.Empty;

                string orderSql;
                // Only this fixed list of sort keys reaches the SQL text; each maps to a qualified
                // column, e.g. "MATRICULA" becomes V.MATRICULA.
                if (ORDER == "COD_VEHICULO")
                    orderSql = "VR.COD_VEHICULO";
                else if (ORDER == "MATRICULA")
                    orderSql = "V.MATRICULA";
                else if (ORDER == "MARCA")
                    orderSql = "V.MARCA";
                else if (ORDER == "MANTENIMIENTO")
                    orderSql = "TM.DESCRIPCION";
                else if (ORDER == "KMS_REVISION")
                    orderSql = "VR.KMS_REVISION";
                else if (ORDER == "FECHA_AVISO")
                    orderSql = "VR.FECHA_AVISO";
                else if (ORDER == "FECHA_REVISION")
                    orderSql = "VR.FECHA_REVISION";
                else
                {
                    // Any unknown ORDER, null included, falls back to pending revisions first,
                    // then vehicle, then newest ID. ORDERDIR is cleared because the directions are
                    // already written into this text.
                    orderSql = "VR.REALIZADO ASC, VR.COD_VEHICULO ASC, VR.ID_REGISTRO DESC ";
                    ORDERDIR = string.Empty;
                }

                QUERY = QUERY.Replace("{ORDER}", orderSql);
                QUERY = QUERY.Replace("{ORDERDIR}", ORDERDIR);
                #endregion
                #region Ejecutar consulta
                // Runs through the two-argument EjecutarConsultaSQL, without passing TRANS.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(QUERY, parms);
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtDatos;
        }
        /// <summary>
        /// Uses the same joins and the COD_VEHICULO, REALIZADO and date filters as the paged
        /// ConsultaGrid, so its total can drive paging of that list.
        /// </summary>
        public int Contar(Dictionary<string, object> Filtros)
        {
            string QUERY = "SELECT COUNT(*) AS COUNT FROM VEHICULO_REVISION VR JOIN VEHICULO V ON (VR.ID_COMPANY = V.ID_COMPANY AND VR.COD_VEHICULO=V.COD_VEHICULO) LEFT JOIN TALLER_MANTENIMIENTO TM ON (VR.ID_COMPANY=TM.ID_COMPANY AND VR.COD_TALLER_MANTENIMIENTO=TM.COD_TALLER_MANTENIMIENTO) WHERE VR.ID_COMPANY=@ID_COMPANY {FILTROS}";
            DataTable dtDatos;
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string filtroSQL = string.Empty;
            try
            {
                #region Filtros SQL
                if (Filtros.ContainsKey("COD_VEHICULO"))
                {
                    parms.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    filtroSQL += " AND VR.COD_VEHICULO = @COD_VEHICULO ";
                }

                if (Filtros.ContainsKey("REALIZADO"))
                {
                    if (Filtros["REALIZADO"].ToString() == "S") filtroSQL += " AND VR.REALIZADO = 1 ";
                    if (Filtros["REALIZADO"].ToString() == "N") filtroSQL += " AND VR.REALIZADO = 0 ";
                }

                if (Filtros.ContainsKey("FECHA_INI"))
                {
                    parms.Add("FECHA_INI", SqlDbType.Date, Filtros["FECHA_INI"]);
                    filtroSQL += " AND VR.FECHA_AVISO >= @FECHA_INI ";
                }
                if (Filtros.ContainsKey("FECHA_FIN"))
                {
                    parms.Add("FECHA_FIN", SqlDbType.Date, Filtros["FECHA_FIN"]);
                    filtroSQL += " AND VR.FECHA_AVISO <= @FECHA_FIN ";
                }
                QUERY = QUERY.Replace("{FILTROS}", filtroSQL);
                #endregion
                #region Ejecutar consulta
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(QUERY, parms);
                #endregion
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Only the first row is read, and an empty COUNT text is reported as 0. If no row
            // comes back, the result is also 0.
            foreach (DataRow dr in dtDatos.Rows)
            {
                string count = dr["COUNT"].ToString();

                if (count == string.Empty)
                    return 0;
                return Convert.ToInt32(count);
            }
            return 0;
        }
		/// <summary>
		/// Returns the rows matching company, vehicle and ID_REGISTRO, so callers must pass both
		/// parts of the per-vehicle key.
		/// </summary>
		public DataTable ConsultaFicha(Int32 iKey, Int32 CodVehiculo)
		{
			DataTable dtDatos;
            ListaParamsProc parms = new ListaParamsProc();
            try
			{
				string QUERY;
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parms.Add("ID_REGISTRO", SqlDbType.Int, iKey);
                parms.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
                QUERY = "SELECT * FROM VEHICULO_REVISION WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO AND COD_VEHICULO=@COD_VEHICULO";
				dtDatos = InterfaceSQL.EjecutarConsultaSQL(QUERY, parms, TRANS );
			}
			catch(Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			return dtDatos;
		}
		/// <summary>
		/// Builds one VehiculoRevision per row of the unfiltered ConsultaGrid, so it carries the
		/// same inner-join limit on maintenance type.
		/// </summary>
		public List<VehiculoRevision> CargarGrid()
		{
			VehiculoRevision _cli;
			List<VehiculoRevision> llista = new List<VehiculoRevision>();
			foreach (DataRow dr in ConsultaGrid().Rows)
			{
				_cli = new VehiculoRevision();
				_cli.LlenaDatos(dr) ;
				llista.Add(_cli);
			}
			return llista;
		}
        /// <summary>
        /// When no row matches, the returned object holds only Init defaults (ID_REGISTRO 0), not
        /// null. When several rows match, LlenaDatos runs for each and columns from later rows
        /// overwrite earlier ones.
        /// </summary>
        public VehiculoRevision CargarFicha(Int32 iKey, Int32 CodVehiculo)
		{
			VehiculoRevision _cli = new VehiculoRevision();
			foreach (DataRow dr in ConsultaFicha(iKey, CodVehiculo).Rows)
			{
				_cli.LlenaDatos(dr) ;
			}
			return _cli;
		}
		/// <summary>
		/// Matches on company and ID_REGISTRO only. Since IDs are numbered per vehicle, this
		/// returns true if any vehicle of the company has a revision with that number.
		/// </summary>
		public bool Existe(Int32 iKey)
		{
			string Query;
			DataTable dtDatos;
			#region SQL
			ListaParamsProc parms = new ListaParamsProc();
			Query = "SELECT ID_REGISTRO FROM VEHICULO_REVISION WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO;";
			parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			parms.Add("ID_REGISTRO", SqlDbType.Int, iKey);
			#endregion			
			try
			{
				dtDatos = InterfaceSQL.EjecutarConsultaSQL(Query, parms, TRANS);
			}
			catch (Exception ex)
			{
				throw new Exception(_sOrigenError + ex.Message);
			}
			if (dtDatos.Rows.Count == 0) return false;
			return true;
		}
        /// <summary>
        /// Returns the vehicle's highest ID_REGISTRO, or 0 when it has none. MAX over no rows
        /// yields NULL, whose text is empty, so the empty check covers that case; Insert adds 1 to
        /// the result.
        /// </summary>
        public Int32 RecuperaId(Int32 CodVehiculo)
        {
            string Query;
            DataTable dtDatos;
            #region SQL
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Query = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM VEHICULO_REVISION WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO;";
            #endregion
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(Query, parms, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            foreach (DataRow dr in dtDatos.Rows)
            {
                string max_reg = dr["MAX_REG"].ToString();

                if (max_reg == string.Empty)
                    return 0;
                return Convert.ToInt32(max_reg);
            }
            return 0;
        }
        /// <summary>
        /// Finds the revision linked to a workshop work order. Returns null when there is none and
        /// a filled VehiculoRevision from the first row otherwise; the query runs without TRANS.
        /// </summary>
        public VehiculoRevision ObtenerRevisionDesdeTallerOrdenTrabajo(int codTallerOrdenTrabajo)
        {
            string query = "SELECT " +
                "\t* FROM " +
                "\tVEHICULO_REVISION " +
                "WHERE " +
                "\tID_COMPANY = @ID_COMPANY " +
                "\tAND COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO ";
            ListaParamsProc parms = new ListaParamsProc();
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, codTallerOrdenTrabajo);
            DataTable dtDatos = InterfaceSQL.EjecutarConsultaSQL(query, parms);
            if (dtDatos.Rows.Count == 0)
                return null;
            VehiculoRevision _cli = new VehiculoRevision();
            _cli.LlenaDatos(dtDatos.Rows[0]);
            return _cli;
        }
	}
	#endregion
}
