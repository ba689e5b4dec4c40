/*
 * Reads and writes GASTO_FAMILIA rows, each a COD_GASTO_FAMILIA code with a description under
 * Globals.ID_COMPANY, and renumbers a row through a stored procedure. GastoFamilia writes itself
 * with Insert, Update and Delete, with no transaction argument. ConsultaGastoFamilia reads the
 * table as a grid or as a single record, turning rows into objects through LlenaDatos, checks
 * existence and returns the current highest code. Insert stores whatever COD_GASTO_FAMILIA the
 * caller set; it does not number the row itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class GastoFamilia
    {
        private string _sOrigenError;

        private int _COD_GASTO_FAMILIA;


        public int COD_GASTO_FAMILIA
        {
            get { return _COD_GASTO_FAMILIA; }
            set { _COD_GASTO_FAMILIA = value; }
        }

        private string _DESCRIPCION;

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        #region Constructor
        public GastoFamilia()
        {
            Init();
        }
        #endregion

        #region Method

        private void Init()
        {
            _COD_GASTO_FAMILIA = 0;
            _DESCRIPCION = string.Empty;
        }

        /// <summary>
        /// Returns the affected-row count. COD_GASTO_FAMILIA must be assigned before the call.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            sSQL = "INSERT INTO GASTO_FAMILIA(ID_COMPANY, COD_GASTO_FAMILIA, DESCRIPCION) " +
                "                      VALUES(@ID_COMPANY, @COD_GASTO_FAMILIA, @DESCRIPCION);";

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO_FAMILIA", SqlDbType.Int, COD_GASTO_FAMILIA);
            listaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Only DESCRIPCION can change here, because COD_GASTO_FAMILIA is set to the same value it
        /// is matched on. Changing the code goes through CambiarCodigo instead.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            sSQL = "UPDATE GASTO_FAMILIA SET COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA, DESCRIPCION=@DESCRIPCION" +
                " WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA;";

            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO_FAMILIA", SqlDbType.Int, COD_GASTO_FAMILIA);
            listaParam.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Removes the row with this object's code under the global company and returns 0 if
        /// nothing matched.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iFilasAfectadas;

            ListaParamsProc listaParam = new ListaParamsProc();

            sSQL = "DELETE FROM GASTO_FAMILIA " +
                "    WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA;";
            listaParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParam.Add("COD_GASTO_FAMILIA", SqlDbType.Int, COD_GASTO_FAMILIA);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParam);
            return iFilasAfectadas;
        }

        public void LlenaDatos(DataRow dr)
        {
            COD_GASTO_FAMILIA = Convert.ToInt32(dr["COD_GASTO_FAMILIA"]);

            if (dr.Table.Columns.IndexOf("COD_GASTO_FAMILIA") != -1)
                if (dr["COD_GASTO_FAMILIA"].ToString().Length > 0)
                    COD_GASTO_FAMILIA = Convert.ToInt32(dr["COD_GASTO_FAMILIA"]);

            // A NULL or empty DESCRIPCION is skipped, so the property keeps its current value, the
            // empty string after Init.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

        }

        /// <summary>
        /// Moves this row from its current COD_GASTO_FAMILIA to CodGastoFamiliaNuevo by running
        /// STORED_CAMBIO_CODIGO_GASTO_FAMILIA in a transaction it opens on Globals.sqlConn. If the
        /// procedure's output flag is true, it commits and returns true; if the flag is false, it
        /// rolls back and returns false. On any exception during the call or while reading the
        /// flag, it rolls back and rethrows. The object's own COD_GASTO_FAMILIA stays at the old
        /// value in every case.
        /// </summary>
        public bool CambiarCodigo(int CodGastoFamiliaNuevo)
        {
            List<SqlParameter> sqlParams = new List<SqlParameter>();
            InterfaceSQL.AnadirParametro(sqlParams, "@ID_COMPANY", SqlDbType.Int, null, Valor: Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(sqlParams, "@COD_GASTO_FAMILIA_OLD", SqlDbType.Int, null, Valor: COD_GASTO_FAMILIA);
            InterfaceSQL.AnadirParametro(sqlParams, "@COD_GASTO_FAMILIA_NEW", SqlDbType.Int, null, Valor: CodGastoFamiliaNuevo);

            // The output flag must stay the last parameter added, because after the call it is
            // read back as the final element of the returned list.
            var procesoCorrecto = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit);
            procesoCorrecto.Direction = ParameterDirection.Output;
            sqlParams.Add(procesoCorrecto);


            SqlTransaction sqlTran = InterfaceSQL.AbrirTransaccion();
            bool bResultado;
            try
            {
                List<SqlParameter> lstParams = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_GASTO_FAMILIA", sqlParams,
                                                                          Globals.sqlConn, sqlTran);
                SqlParameter pProcesoCorrecto = lstParams[lstParams.Count - 1];

                // If the procedure leaves the flag unset, its Value is DBNull and Convert.ToBoolean
                // throws; the transaction is then rolled back and the exception rethrown.
                bResultado = Convert.ToBoolean(pProcesoCorrecto.Value);
            }
            catch
            {
                InterfaceSQL.RollbackTransaccion(sqlTran);
                throw;
            }
            if (!bResultado)
            {
                InterfaceSQL.RollbackTransaccion(sqlTran);
                return false;
            }
            else
            {
                InterfaceSQL.CommitTransaccion(sqlTran);
                return true;
            }
        }
        #endregion

    }

    /// <summary>
    /// Read queries for GASTO_FAMILIA, each filtered by Globals.ID_COMPANY. Failures are rethrown
    /// with the full type name prefixed to the original message.
    /// </summary>
    public class ConsultaGastoFamilia
    {
        private string _sOrigenError;

        #region Constructor
        public ConsultaGastoFamilia()
        {
            Init();
        }
        #endregion

        #region Method
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns every row of the company ordered by code, so CargarGrid yields objects in
        /// ascending COD_GASTO_FAMILIA order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_FAMILIA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_GASTO_FAMILIA", ListaParams);

            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtbTabla;
        }

        /// <summary>
        /// Selects the single row with code iKey; the table is empty when no such code exists.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();

            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_GASTO_FAMILIA", SqlDbType.Int, iKey);

                dtbTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GASTO_FAMILIA WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA", ListaParams);

            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtbTabla;
        }


        public List<GastoFamilia> CargarGrid()
        {
            GastoFamilia objGastoFamilia;
            List<GastoFamilia> List = new List<GastoFamilia>();
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                objGastoFamilia = new GastoFamilia();
                objGastoFamilia.LlenaDatos(dr);
                List.Add(objGastoFamilia);
            }
            return List;
        }

        /// <summary>
        /// With no matching row, the returned object keeps its defaults: code 0 and an empty
        /// description.
        /// </summary>
        public GastoFamilia CargarFicha(int iKey)
        {
            GastoFamilia objGastoFamilia = new GastoFamilia();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                objGastoFamilia.LlenaDatos(dr);

            }
            return objGastoFamilia;
        }

        /// <summary>
        /// Comprueba si existe el registro
        /// </summary>
        /// <param name="iKey">Clave del registro a comprobar</param>
        public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();

            sSQL = "SELECT COD_GASTO_FAMILIA FROM GASTO_FAMILIA WHERE ID_COMPANY = @ID_COMPANY AND COD_GASTO_FAMILIA=@COD_GASTO_FAMILIA;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY );
            ListaParams.Add("COD_GASTO_FAMILIA", SqlDbType.Int, iKey);
            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            // Any returned row counts as existing; the selected value is not read.
            if (dtbTabla.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Returns the highest COD_GASTO_FAMILIA for the company, or 0 when it has none, because
        /// MAX over no rows gives NULL and its string form is empty. For codes 1, 4 and 7 it
        /// returns 7. Unlike the GastoDocumento lookup, no TRANS is passed here.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dtbTabla;
            ListaParamsProc ListaParams = new ListaParamsProc();
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);


            sSQL = "SELECT MAX(COD_GASTO_FAMILIA) AS MAX_REG FROM GASTO_FAMILIA WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                dtbTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }

            foreach (DataRow dr in dtbTabla.Rows)
            {
                string iTemp;
                iTemp = dr["MAX_REG"].ToString();
                if (iTemp == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(iTemp);
            }
            return 0;
        }
        #endregion


    }
}
