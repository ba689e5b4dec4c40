/*
 * Holds one row of TARIFA_IMPORTE_EXTRA_PRO, keyed by company, COD_TARIFA,
 * COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO and COD_VEHICULO_TIPO, with the amounts
 * IMPORTE_KMS_EXTRA and IMPORTE_HORA_EXTRA and a TIPO_CONCEPTO text. LlenaDatos copies a DataRow's
 * columns into the properties. Insert, Update and Delete send the current property values to
 * InterfaceSQL.EjecutarComandoSQL as parameters. The company written or matched is always
 * Globals.ID_COMPANY, not the ID_COMPANY property. ConsultaTarifaImporteExtraPro.CargarFicha
 * creates instances and fills them through LlenaDatos.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TarifaImporteExtraPro
    {
        private string _sOrigenError;
        #region DatosTarifaImporteMatricula
        /// <summary>
        /// Together with Globals.ID_COMPANY, these five codes are what Update and Delete match in
        /// their WHERE clause.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_TARIFA;
        private int _COD_TARIFA_TIPO_SERVICIO;
        private int _COD_TARIFA_SERVICIO;
        private int _COD_VEHICULO_TIPO;
        /// <summary>
        /// Both amounts are sent as SqlDbType.Decimal in Insert and Update.
        /// </summary>
        private decimal _IMPORTE_KMS_EXTRA;
        private decimal _IMPORTE_HORA_EXTRA;
        private string _TIPO_CONCEPTO;
        #endregion

        #region PropiedadesTarifaImporteMatricula
        public int ID_COMPANY
        {
            get
            {
                return _ID_COMPANY;
            }

            set
            {
                _ID_COMPANY = value;
            }
        }

        public int COD_TARIFA
        {
            get
            {
                return _COD_TARIFA;
            }

            set
            {
                _COD_TARIFA = value;
            }
        }

        public int COD_TARIFA_TIPO_SERVICIO
        {
            get
            {
                return _COD_TARIFA_TIPO_SERVICIO;
            }

            set
            {
                _COD_TARIFA_TIPO_SERVICIO = value;
            }
        }

        public int COD_TARIFA_SERVICIO
        {
            get
            {
                return _COD_TARIFA_SERVICIO;
            }

            set
            {
                _COD_TARIFA_SERVICIO = value;
            }
        }

        public int COD_VEHICULO_TIPO
        {
            get
            {
                return _COD_VEHICULO_TIPO;
            }

            set
            {
                _COD_VEHICULO_TIPO = value;
            }
        }

        public decimal IMPORTE_KMS_EXTRA
        {
            get
            {
                return _IMPORTE_KMS_EXTRA;
            }

            set
            {
                _IMPORTE_KMS_EXTRA = value;
            }
        }

        public decimal IMPORTE_HORA_EXTRA
        {
            get
            {
                return _IMPORTE_HORA_EXTRA;
            }

            set
            {
                _IMPORTE_HORA_EXTRA = value;
            }
        }

        public string TIPO_CONCEPTO
        {
            get
            {
                return _TIPO_CONCEPTO;
            }

            set
            {
                _TIPO_CONCEPTO = value;
            }
        }
        #endregion

        public TarifaImporteExtraPro()
        {
            Init();
        }

        private void Init()
        {
            // Zero and string.Empty are the values a property keeps when LlenaDatos finds no
            // usable column for it. They are also what Insert writes for any property never set,
            // e.g. IMPORTE_HORA_EXTRA 0 when only IMPORTE_KMS_EXTRA was assigned.
            _ID_COMPANY = 0;
            _COD_TARIFA = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _COD_TARIFA_SERVICIO = 0;
            _COD_VEHICULO_TIPO = 0;
            _IMPORTE_KMS_EXTRA = 0m;
            _IMPORTE_HORA_EXTRA = 0m;
            _TIPO_CONCEPTO = string.Empty;
        }

        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            sSQL = "INSERT INTO TARIFA_IMPORTE_EXTRA_PRO(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, IMPORTE_KMS_EXTRA, IMPORTE_HORA_EXTRA, TIPO_CONCEPTO) "
                + "VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @IMPORTE_KMS_EXTRA, @IMPORTE_HORA_EXTRA, @TIPO_CONCEPTO);";
            // The object's ID_COMPANY property is not used. The row is always stored under
            // Globals.ID_COMPANY, so a different value set on the object has no effect here.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            ListaParams.Add("IMPORTE_KMS_EXTRA", SqlDbType.Decimal, IMPORTE_KMS_EXTRA);
            ListaParams.Add("IMPORTE_HORA_EXTRA", SqlDbType.Decimal, IMPORTE_HORA_EXTRA);
            // TIPO_CONCEPTO is sent as NVarChar. Update sends it with the same type.
            ListaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            // The integer from EjecutarComandoSQL is returned unchanged. No try/catch surrounds
            // the call, so any exception reaches the caller without the type-name prefix used by
            // the query classes.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // The SET list reassigns the five key columns from the same parameters the WHERE
            // clause matches, so their values stay as they were. Only the two amounts and
            // TIPO_CONCEPTO can change. If no row has this key, the statement updates nothing.
            sSQL = "UPDATE TARIFA_IMPORTE_EXTRA_PRO SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, "
                + "COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, IMPORTE_KMS_EXTRA=@IMPORTE_KMS_EXTRA, IMPORTE_HORA_EXTRA=@IMPORTE_HORA_EXTRA, TIPO_CONCEPTO=@TIPO_CONCEPTO "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            ListaParams.Add("IMPORTE_KMS_EXTRA", SqlDbType.Decimal, IMPORTE_KMS_EXTRA);
            ListaParams.Add("IMPORTE_HORA_EXTRA", SqlDbType.Decimal, IMPORTE_HORA_EXTRA);
            ListaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            sSQL = "DELETE FROM TARIFA_IMPORTE_EXTRA_PRO "
                    + "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";

            // Only the key parameters are added because the DELETE text references no other
            // column.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only if the row's table contains it and its string form is
            // non-empty. DBNull.Value.ToString() is empty, so a NULL column leaves the current
            // value. For example, a row whose table has only ID_COMPANY and a NULL
            // IMPORTE_KMS_EXTRA sets ID_COMPANY and leaves IMPORTE_KMS_EXTRA at 0 after Init.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA") != -1)
                if (dr["COD_TARIFA"].ToString().Length > 0)
                    COD_TARIFA = Convert.ToInt32(dr["COD_TARIFA"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_TIPO_SERVICIO") != -1)
                if (dr["COD_TARIFA_TIPO_SERVICIO"].ToString().Length > 0)
                    COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_TIPO_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_TARIFA_SERVICIO") != -1)
                if (dr["COD_TARIFA_SERVICIO"].ToString().Length > 0)
                    COD_TARIFA_SERVICIO = Convert.ToInt32(dr["COD_TARIFA_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("COD_VEHICULO_TIPO") != -1)
                if (dr["COD_VEHICULO_TIPO"].ToString().Length > 0)
                    COD_VEHICULO_TIPO = Convert.ToInt32(dr["COD_VEHICULO_TIPO"]);
            // Convert.ToDecimal accepts any numeric boxed type, so a column returned as int or
            // double is converted as well.
            if (dr.Table.Columns.IndexOf("IMPORTE_KMS_EXTRA") != -1)
                if (dr["IMPORTE_KMS_EXTRA"].ToString().Length > 0)
                    IMPORTE_KMS_EXTRA = Convert.ToDecimal(dr["IMPORTE_KMS_EXTRA"]);
            if (dr.Table.Columns.IndexOf("IMPORTE_HORA_EXTRA") != -1)
                if (dr["IMPORTE_HORA_EXTRA"].ToString().Length > 0)
                    IMPORTE_HORA_EXTRA = Convert.ToDecimal(dr["IMPORTE_HORA_EXTRA"]);
            // The length test also skips an empty-string TIPO_CONCEPTO, which then keeps its
            // current value, string.Empty right after Init.
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
                    TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
        }
    }
}
