/*
 * Holds one row of TARIFA_IMPORTE_PRO: company, the tariff and vehicle codes, a concept code with
 * its CONCEPTO text, an IMPORTE amount, a COD_IVA code and a TIPO_CONCEPTO text. LlenaDatos fills
 * the properties from a DataRow. Insert, Update and Delete build parameterized SQL from the
 * current property values and run it through InterfaceSQL.EjecutarComandoSQL. The company used is
 * always Globals.ID_COMPANY. Unlike TarifaImporteExtraPro, the row key for Update and Delete
 * includes COD_CONCEPTO.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class TarifaImportePro
    {
        private string _sOrigenError;
        #region DatosTarifaImporteMatricula
        /// <summary>
        /// The five codes plus COD_CONCEPTO, together with Globals.ID_COMPANY, form the match used
        /// by Update and Delete.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_TARIFA;
        private int _COD_TARIFA_TIPO_SERVICIO;
        private int _COD_TARIFA_SERVICIO;
        private int _COD_VEHICULO_TIPO;
        /// <summary>
        /// COD_CONCEPTO is part of the WHERE clause in Update and Delete, so those calls touch only
        /// rows with this exact concept code, even when other rows share the other five codes.
        /// </summary>
        private int _COD_CONCEPTO;
        private string _CONCEPTO;
        /// <summary>
        /// IMPORTE is sent as SqlDbType.Decimal. COD_IVA is a plain int code sent as SqlDbType.Int.
        /// </summary>
        private decimal _IMPORTE;
        private int _COD_IVA;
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

        public int COD_CONCEPTO
        {
            get
            {
                return _COD_CONCEPTO;
            }

            set
            {
                _COD_CONCEPTO = value;
            }
        }

        public string CONCEPTO
        {
            get
            {
                return _CONCEPTO;
            }

            set
            {
                _CONCEPTO = value;
            }
        }

        public decimal IMPORTE
        {
            get
            {
                return _IMPORTE;
            }

            set
            {
                _IMPORTE = value;
            }
        }

        public int COD_IVA
        {
            get
            {
                return _COD_IVA;
            }

            set
            {
                _COD_IVA = value;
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

        public TarifaImportePro()
        {
            Init();
        }

        private void Init()
        {
            // These defaults remain for any property that LlenaDatos cannot fill and that the
            // caller does not set. Insert then writes them as they are, e.g. IMPORTE 0 and
            // CONCEPTO string.Empty.
            _ID_COMPANY = 0;
            _COD_TARIFA = 0;
            _COD_TARIFA_TIPO_SERVICIO = 0;
            _COD_TARIFA_SERVICIO = 0;
            _COD_VEHICULO_TIPO = 0;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0m;
            _COD_IVA = 0;
            _TIPO_CONCEPTO = string.Empty;
        }

        public int Insert()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            sSQL = "INSERT INTO TARIFA_IMPORTE_PRO(ID_COMPANY, COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO) "
                + "VALUES(@ID_COMPANY, @COD_TARIFA, @COD_TARIFA_TIPO_SERVICIO, @COD_TARIFA_SERVICIO, @COD_VEHICULO_TIPO, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO);";
            // Globals.ID_COMPANY is written instead of the ID_COMPANY property, so the stored
            // company never depends on what was loaded into the object.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            ListaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            // CONCEPTO is sent as VarChar while TIPO_CONCEPTO is sent as NVarChar. Update repeats
            // the same types, so a type change needs to be made in both methods.
            ListaParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            ListaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            ListaParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            ListaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            // EjecutarComandoSQL's integer result is passed straight back to the caller.
            // Exceptions from it are not caught here.
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public int Update()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // The six key columns in SET receive the same values the WHERE clause matches, so only
            // CONCEPTO, IMPORTE, COD_IVA and TIPO_CONCEPTO can change. For example, with
            // COD_TARIFA 1 and COD_CONCEPTO 3, a row with COD_TARIFA 1 and COD_CONCEPTO 4 is left
            // untouched.
            sSQL = "UPDATE TARIFA_IMPORTE_PRO SET ID_COMPANY=@ID_COMPANY, COD_TARIFA=@COD_TARIFA, COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO, "
                + "COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO "
                + "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            ListaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            ListaParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            ListaParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            ListaParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            ListaParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public int Delete()
        {
            string sSQL;
            int iResult;
            ListaParamsProc ListaParams = new ListaParamsProc();
            sSQL = "DELETE FROM TARIFA_IMPORTE_PRO "
                    + "WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";

            // Delete needs only the six key parameters. CONCEPTO, IMPORTE, COD_IVA and
            // TIPO_CONCEPTO play no part in choosing the row.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            ListaParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

            iResult = InterfaceSQL.EjecutarComandoSQL(sSQL, ListaParams);
            return iResult;
        }

        public void LlenaDatos(DataRow dr)
        {
            // Each property is set only when its column exists in the row's table and its string
            // form is non-empty. A missing column or a DBNull value leaves the previous value, so
            // calling LlenaDatos on an already filled object overwrites only the columns present.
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
            // COD_CONCEPTO is loaded like the other codes. It matters for later Update or Delete
            // calls, because it is part of their WHERE match.
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
                if (dr["COD_CONCEPTO"].ToString().Length > 0)
                    COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
            // An empty CONCEPTO is skipped by the length test, just like NULL, so the property
            // keeps its current text.
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
                if (dr["CONCEPTO"].ToString().Length > 0)
                    CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            // Convert.ToDecimal handles any numeric column type the query returns, e.g. an int 25
            // becomes 25m.
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0)
                    IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            // COD_IVA goes through Convert.ToInt32, so a numeric column of another type is
            // converted. A fractional value is rounded by that conversion.
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0)
                    TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
        }
    }
}
