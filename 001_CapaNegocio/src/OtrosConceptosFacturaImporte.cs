/*
 * Holds one amount line of an "other concepts" invoice record, keyed by company,
 * COD_OTROS_CONCEPTOS, SERIE_FACT and COD_CONCEPTO. It writes itself to
 * OTROS_CONCEPTOS_FACTURA_IMPORTE through InterfaceSQL under the TRANS it inherits. Insert picks
 * the next COD_CONCEPTO by asking ConsultaOtrosConceptosFacturaImporte within that same
 * transaction. Update and Delete rely on the key properties already holding the stored row's
 * values, typically after LlenaDatos has copied them from a query row.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    /// 
    /// Clase de Negocio que contiene todo lo relativo a la tabla OtrosConceptosFacturaImporte
    /// 
    public class OtrosConceptosFacturaImporte : ObjetoTransaccional
    {
        /// <summary>
        /// Declared but never assigned in this class; Init does not set it.
        /// </summary>
        private String _sOrigenError;
        private Int32 _COD_OTROS_CONCEPTOS;
        private String _SERIE_FACT;
        private Int32 _COD_CONCEPTO;
        private String _CONCEPTO;
        private Decimal _IMPORTE;
        private Int32 _COD_IVA;
        private String _TIPO_CONCEPTO;

        /// 
        /// Propiedad Codigo de la clase OtrosConceptosFacturaImporte
        /// 
        public Int32 COD_OTROS_CONCEPTOS
        {
            get { return _COD_OTROS_CONCEPTOS; }
            set { _COD_OTROS_CONCEPTOS = value; }
        }
        public String SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }
        public Int32 COD_CONCEPTO
        {
            get { return _COD_CONCEPTO; }
            set { _COD_CONCEPTO = value; }
        }
        public String CONCEPTO
        {
            get { return _CONCEPTO; }
            set { _CONCEPTO = value; }
        }
        public Decimal IMPORTE
        {
            get { return _IMPORTE; }
            set { _IMPORTE = value; }
        }
        public Int32 COD_IVA
        {
            get { return _COD_IVA; }
            set { _COD_IVA = value; }
        }
        public String TIPO_CONCEPTO
        {
            get { return _TIPO_CONCEPTO; }
            set { _TIPO_CONCEPTO = value; }
        }
        /// 
        /// Constructor de la clase OtrosConceptosFacturaImporte
        /// 
        public OtrosConceptosFacturaImporte()
        {
            Init();
        }

        /// 
        /// Función para inicializar las variables de la clase OtrosConceptosFacturaImporte
        /// 
        private void Init()
        {
            // Defaults that LlenaDatos leaves in place for any column that is missing or empty in
            // the source row.
            _COD_OTROS_CONCEPTOS = 0;
            _SERIE_FACT = String.Empty;
            _COD_CONCEPTO = 0;
            _CONCEPTO = String.Empty;
            _IMPORTE = 0.0M;
            _COD_IVA = 0;
            _TIPO_CONCEPTO = String.Empty;
        }

        /// 
        /// Función inserta en la tabla OtrosConceptosFacturaImporte
        /// 
        /// Entero. >0 Se ha insertado
        public int Insert()
        {
            String sql;
            Int32 iNumInsercionesOk;
            ListaParamsProc iParams = new ListaParamsProc();

            // The lookup object is given this object's TRANS, so the highest-code read sees lines
            // inserted earlier in the same transaction.
            ConsultaOtrosConceptosFacturaImporte oOtrosConceptosFacturaImporte = new ConsultaOtrosConceptosFacturaImporte();
            oOtrosConceptosFacturaImporte.TRANS = TRANS;
            // Any COD_CONCEPTO set beforehand is overwritten. Example: if RecuperaId returns 3 for
            // this concept and series, the new line gets 4.
            COD_CONCEPTO = oOtrosConceptosFacturaImporte.RecuperaId(COD_OTROS_CONCEPTOS, SERIE_FACT) + 1;

            sql = "INSERT INTO OTROS_CONCEPTOS_FACTURA_IMPORTE(ID_COMPANY, COD_OTROS_CONCEPTOS, SERIE_FACT, COD_CONCEPTO, CONCEPTO, IMPORTE, COD_IVA, TIPO_CONCEPTO)";
            sql += " VALUES(@ID_COMPANY, @COD_OTROS_CONCEPTOS, @SERIE_FACT, @COD_CONCEPTO, @CONCEPTO, @IMPORTE, @COD_IVA, @TIPO_CONCEPTO);";

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            iParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            iParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            iParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            iParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            iParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            iParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);

            // Returns the affected-row count from InterfaceSQL, expected to be 1 after a
            // successful insert.
            iNumInsercionesOk = InterfaceSQL.EjecutarComandoSQL(sql, iParams, TRANS);

            return iNumInsercionesOk;
        }

        /// 
        /// Función modifica en la tabla OtrosConceptosFacturaImporte
        /// 
        /// Entero. >0 Se ha actualizado
        public int Update()
        {
            String sql;
            Int32 iNumModificadosOk;
            ListaParamsProc iParams = new ListaParamsProc();

            // The key columns appear in SET with the same parameters used in WHERE, so they keep
            // their values. Only CONCEPTO, IMPORTE, COD_IVA and TIPO_CONCEPTO actually change, and
            // 0 rows are affected if the key matches nothing.
            sql = "UPDATE OTROS_CONCEPTOS_FACTURA_IMPORTE SET COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS, SERIE_FACT=@SERIE_FACT, CONCEPTO=@CONCEPTO, IMPORTE=@IMPORTE, COD_IVA=@COD_IVA, TIPO_CONCEPTO=@TIPO_CONCEPTO WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT AND COD_CONCEPTO=@COD_CONCEPTO;";

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            iParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            iParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            iParams.Add("CONCEPTO", SqlDbType.VarChar, CONCEPTO);
            iParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
            iParams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            iParams.Add("TIPO_CONCEPTO", SqlDbType.NVarChar, TIPO_CONCEPTO);
            iNumModificadosOk = InterfaceSQL.EjecutarComandoSQL(sql, iParams, TRANS);

            return iNumModificadosOk;
        }

        /// 
        /// Función elimina un registro en la tabla OtrosConceptosFacturaImporte
        /// 
        /// Entero, >0 se ha eliminado
        public int Delete()
        {
            String sql;
            Int32 iNumEliminadosOk;
            ListaParamsProc iParams = new ListaParamsProc();
            // Removes at most the single line matched by the full four-part key.
            sql = "DELETE FROM OTROS_CONCEPTOS_FACTURA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_OTROS_CONCEPTOS=@COD_OTROS_CONCEPTOS AND SERIE_FACT=@SERIE_FACT AND COD_CONCEPTO=@COD_CONCEPTO;";

            iParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            iParams.Add("COD_OTROS_CONCEPTOS", SqlDbType.Int, COD_OTROS_CONCEPTOS);
            iParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            iParams.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
            iNumEliminadosOk = InterfaceSQL.EjecutarComandoSQL(sql, iParams, TRANS);

            return iNumEliminadosOk;
        }

        /// 
        /// Función para asignar los datos a la clase a partir de una fila
        /// 
        /// Fila que contiene los datos
        public void LlenaDatos(DataRow dr)
        {
            // Read unconditionally, so the row must contain a non-null COD_OTROS_CONCEPTOS, or
            // Convert.ToInt32 throws.
            COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
            // Each column is copied only when present in the table and non-empty as text. A NULL
            // or absent IMPORTE, for example, keeps the earlier value (0.0M after Init).
            if (dr.Table.Columns.IndexOf("COD_OTROS_CONCEPTOS") != -1)
                if (dr["COD_OTROS_CONCEPTOS"].ToString().Length > 0) COD_OTROS_CONCEPTOS = Convert.ToInt32(dr["COD_OTROS_CONCEPTOS"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_CONCEPTO") != -1)
                if (dr["COD_CONCEPTO"].ToString().Length > 0) COD_CONCEPTO = Convert.ToInt32(dr["COD_CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("CONCEPTO") != -1)
                if (dr["CONCEPTO"].ToString().Length > 0) CONCEPTO = Convert.ToString(dr["CONCEPTO"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1)
                if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != -1)
                if (dr["COD_IVA"].ToString().Length > 0) COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            if (dr.Table.Columns.IndexOf("TIPO_CONCEPTO") != -1)
                if (dr["TIPO_CONCEPTO"].ToString().Length > 0) TIPO_CONCEPTO = Convert.ToString(dr["TIPO_CONCEPTO"]);
        }
    }
}
