/*
 * Holds one FORMA_PAGO record in memory and writes it to the database for the company in
 * Globals.ID_COMPANY. An instance starts with the defaults from Init. It is then filled either by
 * setting properties or through LlenaDatos from a DataRow that ConsultaFormaPago supplies. Insert,
 * Update or Delete then send a parameterised statement through InterfaceSQL.EjecutarComandoSQL and
 * return its result. Unlike ConsultaFormaPago, these three methods do not catch exceptions, so
 * database errors reach the caller as thrown.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class FormaPago
    {
        private string _sOrigenError;
        /// <summary>
        /// Together with Globals.ID_COMPANY, this is the row key used by Update and Delete; -1
        /// means no record has been loaded or assigned.
        /// </summary>
        private int _COD_FORMA_PAGO;
        private string _DESCRIPCION;
        private int _NUM_VENCIMIENTO;
        private int _PRI_VENCIMIENTO;
        private string _COD_FACTURAE_TIPO;
        private string _CUENTA_CONTABLE;

        public int COD_FORMA_PAGO
        {
            get { return _COD_FORMA_PAGO; }
            set { _COD_FORMA_PAGO = value; }
        }

        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public int NUM_VENCIMIENTO
        {
            get { return _NUM_VENCIMIENTO; }
            set { _NUM_VENCIMIENTO = value; }
        }
        public int PRI_VENCIMIENTO
        {
            get { return _PRI_VENCIMIENTO; }
            set { _PRI_VENCIMIENTO = value; }
        }
        public string COD_FACTURAE_TIPO
        {
            get { return _COD_FACTURAE_TIPO; }
            set { _COD_FACTURAE_TIPO = value; }
        }
        public string CUENTA_CONTABLE
        {
            get { return _CUENTA_CONTABLE; }
            set { _CUENTA_CONTABLE = value; }
        }


        public FormaPago()
        {
            Init();
        }

        /// <summary>
        /// The strings start empty rather than null, and the key starts at -1. An object built by
        /// CargarFicha for a missing key can therefore be recognised by COD_FORMA_PAGO == -1.
        /// </summary>
        private void Init()
        {
            _COD_FORMA_PAGO= -1;
            _DESCRIPCION = string.Empty;
            _NUM_VENCIMIENTO = 0;
            _PRI_VENCIMIENTO = 0;
            _COD_FACTURAE_TIPO = string.Empty;
            _CUENTA_CONTABLE=string.Empty;
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Writes all seven columns using COD_FORMA_PAGO exactly as set, since no key is generated
        /// here. The caller must assign it first, because with the default -1 that value is what
        /// gets inserted.
        /// </summary>
        public int Insert()
        {
            string sql;
            int resultado;

            ListaParamsProc lista = new ListaParamsProc();

            sql ="INSERT INTO FORMA_PAGO (ID_COMPANY, COD_FORMA_PAGO, DESCRIPCION, NUM_VENCIMIENTO, PRI_VENCIMIENTO, COD_FACTURAE_TIPO, CUENTA_CONTABLE) VALUES (@ID_COMPANY, @COD_FORMA_PAGO, @DESCRIPCION, @NUM_VENCIMIENTO, @PRI_VENCIMIENTO, @COD_FACTURAE_TIPO, @CUENTA_CONTABLE)";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            lista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lista.Add("NUM_VENCIMIENTO", SqlDbType.Int, NUM_VENCIMIENTO);
            lista.Add("PRI_VENCIMIENTO", SqlDbType.Int, PRI_VENCIMIENTO);
            lista.Add("COD_FACTURAE_TIPO", SqlDbType.NVarChar, COD_FACTURAE_TIPO);
            lista.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);

            resultado = InterfaceSQL.EjecutarComandoSQL(sql, lista);


            return resultado;
        }

        /// <summary>
        /// The key columns appear only in the WHERE clause and the other five columns are all
        /// overwritten. Load the record with LlenaDatos first if only some fields should change.
        /// When no row matches the key, the statement changes nothing.
        /// </summary>
        public int Update()
        {
            string sql;
            int resultado;
            ListaParamsProc lista = new ListaParamsProc();

            sql = "UPDATE FORMA_PAGO SET DESCRIPCION=@DESCRIPCION, NUM_VENCIMIENTO=@NUM_VENCIMIENTO, PRI_VENCIMIENTO=@PRI_VENCIMIENTO, COD_FACTURAE_TIPO=@COD_FACTURAE_TIPO, CUENTA_CONTABLE=@CUENTA_CONTABLE WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_PAGO=@COD_FORMA_PAGO;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            lista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lista.Add("NUM_VENCIMIENTO", SqlDbType.Decimal, NUM_VENCIMIENTO);
            lista.Add("PRI_VENCIMIENTO", SqlDbType.VarChar, PRI_VENCIMIENTO);
            lista.Add("COD_FACTURAE_TIPO", SqlDbType.NVarChar, COD_FACTURAE_TIPO);
            lista.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);

            resultado = InterfaceSQL.EjecutarComandoSQL(sql, lista);

            return resultado;
        }


        /// <summary>
        /// Only ID_COMPANY and COD_FORMA_PAGO are used; the other properties play no part in
        /// choosing the row.
        /// </summary>
        public int Delete()
        {
            string sql;
            int resultado;
            ListaParamsProc lista = new ListaParamsProc();

            sql = "DELETE FROM FORMA_PAGO WHERE ID_COMPANY = @ID_COMPANY AND COD_FORMA_PAGO=@COD_FORMA_PAGO;";

            lista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lista.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);

            resultado = InterfaceSQL.EjecutarComandoSQL(sql, lista);

            return resultado;
        }

        /// <summary>
        /// COD_FORMA_PAGO is required, because reading a missing column throws and a NULL value
        /// cannot be converted to an int. Every other column is copied only when it exists and its
        /// text is non-empty; otherwise the current value stays. A row from
        /// ConsultaFormaPago.Existe, which holds only the key, therefore changes nothing but
        /// COD_FORMA_PAGO.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);

            // IndexOf returns -1 for an absent column. DBNull and an empty string both give empty
            // text, so a NULL DESCRIPCION leaves the value from Init or an earlier load.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = dr["DESCRIPCION"].ToString();

            // A NULL here keeps the current value, 0 on a fresh object; only non-empty values
            // reach Convert.ToInt32.
            if (dr.Table.Columns.IndexOf("NUM_VENCIMIENTO") != -1)
                if (dr["NUM_VENCIMIENTO"].ToString().Length > 0)
                    NUM_VENCIMIENTO = Convert.ToInt32(dr["NUM_VENCIMIENTO"]);

            if (dr.Table.Columns.IndexOf("PRI_VENCIMIENTO") != -1)
                if (dr["PRI_VENCIMIENTO"].ToString().Length > 0)
                    PRI_VENCIMIENTO = Convert.ToInt32(dr["PRI_VENCIMIENTO"]);

            if (dr.Table.Columns.IndexOf("COD_FACTURAE_TIPO") != -1)
                if (dr["COD_FACTURAE_TIPO"].ToString().Length > 0)
                    COD_FACTURAE_TIPO = Convert.ToString(dr["COD_FACTURAE_TIPO"]);

            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != -1)
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0)
                    CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
        }
    }
}
