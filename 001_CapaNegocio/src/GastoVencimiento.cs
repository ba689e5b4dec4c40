/*
 * Holds one due-date row of GASTO_VENCIMIENTO and writes it through InterfaceSQL. Insert first
 * asks ConsultaGastoVencimiento, on the same TRANS, for the current highest due number and uses
 * the next one. Insert and Update turn sentinel values into NULL: DateTime.MinValue dates, codes
 * of zero or less, and empty strings. LlenaDatos copies back only columns that exist and are not
 * empty, so NULLs leave the Init defaults in place. Insert, Update and Delete match rows by
 * Globals.ID_COMPANY rather than by the ID_COMPANY property. ContabilizarPagos and
 * EliminarVencimientosNoPagadosDeUnGastoPagadoEnSuTotalidad act on sets of rows chosen by their
 * arguments and call EjecutarComandoSQL without passing TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class GastoVencimiento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private Int32 _ID_COMPANY;
        private Int32 _COD_GASTO;
        private Int32 _COD_EMPRESA;
        private Int32 _ID_VENCIMIENTO;
        private DateTime _FECHA;
        private Decimal _IMPORTE;
        /// <summary>
        /// Compared in SQL against 'N' and 'S'. Insert and Update send an empty string as-is, and
        /// an empty string matches neither the 'N' nor the 'S' filters.
        /// </summary>
        private String _PAGADO;
        private Int32 _COD_CUENTA;
        private Int32 _COD_FORMA_PAGO;
        private Boolean _CONTABILIZADO;
        private Int32 _COD_USUARIO_TRASPASO;
        private DateTime _FECHA_TRASPASO;
        private String _PRODUCTO;
        private String _ID_TRANSACCION;
        public Int32 ID_COMPANY { get => _ID_COMPANY; set => _ID_COMPANY = value; }
        public Int32 COD_GASTO { get => _COD_GASTO; set => _COD_GASTO = value; }
        public Int32 COD_EMPRESA { get => _COD_EMPRESA; set => _COD_EMPRESA = value; }
        public Int32 ID_VENCIMIENTO { get => _ID_VENCIMIENTO; set => _ID_VENCIMIENTO = value; }
        public DateTime FECHA { get => _FECHA; set => _FECHA = value; }
        public Decimal IMPORTE { get => _IMPORTE; set => _IMPORTE = value; }
        public String PAGADO { get => _PAGADO; set => _PAGADO = value; }
        public Int32 COD_CUENTA { get => _COD_CUENTA; set => _COD_CUENTA = value; }
        public Int32 COD_FORMA_PAGO { get => _COD_FORMA_PAGO; set => _COD_FORMA_PAGO = value; }
        public Boolean CONTABILIZADO { get => _CONTABILIZADO; set => _CONTABILIZADO = value; }
        public Int32 COD_USUARIO_TRASPASO { get => _COD_USUARIO_TRASPASO; set => _COD_USUARIO_TRASPASO = value; }
        public DateTime FECHA_TRASPASO { get => _FECHA_TRASPASO; set => _FECHA_TRASPASO = value; }
        public String PRODUCTO { get => _PRODUCTO; set => _PRODUCTO = value; }
        public String ID_TRANSACCION { get => _ID_TRANSACCION; set => _ID_TRANSACCION = value; }

        #region CONSTRUCTOR
        public GastoVencimiento()
        {
            Init();
        }

        /// <summary>
        /// These defaults are exactly the sentinels that Insert and Update send as NULL, so a new
        /// object that is saved without changes stores NULL in those columns.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_GASTO = 0;
            _COD_EMPRESA = 0;
            _ID_VENCIMIENTO = 0;
            _FECHA = DateTime.MinValue;
            _IMPORTE = 0;
            _PAGADO = String.Empty;
            _COD_CUENTA = 0;
            _COD_FORMA_PAGO = 0;
            _CONTABILIZADO = false;
            _COD_USUARIO_TRASPASO = 0;
            _FECHA_TRASPASO = DateTime.MinValue;
            _PRODUCTO = String.Empty;
            _ID_TRANSACCION = String.Empty;
        }
        #endregion

        #region INSERT
        /// <summary>
        /// Overwrites ID_VENCIMIENTO before building the command, so any value set by the caller is
        /// replaced. The method returns whatever EjecutarComandoSQL returns.
        /// </summary>
        public Int32 Insert()
        {
            String Comando;
            Int32 iRes;
            ListaParamsProc ListaProcedure = new ListaParamsProc();

            ConsultaGastoVencimiento objId = new ConsultaGastoVencimiento();
            // Sharing TRANS lets the MAX read run in the caller's transaction. Two Inserts in that
            // transaction for a new expense therefore get 1 and then 2.
            objId.TRANS = TRANS;
            ID_VENCIMIENTO = objId.RecuperaId(COD_GASTO, COD_EMPRESA) + 1;

            Comando = "INSERT INTO GASTO_VENCIMIENTO(ID_COMPANY, COD_GASTO, COD_EMPRESA, ID_VENCIMIENTO, FECHA, IMPORTE, PAGADO, COD_CUENTA, COD_FORMA_PAGO, CONTABILIZADO, COD_USUARIO_TRASPASO, FECHA_TRASPASO, PRODUCTO, ID_TRANSACCION) VALUES(@ID_COMPANY, @COD_GASTO, @COD_EMPRESA, @ID_VENCIMIENTO, @FECHA, @IMPORTE, @PAGADO, @COD_CUENTA, @COD_FORMA_PAGO, @CONTABILIZADO, @COD_USUARIO_TRASPASO, @FECHA_TRASPASO, @PRODUCTO, @ID_TRANSACCION);";

            // The ID_COMPANY property is not used here, and neither Update nor Delete uses it.
            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProcedure.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaProcedure.Add("ID_VENCIMIENTO", SqlDbType.Int, ID_VENCIMIENTO);
            // DateTime.MinValue, the Init default, means that no date is set and is stored as
            // NULL.
            if (FECHA == DateTime.MinValue) ListaProcedure.Add("FECHA", SqlDbType.Date, DBNull.Value); else ListaProcedure.Add("FECHA", SqlDbType.Date, FECHA);
            ListaProcedure.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            ListaProcedure.Add("PAGADO", SqlDbType.VarChar, PAGADO);
            // A code of zero or less, such as 0 from Init, is stored as NULL. The same rule
            // applies to the payment method and the transfer user.
            if (COD_CUENTA <= 0) ListaProcedure.Add("COD_CUENTA", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_CUENTA", SqlDbType.Int, COD_CUENTA);
            if (COD_FORMA_PAGO <= 0) ListaProcedure.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            ListaProcedure.Add("CONTABILIZADO", SqlDbType.Bit, CONTABILIZADO);
            if (COD_USUARIO_TRASPASO <= 0) ListaProcedure.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, COD_USUARIO_TRASPASO);
            if (FECHA_TRASPASO == DateTime.MinValue) ListaProcedure.Add("FECHA_TRASPASO", SqlDbType.Date, DBNull.Value); else ListaProcedure.Add("FECHA_TRASPASO", SqlDbType.Date, FECHA_TRASPASO);
            // A null or empty PRODUCTO or ID_TRANSACCION is stored as NULL, unlike PAGADO.
            if (!String.IsNullOrEmpty(PRODUCTO)) ListaProcedure.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO); else ListaProcedure.Add("PRODUCTO", SqlDbType.VarChar, DBNull.Value);
            if (!String.IsNullOrEmpty(ID_TRANSACCION)) ListaProcedure.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION); else ListaProcedure.Add("ID_TRANSACCION", SqlDbType.VarChar, DBNull.Value);

            iRes = InterfaceSQL.EjecutarComandoSQL(Comando, ListaProcedure, TRANS);

            return iRes;

        }
        #endregion

        #region UPDATE
        /// <summary>
        /// Rewrites every column of the row that matches the key properties with the same
        /// sentinel-to-NULL rules as Insert. The key columns are set to the values they are matched
        /// on, so this method cannot move a row to another key.
        /// </summary>
        public Int32 Update()
        {
            String Comando;
            Int32 iRes;
            ListaParamsProc ListaProcedure = new ListaParamsProc();



            Comando = "UPDATE GASTO_VENCIMIENTO SET ID_COMPANY=@ID_COMPANY, COD_GASTO=@COD_GASTO, COD_EMPRESA=@COD_EMPRESA, ID_VENCIMIENTO=@ID_VENCIMIENTO, FECHA=@FECHA, IMPORTE=@IMPORTE, PAGADO=@PAGADO, COD_CUENTA=@COD_CUENTA, COD_FORMA_PAGO=@COD_FORMA_PAGO, CONTABILIZADO=@CONTABILIZADO, COD_USUARIO_TRASPASO=@COD_USUARIO_TRASPASO, FECHA_TRASPASO=@FECHA_TRASPASO, PRODUCTO=@PRODUCTO, ID_TRANSACCION=@ID_TRANSACCION WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND ID_VENCIMIENTO=@ID_VENCIMIENTO;";

            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProcedure.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaProcedure.Add("ID_VENCIMIENTO", SqlDbType.Int, ID_VENCIMIENTO);
            if (FECHA == DateTime.MinValue) ListaProcedure.Add("FECHA", SqlDbType.Date, DBNull.Value); else ListaProcedure.Add("FECHA", SqlDbType.Date, FECHA);
            ListaProcedure.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            ListaProcedure.Add("PAGADO", SqlDbType.VarChar, PAGADO);
            if (COD_CUENTA <= 0) ListaProcedure.Add("COD_CUENTA", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_CUENTA", SqlDbType.Int, COD_CUENTA);
            if (COD_FORMA_PAGO <= 0) ListaProcedure.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            ListaProcedure.Add("CONTABILIZADO", SqlDbType.Bit, CONTABILIZADO);
            if (COD_USUARIO_TRASPASO <= 0) ListaProcedure.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, DBNull.Value); else ListaProcedure.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, COD_USUARIO_TRASPASO);
            if (FECHA_TRASPASO == DateTime.MinValue) ListaProcedure.Add("FECHA_TRASPASO", SqlDbType.Date, DBNull.Value); else ListaProcedure.Add("FECHA_TRASPASO", SqlDbType.Date, FECHA_TRASPASO);
            if (!String.IsNullOrEmpty(PRODUCTO)) ListaProcedure.Add("PRODUCTO", SqlDbType.VarChar, PRODUCTO); else ListaProcedure.Add("PRODUCTO", SqlDbType.VarChar, DBNull.Value);
            if (!String.IsNullOrEmpty(ID_TRANSACCION)) ListaProcedure.Add("ID_TRANSACCION", SqlDbType.VarChar, ID_TRANSACCION); else ListaProcedure.Add("ID_TRANSACCION", SqlDbType.VarChar, DBNull.Value);

            iRes = InterfaceSQL.EjecutarComandoSQL(Comando, ListaProcedure, TRANS);

            return iRes;

        }
        #endregion

        #region DELETE
        /// <summary>
        /// COD_GASTO, COD_EMPRESA and ID_VENCIMIENTO must already hold the row's key, for example
        /// after CargarFicha.
        /// </summary>
        public Int32 Delete()
        {
            String Comando;
            Int32 iRes;
            ListaParamsProc ListaProcedure = new ListaParamsProc();



            Comando = "DELETE FROM GASTO_VENCIMIENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_GASTO=@COD_GASTO AND COD_EMPRESA=@COD_EMPRESA AND ID_VENCIMIENTO=@ID_VENCIMIENTO;";

            ListaProcedure.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaProcedure.Add("COD_GASTO", SqlDbType.Int, COD_GASTO);
            ListaProcedure.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            ListaProcedure.Add("ID_VENCIMIENTO", SqlDbType.Int, ID_VENCIMIENTO);

            iRes = InterfaceSQL.EjecutarComandoSQL(Comando, ListaProcedure, TRANS);

            return iRes;

        }
        #endregion

        #region LLENA_DATOS
        /// <summary>
        /// A column is copied only if the row's table has it and its text is not empty. DBNull
        /// gives an empty string, so a NULL column keeps the field's current value. Rows with only
        /// some of the columns, or with extra joined columns such as the ConsultaGrid rows, load
        /// without error.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_GASTO") != -1) if (dr["COD_GASTO"].ToString().Length > 0) COD_GASTO = Convert.ToInt32(dr["COD_GASTO"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("ID_VENCIMIENTO") != -1) if (dr["ID_VENCIMIENTO"].ToString().Length > 0) ID_VENCIMIENTO = Convert.ToInt32(dr["ID_VENCIMIENTO"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("PAGADO") != -1) if (dr["PAGADO"].ToString().Length > 0) PAGADO = Convert.ToString(dr["PAGADO"]);
            if (dr.Table.Columns.IndexOf("COD_CUENTA") != -1) if (dr["COD_CUENTA"].ToString().Length > 0) COD_CUENTA = Convert.ToInt32(dr["COD_CUENTA"]);
            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != -1) if (dr["COD_FORMA_PAGO"].ToString().Length > 0) COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
            // Convert.ToBoolean accepts the bit column as a bool.
            if (dr.Table.Columns.IndexOf("CONTABILIZADO") != -1) if (dr["CONTABILIZADO"].ToString().Length > 0) CONTABILIZADO = Convert.ToBoolean(dr["CONTABILIZADO"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO_TRASPASO") != -1) if (dr["COD_USUARIO_TRASPASO"].ToString().Length > 0) COD_USUARIO_TRASPASO = Convert.ToInt32(dr["COD_USUARIO_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("FECHA_TRASPASO") != -1) if (dr["FECHA_TRASPASO"].ToString().Length > 0) FECHA_TRASPASO = Convert.ToDateTime(dr["FECHA_TRASPASO"]);
            if (dr.Table.Columns.IndexOf("PRODUCTO") != -1) if (dr["PRODUCTO"].ToString().Length > 0) PRODUCTO = Convert.ToString(dr["PRODUCTO"]);
            if (dr.Table.Columns.IndexOf("ID_TRANSACCION") != -1) if (dr["ID_TRANSACCION"].ToString().Length > 0) ID_TRANSACCION = Convert.ToString(dr["ID_TRANSACCION"]);

        }
        #endregion

        /// <summary>
        /// Sets CONTABILIZADO to 1 on every row of the company that passes the optional filters,
        /// stamping the logged-in user and the current time. No instance field is read. When
        /// BCONTABILIZADAS is absent or true, rows that are already posted are stamped again.
        /// </summary>
        public void ContabilizarPagos(Dictionary<string, object> filtros)
        {
            ListaParamsProc listaParametros = new ListaParamsProc();
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_USUARIO_TRASPASO", SqlDbType.Int, Globals.LoggedUserID);
            // One DateTime.Now value is taken for the whole statement, so every row updated by one
            // call gets the same timestamp.
            listaParametros.Add("FECHA_TRASPASO", SqlDbType.DateTime, DateTime.Now);

            String sql = "UPDATE GASTO_VENCIMIENTO SET CONTABILIZADO=1, FECHA_TRASPASO=@FECHA_TRASPASO, COD_USUARIO_TRASPASO = @COD_USUARIO_TRASPASO WHERE ID_COMPANY=@ID_COMPANY {FILTROS} ";

            String sqlFiltros = "";

            if (filtros.ContainsKey("FECHA_MIN"))
            {
                // The bounds are sent as SqlDbType.Date, so only the date part of the value is
                // used.
                listaParametros.Add("FECHA_MIN", SqlDbType.Date, Convert.ToDateTime(filtros["FECHA_MIN"]));
                sqlFiltros += " AND FECHA >= @FECHA_MIN ";
            }

            if (filtros.ContainsKey("FECHA_MAX"))
            {
                listaParametros.Add("FECHA_MAX", SqlDbType.Date, Convert.ToDateTime(filtros["FECHA_MAX"]));
                sqlFiltros += " AND FECHA <= @FECHA_MAX ";
            }

            if (filtros.ContainsKey("COD_EMPRESA"))
            {
                listaParametros.Add("COD_EMPRESA", SqlDbType.Int, Convert.ToInt32(filtros["COD_EMPRESA"]));
                sqlFiltros += " AND COD_EMPRESA=@COD_EMPRESA ";
            }

            if (filtros.ContainsKey("BCONTABILIZADAS"))
            {
                Boolean bContabilizadas = Convert.ToBoolean(filtros["BCONTABILIZADAS"]);
                // When the flag is false, rows already posted keep their earlier user and time. A
                // NULL CONTABILIZADO counts as not posted.
                if (!bContabilizadas) {
                    sqlFiltros += " AND (CONTABILIZADO <> 1 OR CONTABILIZADO IS NULL) ";
                }
            }

            sql = sql.Replace("{FILTROS}", sqlFiltros);

            // The command runs without TRANS, and its return value is not used.
            int iRes = InterfaceSQL.EjecutarComandoSQL(sql, listaParametros);
        }


        /// <summary>
        /// Deletes the due rows of one expense only when the expense itself has PAGADO 'S'. Only
        /// due rows whose PAGADO is exactly 'N' are removed, so rows that are NULL, empty or 'S'
        /// stay. If the expense is not 'S', the command deletes nothing. This method also runs
        /// without TRANS.
        /// </summary>
        public void EliminarVencimientosNoPagadosDeUnGastoPagadoEnSuTotalidad(int codGasto, int codEmpresa) {

            String sql = @"DELETE 
	GV 
FROM 
	GASTO_VENCIMIENTO GV
	JOIN GASTO G ON (
		GV.ID_COMPANY = G.ID_COMPANY 
		AND GV.COD_EMPRESA = G.COD_EMPRESA
		AND GV.COD_GASTO = G.COD_GASTO
	) 
WHERE 
	G.ID_COMPANY = @ID_COMPANY 
	AND G.COD_EMPRESA = @COD_EMPRESA 
	AND G.COD_GASTO = @COD_GASTO 
	AND G.PAGADO = 'S'
	AND GV.PAGADO = 'N' ";

            ListaParamsProc listaParametros = new ListaParamsProc();
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_EMPRESA", SqlDbType.Int, codEmpresa);
            listaParametros.Add("COD_GASTO", SqlDbType.Int, codGasto);

            InterfaceSQL.EjecutarComandoSQL(sql, listaParametros);
        }

    }
}
