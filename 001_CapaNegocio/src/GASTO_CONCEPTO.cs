/*
 * Maps rows of GASTO_CONCEPTO to GastoConcepto objects and back, and every SQL statement here
 * carries Globals.ID_COMPANY. GastoConcepto holds one row's values and writes them with Insert,
 * Update and Delete. ConsultaGastoConcepto runs the reads and turns each result row into an object
 * through GastoConcepto.LlenaDatos. When the object being saved has DEDICADO_REPOSTAJE set, Insert
 * and Update first clear that flag on all of the company's concepts, so afterwards only the saved
 * row carries it. Changing a concept's code goes through a stored procedure inside a transaction,
 * because Update keys its WHERE on the current code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one GASTO_CONCEPTO row. Its properties start from the defaults set in Init. The caller
    /// or LlenaDatos fills them before the CRUD methods send them as SQL parameters.
    /// </summary>
    public class GastoConcepto
    {
        #region Variables y Propiedades
        private string _sOrigenError;
        private int _COD_GASTO_CONCEPTO;

        private int _COD_GASTO_FAMILIA;
        private string _DESCRIPCION;
        /// <summary>
        /// When this is true at save time, Insert and Update first reset the column to 0 for all of
        /// the company's concepts. After a successful save, only the saved row carries the flag.
        /// </summary>
        private bool _DEDICADO_REPOSTAJE;
        private bool _VISIBLE_EN_DRIVER;
        private string _CUENTA_CONTABLE;

        public int COD_GASTO_CONCEPTO
        {
            get
            {
                return _COD_GASTO_CONCEPTO;
            }

            set
            {
                _COD_GASTO_CONCEPTO = value;
            }
        }
        public int COD_GASTO_FAMILIA
        {
            get
            {
                return _COD_GASTO_FAMILIA;
            }

            set
            {
                _COD_GASTO_FAMILIA = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }

            set
            {
                _DESCRIPCION = value;
            }
        }
        public bool DEDICADO_REPOSTAJE
        {
            get
            {
                return _DEDICADO_REPOSTAJE;
            }

            set
            {
                _DEDICADO_REPOSTAJE = value;
            }
        }
        public bool VISIBLE_EN_DRIVER
        {
            get
            {
                return _VISIBLE_EN_DRIVER;
            }

            set
            {
                _VISIBLE_EN_DRIVER = value;
            }
        }
        public string CUENTA_CONTABLE
        {
            get
            {
                return _CUENTA_CONTABLE;
            }

            set
            {
                _CUENTA_CONTABLE = value;
            }
        }

        #endregion

        #region Constructor
        public GastoConcepto()
        {
            Init();
        }
        /// <summary>
        /// Sets the zero and empty-string defaults. These stay in place for any column LlenaDatos
        /// finds missing or null, and CargarFicha returns them unchanged when no row matches.
        /// </summary>
        private void Init()
        {

            _COD_GASTO_CONCEPTO = 0;
            _COD_GASTO_FAMILIA = 0;
            _DESCRIPCION = string.Empty;
            _DEDICADO_REPOSTAJE = false;
            _VISIBLE_EN_DRIVER = false;
            _CUENTA_CONTABLE = string.Empty;
        }

        #endregion
        #region CRUD GASTO_CONCEPTO
        /// <summary>
        /// Adds a row with the current property values and passes back whatever EjecutarComandoSQL
        /// returns. COD_GASTO_CONCEPTO is not generated here; the caller must set it, and
        /// ConsultaGastoConcepto.RecuperaId reports the company's current highest code.
        /// </summary>
        public int Insert()
        {

            int rc = 0;
            string sColumns;
            string sComando;


            // One parameter list serves both the optional flag reset and the INSERT. The reset
            // statement only references @ID_COMPANY and ignores the other parameters.
            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            MiListaParam.Add("COD_GASTO_FAMILIA", SqlDbType.Int, COD_GASTO_FAMILIA);
            MiListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            MiListaParam.Add("DEDICADO_REPOSTAJE", SqlDbType.Bit, DEDICADO_REPOSTAJE);
            MiListaParam.Add("VISIBLE_EN_DRIVER", SqlDbType.Bit, VISIBLE_EN_DRIVER);
            MiListaParam.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);

            // The reset runs before the INSERT. Otherwise it would also clear the flag on the row
            // just written.
            if (DEDICADO_REPOSTAJE)
            {
                String sComandoRepostaje = "UPDATE GASTO_CONCEPTO SET DEDICADO_REPOSTAJE=0 WHERE ID_COMPANY=@ID_COMPANY ";
                InterfaceSQL.EjecutarConsultaSQL(sComandoRepostaje, MiListaParam);
            }

            sColumns = "ID_COMPANY, COD_GASTO_CONCEPTO, COD_GASTO_FAMILIA, DESCRIPCION, DEDICADO_REPOSTAJE, VISIBLE_EN_DRIVER, CUENTA_CONTABLE";

            sComando = "INSERT INTO GASTO_CONCEPTO(" + sColumns + ") VALUES(@ID_COMPANY, @COD_GASTO_CONCEPTO, @COD_GASTO_FAMILIA, @DESCRIPCION, @DEDICADO_REPOSTAJE, @VISIBLE_EN_DRIVER, @CUENTA_CONTABLE);";

            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam);

            return rc;
        }

        /// <summary>
        /// Rewrites every column of the row identified by the company and the current
        /// COD_GASTO_CONCEPTO. The code is set and matched from the same parameter, so this method
        /// cannot change a concept's code; CambiarCodigo does that.
        /// </summary>
        public int Update()
        {

            int rc = 0;
            string sComando;

            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);
            MiListaParam.Add("COD_GASTO_FAMILIA", SqlDbType.Int, COD_GASTO_FAMILIA);
            MiListaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            MiListaParam.Add("DEDICADO_REPOSTAJE", SqlDbType.Bit, DEDICADO_REPOSTAJE);
            MiListaParam.Add("VISIBLE_EN_DRIVER", SqlDbType.Bit, VISIBLE_EN_DRIVER);
            MiListaParam.Add("CUENTA_CONTABLE", SqlDbType.NVarChar, CUENTA_CONTABLE);

            // Same order as in Insert: the flag is cleared across the company first, and then the
            // UPDATE below sets it back on this row only.
            if (DEDICADO_REPOSTAJE)
            {
                String sComandoRepostaje = "UPDATE GASTO_CONCEPTO SET DEDICADO_REPOSTAJE=0 WHERE ID_COMPANY=@ID_COMPANY ";
                InterfaceSQL.EjecutarConsultaSQL(sComandoRepostaje, MiListaParam);
            }

            sComando = "UPDATE GASTO_CONCEPTO SET COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO, COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA, DESCRIPCION=@DESCRIPCION"
               + ", DEDICADO_REPOSTAJE=@DEDICADO_REPOSTAJE , VISIBLE_EN_DRIVER=@VISIBLE_EN_DRIVER , CUENTA_CONTABLE=@CUENTA_CONTABLE "
               + " WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO;";

            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam);

            return rc;
        }
        /// <summary>
        /// Removes the row matching the company and COD_GASTO_CONCEPTO. No other property is used.
        /// </summary>
        public int Delete()
        {

            int rc = 0;
            string sComando;

            sComando = "DELETE FROM GASTO_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO;";

            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, COD_GASTO_CONCEPTO);

            rc = InterfaceSQL.EjecutarComandoSQL(sComando, MiListaParam);

            return rc;
        }
        #endregion

        /// <summary>
        /// Copies a DataRow into the properties. Each column is assigned only when the table has it
        /// and its text form is non-empty. Because DBNull renders as an empty string, missing or
        /// null columns keep their current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {

            COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO_CONCEPTO") != -1)
                if (dr["COD_GASTO_CONCEPTO"].ToString().Length > 0)
                    COD_GASTO_CONCEPTO = Convert.ToInt32(dr["COD_GASTO_CONCEPTO"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO_FAMILIA") != -1)
                if (dr["COD_GASTO_FAMILIA"].ToString().Length > 0)
                    COD_GASTO_FAMILIA = Convert.ToInt32(dr["COD_GASTO_FAMILIA"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
               if (dr["DESCRIPCION"].ToString().Length > 0)
                   DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            // A table without this column, such as the one from ConsultaGridListado, leaves the
            // flag at its current value.
            if (dr.Table.Columns.IndexOf("DEDICADO_REPOSTAJE") != -1)
                if (dr["DEDICADO_REPOSTAJE"].ToString().Length > 0)
                    DEDICADO_REPOSTAJE = Convert.ToBoolean(dr["DEDICADO_REPOSTAJE"]);

            if (dr.Table.Columns.IndexOf("VISIBLE_EN_DRIVER") != -1)
                if (dr["VISIBLE_EN_DRIVER"].ToString().Length > 0)
                    VISIBLE_EN_DRIVER = Convert.ToBoolean(dr["VISIBLE_EN_DRIVER"]);

            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1)
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0)
                    CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
        }

        /// <summary>
        /// Moves this concept from its current COD_GASTO_CONCEPTO to CodGastoConceptoNuevo through
        /// STORED_CAMBIO_CODIGO_GASTO_CONCEPTO. It returns true and commits only when the procedure
        /// reports success. The object's own COD_GASTO_CONCEPTO property keeps the old value.
        /// </summary>
        public bool CambiarCodigo(int CodGastoConceptoNuevo)
        {

            List<SqlParameter> lParams = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(lParams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(lParams, "@COD_GASTO_CONCEPTO_OLD", SqlDbType.Int, null, this.COD_GASTO_CONCEPTO);
            InterfaceSQL.AnadirParametro(lParams, "@COD_GASTO_CONCEPTO_NEW", SqlDbType.Int, null, CodGastoConceptoNuevo);

            // Output parameter through which the procedure reports success. It is added last on
            // purpose; see the read below.
            SqlParameter pSalida = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit);
            pSalida.Direction = ParameterDirection.Output;
            lParams.Add(pSalida);

            // The transaction is opened before the call, and every exit path below either commits
            // it or rolls it back.
            SqlTransaction Transaccion = InterfaceSQL.AbrirTransaccion();
            Boolean correcto;
            try
            {
                List<SqlParameter> lRetorno = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_GASTO_CONCEPTO", lParams, Globals.sqlConn, Transaccion);

                // Relies on the returned list keeping the order of lParams, so that its last entry
                // is @PROCESO_CORRECTO.
                SqlParameter Retorno_OK = lRetorno[lRetorno.Count - 1];
                correcto = Convert.ToBoolean(Retorno_OK.Value);
            }
            catch
            {
                // A failure in the call or in converting the output rolls back, then rethrows the
                // original exception to the caller.
                InterfaceSQL.RollbackTransaccion(Transaccion);
                throw;
            }

            // A false output rolls back whatever the procedure did before reporting failure. The
            // caller then gets false instead of an exception.
            if (correcto == false)
            {
                InterfaceSQL.RollbackTransaccion(Transaccion);
                return false;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(Transaccion);
                return true;
            }
        }


    }

    #region Consulta GASTO_CONCEPTO
    /// <summary>
    /// Read-side queries for GASTO_CONCEPTO, each filtered on Globals.ID_COMPANY. Except for
    /// ObtenerGastoConceptoDedicadoARepostajes, SQL failures are rethrown as a new Exception whose
    /// message is the class name joined directly to the original message.
    /// </summary>
    public class ConsultaGastoConcepto  
    {
        #region Variables y Propiedades
        private string _sOrigenError;
        #endregion
        #region Constructor
        public ConsultaGastoConcepto()
        {
            Init();
        }
        private void Init()
        {
            // Holds the full type name, Capa_Negocio.ConsultaGastoConcepto, which prefixes
            // rethrown error messages.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion
        #region Consultas
        /// <summary>
        /// Returns all columns of the company's concepts, ordered by code. CargarGrid builds its
        /// objects from this table.
        /// </summary>
        public DataTable ConsultaGrid()
        {

            ListaParamsProc MiListaParam;

            DataTable tblCG;
            MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
           
            try
            {
                tblCG = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_GASTO_CONCEPTO", MiListaParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tblCG;
        }

        public DataTable ConsultaGridListado()
        {
            ListaParamsProc MiListaParam;

            DataTable tblListado;
            MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {   
                // The LEFT JOIN keeps concepts that have no matching family, giving them a null
                // GRUPO_GASTOS, and it matches on both company and family code. There is no ORDER
                // BY, so row order is whatever the server returns.
                tblListado = InterfaceSQL.EjecutarConsultaSQL("SELECT GC.COD_GASTO_CONCEPTO, GF.DESCRIPCION AS GRUPO_GASTOS, GC.DESCRIPCION, GC.CUENTA_CONTABLE FROM GASTO_CONCEPTO GC LEFT JOIN GASTO_FAMILIA GF ON(GC.ID_COMPANY=GF.ID_COMPANY AND GC.COD_GASTO_FAMILIA=GF.COD_GASTO_FAMILIA) WHERE GC.ID_COMPANY=@ID_COMPANY;", MiListaParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tblListado;
        }


        /// <summary>
        /// Returns the rows matching the company and iKey; CargarFicha reads them.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable tblCT;
            ListaParamsProc MiListaParam = new ListaParamsProc();
            try
            {
                MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                MiListaParam.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, iKey);
                tblCT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO", MiListaParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return tblCT;
        }

        /// <summary>
        /// Builds one GastoConcepto per row of ConsultaGrid, keeping its code order. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public List<GastoConcepto> CargarGrid()
        {
            GastoConcepto oDG;
            List<GastoConcepto> lDG = new List<GastoConcepto>();
            foreach (DataRow drow in ConsultaGrid().Rows)
            {
                oDG = new GastoConcepto();
                oDG.LlenaDatos(drow);
                lDG.Add(oDG);
            }
            return lDG;
        }

        /// <summary>
        /// Never returns null. With no matching row the object keeps Init's defaults, with code 0.
        /// If several rows matched, the last row's non-null values win.
        /// </summary>
        public GastoConcepto CargarFicha(int iKey)
        {
            GastoConcepto oDG = new GastoConcepto();
            foreach (DataRow drow in ConsultaFicha(iKey).Rows)
            {
                oDG.LlenaDatos(drow);
            }
            return oDG;
        }

        /// <summary>
        /// True when at least one row exists for the company and iKey.
        /// </summary>
        public Boolean Existe(int iKey)
        {
            String sCommand = "SELECT COD_GASTO_CONCEPTO FROM GASTO_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_CONCEPTO=@COD_GASTO_CONCEPTO;";
            DataTable tblTemp;
            ListaParamsProc MiListaParam = new ListaParamsProc();

            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            MiListaParam.Add("COD_GASTO_CONCEPTO", SqlDbType.Int, iKey);
            try
            {
                tblTemp = InterfaceSQL.EjecutarConsultaSQL(sCommand, MiListaParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (tblTemp.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Returns the company's highest COD_GASTO_CONCEPTO, or 0 when it has none. For example,
        /// with codes 3, 7 and 12 it returns 12.
        /// </summary>
        public int RecuperaId()
        {
            String sCommand = "";
            DataTable tblTemp = new DataTable();
            ListaParamsProc MiListaParam = new ListaParamsProc();

            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sCommand = "SELECT MAX(COD_GASTO_CONCEPTO) AS MAX_REG FROM GASTO_CONCEPTO "
                        + "WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                tblTemp = InterfaceSQL.EjecutarConsultaSQL(sCommand, MiListaParam);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // MAX without GROUP BY always yields one row. With no concepts its value is DBNull,
            // whose ToString is empty, and the check below maps that to 0.
            foreach (DataRow drLecturas in tblTemp.Rows)
            {
                String sCod = drLecturas["MAX_REG"].ToString();

                if (sCod == string.Empty) return 0;
                return Convert.ToInt32(sCod);
            }

            return 0;
        }


        // Recupera el COD de GASTO_CONCEPTO marcado para dedicarlo a Repostajes
        public int ObtenerGastoConceptoDedicadoARepostajes()
        {
            

            // Only the first row returned is used below, even if several concepts carry
            // DEDICADO_REPOSTAJE.
            string Comando = "SELECT COD_GASTO_CONCEPTO FROM GASTO_CONCEPTO " +
                                "WHERE ID_COMPANY=@ID_COMPANY AND DEDICADO_REPOSTAJE = 1";


            ListaParamsProc MiListaParam = new ListaParamsProc();
            MiListaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            DataTable TablaRetorno = new DataTable();
            try
            {
                // Exceptions are swallowed here and the empty table created above is kept, so a
                // failed query comes back as -1, the same as no flagged concept.
                TablaRetorno = InterfaceSQL.EjecutarConsultaSQL(Comando, MiListaParam);
            }
            catch (Exception)
            {
            }
            // -1 means no usable flagged concept: either no row matched or the code value is
            // DBNull.
            if (TablaRetorno.Rows.Count == 0) return -1;
            else
                if (TablaRetorno.Rows[0][0] == System.DBNull.Value) return -1;
                else
                    return Convert.ToInt32(TablaRetorno.Rows[0][0]);
            
        }


        
        #endregion
    }
    #endregion
}
