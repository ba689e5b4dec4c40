/*
 * Holds the key codes and amount columns of one TARIFA_IMPORTE_EXTRA row and writes it back with
 * parameterised INSERT, UPDATE and DELETE statements run through InterfaceSQL.EjecutarComandoSQL.
 * A caller sets the properties, or fills them from a DataRow with LlenaDatos, and then calls a
 * write method. Each write method reads the property values current at call time. The tariff,
 * service type, service and vehicle type codes form the key that Update and Delete match on. The
 * company always comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Summary description for Tarifas de Importes Extra
    /// </summary>
    public class TarifaImporteExtra
    {
        #region local variables

        private string _sOrigenError;

        /// <summary>
        /// Filled by its setter or by LlenaDatos, but never sent by Insert, Update or Delete, which
        /// use Globals.ID_COMPANY instead.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_TARIFA;
        private int _COD_TARIFA_TIPO_SERVICIO;
        private int _COD_TARIFA_SERVICIO;
        private int _COD_VEHICULO_TIPO;
        private decimal _IMPORTE_KMS_EXTRA;
        private decimal _IMPORTE_HORA_EXTRA;
        private string _TIPO_CONCEPTO;
        private decimal _IMPORTE_CONDUCTOR;
        private decimal _IMPORTE_COMISIONISTA;

        #endregion

        #region Propiedades

        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        public int COD_TARIFA
        {
            get { return _COD_TARIFA; }
            set { _COD_TARIFA = value; }
        }

        public int COD_TARIFA_TIPO_SERVICIO
        {
            get { return _COD_TARIFA_TIPO_SERVICIO; }
            set { _COD_TARIFA_TIPO_SERVICIO = value; }
        }

        public int COD_TARIFA_SERVICIO
        {
            get { return _COD_TARIFA_SERVICIO; }
            set { _COD_TARIFA_SERVICIO = value; }
        }

        public int COD_VEHICULO_TIPO
        {
            get { return _COD_VEHICULO_TIPO; }
            set { _COD_VEHICULO_TIPO = value; }
        }

        public decimal IMPORTE_KMS_EXTRA
        {
            get { return _IMPORTE_KMS_EXTRA; }
            set { _IMPORTE_KMS_EXTRA = value; }
        }

        public decimal IMPORTE_HORA_EXTRA
        {
            get { return _IMPORTE_HORA_EXTRA; }
            set { _IMPORTE_HORA_EXTRA = value; }
        }

        public string TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }

        public decimal IMPORTE_CONDUCTOR
        {
            get { return _IMPORTE_CONDUCTOR; }
            set { _IMPORTE_CONDUCTOR = value; }
        }

        public decimal IMPORTE_COMISIONISTA
        {
            get { return _IMPORTE_COMISIONISTA; }
            set { _IMPORTE_COMISIONISTA = value; }
        }
        #endregion

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public TarifaImporteExtra()
        {
            Init();
        }

        /// <summary>
        /// Gives each field a defined start: zero for codes and amounts and an empty string for
        /// TIPO_CONCEPTO. A new object can therefore be inserted without setting the text field,
        /// and its NVarChar parameter is not null unless a caller assigns null.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_TARIFA = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _COD_TARIFA_SERVICIO = 0;
            _COD_VEHICULO_TIPO = 0;
            _IMPORTE_KMS_EXTRA = 0;
            _IMPORTE_HORA_EXTRA = 0;
            _TIPO_CONCEPTO = string.Empty;
            _IMPORTE_CONDUCTOR = 0;
            _IMPORTE_COMISIONISTA = 0;
        }

        /// <summary>
        /// Inserts a row with the current property values and returns whatever EjecutarComandoSQL
        /// returns. Nothing here checks first for an existing row with the same key.
        /// </summary>
        public int Insert()
        {
            string Q;
            int iRet;
            ListaParamsProc lp = new ListaParamsProc();

            Q = "INSERT INTO TARIFA_IMPORTE_EXTRA(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, IMPORTE_KMS_EXTRA, IMPORTE_HORA_EXTRA, " +
               "TIPO_CONCEPTO, IMPORTE_CONDUCTOR, IMPORTE_COMISIONISTA) VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @IMPORTE_KMS_EXTRA, @IMPORTE_HORA_EXTRA, " +
               "@TIPO_CONCEPTO, @IMPORTE_CONDUCTOR, @IMPORTE_COMISIONISTA);";

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            lp.Add("IMPORTE_KMS_EXTRA", SqlDbType.Decimal, IMPORTE_KMS_EXTRA);
            lp.Add("IMPORTE_HORA_EXTRA", SqlDbType.Decimal, IMPORTE_HORA_EXTRA);
            lp.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            lp.Add("IMPORTE_CONDUCTOR", SqlDbType.Decimal, IMPORTE_CONDUCTOR);
            lp.Add("IMPORTE_COMISIONISTA", SqlDbType.Decimal, IMPORTE_COMISIONISTA);

            iRet = InterfaceSQL.EjecutarComandoSQL(Q, lp);

            return iRet;
        }

        /// <summary>
        /// Rewrites the row whose key matches the current codes. The SET list also assigns the key
        /// columns, but from the same parameters used in WHERE, so they keep their values and a row
        /// cannot be moved to another key this way. If no row matches, nothing changes and no row
        /// is created.
        /// </summary>
        public int Update()
        {
            string Q;
            int iRet;
            ListaParamsProc lp = new ListaParamsProc();

            Q = "UPDATE TARIFA_IMPORTE_EXTRA SET " +
                "ID_COMPANY=@ID_COMPANY, " +
                "COD_TARIFA=@COD_TARIFA, " +
                "COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, " +
                "COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, " +
                "COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, " +
                "IMPORTE_KMS_EXTRA=@IMPORTE_KMS_EXTRA, " +
                "IMPORTE_HORA_EXTRA=@IMPORTE_HORA_EXTRA, " +
                "TIPO_CONCEPTO=@TIPO_CONCEPTO, " +
                "IMPORTE_CONDUCTOR=@IMPORTE_CONDUCTOR, " +
                "IMPORTE_COMISIONISTA=@IMPORTE_COMISIONISTA " +
            "WHERE " +
                "ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND " +
                "COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            lp.Add("IMPORTE_KMS_EXTRA", SqlDbType.Decimal, IMPORTE_KMS_EXTRA);
            lp.Add("IMPORTE_HORA_EXTRA", SqlDbType.Decimal, IMPORTE_HORA_EXTRA);
            lp.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            lp.Add("IMPORTE_CONDUCTOR", SqlDbType.Decimal, IMPORTE_CONDUCTOR);
            lp.Add("IMPORTE_COMISIONISTA", SqlDbType.Decimal, IMPORTE_COMISIONISTA);

            iRet = InterfaceSQL.EjecutarComandoSQL(Q, lp);

            return iRet;
        }

        /// <summary>
        /// Reads only the four code properties and Globals.ID_COMPANY, so the amounts need not be
        /// loaded first. If no row matches, nothing is deleted.
        /// </summary>
        public int Delete()
        {
            string Q;
            int iRet;
            ListaParamsProc lp = new ListaParamsProc();

            Q = "DELETE FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND " +
                "COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            lp.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            lp.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            lp.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            iRet = InterfaceSQL.EjecutarComandoSQL(Q, lp);

            return iRet;
        }

        /// <summary>
        /// Copies each column present in the row into the matching property and leaves the others
        /// untouched, so rows from queries that return only some columns can be loaded. A column
        /// that is missing, NULL or empty is skipped, because DBNull.ToString() gives an empty
        /// string. For example, a ConsultaGrid row for a vehicle type with no extra-amount match
        /// sets COD_VEHICULO_TIPO, but its NULL IMPORTE_CONDUCTOR and IMPORTE_COMISIONISTA keep
        /// their previous values, 0 on a new object.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Convert throws if a present, non-empty value cannot be converted, and the properties
            // assigned before it keep their new values.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA") != -1) if (dr["COD_TARIFA"].ToString().Length > 0) COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1) if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0) COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") != -1) if (dr["COD_TARIFA_SERVICIO"].ToString().Length > 0) COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1) if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0) COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_KMS_EXTRA") != -1) if (dr["IMPORTE_KMS_EXTRA"].ToString().Length > 0) IMPORTE_KMS_EXTRA = Convert.ToDecimal(dr["IMPORTE_KMS_EXTRA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_HORA_EXTRA") != -1) if (dr["IMPORTE_HORA_EXTRA"].ToString().Length > 0) IMPORTE_HORA_EXTRA = Convert.ToDecimal(dr["IMPORTE_HORA_EXTRA"]);
            // An empty string here is treated like NULL and does not overwrite the current value.
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1) if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_CONDUCTOR") != -1) if (dr["IMPORTE_CONDUCTOR"].ToString().Length > 0) IMPORTE_CONDUCTOR = Convert.ToDecimal(dr["IMPORTE_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_COMISIONISTA") != -1) if (dr["IMPORTE_COMISIONISTA"].ToString().Length > 0) IMPORTE_COMISIONISTA = Convert.ToDecimal(dr["IMPORTE_COMISIONISTA"]);
        }
    }
}
