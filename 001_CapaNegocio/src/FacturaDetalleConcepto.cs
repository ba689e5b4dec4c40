/*
 * Holds one row of FACTURA_DETALLE_CONCEPTO in memory and writes it back. LlenaDatos fills the
 * properties from a DataRow. Insert, Update and Delete send the properties as typed parameters
 * through InterfaceSQL.EjecutarComandoSQL with the TRANS member from ObjetoTransaccional, and
 * return the integer that call gives. Insert numbers the new concept itself by asking
 * ConsultaFacturaDetalleConcepto for the line's highest COD_CONCEPTO on the same TRANS, while
 * Update and Delete find the row by the key already held in the properties. In every statement the
 * company comes from Globals.ID_COMPANY rather than from the ID_COMPANY property.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class FacturaDetalleConcepto : ObjetoTransaccional
    {
        #region Propiedades
        private string _sOrigenError;

        /// <summary>
        /// ID_COMPANY through COD_CONCEPTO make up the row key: the invoice columns with
        /// COD_SERVICIO and TIPO pick the detail line, and COD_CONCEPTO numbers the concept within
        /// it.
        /// </summary>
        private int _ID_COMPANY;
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
        private string _COD_FACTURA;
        public string COD_FACTURA
        {
            get
            {
                return _COD_FACTURA;
            }
            set
            {
                _COD_FACTURA = value;
            }
        }
        private int _COD_EMPRESA;
        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        private string _SERIE;
        public string SERIE
        {
            get
            {
                return _SERIE;
            }
            set
            {
                _SERIE = value;
            }
        }
        private int _COD_SERVICIO;
        public int COD_SERVICIO
        {
            get
            {
                return _COD_SERVICIO;
            }
            set
            {
                _COD_SERVICIO = value;
            }
        }
        private string _TIPO;
        public string TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                _TIPO = value;
            }
        }
        private int _COD_CONCEPTO;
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
        private string _CONCEPTO;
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
        /// <summary>
        /// Sent as SqlDbType.Decimal.
        /// ConsultaFacturaDetalle.ConsultaFacturacionPorServicioVehiculos sums this column per
        /// vehicle.
        /// </summary>
        private decimal _IMPORTE;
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
        private int _COD_IVA;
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
        /// <summary>
        /// Written as a Bit parameter and read back through Convert.ToBoolean in LlenaDatos.
        /// </summary>
        private bool _CONCEPTO_AGRUPADO;
        public bool CONCEPTO_AGRUPADO
        {
            get
            {
                return _CONCEPTO_AGRUPADO;
            }
            set
            {
                _CONCEPTO_AGRUPADO = value;
            }
        }
        #endregion

        #region "Constructores"
        public FacturaDetalleConcepto()
        {
            Init();
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Sets the values a new object keeps until LlenaDatos or the setters change them: zero for
        /// numbers, empty strings for text and false for the flag.
        /// ConsultaFacturaDetalleConcepto.CargarFicha returns exactly this state when no row
        /// matches.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_FACTURA = string.Empty;
            _COD_EMPRESA = 0;
            _SERIE = string.Empty;
            _COD_SERVICIO = 0;
            _TIPO = string.Empty;
            _COD_CONCEPTO = 0;
            _CONCEPTO = string.Empty;
            _IMPORTE = 0;
            _COD_IVA = 0;
            _CONCEPTO_AGRUPADO = false;
        }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Adds this concept as the next number in its detail line. TRANS must be set before the
        /// call, because it is handed to the query object so that the MAX read and the INSERT run
        /// on the same transaction.
        /// </summary>
        public int Insert()
        {
            string sql;
            int iResultado;
            ListaParamsProc arrParams = new ListaParamsProc();
            ConsultaFacturaDetalleConcepto objConsultaFacturaDetalleConcepto = new ConsultaFacturaDetalleConcepto();
            objConsultaFacturaDetalleConcepto.TRANS = TRANS;

            // Any COD_CONCEPTO set by the caller is overwritten. If the line already has concepts
            // up to 5, this one becomes 6, and a line with none starts at 1. The property keeps
            // the new number, so Update or Delete can follow on the same object.
            COD_CONCEPTO = objConsultaFacturaDetalleConcepto.RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO) + 1;

            sql = "INSERT INTO FACTURA_DETALLE_CONCEPTO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_SERVICIO, TIPO, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, CONCEPTO_AGRUPADO) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_SERVICIO, @TIPO, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @CONCEPTO_AGRUPADO);";
            // The company parameter comes from Globals.ID_COMPANY, not from the ID_COMPANY
            // property, so a company value loaded by LlenaDatos plays no part in the write.
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            arrParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            arrParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            arrParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            arrParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            arrParams.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, arrParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Rewrites one concept found by its full key. The key columns in SET use the same
        /// parameters as the WHERE clause, so they are written back unchanged; only CONCEPTO,
        /// IMPORTE, COD_IVA and CONCEPTO_AGRUPADO can actually change. COD_CONCEPTO must already
        /// hold the stored number, from LlenaDatos or an earlier Insert.
        /// </summary>
        public int Update()
        {
            string sql;
            int iResultado;
            ListaParamsProc arrParams = new ListaParamsProc();
            sql = "UPDATE FACTURA_DETALLE_CONCEPTO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_SERVICIO=@COD_SERVICIO, TIPO=@TIPO, COD_CONCEPTO=@COD_CONCEPTO, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, CONCEPTO_AGRUPADO=@CONCEPTO_AGRUPADO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            arrParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            arrParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            arrParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            arrParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            arrParams.Add("CONCEPTO_AGRUPADO", SqlDbType.Bit, CONCEPTO_AGRUPADO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, arrParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Removes the one concept matching the key held in the properties. Other concepts of the
        /// line keep their numbers, so after deleting 5 from 1, 2 and 5, the next Insert uses 3.
        /// </summary>
        public int Delete()
        {
            string sql;
            int iResultado;
            ListaParamsProc arrParams = new ListaParamsProc();
            sql = "DELETE FROM FACTURA_DETALLE_CONCEPTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_SERVICIO=@COD_SERVICIO AND TIPO=@TIPO AND COD_CONCEPTO=@COD_CONCEPTO;";
            arrParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            arrParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            arrParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            arrParams.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
            arrParams.Add("TIPO", SqlDbType.VarChar, TIPO);
            arrParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(sql, arrParams, TRANS);
            return iResultado;
        }

        /// <summary>
        /// Copies each column into its property only if the row's table has that column and the
        /// value's string form is not empty. DBNull gives an empty string, so a missing or null
        /// column leaves the current value in place; for example, a row without CONCEPTO_AGRUPADO
        /// leaves it false on a new object. An empty CONCEPTO text likewise keeps the previous text
        /// instead of clearing it.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
            if (dr.Table.Columns.IndexOf("COD_SERVICIO") != -1) if (dr["COD_SERVICIO"].ToString().Length > 0) COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1) if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1) if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1) if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1) if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO_AGRUPADO") != -1) if (dr["CONCEPTO_AGRUPADO"].ToString().Length > 0) CONCEPTO_AGRUPADO = Convert.ToBoolean(dr["CONCEPTO_AGRUPADO"]);
        }
        #endregion
    }
}
