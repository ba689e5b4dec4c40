/*
 * Stores one amount line of a budget service in PRESUPUESTO_SERVICIO_IMPORTE, keyed by company,
 * COD_PRESUPUESTO, COD_SERVICIO and COD_CONCEPTO. Insert, Update and Delete each run one
 * parameterized statement, either inside the caller's TRANS or inside a transaction they open
 * themselves. After that statement, each loads the parent service in the same transaction and asks
 * it to update related services. A failure in either step rolls back only a self-opened
 * transaction and returns -1. MarcarConceptosUnificados loads rows through LlenaDatos and runs
 * Update on each to rewrite the grouped flag.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    public class PresupuestoServicioImporte : ObjetoTransaccional
    {
        string _sOrigenError;
        private int _COD_PRESUPUESTO;
        private int _COD_SERVICIO;
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        private decimal _IMPORTE;
        private int _COD_IVA;
        private bool _CONCEPTO_AGRUPADO;
        private string _TIPO_CONCEPTO;

        public int COD_PRESUPUESTO
        {
            get { return _COD_PRESUPUESTO; }
            set { _COD_PRESUPUESTO = value; }
        }

        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }

        public int COD_CONCEPTO
        {
            get { return _COD_CONCEPTO; }
            set { _COD_CONCEPTO = value; }
        }

        public string CONCEPTO
        {
            get { return _CONCEPTO; }
            set { _CONCEPTO = value; }
        }

        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }

        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }

        public bool CONCEPTO_AGRUPADO
        {
            get { return _CONCEPTO_AGRUPADO; }
            set { _CONCEPTO_AGRUPADO = value; }
        }

        public string TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }

        /// <summary>
        /// Read only by Insert and Delete; Update commits its self-opened transaction whatever this
        /// flag holds.
        /// </summary>
        public bool NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA = false;

        #region Constructores
        public PresupuestoServicioImporte() 
        {
            Init();
        }
        /// <summary>
        /// COD_IVA starts at -1, the value that Insert and Update write as NULL, so a line with no
        /// VAT code must keep -1 rather than 0.
        /// </summary>
        private void Init()
        {
            _COD_PRESUPUESTO = 0;
            _COD_SERVICIO = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0.0M;
            _COD_IVA = -1;
            _CONCEPTO_AGRUPADO = false;
            _TIPO_CONCEPTO = string.Empty;
        }
        #endregion

        /// <summary>
        /// The caller does not choose the concept code: it is computed here and written back to
        /// COD_CONCEPTO, so after a successful call the property holds the new row's key. Returns
        /// the command result, or -1 on failure.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int resul;
            SqlTransaction oTrans;

            if (TRANS == null) oTrans = InterfaceSQL.AbrirTransaccion(); else oTrans = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();
            sSQL = "INSERT INTO PRESUPUESTO_SERVICIO_IMPORTE(ID_COMPANY, COD_PRESUPUESTO, COD_SERVICIO, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, CONCEPTO_AGRUPADO, TIPO_CONCEPTO) VALUES(@ID_COMPANY, @COD_PRESUPUESTO, @COD_SERVICIO, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @CONCEPTO_AGRUPADO, @TIPO_CONCEPTO);";

            ConsultaPresupuestoServicioImporte ConsultaPSI = new ConsultaPresupuestoServicioImporte();
            // The id lookup shares oTrans, so it runs in the same transaction as the insert that
            // follows.
            ConsultaPSI.TRANS = oTrans;

            // Next code is the value from RecuperaId for this budget and service plus one. If
            // RecuperaId returns 3, the new row gets 4.
            COD_CONCEPTO = ConsultaPSI.RecuperaId(COD_PRESUPUESTO, COD_SERVICIO) + 1;

            Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_PRESUPUESTO", System.Data.SqlDbType.Int, COD_PRESUPUESTO);
            Parametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
            Parametros.Add("COD_CONCEPTO", System.Data.SqlDbType.Int, COD_CONCEPTO);
            Parametros.Add("CONCEPTO", System.Data.SqlDbType.VarChar, CONCEPTO);
            Parametros.Add("IMPORTE", System.Data.SqlDbType.Decimal, IMPORTE);

            // The -1 sentinel becomes DBNull, so the column is stored as NULL. Any other value,
            // including 0, is stored as is.
            if (COD_IVA == -1) Parametros.Add("COD_IVA", System.Data.SqlDbType.Int, System.DBNull.Value);
            else Parametros.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);

            Parametros.Add("CONCEPTO_AGRUPADO", System.Data.SqlDbType.Bit, CONCEPTO_AGRUPADO);
            Parametros.Add("TIPO_CONCEPTO", System.Data.SqlDbType.NVarChar, TIPO_CONCEPTO);

            resul = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, oTrans);

            // Only -1 counts as failure; any other result, including zero rows affected, continues
            // to the service update.
            if (resul == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // The parent refresh runs after the row change and inside the same transaction. When
            // the transaction is self-opened, a false result here also undoes the row change.
            if (ActualizarServicios(oTrans) == false)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // Commits only the transaction it opened itself, and not even that one while
            // NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA is set; a caller's TRANS is left open.
            if (TRANS == null && !NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA) oTrans.Commit();

            return resul;
        }

        /// <summary>
        /// COD_CONCEPTO must already name an existing row, for example after LlenaDatos, because no
        /// id is generated here. The SET clause rewrites the four key columns with the same values
        /// the WHERE clause matches on.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int resul;
            SqlTransaction oTrans;
                
            if (TRANS == null) oTrans = InterfaceSQL.AbrirTransaccion(); else oTrans = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();
            // ID_COMPANY comes from Globals, not from the object, so a row is only reachable under
            // the current company.
            sSQL = "UPDATE PRESUPUESTO_SERVICIO_IMPORTE SET ID_COMPANY=@ID_COMPANY, COD_PRESUPUESTO=@COD_PRESUPUESTO, COD_SERVICIO=@COD_SERVICIO, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, CONCEPTO_AGRUPADO=@CONCEPTO_AGRUPADO, TIPO_CONCEPTO=@TIPO_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CONCEPTO=@COD_CONCEPTO;";

            Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_PRESUPUESTO", System.Data.SqlDbType.Int, COD_PRESUPUESTO);
            Parametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
            Parametros.Add("COD_CONCEPTO", System.Data.SqlDbType.Int, COD_CONCEPTO);
            Parametros.Add("CONCEPTO", System.Data.SqlDbType.VarChar, CONCEPTO);
            Parametros.Add("IMPORTE", System.Data.SqlDbType.Decimal, IMPORTE);

            if (COD_IVA == -1) Parametros.Add("COD_IVA", System.Data.SqlDbType.Int, System.DBNull.Value);
                else Parametros.Add("COD_IVA", System.Data.SqlDbType.Int, COD_IVA);

            Parametros.Add("CONCEPTO_AGRUPADO", System.Data.SqlDbType.Bit, CONCEPTO_AGRUPADO);
            Parametros.Add("TIPO_CONCEPTO", System.Data.SqlDbType.NVarChar, TIPO_CONCEPTO);

            resul = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, oTrans);

            if (resul == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            if (ActualizarServicios(oTrans) == false)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // Update commits only when it opened the transaction itself.
            if (TRANS == null) oTrans.Commit();

            return resul;
        }

        /// <summary>
        /// Only the four key values take part in the delete; all other properties are ignored.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int resul;
            SqlTransaction oTrans;

            if (TRANS == null) oTrans = InterfaceSQL.AbrirTransaccion(); else oTrans = TRANS;

            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = "DELETE FROM PRESUPUESTO_SERVICIO_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CONCEPTO=@COD_CONCEPTO;";
            Parametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_PRESUPUESTO", System.Data.SqlDbType.Int, COD_PRESUPUESTO);
            Parametros.Add("COD_SERVICIO", System.Data.SqlDbType.Int, COD_SERVICIO);
            Parametros.Add("COD_CONCEPTO", System.Data.SqlDbType.Int, COD_CONCEPTO);

            resul = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros, oTrans);

            if (resul == -1)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // The parent service is refreshed even after the delete, so its related services
            // reflect the removed amount line.
            if (ActualizarServicios(oTrans) == false)
            {
                if (TRANS == null) oTrans.Rollback();
                return -1;
            }

            // Same commit rule as Insert.
            if (TRANS == null && !NO_CERRAR_TRANSACCION_CALCULADORA_ANDORRA) oTrans.Commit();

            return resul;
        }

        /// <summary>
        /// Loads the PresupuestoServicio for this line's budget and service through CargarFicha in
        /// the given transaction. Returns the result of ActualizarServiciosRelacionados, and false
        /// makes the calling method roll back. COD_PRESUPUESTO and COD_SERVICIO must be set before
        /// the call.
        /// </summary>
        private bool ActualizarServicios(SqlTransaction trans)
        {
            ConsultaPresupuestoServicio ConsultaPS = new ConsultaPresupuestoServicio();
            ConsultaPS.TRANS = trans;

            PresupuestoServicio PS = ConsultaPS.CargarFicha(COD_PRESUPUESTO, COD_SERVICIO);
            PS.TRANS = trans;

            return PS.ActualizarServiciosRelacionados(trans);
        }

        /// <summary>
        /// Works only on its parameters, not on this instance's fields. Each row is handled by a
        /// new instance that shares trans, so no per-row Update commits or rolls back on its own.
        /// The return value of Update is not checked, so the loop continues past a row that returns
        /// -1.
        /// </summary>
        public void MarcarConceptosUnificados(SqlTransaction trans, int CodPresupuesto, int CodServicio, bool ConceptoAgrupado)
        {
            ConsultaPresupuestoServicioImporte ConsultaPSI = new ConsultaPresupuestoServicioImporte();
            ConsultaPSI.TRANS = trans;

            DataTable dtPSI = ConsultaPSI.ConsultaGrid(CodPresupuesto, CodServicio);

            if (dtPSI.Rows.Count > 0)
            {
                foreach (DataRow row in dtPSI.Rows)
                {
                    PresupuestoServicioImporte PSI = new PresupuestoServicioImporte();
                    PSI.TRANS = trans;
                    // LlenaDatos sets COD_CONCEPTO from the row, so the following Update targets
                    // that existing row. Only the grouped flag is then overwritten.
                    PSI.LlenaDatos(row);
                    PSI.CONCEPTO_AGRUPADO = ConceptoAgrupado;
                    // Each Update also calls ActualizarServicios, so related services are
                    // refreshed once per row. For a service with five lines, that is five
                    // refreshes.
                    PSI.Update();
                }
            }
        }

        /// <summary>
        /// Copies a column only when the row's table has it and its value's string form is
        /// non-empty. A DBNull value turns into an empty string, so a NULL column leaves the
        /// property unchanged. On a new instance, a NULL COD_IVA therefore stays at -1. An empty
        /// CONCEPTO or TIPO_CONCEPTO is also skipped. A non-empty value that cannot be converted
        /// makes the Convert call throw.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("COD_PRESUPUESTO") == -1))
                if (dr["COD_PRESUPUESTO"].ToString().Length > 0) COD_PRESUPUESTO = System.Convert.ToInt32(dr["COD_PRESUPUESTO"]);
            if (!(dr.Table.Columns.IndexOf("COD_SERVICIO") == -1))
                if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = System.Convert.ToInt32(dr["COD_SERVICIO"]);
            if (!(dr.Table.Columns.IndexOf("COD_CONCEPTO") == -1))
                if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = System.Convert.ToInt32(dr["COD_CONCEPTO"]);
            if (!(dr.Table.Columns.IndexOf("CONCEPTO") == -1))
                if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = System.Convert.ToString(dr["CONCEPTO"]);
            if (!(dr.Table.Columns.IndexOf("IMPORTE") == -1))
                if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = System.Convert.ToDecimal(dr["IMPORTE"]);
            if (!(dr.Table.Columns.IndexOf("COD_IVA") == -1))
                if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = System.Convert.ToInt32(dr["COD_IVA"]);
            if (!(dr.Table.Columns.IndexOf("CONCEPTO_AGRUPADO") == -1))
                if (dr["CONCEPTO_AGRUPADO"].ToString().Length > 0) CONCEPTO_AGRUPADO = System.Convert.ToBoolean(dr["CONCEPTO_AGRUPADO"]);
            if (!(dr.Table.Columns.IndexOf("TIPO_CONCEPTO") == -1))
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = System.Convert.ToString(dr["TIPO_CONCEPTO"]);
        }
    }
}
