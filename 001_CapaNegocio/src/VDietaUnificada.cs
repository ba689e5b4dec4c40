/*
 * VDietaUnificada holds one row with fields such as TIPO_DIETA, SERIE, FECHA_DIETA, concept,
 * amounts, NUM_LIQUIDACION and PENDIENTE_VALIDAR, and LlenaDatos fills it from a DataRow.
 * LiquidarDietas settles pending rows inside one SqlTransaction, either the caller's TRANS or one
 * it opens itself. It asks ConsultaVDietaUnificada for pending totals per driver in a date range
 * and a set of concepts. For each result row it inserts a DietaLiquidacion with the next number.
 * It then writes that number into the matching unsettled rows of DIETA, SERV_DISCRE_DIETA and
 * SERV_REITERACION_DIETA. Commit and rollback happen here only when the method opened the
 * transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
namespace Capa_Negocio
{
	//CLASE VDIETA_UNIFICADA
    public class VDietaUnificada : ObjetoTransaccional
    {
        string _sOrigenError;
        string _TIPO_DIETA;
        int _ID;
        string _SERIE;
        int _COD_SERVICIO;
        DateTime _FECHA_DIETA;
        int _COD_DIETA_CONCEPTO;
        string _DESCRIPCION;
        decimal _CANTIDAD;
        decimal _PRECIO_UNITARIO;
        decimal _IMPORTE;
        int _NUM_LIQUIDACION;
        int _COD_CONDUCTOR;
        bool _PENDIENTE_VALIDAR;

        public string TIPO_DIETA
        {
            get { return _TIPO_DIETA; }
            set { _TIPO_DIETA = value; }
        }
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }
        public int COD_SERVICIO
        {
            get { return _COD_SERVICIO; }
            set { _COD_SERVICIO = value; }
        }
        public DateTime FECHA_DIETA
        {
            get { return _FECHA_DIETA; }
            set { _FECHA_DIETA = value; }
        }
        public int COD_DIETA_CONCEPTO
        {
            get { return _COD_DIETA_CONCEPTO; }
            set { _COD_DIETA_CONCEPTO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public decimal CANTIDAD
        {
            get { return _CANTIDAD; }
            set { _CANTIDAD = value; }
        }
        public decimal PRECIO_UNITARIO
        {
            get { return _PRECIO_UNITARIO; }
            set { _PRECIO_UNITARIO = value; }
        }
        public decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }
        public int NUM_LIQUIDACION
        {
            get { return _NUM_LIQUIDACION; }
            set { _NUM_LIQUIDACION = value; }
        }
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        public bool PENDIENTE_VALIDAR
        {
            get { return _PENDIENTE_VALIDAR; }
            set { _PENDIENTE_VALIDAR = value; }
        }
        public VDietaUnificada()
        {
            Init();
        }
        /// <summary>
        /// FECHA_DIETA starts at DateTime.MinValue to mean no date. _COD_DIETA_CONCEPTO is not set
        /// here and keeps the int default of 0.
        /// </summary>
        void Init()
        {
            _TIPO_DIETA = string.Empty;
            _ID = 0;
            _SERIE = string.Empty;
            _COD_SERVICIO = 0;
            _FECHA_DIETA = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
            _CANTIDAD = 0;
            _PRECIO_UNITARIO = 0;
            _IMPORTE = 0;
            _NUM_LIQUIDACION = 0;
            _COD_CONDUCTOR = 0;
            _PENDIENTE_VALIDAR = false;
        }

        /// <summary>
        /// Follows the same rule as the permission row: a field is set only when its column exists
        /// and the value is not null or empty. So a partial row leaves the other fields at their
        /// defaults.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("TIPO_DIETA") == -1))
                if (dr["TIPO_DIETA"].ToString().Length > 0)
                    TIPO_DIETA = Convert.ToString(dr["TIPO_DIETA"]);
            if (!(dr.Table.Columns.IndexOf("ID") == -1))
                if (dr["ID"].ToString().Length > 0)
                    ID = Convert.ToInt32(dr["ID"]);
            if (!(dr.Table.Columns.IndexOf("SERIE") == -1))
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = Convert.ToString(dr["SERIE"]);
            if (!(dr.Table.Columns.IndexOf("COD_SERVICIO") == -1))
                if (dr["COD_SERVICIO"].ToString().Length > 0)
                    COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (!(dr.Table.Columns.IndexOf("FECHA_DIETA") == -1))
                if (dr["FECHA_DIETA"].ToString().Length > 0)
                    FECHA_DIETA = Convert.ToDateTime(dr["FECHA_DIETA"]);
            if (!(dr.Table.Columns.IndexOf("COD_DIETA_CONCEPTO") == -1))
                if (dr["COD_DIETA_CONCEPTO"].ToString().Length > 0)
                    COD_DIETA_CONCEPTO = Convert.ToInt32(dr["COD_DIETA_CONCEPTO"]);
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (!(dr.Table.Columns.IndexOf("CANTIDAD") == -1))
                if (dr["CANTIDAD"].ToString().Length > 0)
                    CANTIDAD = Convert.ToDecimal(dr["CANTIDAD"]);
            if (!(dr.Table.Columns.IndexOf("PRECIO_UNITARIO") == -1))
                if (dr["PRECIO_UNITARIO"].ToString().Length > 0)
                    PRECIO_UNITARIO = Convert.ToDecimal(dr["PRECIO_UNITARIO"]);
            if (!(dr.Table.Columns.IndexOf("IMPORTE") == -1))
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (!(dr.Table.Columns.IndexOf("NUM_LIQUIDACION") == -1))
                if (dr["NUM_LIQUIDACION"].ToString().Length > 0)
                    NUM_LIQUIDACION = Convert.ToInt32(dr["NUM_LIQUIDACION"]);
            if (!(dr.Table.Columns.IndexOf("COD_CONDUCTOR") == -1))
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            // A SQL bit column arrives as a bool, which Convert.ToBoolean takes as it is.
            if (!(dr.Table.Columns.IndexOf("PENDIENTE_VALIDAR") == -1))
                if (dr["PENDIENTE_VALIDAR"].ToString().Length > 0)
                    PENDIENTE_VALIDAR = Convert.ToBoolean(dr["PENDIENTE_VALIDAR"]);
        }

        /// <summary>
        /// Returns false as soon as any insert or update reports -1, and returns true after all
        /// rows are processed. FECHA_ is stored as the settlement date, and FECHA_INI_ and
        /// FECHA_FIN_ form an inclusive range on FECHA_DIETA.
        /// </summary>
        public bool LiquidarDietas(int CodEmpresa, DateTime FECHA_, DateTime FECHA_INI_, DateTime FECHA_FIN_, int COD_CONDUCTOR_, List<int> ConceptosSeleccionados)
        {
            int retorno;
            SqlTransaction tr;
            // If a caller has set TRANS, the method works inside it and leaves commit or rollback
            // to that caller. Otherwise it opens its own transaction and ends it.
            if (TRANS == null)
                tr = InterfaceSQL.AbrirTransaccion();
            else
                tr = TRANS;

            ConsultaVDietaUnificada cm = new ConsultaVDietaUnificada();
            // Both query helpers share tr, so their reads run in the same transaction as the
            // inserts and updates below.
            cm.TRANS = tr;

            ConsultaDietaLiquidacion clq = new ConsultaDietaLiquidacion();
            clq.TRANS = tr;
            // The concept codes are joined with commas and placed in each UPDATE's IN clause. For
            // example, [3, 7] becomes "3,7", giving IN(3,7).
            string SConcepSeleccionados = string.Join(",", ConceptosSeleccionados);

            // Each row returned here produces one DietaLiquidacion. The row must supply
            // COD_CONDUCTOR and SUMA.
            DataTable dt = cm.ConsultaPendienteLiquidar(CodEmpresa, FECHA_INI_, FECHA_FIN_, COD_CONDUCTOR_, ConceptosSeleccionados);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // This overwrites the parameter, so the UPDATEs for this iteration target the
                // driver from the current row.
                COD_CONDUCTOR_ = (int)dt.Rows[i]["COD_CONDUCTOR"];

                // The number is RecuperaId's result plus one, so 41 gives 42. It is read again for
                // each row inside the same transaction that holds the previous Insert.
                int NumLiquidacion = clq.RecuperaId(CodEmpresa) + 1;
                // The cast unboxes directly, so SUMA must be a non-null decimal, or the cast
                // throws.
                decimal Importe = (decimal)dt.Rows[i]["SUMA"];
                DietaLiquidacion lq = new DietaLiquidacion();
                lq.TRANS = tr;
                lq.NUM_LIQUIDACION = NumLiquidacion;
                lq.COD_EMPRESA = CodEmpresa;
                lq.COD_CONDUCTOR = COD_CONDUCTOR_;
                lq.FECHA = FECHA_;
                lq.PERIODO_1 = FECHA_INI_;
                lq.PERIODO_2 = FECHA_FIN_;
                lq.IMPORTE = Importe;

                retorno = lq.Insert();
                // -1 is the only result treated as failure. The rollback runs only when the method
                // opened tr.
                if (retorno == -1)
                {
                    if (TRANS == null)
                        tr.Rollback();
                    return false;
                }

                ////DIETA
                ListaParamsProc colParams = new ListaParamsProc();
                // The same parameter list is used for all three UPDATEs of this driver.
                colParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                colParams.Add("FECHA_INI", SqlDbType.DateTime, FECHA_INI_);
                colParams.Add("FECHA_FIN", SqlDbType.DateTime, FECHA_FIN_);
                colParams.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR_);
                colParams.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                colParams.Add("NUM_LIQUIDACION", SqlDbType.Int, NumLiquidacion);
                // Only rows that are still unsettled (NUM_LIQUIDACION 0 or null) are stamped, and
                // only if not pending validation, inside the date range, for this driver and the
                // chosen concepts. Because of this, rerunning the method does not restamp rows
                // already settled.
                string ComandoSQL = "UPDATE DIETA SET NUM_LIQUIDACION=@NUM_LIQUIDACION WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND (NUM_LIQUIDACION = 0 OR NUM_LIQUIDACION IS NULL) AND FECHA_DIETA>=@FECHA_INI AND FECHA_DIETA<=@FECHA_FIN AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_DIETA_CONCEPTO IN(" + SConcepSeleccionados + ") ";
                retorno = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams, tr);
                if (retorno == -1)
                {
                    //Si hay un error pues se deshace la transaccion
                    if (TRANS == null)
                        tr.Rollback();
                    return false;
                }

                ////SERVICIO DISCRECIONAL
                ComandoSQL = "UPDATE SERV_DISCRE_DIETA SET NUM_LIQUIDACION=@NUM_LIQUIDACION WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND (NUM_LIQUIDACION = 0 OR NUM_LIQUIDACION IS NULL) AND FECHA_DIETA>=@FECHA_INI AND FECHA_DIETA<=@FECHA_FIN AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_DIETA_CONCEPTO IN(" + SConcepSeleccionados + ") ";
                retorno = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams, tr);
                if (retorno == -1)
                {
                    //Si hay un error pues se deshace la transaccion
                    if (TRANS == null)
                        tr.Rollback();
                    return false;
                }

                ////REITERACION
                ComandoSQL = "UPDATE SERV_REITERACION_DIETA SET NUM_LIQUIDACION=@NUM_LIQUIDACION WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND (NUM_LIQUIDACION = 0 OR NUM_LIQUIDACION IS NULL) AND FECHA_DIETA>=@FECHA_INI AND FECHA_DIETA<=@FECHA_FIN AND (PENDIENTE_VALIDAR IS NULL OR PENDIENTE_VALIDAR = 0) AND COD_CONDUCTOR=@COD_CONDUCTOR AND COD_DIETA_CONCEPTO IN(" + SConcepSeleccionados + ") ";
                retorno = InterfaceSQL.EjecutarComandoSQL(ComandoSQL, colParams, tr);
                if (retorno == -1)
                {
                    //Si hay un error pues se deshace la transaccion
                    if (TRANS == null)
                        tr.Rollback();
                    return false;
                }
            }

            // The commit runs only after every row has succeeded and only for a transaction this
            // method opened. A caller's TRANS stays open.
            if (TRANS == null)
                tr.Commit();
            return true; //Se hicieron correctamente los updates en bd
        }


    }
}
