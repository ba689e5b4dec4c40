/*
 * Holds one row of the FACTURA_CABECERA_CAMPOS_FACTURAE table in memory and moves it to and from
 * the database. The constructor resets every field to empty, zero or DateTime.MinValue. LlenaDatos
 * copies values in from a DataRow, and Insert, Update and Delete build parameterized SQL and send
 * it to InterfaceSQL.EjecutarComandoSQL. A row is identified by Globals.ID_COMPANY together with
 * COD_FACTURA, COD_EMPRESA and SERIE. Zero in the integer and decimal fields, and
 * DateTime.MinValue in the dates, are written as database NULL, so the defaults set in Init also
 * serve as "no value" markers.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// The instance carries only three of the four key parts. The company part is never stored on
    /// the object: every statement reads it from Globals.ID_COMPANY when it runs, so the same
    /// object writes to whichever company is current at that moment.
    /// </summary>
    public class FacturaCabeceraCamposFacturaE
    {
        /// <summary>
        /// COD_FACTURA, COD_EMPRESA and SERIE are key parts used in the WHERE clauses of Update and
        /// Delete. Unlike most other fields, they are always sent as their own values and are never
        /// turned into NULL, even when empty or zero.
        /// </summary>
        private string _COD_FACTURA;
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }

        private int _COD_EMPRESA;
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
        }

        private string _SERIE;
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }

        /// <summary>
        /// This and the next three identifiers are sent as NULL when they are 0, so 0 cannot be
        /// stored as a real value. A value of 0 read back means the column was NULL or was never
        /// loaded.
        /// </summary>
        private int _ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE;
        public int ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE
        {
            get { return _ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE; }
            set { _ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE = value; }
        }

        private int _ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR;
        public int ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR
        {
            get { return _ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR; }
            set { _ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR = value; }
        }

        private int _ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA;
        public int ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA
        {
            get { return _ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA; }
            set { _ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA = value; }
        }

        private int _ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE;
        public int ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE
        {
            get { return _ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE; }
            set { _ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE = value; }
        }

        /// <summary>
        /// String fields such as this one are passed to the parameter list exactly as held, with no
        /// NULL substitution in this class. An empty string reaches the database as whatever
        /// ListaParamsProc makes of it.
        /// </summary>
        private string _CONTRATO_EMISOR;
        public string CONTRATO_EMISOR
        {
            get { return _CONTRATO_EMISOR; }
            set { _CONTRATO_EMISOR = value; }
        }

        /// <summary>
        /// Each DateTime field uses DateTime.MinValue to mean "no date". Insert and Update send
        /// that value as NULL, and Init sets it as the starting value.
        /// </summary>
        private DateTime _FECHA_CONTRATO_EMISOR;
        public DateTime FECHA_CONTRATO_EMISOR
        {
            get { return _FECHA_CONTRATO_EMISOR; }
            set { _FECHA_CONTRATO_EMISOR = value; }
        }

        private string _OPERACION_EMISOR;
        public string OPERACION_EMISOR
        {
            get { return _OPERACION_EMISOR; }
            set { _OPERACION_EMISOR = value; }
        }

        private DateTime _FECHA_OPERACION_EMISOR;
        public DateTime FECHA_OPERACION_EMISOR
        {
            get { return _FECHA_OPERACION_EMISOR; }
            set { _FECHA_OPERACION_EMISOR = value; }
        }

        private string _CONTRATO_RECEPTOR;
        public string CONTRATO_RECEPTOR
        {
            get { return _CONTRATO_RECEPTOR; }
            set { _CONTRATO_RECEPTOR = value; }
        }

        private DateTime _FECHA_CONTRATO_RECEPTOR;
        public DateTime FECHA_CONTRATO_RECEPTOR
        {
            get { return _FECHA_CONTRATO_RECEPTOR; }
            set { _FECHA_CONTRATO_RECEPTOR = value; }
        }

        private string _OPERACION_RECEPTOR;
        public string OPERACION_RECEPTOR
        {
            get { return _OPERACION_RECEPTOR; }
            set { _OPERACION_RECEPTOR = value; }
        }

        private DateTime _FECHA_OPERACION_RECEPTOR;
        public DateTime FECHA_OPERACION_RECEPTOR
        {
            get { return _FECHA_OPERACION_RECEPTOR; }
            set { _FECHA_OPERACION_RECEPTOR = value; }
        }

        private string _EXPEDIENTE;
        public string EXPEDIENTE
        {
            get { return _EXPEDIENTE; }
            set { _EXPEDIENTE = value; }
        }

        private DateTime _FECHA_EXPEDIENTE;
        public DateTime FECHA_EXPEDIENTE
        {
            get { return _FECHA_EXPEDIENTE; }
            set { _FECHA_EXPEDIENTE = value; }
        }

        private string _NUMERO_ALBARAN;
        public string NUMERO_ALBARAN
        {
            get { return _NUMERO_ALBARAN; }
            set { _NUMERO_ALBARAN = value; }
        }

        private DateTime _FECHA_ALBARAN;
        public DateTime FECHA_ALBARAN
        {
            get { return _FECHA_ALBARAN; }
            set { _FECHA_ALBARAN = value; }
        }

        private DateTime _FECHA_INICIO_FACTURACION;
        public DateTime FECHA_INICIO_FACTURACION
        {
            get { return _FECHA_INICIO_FACTURACION; }
            set { _FECHA_INICIO_FACTURACION = value; }
        }

        private DateTime _FECHA_FIN_FACTURACION;
        public DateTime FECHA_FIN_FACTURACION
        {
            get { return _FECHA_FIN_FACTURACION; }
            set { _FECHA_FIN_FACTURACION = value; }
        }

        /// <summary>
        /// Declared as decimal and sent as SqlDbType.Decimal. As with the identifiers, 0 is written
        /// as NULL, so a stored order line of zero cannot be told apart from an absent one.
        /// </summary>
        private decimal _LINEA_DEL_PEDIDO;
        public decimal LINEA_DEL_PEDIDO
        {
            get { return _LINEA_DEL_PEDIDO; }
            set { _LINEA_DEL_PEDIDO = value; }
        }

        /// <summary>
        /// The legal text is always sent as held, with no NULL substitution, so an unset value is
        /// written as the empty string that Init leaves in it.
        /// </summary>
        private string _TEXTO_LEGAL;
        public string TEXTO_LEGAL
        {
            get { return _TEXTO_LEGAL; }
            set { _TEXTO_LEGAL = value; }
        }

        /// <summary>
        /// Running Init first guarantees that no string field is null and no date is a real date.
        /// The 0 and MinValue checks in Insert and Update therefore treat any field the caller
        /// never set as NULL.
        /// </summary>
        public FacturaCabeceraCamposFacturaE()
        {
            Init();
        }

        /// <summary>
        /// Sets the defaults that act as "unset" markers. If one is changed, for example a date
        /// defaulting to DateTime.Now, the matching check in Insert and Update would no longer
        /// produce NULL for that field.
        /// </summary>
        private void Init()
        {
            _COD_FACTURA = String.Empty;
            _COD_EMPRESA = 0;
            _SERIE = String.Empty;
            _ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE = 0;
            _ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR = 0;
            _ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA = 0;
            _ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE = 0;
            _CONTRATO_EMISOR = String.Empty;
            _FECHA_CONTRATO_EMISOR = DateTime.MinValue;
            _OPERACION_EMISOR = String.Empty;
            _FECHA_OPERACION_EMISOR = DateTime.MinValue;
            _CONTRATO_RECEPTOR = String.Empty;
            _FECHA_CONTRATO_RECEPTOR = DateTime.MinValue;
            _OPERACION_RECEPTOR = String.Empty;
            _FECHA_OPERACION_RECEPTOR = DateTime.MinValue;
            _EXPEDIENTE = String.Empty;
            _FECHA_EXPEDIENTE = DateTime.MinValue;
            _NUMERO_ALBARAN = String.Empty;
            _FECHA_ALBARAN = DateTime.MinValue;
            _FECHA_INICIO_FACTURACION = DateTime.MinValue;
            _FECHA_FIN_FACTURACION = DateTime.MinValue;
            _LINEA_DEL_PEDIDO = 0;
            _TEXTO_LEGAL = String.Empty;
        }

        /// <summary>
        /// Adds a new row from the current field values and returns whatever EjecutarComandoSQL
        /// returns. No check for an existing row is made here, so calling it twice with the same
        /// keys relies on the database to accept or reject the duplicate.
        /// </summary>
        public int Insert()
        {
            string SQLStr;
            int iResultado;
            
            ListaParamsProc paramProc = new ListaParamsProc();
            
            // The column list and the VALUES list must stay in the same order and match the
            // parameter names added below. Adding a column means editing all three places: the
            // column list, the VALUES list and the paramProc.Add calls.
            SQLStr = "INSERT INTO FACTURA_CABECERA_CAMPOS_FACTURAE(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE, ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR, ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA, ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE, CONTRATO_EMISOR, FECHA_CONTRATO_EMISOR, OPERACION_EMISOR, FECHA_OPERACION_EMISOR, CONTRATO_RECEPTOR, FECHA_CONTRATO_RECEPTOR, OPERACION_RECEPTOR, FECHA_OPERACION_RECEPTOR, EXPEDIENTE, FECHA_EXPEDIENTE, NUMERO_ALBARAN, FECHA_ALBARAN, FECHA_INICIO_FACTURACION, FECHA_FIN_FACTURACION, LINEA_DEL_PEDIDO, TEXTO_LEGAL) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE, @ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR, @ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA, @ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE, @CONTRATO_EMISOR, @FECHA_CONTRATO_EMISOR, @OPERACION_EMISOR, @FECHA_OPERACION_EMISOR, @CONTRATO_RECEPTOR, @FECHA_CONTRATO_RECEPTOR, @OPERACION_RECEPTOR, @FECHA_OPERACION_RECEPTOR, @EXPEDIENTE, @FECHA_EXPEDIENTE, @NUMERO_ALBARAN, @FECHA_ALBARAN, @FECHA_INICIO_FACTURACION, @FECHA_FIN_FACTURACION, @LINEA_DEL_PEDIDO, @TEXTO_LEGAL);";

            // The company key comes from Globals rather than from a field, so it cannot be set per
            // object.
            paramProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            paramProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            paramProc.Add("SERIE", SqlDbType.VarChar, SERIE);
            // Example: with ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE at 0, the parameter is added
            // with DBNull.Value. With 57, it is added as the integer 57. Both branches use the
            // same name and type, so the SQL text is the same either way.
            if (ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE);
            if (ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR);
            if (ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA);
            if (ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE);
            // Text fields go straight through, so a null assigned by a caller through the setter
            // is passed on as null, not as DBNull.
            paramProc.Add("CONTRATO_EMISOR", SqlDbType.VarChar, CONTRATO_EMISOR);
            // Each date is compared with DateTime.MinValue, the value Init and an untouched
            // LlenaDatos column leave behind. Any other value is sent as SqlDbType.Date, so only
            // the date part is expected to be kept.
            if (FECHA_CONTRATO_EMISOR == DateTime.MinValue) paramProc.Add("FECHA_CONTRATO_EMISOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_CONTRATO_EMISOR", SqlDbType.Date, FECHA_CONTRATO_EMISOR);
            paramProc.Add("OPERACION_EMISOR", SqlDbType.VarChar, OPERACION_EMISOR);
            if (FECHA_OPERACION_EMISOR == DateTime.MinValue) paramProc.Add("FECHA_OPERACION_EMISOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_OPERACION_EMISOR", SqlDbType.Date, FECHA_OPERACION_EMISOR);
            paramProc.Add("CONTRATO_RECEPTOR", SqlDbType.VarChar, CONTRATO_RECEPTOR);
            if (FECHA_CONTRATO_RECEPTOR == DateTime.MinValue) paramProc.Add("FECHA_CONTRATO_RECEPTOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_CONTRATO_RECEPTOR", SqlDbType.Date, FECHA_CONTRATO_RECEPTOR);
            paramProc.Add("OPERACION_RECEPTOR", SqlDbType.VarChar, OPERACION_RECEPTOR);
            if (FECHA_OPERACION_RECEPTOR == DateTime.MinValue) paramProc.Add("FECHA_OPERACION_RECEPTOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_OPERACION_RECEPTOR", SqlDbType.Date, FECHA_OPERACION_RECEPTOR);
            paramProc.Add("EXPEDIENTE", SqlDbType.VarChar, EXPEDIENTE);
            if (FECHA_EXPEDIENTE == DateTime.MinValue) paramProc.Add("FECHA_EXPEDIENTE", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_EXPEDIENTE", SqlDbType.Date, FECHA_EXPEDIENTE);
            paramProc.Add("NUMERO_ALBARAN", SqlDbType.VarChar, NUMERO_ALBARAN);
            if (FECHA_ALBARAN == DateTime.MinValue) paramProc.Add("FECHA_ALBARAN", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_ALBARAN", SqlDbType.Date, FECHA_ALBARAN);
            // The billing start and end dates are handled independently. Nothing here checks that
            // the start is before the end, or that both are set together.
            if (FECHA_INICIO_FACTURACION == DateTime.MinValue) paramProc.Add("FECHA_INICIO_FACTURACION", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_INICIO_FACTURACION", SqlDbType.Date, FECHA_INICIO_FACTURACION);
            if (FECHA_FIN_FACTURACION == DateTime.MinValue) paramProc.Add("FECHA_FIN_FACTURACION", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_FIN_FACTURACION", SqlDbType.Date, FECHA_FIN_FACTURACION);
            // The comparison is with decimal 0, so values such as 0.00 also count as zero and
            // become NULL.
            if (LINEA_DEL_PEDIDO == 0) paramProc.Add("LINEA_DEL_PEDIDO", SqlDbType.Decimal, DBNull.Value); else paramProc.Add("LINEA_DEL_PEDIDO", SqlDbType.Decimal, LINEA_DEL_PEDIDO);
            paramProc.Add("TEXTO_LEGAL", SqlDbType.VarChar, TEXTO_LEGAL);

            // The result is returned unchanged to the caller. Whether it counts affected rows
            // depends on InterfaceSQL, which this class does not inspect.
            iResultado = InterfaceSQL.EjecutarComandoSQL(SQLStr, paramProc);
            return iResultado;
        }

        /// <summary>
        /// Overwrites the row matched by the company and the three key fields with every current
        /// field value. Fields left at their defaults set the matching columns to NULL, or to the
        /// held string, rather than leaving them unchanged. Load the row with LlenaDatos first if
        /// only some fields should change.
        /// </summary>
        public int Update()
        {
            string SQLStr;
            int iResultado;
            
            ListaParamsProc paramProc = new ListaParamsProc();
            
            // The key columns appear both in SET and in WHERE with the same parameters, so they
            // are rewritten with the values they already have. This statement cannot move a row to
            // a new key. If no row matches, nothing is changed.
            SQLStr = "UPDATE FACTURA_CABECERA_CAMPOS_FACTURAE SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE=@ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE, ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR=@ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR, ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA=@ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA, ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE=@ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE, CONTRATO_EMISOR=@CONTRATO_EMISOR, FECHA_CONTRATO_EMISOR=@FECHA_CONTRATO_EMISOR, OPERACION_EMISOR=@OPERACION_EMISOR, FECHA_OPERACION_EMISOR=@FECHA_OPERACION_EMISOR, CONTRATO_RECEPTOR=@CONTRATO_RECEPTOR, FECHA_CONTRATO_RECEPTOR=@FECHA_CONTRATO_RECEPTOR, OPERACION_RECEPTOR=@OPERACION_RECEPTOR, FECHA_OPERACION_RECEPTOR=@FECHA_OPERACION_RECEPTOR, EXPEDIENTE=@EXPEDIENTE, FECHA_EXPEDIENTE=@FECHA_EXPEDIENTE, NUMERO_ALBARAN=@NUMERO_ALBARAN, FECHA_ALBARAN=@FECHA_ALBARAN, FECHA_INICIO_FACTURACION=@FECHA_INICIO_FACTURACION, FECHA_FIN_FACTURACION=@FECHA_FIN_FACTURACION, LINEA_DEL_PEDIDO=@LINEA_DEL_PEDIDO, TEXTO_LEGAL=@TEXTO_LEGAL WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";

            // Each parameter is added once and used twice in the SQL, in SET and in WHERE. The
            // NULL rules below are the same as in Insert.
            paramProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            paramProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            paramProc.Add("SERIE", SqlDbType.VarChar, SERIE);
            if (ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE);
            if (ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR);
            if (ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA);
            if (ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE == 0) paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE", SqlDbType.Int, DBNull.Value); else paramProc.Add("ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE", SqlDbType.Int, ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE);
            paramProc.Add("CONTRATO_EMISOR", SqlDbType.VarChar, CONTRATO_EMISOR);
            if (FECHA_CONTRATO_EMISOR == DateTime.MinValue) paramProc.Add("FECHA_CONTRATO_EMISOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_CONTRATO_EMISOR", SqlDbType.Date, FECHA_CONTRATO_EMISOR);
            paramProc.Add("OPERACION_EMISOR", SqlDbType.VarChar, OPERACION_EMISOR);
            if (FECHA_OPERACION_EMISOR == DateTime.MinValue) paramProc.Add("FECHA_OPERACION_EMISOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_OPERACION_EMISOR", SqlDbType.Date, FECHA_OPERACION_EMISOR);
            paramProc.Add("CONTRATO_RECEPTOR", SqlDbType.VarChar, CONTRATO_RECEPTOR);
            if (FECHA_CONTRATO_RECEPTOR == DateTime.MinValue) paramProc.Add("FECHA_CONTRATO_RECEPTOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_CONTRATO_RECEPTOR", SqlDbType.Date, FECHA_CONTRATO_RECEPTOR);
            paramProc.Add("OPERACION_RECEPTOR", SqlDbType.VarChar, OPERACION_RECEPTOR);
            if (FECHA_OPERACION_RECEPTOR == DateTime.MinValue) paramProc.Add("FECHA_OPERACION_RECEPTOR", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_OPERACION_RECEPTOR", SqlDbType.Date, FECHA_OPERACION_RECEPTOR);
            paramProc.Add("EXPEDIENTE", SqlDbType.VarChar, EXPEDIENTE);
            if (FECHA_EXPEDIENTE == DateTime.MinValue) paramProc.Add("FECHA_EXPEDIENTE", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_EXPEDIENTE", SqlDbType.Date, FECHA_EXPEDIENTE);
            paramProc.Add("NUMERO_ALBARAN", SqlDbType.VarChar, NUMERO_ALBARAN);
            if (FECHA_ALBARAN == DateTime.MinValue) paramProc.Add("FECHA_ALBARAN", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_ALBARAN", SqlDbType.Date, FECHA_ALBARAN);
            if (FECHA_INICIO_FACTURACION == DateTime.MinValue) paramProc.Add("FECHA_INICIO_FACTURACION", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_INICIO_FACTURACION", SqlDbType.Date, FECHA_INICIO_FACTURACION);
            if (FECHA_FIN_FACTURACION == DateTime.MinValue) paramProc.Add("FECHA_FIN_FACTURACION", SqlDbType.Date, DBNull.Value); else paramProc.Add("FECHA_FIN_FACTURACION", SqlDbType.Date, FECHA_FIN_FACTURACION);
            if (LINEA_DEL_PEDIDO == 0) paramProc.Add("LINEA_DEL_PEDIDO", SqlDbType.Decimal, DBNull.Value); else paramProc.Add("LINEA_DEL_PEDIDO", SqlDbType.Decimal, LINEA_DEL_PEDIDO);
            paramProc.Add("TEXTO_LEGAL", SqlDbType.VarChar, TEXTO_LEGAL);

            iResultado = InterfaceSQL.EjecutarComandoSQL(SQLStr, paramProc);
            return iResultado;
        }

        /// <summary>
        /// Removes the row matched by the company and the three key fields. Only those four
        /// parameters are needed, so the other fields may hold anything.
        /// </summary>
        public int Delete()
        {
            string SQLStr;
            int iResultado;
            
            ListaParamsProc paramProc = new ListaParamsProc();
            
            // If the key fields are still at their Init values, the statement matches rows whose
            // COD_FACTURA and SERIE equal the empty string and whose COD_EMPRESA is 0.
            SQLStr = "DELETE FROM FACTURA_CABECERA_CAMPOS_FACTURAE WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE;";
            paramProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            paramProc.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            paramProc.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            paramProc.Add("SERIE", SqlDbType.VarChar, SERIE);

            iResultado = InterfaceSQL.EjecutarComandoSQL(SQLStr, paramProc);
            return iResultado;
        }

        /// <summary>
        /// Copies values from a DataRow into the properties. A column is used only if it exists in
        /// the row's table and its value has a non-empty string form. DBNull converts to an empty
        /// string, so NULL columns, missing columns and empty strings all leave the property as it
        /// was. The row may come from a query that selects only some columns.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Because a skipped column keeps the previous value, reusing one object for several
            // rows can carry a value over from an earlier row. Create a new object for each row,
            // or accept that carry-over.
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1 && dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);

            // Convert.ToInt32 throws if the column holds text that is not a number, so a bad value
            // stops the copy partway. Properties assigned before the failing column keep their new
            // values.
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1 && dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (dr.Table.Columns.IndexOf("SERIE") != -1 && dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);

            // A NULL identifier is skipped and stays 0, and Insert or Update writes it back as
            // NULL. This keeps the round trip consistent.
            if (dr.Table.Columns.IndexOf("ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE") != -1 && dr["ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE"].ToString().Length > 0) ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE = Convert.ToInt32(dr["ID_CENTRO_ADMINISTRATIVO_OFICINA_CONTABLE"]);

            if (dr.Table.Columns.IndexOf("ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR") != -1 && dr["ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR"].ToString().Length > 0) ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR = Convert.ToInt32(dr["ID_CENTRO_ADMINISTRATIVO_ORGANO_GESTOR"]);

            if (dr.Table.Columns.IndexOf("ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA") != -1 && dr["ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA"].ToString().Length > 0) ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA = Convert.ToInt32(dr["ID_CENTRO_ADMINISTRATIVO_UNIDAD_TRAMITADORA"]);

            if (dr.Table.Columns.IndexOf("ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE") != -1 && dr["ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE"].ToString().Length > 0) ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE = Convert.ToInt32(dr["ID_CENTRO_ADMINISTRATIVO_ORGANO_PROPONENTE"]);

            if (dr.Table.Columns.IndexOf("CONTRATO_EMISOR") != -1 && dr["CONTRATO_EMISOR"].ToString().Length > 0) CONTRATO_EMISOR = Convert.ToString(dr["CONTRATO_EMISOR"]);

            // Convert.ToDateTime accepts a DateTime value or a parsable string. A NULL date is
            // skipped and stays at DateTime.MinValue, which is later written back as NULL.
            if (dr.Table.Columns.IndexOf("FECHA_CONTRATO_EMISOR") != -1 && dr["FECHA_CONTRATO_EMISOR"].ToString().Length > 0) FECHA_CONTRATO_EMISOR = Convert.ToDateTime(dr["FECHA_CONTRATO_EMISOR"]);

            if (dr.Table.Columns.IndexOf("OPERACION_EMISOR") != -1 && dr["OPERACION_EMISOR"].ToString().Length > 0) OPERACION_EMISOR = Convert.ToString(dr["OPERACION_EMISOR"]);

            if (dr.Table.Columns.IndexOf("FECHA_OPERACION_EMISOR") != -1 && dr["FECHA_OPERACION_EMISOR"].ToString().Length > 0) FECHA_OPERACION_EMISOR = Convert.ToDateTime(dr["FECHA_OPERACION_EMISOR"]);

            if (dr.Table.Columns.IndexOf("CONTRATO_RECEPTOR") != -1 && dr["CONTRATO_RECEPTOR"].ToString().Length > 0) CONTRATO_RECEPTOR = Convert.ToString(dr["CONTRATO_RECEPTOR"]);

            if (dr.Table.Columns.IndexOf("FECHA_CONTRATO_RECEPTOR") != -1 && dr["FECHA_CONTRATO_RECEPTOR"].ToString().Length > 0) FECHA_CONTRATO_RECEPTOR = Convert.ToDateTime(dr["FECHA_CONTRATO_RECEPTOR"]);

            if (dr.Table.Columns.IndexOf("OPERACION_RECEPTOR") != -1 && dr["OPERACION_RECEPTOR"].ToString().Length > 0) OPERACION_RECEPTOR = Convert.ToString(dr["OPERACION_RECEPTOR"]);

            if (dr.Table.Columns.IndexOf("FECHA_OPERACION_RECEPTOR") != -1 && dr["FECHA_OPERACION_RECEPTOR"].ToString().Length > 0) FECHA_OPERACION_RECEPTOR = Convert.ToDateTime(dr["FECHA_OPERACION_RECEPTOR"]);

            if (dr.Table.Columns.IndexOf("EXPEDIENTE") != -1 && dr["EXPEDIENTE"].ToString().Length > 0) EXPEDIENTE = Convert.ToString(dr["EXPEDIENTE"]);

            if (dr.Table.Columns.IndexOf("FECHA_EXPEDIENTE") != -1 && dr["FECHA_EXPEDIENTE"].ToString().Length > 0) FECHA_EXPEDIENTE = Convert.ToDateTime(dr["FECHA_EXPEDIENTE"]);

            if (dr.Table.Columns.IndexOf("NUMERO_ALBARAN") != -1 && dr["NUMERO_ALBARAN"].ToString().Length > 0) NUMERO_ALBARAN = Convert.ToString(dr["NUMERO_ALBARAN"]);

            if (dr.Table.Columns.IndexOf("FECHA_ALBARAN") != -1 && dr["FECHA_ALBARAN"].ToString().Length > 0) FECHA_ALBARAN = Convert.ToDateTime(dr["FECHA_ALBARAN"]);

            if (dr.Table.Columns.IndexOf("FECHA_INICIO_FACTURACION") != -1 && dr["FECHA_INICIO_FACTURACION"].ToString().Length > 0) FECHA_INICIO_FACTURACION = Convert.ToDateTime(dr["FECHA_INICIO_FACTURACION"]);

            if (dr.Table.Columns.IndexOf("FECHA_FIN_FACTURACION") != -1 && dr["FECHA_FIN_FACTURACION"].ToString().Length > 0) FECHA_FIN_FACTURACION = Convert.ToDateTime(dr["FECHA_FIN_FACTURACION"]);

            // Convert.ToDecimal handles numeric column types and numeric strings. A NULL value is
            // skipped, so the property keeps 0 from Init.
            if (dr.Table.Columns.IndexOf("LINEA_DEL_PEDIDO") != -1 && dr["LINEA_DEL_PEDIDO"].ToString().Length > 0) LINEA_DEL_PEDIDO = Convert.ToDecimal(dr["LINEA_DEL_PEDIDO"]);

            // Text containing only whitespace has a non-zero length and is copied as is. Only a
            // truly empty or NULL value is skipped.
            if (dr.Table.Columns.IndexOf("TEXTO_LEGAL") != -1 && dr["TEXTO_LEGAL"].ToString().Length > 0) TEXTO_LEGAL = Convert.ToString(dr["TEXTO_LEGAL"]);
        }
    }
}
