/*
 * Stores and queries workshop maintenance plans and the operations linked to each plan, with every
 * SQL statement here passing Globals.ID_COMPANY so each company only sees its own rows.
 * TallerMantenimiento holds one plan row and writes it with Insert, Update and Delete.
 * ConsultaTallerMantenimiento reads plan rows into DataTables and turns them into
 * TallerMantenimiento objects through LlenaDatos. It also maintains the TALLER_MANTENIMIENTO_ITEM
 * link table, and after each link change it calls RecalcularTiempo to rewrite the plan's
 * TIEMPO_HORA and TIEMPO_MIN. Every database call passes TRANS, inherited from
 * ObjetoTransaccional, so a caller can run several of these steps under the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One maintenance plan row with its time and interval fields; the constructor zeroes
    /// everything, and LlenaDatos or the setters fill it before any write.
    /// </summary>
    public class TallerMantenimiento : ObjetoTransaccional
    {
        private string _sOrigenError;

        /// <summary>
        /// Plan code, paired with ID_COMPANY in every WHERE clause of Update and Delete; Insert
        /// overwrites whatever value is set here.
        /// </summary>
        private int _COD_TALLER_MANTENIMIENTO;
        private string _DESCRIPCION;
        private int _INTERVALO_KMS_PRO;
        private int _TIEMPO_HORA;
        private int _TIEMPO_MIN;
        private int _INTERVALO_DIAS_PRO;
        /// <summary>
        /// Only LlenaDatos assigns this field; Insert and Update do not include it in their column
        /// lists.
        /// </summary>
        private string _INTERVALO_TIPO;
        private Boolean _INTERVALO_KMS;
        private Boolean _INTERVALO_DIAS;

        #region PROPIEDADES

        public int COD_TALLER_MANTENIMIENTO
        {
            set { _COD_TALLER_MANTENIMIENTO = value; }
            get { return _COD_TALLER_MANTENIMIENTO; }
        }
        public string DESCRIPCION
        {
            set { _DESCRIPCION = value; }
            get { return _DESCRIPCION; }
        }
        public int INTERVALO_KMS_PRO
        {
            set { _INTERVALO_KMS_PRO = value; }
            get { return _INTERVALO_KMS_PRO; }
        }
        public int TIEMPO_HORA
        {
            set { _TIEMPO_HORA = value; }
            get { return _TIEMPO_HORA; }
        }
        public int TIEMPO_MIN
        {
            set { _TIEMPO_MIN = value; }
            get { return _TIEMPO_MIN; }
        }
        public int INTERVALO_DIAS_PRO
        {
            set { _INTERVALO_DIAS_PRO = value; }
            get { return _INTERVALO_DIAS_PRO; }
        }
        public string INTERVALO_TIPO
        {
            set { _INTERVALO_TIPO = value; }
            get { return _INTERVALO_TIPO; }
        }
        public Boolean INTERVALO_KMS
        {
            set { _INTERVALO_KMS = value; }
            get { return _INTERVALO_KMS; }
        }
        public Boolean INTERVALO_DIAS
        {
            set { _INTERVALO_DIAS = value; }
            get { return _INTERVALO_DIAS; }
        }


        #endregion
        public TallerMantenimiento()
        {
            Init();
        }

        /// <summary>
        /// Defaults are 0, empty string and false, so a row that LlenaDatos cannot fill (missing
        /// column or null value) keeps these values.
        /// </summary>
        private void Init()
        {
            _COD_TALLER_MANTENIMIENTO = 0;
            _DESCRIPCION = string.Empty;
            _INTERVALO_KMS_PRO = 0;
            _TIEMPO_HORA = 0;
            _TIEMPO_MIN = 0;
            _INTERVALO_DIAS_PRO = 0;
            _INTERVALO_TIPO = string.Empty;
            _INTERVALO_KMS = false;
            _INTERVALO_DIAS = false;
        }

        /// <summary>
        /// Returns the affected-row count from InterfaceSQL, and leaves the generated code in
        /// COD_TALLER_MANTENIMIENTO so the caller can read it afterwards.
        /// </summary>
        public int Insert()
        {
            String sSQL;
            int INumReg;
            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "INSERT INTO TALLER_MANTENIMIENTO(ID_COMPANY, COD_TALLER_MANTENIMIENTO, DESCRIPCION, INTERVALO_KMS_PRO, TIEMPO_HORA, TIEMPO_MIN, INTERVALO_DIAS_PRO, INTERVALO_KMS, INTERVALO_DIAS) VALUES" +
                         "(@ID_COMPANY, @COD_TALLER_MANTENIMIENTO, @DESCRIPCION, @INTERVALO_KMS_PRO, @TIEMPO_HORA, @TIEMPO_MIN, @INTERVALO_DIAS_PRO, @INTERVALO_KMS, @INTERVALO_DIAS);";

            // New code is the company's current maximum plus one: with existing codes 3 and 7,
            // RecuperaId returns 7 and the row is inserted as 8; with no rows it returns 0 and the
            // first plan gets 1.
            COD_TALLER_MANTENIMIENTO = new ConsultaTallerMantenimiento().RecuperaId() + 1;

            // ID_COMPANY comes from Globals, not from this object, so the row always belongs to
            // the current company.
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);
            ListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            ListaParam.Add("INTERVALO_KMS_PRO", SqlDbType.Int, INTERVALO_KMS_PRO);
            ListaParam.Add("TIEMPO_HORA", SqlDbType.Int, TIEMPO_HORA);
            ListaParam.Add("TIEMPO_MIN", SqlDbType.Int, TIEMPO_MIN);
            ListaParam.Add("INTERVALO_DIAS_PRO", SqlDbType.Int, INTERVALO_DIAS_PRO);
            ListaParam.Add("INTERVALO_KMS", SqlDbType.Bit, INTERVALO_KMS);
            ListaParam.Add("INTERVALO_DIAS", SqlDbType.Bit, INTERVALO_DIAS);

            INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);
            return INumReg;

        }

        /// <summary>
        /// Writes every stored field except ID_COMPANY back to the row matching the current company
        /// and COD_TALLER_MANTENIMIENTO; it returns 0 if no such row exists.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int INumReg;

            ListaParamsProc ListaParam = new ListaParamsProc();

            // COD_TALLER_MANTENIMIENTO is both set and matched with the same parameter, so the key
            // value itself never changes through this method.
            sSQL = "UPDATE TALLER_MANTENIMIENTO SET COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO, DESCRIPCION=@DESCRIPCION, INTERVALO_KMS_PRO=@INTERVALO_KMS_PRO, TIEMPO_HORA=@TIEMPO_HORA, TIEMPO_MIN=@TIEMPO_MIN, INTERVALO_DIAS_PRO=@INTERVALO_DIAS_PRO, INTERVALO_KMS=@INTERVALO_KMS, INTERVALO_DIAS=@INTERVALO_DIAS " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO;";

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);
            ListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            ListaParam.Add("INTERVALO_KMS_PRO", SqlDbType.Int, INTERVALO_KMS_PRO);
            ListaParam.Add("TIEMPO_HORA", SqlDbType.Int, TIEMPO_HORA);
            ListaParam.Add("TIEMPO_MIN", SqlDbType.Int, TIEMPO_MIN);
            ListaParam.Add("INTERVALO_DIAS_PRO", SqlDbType.Int, INTERVALO_DIAS_PRO);
            ListaParam.Add("INTERVALO_KMS", SqlDbType.Bit, INTERVALO_KMS);
            ListaParam.Add("INTERVALO_DIAS", SqlDbType.Bit, INTERVALO_DIAS);

            INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);
            return INumReg;
        }

        /// <summary>
        /// Only the plan row is deleted; this statement does not touch its
        /// TALLER_MANTENIMIENTO_ITEM links.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int INumReg;

            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "DELETE FROM TALLER_MANTENIMIENTO " +
                   "WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);

            INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            return INumReg;

        }

        /// <summary>
        /// Copies the columns found in the row into the properties. The DataTable may come from
        /// ConsultaGrid (two columns) or ConsultaFicha (all columns), so each field is read only if
        /// its column exists.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // This first read has no column check, so every row passed in needs a
            // COD_TALLER_MANTENIMIENTO column.
            COD_TALLER_MANTENIMIENTO = Convert.ToInt32(dr["COD_TALLER_MANTENIMIENTO"]);
            // A null value converts to an empty string through ToString, so the length test skips
            // DBNull and leaves the property at its previous value instead of failing in Convert.
            if (dr.Table.Columns.IndexOf("COD_TALLER_MANTENIMIENTO") != -1)
                if (dr["COD_TALLER_MANTENIMIENTO"].ToString().Length > 0)
                    COD_TALLER_MANTENIMIENTO = Convert.ToInt32(dr["COD_TALLER_MANTENIMIENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("INTERVALO_KMS_PRO") != -1)
                if (dr["INTERVALO_KMS_PRO"].ToString().Length > 0)
                    INTERVALO_KMS_PRO = Convert.ToInt32(dr["INTERVALO_KMS_PRO"]);
            if (dr.Table.Columns.IndexOf("TIEMPO_HORA") != -1)
                if (dr["TIEMPO_HORA"].ToString().Length > 0)
                    TIEMPO_HORA = Convert.ToInt32(dr["TIEMPO_HORA"]);
            if (dr.Table.Columns.IndexOf("TIEMPO_MIN") != -1)
                if (dr["TIEMPO_MIN"].ToString().Length > 0)
                    TIEMPO_MIN = Convert.ToInt32(dr["TIEMPO_MIN"]);
            if (dr.Table.Columns.IndexOf("INTERVALO_DIAS_PRO") != -1)
                if (dr["INTERVALO_DIAS_PRO"].ToString().Length > 0)
                    INTERVALO_DIAS_PRO = Convert.ToInt32(dr["INTERVALO_DIAS_PRO"]);
            if (dr.Table.Columns.IndexOf("INTERVALO_TIPO") != -1)
                if (dr["INTERVALO_TIPO"].ToString().Length > 0)
                    INTERVALO_TIPO = Convert.ToString(dr["INTERVALO_TIPO"]);
            // Convert.ToBoolean accepts the bit value as a bool, so a 1 in the column yields true.
            if (dr.Table.Columns.IndexOf("INTERVALO_KMS") != -1)
                if (dr["INTERVALO_KMS"].ToString().Length > 0)
                    INTERVALO_KMS = Convert.ToBoolean(dr["INTERVALO_KMS"]);
            if (dr.Table.Columns.IndexOf("INTERVALO_DIAS") != -1)
                if (dr["INTERVALO_DIAS"].ToString().Length > 0)
                    INTERVALO_DIAS = Convert.ToBoolean(dr["INTERVALO_DIAS"]);
        }

        /// <summary>
        /// Runs STORED_DUPLICAR_TALLER_MANTENIMIENTO for the given plan code. It returns -1 when
        /// the procedure reports failure, otherwise the company's highest plan code after the call.
        /// </summary>
        public int Duplicar(int CodTallerMantenimiento)
        {
            List<System.Data.SqlClient.SqlParameter> parametros = new List<System.Data.SqlClient.SqlParameter>();

            InterfaceSQL.AnadirParametro(parametros, "@ID_COMPANY", System.Data.SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(parametros, "@COD_TALLER_MANTENIMIENTO", System.Data.SqlDbType.Int, null, CodTallerMantenimiento);
            // @PROCESO_CORRECTO is appended after the two inputs, so it is the last parameter in
            // the list.
            System.Data.SqlClient.SqlParameter outputParam = new System.Data.SqlClient.SqlParameter("@PROCESO_CORRECTO", System.Data.SqlDbType.Bit);
            outputParam.Direction = System.Data.ParameterDirection.Output;
            parametros.Add(outputParam);
            List<System.Data.SqlClient.SqlParameter> salida = InterfaceSQL.LlamarStoredProcedure("STORED_DUPLICAR_TALLER_MANTENIMIENTO", parametros, Globals.sqlConn, TRANS);
            // The last entry of the returned list is read as that output flag; a false value takes
            // the -1 branch.
            bool bRespuesta = Convert.ToBoolean(salida[salida.Count - 1].Value);

            if (bRespuesta)
            {
                // RecuperaId runs on the same TRANS, so it sees rows the procedure has just added
                // within that transaction.
                return new ConsultaTallerMantenimiento().RecuperaId();
            }
            else
            {
                return -1;
            }
        }
    }

    /// <summary>
    /// Read-side helper for plans, plus maintenance of the plan-to-operation links; every failing
    /// query is rethrown with the class name prefixed to the message.
    /// </summary>
    public class ConsultaTallerMantenimiento : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaTallerMantenimiento()
        {
            Init();
        }

        private void Init()
        {
            // Holds the full type name, used as the prefix in every rethrown exception message of
            // this class.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Consulta básica
        /// </summary>
        public DataTable ConsultaGrid()
        {
            // Selects only the code and description, ordered by code, so objects built from it in
            // CargarGrid keep default values for all other fields.
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT COD_TALLER_MANTENIMIENTO, (CAST(DESCRIPCION AS VARCHAR(MAX)) collate SQL_Latin1_General_Cp1251_CS_AS) AS DESCRIPCION FROM TALLER_MANTENIMIENTO " +
                    "WHERE ID_COMPANY = @ID_COMPANY ORDER BY COD_TALLER_MANTENIMIENTO", ListaParam, TRANS);
            }
            catch (Exception error)
            {
                // The new Exception carries only the prefixed message; the original exception is
                // not attached as InnerException.
                throw new Exception(_sOrigenError + error.Message);
            }
            return dt;
        }

        /// <summary>
        /// Consulta básica
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {

            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc(); ;
            try
            {
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, iKey);

                // SELECT * gives LlenaDatos every column it checks for, including INTERVALO_TIPO.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_MANTENIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO", ListaParam, TRANS);

            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return dt;
        }

        /// <summary>
        /// Carga Grid
        /// </summary>
        public List<TallerMantenimiento> CargarGrid()
        {
            TallerMantenimiento TallerMantenimiento;
            List<TallerMantenimiento> ListaRegistros = new List<TallerMantenimiento>();
            DataTable dt;

            // Builds one fresh TallerMantenimiento per row, in code order; an empty table yields
            // an empty list, not null.
            dt = ConsultaGrid();

            foreach (DataRow dr in dt.Rows)
            {
                TallerMantenimiento = new TallerMantenimiento();
                TallerMantenimiento.LlenaDatos(dr);
                ListaRegistros.Add(TallerMantenimiento);
            }

            return ListaRegistros;
        }

        /// <summary>
        /// Carga Ficha
        /// </summary>
        public TallerMantenimiento CargarFicha(int iKey)
        {
            // If no row matches iKey, the returned object is the default one from the constructor,
            // with code 0; the caller cannot tell it apart from a missing row except by that code.
            TallerMantenimiento TallerMantenimiento = new TallerMantenimiento();
            DataTable dt;

            dt = ConsultaFicha(iKey);

            // Each row is loaded into the same object, so if several rows came back the last one's
            // values would win.
            foreach (DataRow dr in dt.Rows)
            {
                TallerMantenimiento.LlenaDatos(dr);
            }

            return TallerMantenimiento;
        }


        /// <summary>
		/// Incluida consulta de existentes
		/// </summary>
		public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "SELECT COD_TALLER_MANTENIMIENTO FROM TALLER_MANTENIMIENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, iKey);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // True as soon as one row matches the company and key; the row contents are not used.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // MAX over an empty set returns one row with a null MAX_REG, which ToString turns into
            // an empty string, handled below as 0.
            sSQL = "SELECT MAX(COD_TALLER_MANTENIMIENTO) AS MAX_REG FROM TALLER_MANTENIMIENTO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // The aggregate yields a single row, so the loop body returns on its first pass; the
            // final return 0 only applies if no row comes back.
            foreach (DataRow dr in dt.Rows)
            {
                string aux = dr["MAX_REG"].ToString();
                if (aux == string.Empty)
                    return 0;
                return Convert.ToInt32(aux);
            }

            return 0;
        }


        #region TALLER_MANTENIMIENTO_ITEM


        /// <summary>
        /// Joins through the plan, so nothing is returned unless the plan exists in this company.
        /// Only the TALLER_OPERACION columns are selected; the left join to GALLANEX_VALORES_FIJOS adds
        /// no columns and no rows are dropped by it.
        /// </summary>
        public DataTable ListarOperaciones(int iKey)
        {
            DataTable dtReturn;
            ListaParamsProc ListaParamsProc = new ListaParamsProc();
            string consulta = "SELECT O.* " +
                "FROM TALLER_MANTENIMIENTO M " +
                "JOIN TALLER_MANTENIMIENTO_ITEM I ON (M.ID_COMPANY=I.ID_COMPANY AND M.COD_TALLER_MANTENIMIENTO=I.COD_TALLER_MANTENIMIENTO) " +
                "JOIN TALLER_OPERACION O ON (I.ID_COMPANY=O.ID_COMPANY AND I.COD_TALLER_OPERACION=O.COD_TALLER_OPERACION) " +
                "LEFT JOIN GALLANEX_VALORES_FIJOS Z ON (O.TIPO_OPERACION = Z.VALOR AND Z.TIPO = 'TIPOOPREVISION') " +
                "WHERE M.ID_COMPANY=@ID_COMPANY AND M.COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO";

            try
            {
                ListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParamsProc.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, iKey);

                dtReturn = InterfaceSQL.EjecutarConsultaSQL(consulta, ListaParamsProc, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
            return dtReturn;
        }

        /// <summary>
        /// Links operation Cod_Op to plan Cod_Mant and returns the inserted-row count, or 0 without
        /// touching anything when the link already exists.
        /// </summary>
        public int InsertarOperacion(int Cod_Mant, int Cod_Op)
        {
            string sSQL;
            int INumReg;
            ListaParamsProc ListaParam = new ListaParamsProc();
            // The existence check prevents a second link for the same plan and operation pair; a
            // duplicate call returns 0 and skips the time recalculation.
            if (!this.ExisteRelacion(Cod_Mant, Cod_Op))
            {

                sSQL = "INSERT INTO TALLER_MANTENIMIENTO_ITEM(ID_COMPANY, COD_TALLER_MANTENIMIENTO, ID_REGISTRO, COD_TALLER_OPERACION) " +
                       "VALUES(@ID_COMPANY, @COD_TALLER_MANTENIMIENTO, @ID_REGISTRO, @COD_TALLER_OPERACION);";

                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.VarChar, Cod_Mant);
                // ID_REGISTRO is numbered per plan: if the plan's highest ID_REGISTRO is 4 the new
                // link gets 5, and a plan with no links starts at 1.
                ListaParam.Add("ID_REGISTRO", SqlDbType.Int, RecuperaIdTallerMantenimientoItem(Cod_Mant) + 1);
                ListaParam.Add("COD_TALLER_OPERACION", SqlDbType.Int, Cod_Op);


                INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

                // The plan's stored time is rebuilt from all its links right after the insert, so
                // TIEMPO_HORA and TIEMPO_MIN include the new operation.
                this.RecalcularTiempo(Cod_Mant);

                return INumReg;
            }
            else
                return 0;
        }

        /// <summary>
        /// Links every operation returned by ConsultaTallerOperacion().CargarGrid() that the plan
        /// does not yet have, then recalculates the plan time once; the return value is 1 whatever
        /// was inserted.
        /// </summary>
        public int InsertarTodasLasOperaciones(int Cod_Mant)
        {

            string sSQL;
            int INumReg;
            // The full operation list is loaded before the loop, so operations added during this
            // call are not included.
            List<TallerOperacion> ListaOpTaller = new ConsultaTallerOperacion().CargarGrid();
            foreach (TallerOperacion op in ListaOpTaller)
            {
                if (!this.ExisteRelacion(Cod_Mant, op.COD_TALLER_OPERACION))
                {
                    ListaParamsProc ListaParam = new ListaParamsProc();
                    ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.VarChar, Cod_Mant);
                    // The maximum is read again on every pass, so a plan with links up to 2 gets
                    // 3, 4, 5 for three new operations.
                    ListaParam.Add("ID_REGISTRO", SqlDbType.Int, RecuperaIdTallerMantenimientoItem(Cod_Mant) + 1);
                    ListaParam.Add("COD_TALLER_OPERACION", SqlDbType.Int, op.COD_TALLER_OPERACION);

                    sSQL = "INSERT INTO TALLER_MANTENIMIENTO_ITEM(ID_COMPANY, COD_TALLER_MANTENIMIENTO, ID_REGISTRO, COD_TALLER_OPERACION) " +
                           "VALUES(@ID_COMPANY, @COD_TALLER_MANTENIMIENTO, @ID_REGISTRO, @COD_TALLER_OPERACION)";


                    INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);
                }
            }
            // Recalculation runs once after all inserts, even when every operation was already
            // linked and nothing was inserted.
            this.RecalcularTiempo(Cod_Mant);
            return 1;
        }

        /// <summary>
        /// True when at least one link row exists for this company, plan and operation; used by
        /// both insert methods to skip existing pairs.
        /// </summary>
        public bool ExisteRelacion(int Cod_Mant, int Cod_Op)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, Cod_Mant);
            ListaParam.Add("COD_TALLER_OPERACION", SqlDbType.Int, Cod_Op);
            sSQL = "SELECT COD_TALLER_MANTENIMIENTO, COD_TALLER_OPERACION FROM TALLER_MANTENIMIENTO_ITEM WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Removes the link for this plan and operation, returning the deleted-row count (0 if
        /// there was none); the plan time is recalculated in either case.
        /// </summary>
        public int DeleteOperacion(int Cod_Mant, int Cod_Op)
        {
            string sSQL;
            int INumReg;
            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "DELETE FROM TALLER_MANTENIMIENTO_ITEM WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO AND COD_TALLER_OPERACION=@COD_TALLER_OPERACION;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, Cod_Mant);
            ListaParam.Add("COD_TALLER_OPERACION", SqlDbType.Int, Cod_Op);

            INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            this.RecalcularTiempo(Cod_Mant);
            return INumReg;

        }

        /// <summary>
        /// Removes every link of the plan and returns how many were deleted; the following
        /// recalculation then writes 0 hours and 0 minutes.
        /// </summary>
        public int VaciarOperaciones(int Cod_Mant)
        {
            string sSQL;
            int INumReg;
            ListaParamsProc ListaParam = new ListaParamsProc();

            sSQL = "DELETE FROM TALLER_MANTENIMIENTO_ITEM WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO = @COD_TALLER_MANTENIMIENTO;";
            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, Cod_Mant);

            INumReg = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam, TRANS);

            this.RecalcularTiempo(Cod_Mant);
            return INumReg;

        }

        /// <summary>
        /// Sums TIEMPO_HORA and TIEMPO_MIN over all operations linked to the plan, carries whole
        /// hours out of the minutes, and writes the totals back to the plan row.
        /// </summary>
        public void RecalcularTiempo(int Cod_Mant)
        {
            int Hora, Minutos;
            string sSQL;
            DataTable dt;

            ListaParamsProc ListaParam = new ListaParamsProc();
            try
            {
                ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, Cod_Mant);

                // An aggregate without GROUP BY always returns exactly one row, which is why
                // Rows[0] is read without a count check.
                sSQL = "SELECT SUM(TAO.TIEMPO_HORA) as total_hora, SUM(TAO.TIEMPO_MIN) as total_minutos FROM TALLER_MANTENIMIENTO TM " +
                "JOIN TALLER_MANTENIMIENTO_ITEM TMI ON (TM.ID_COMPANY=TMI.ID_COMPANY AND TM.COD_TALLER_MANTENIMIENTO=TMI.COD_TALLER_MANTENIMIENTO) " +
                "JOIN TALLER_OPERACION TAO ON (TMI.ID_COMPANY=TAO.ID_COMPANY AND TMI.COD_TALLER_OPERACION=TAO.COD_TALLER_OPERACION) " +
                "WHERE TM.ID_COMPANY=@ID_COMPANY AND TMI.ID_COMPANY=@ID_COMPANY AND TAO.ID_COMPANY=@ID_COMPANY AND TM.COD_TALLER_MANTENIMIENTO=@COD_TALLER_MANTENIMIENTO;";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);

                // With no linked operations both SUMs are null and ToString gives empty strings,
                // so the plan is set to 0 hours and 0 minutes.
                if ((dt.Rows[0]["total_hora"].ToString().Equals(string.Empty)) && (dt.Rows[0]["total_minutos"].ToString().Equals(string.Empty)))
                {
                    Hora = 0;
                    Minutos = 0;
                }
                else
                {
                    Hora = (int)dt.Rows[0]["total_hora"];
                    Minutos = (int)dt.Rows[0]["total_minutos"];
                    // Carries whole hours out of the minute total: 3 hours and 135 minutes become
                    // 3 + 135 / 60 = 5 hours and 135 % 60 = 15 minutes.
                    if (Minutos >= 60)
                    {
                        Hora += Minutos / 60;
                        Minutos %= 60;
                    }
                }

                ListaParamsProc ListaParam2 = new ListaParamsProc();


                // A second parameter list is built because the UPDATE needs TIEMPO_HORA and
                // TIEMPO_MIN in addition to the keys used by the SELECT.
                sSQL = "UPDATE TALLER_MANTENIMIENTO " +
                    "SET TIEMPO_HORA = @TIEMPO_HORA, TIEMPO_MIN = @TIEMPO_MIN " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO = @COD_TALLER_MANTENIMIENTO;";

                ListaParam2.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParam2.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, Cod_Mant);
                ListaParam2.Add("TIEMPO_HORA", SqlDbType.Int, Hora);
                ListaParam2.Add("TIEMPO_MIN", SqlDbType.Int, Minutos);

                InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParam2, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }
        }

        /// <summary>
        /// Returns the plan's highest ID_REGISTRO, or 0 when it has no links; callers add 1 to get
        /// the next record number.
        /// </summary>
        private int RecuperaIdTallerMantenimientoItem(int COD_TALLER_MANTENIMIENTO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc ListaParam = new ListaParamsProc();

            ListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParam.Add("COD_TALLER_MANTENIMIENTO", SqlDbType.Int, COD_TALLER_MANTENIMIENTO);

            // MAX is taken per plan, so ID_REGISTRO sequences of different plans are independent
            // of each other.
            sSQL = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM TALLER_MANTENIMIENTO_ITEM WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_MANTENIMIENTO = @COD_TALLER_MANTENIMIENTO;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParam, TRANS);
            }
            catch (Exception error)
            {
                throw new Exception(_sOrigenError + error.Message);
            }

            // The aggregate's single row returns on the first pass; a null maximum reads as an
            // empty string and gives 0.
            foreach (DataRow dr in dt.Rows)
            {
                string aux = dr["MAX_REG"].ToString();
                if (aux == string.Empty)
                    return 0;
                return Convert.ToInt32(aux);
            }

            return 0;
        }
        #endregion
    }
}
