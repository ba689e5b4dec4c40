/*
 * Loads, creates, changes and removes rows of the PROVEEDOR table, always restricted to the
 * company in Globals.ID_COMPANY. Init sets every field to zero, empty or false, and LlenaDatos
 * then overwrites only the fields whose column is present and non-empty in a DataRow. Insert,
 * Update, Delete and DeleteSoloImportacion each build a ListaParamsProc and run one statement
 * through InterfaceSQL.EjecutarComandoSQL; all but Delete pass the TRANS member from the
 * ObjetoTransaccional base. CambiarCodigo works differently: it opens its own transaction and
 * calls a stored procedure, then commits or rolls back according to an output flag.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Each public property reads and writes its private field directly, with no checks, so
    /// validation has to happen before Insert or Update is called.
    /// </summary>
    public class Proveedor : ObjetoTransaccional
    {
        private string _sOrigenError;

        //INICIAMOS LAS VARIABLES

        private int _COD_PROVEEDOR;
        private string _NIF;
        private string _NOMBRE;
        private string _DOMICILIO;
        private string _TELEFONO_1;
        private string _TELEFONO_2;
        private string _TELEFONO_3;
        private string _FAX;
        private string _E_MAIL;
        private string _URL;
        private string _PROVINCIA;
        private int _COD_PROVINCIA;
        private string _COD_PAIS;
        private string _COD_POSTAL;
        private string _POBLACION;
        private string _CONTACTO;
        /// <summary>
        /// Zero here means no payment method: Insert and Update send 0 as a database NULL rather
        /// than as the number 0.
        /// </summary>
        private int _COD_FORMA_PAGO;
        private string _OBSERVACION;
        /// <summary>
        /// The value 1 is the only group that DeleteSoloImportacion tells apart from all the
        /// others.
        /// </summary>
        private int _COD_PROVEEDOR_GRUPO;
        private string _ACTIVAR_INTERNET;
        private string _WEB_USER;
        private string _WEB_CONTRA;
        private string _NIVEL_SATISFACCION;
        private string _HOMOLOGADO;
        private int _COD_IVA;
        private bool _VISIBLE_EN_TOUCH;
        private string _CUENTA_CONTABLE;

        //PROPIEDADES
        public int COD_PROVEEDOR
        {
            get { return _COD_PROVEEDOR; }
            set { this._COD_PROVEEDOR = value; }
        }
        public string NIF
        {
            get { return _NIF; }
            set { this._NIF = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { this._NOMBRE = value; }
        }
        public string DOMICILIO
        {
            get { return _DOMICILIO; }
            set { this._DOMICILIO = value; }
        }
        public string TELEFONO_1
        {
            get { return _TELEFONO_1; }
            set { this._TELEFONO_1 = value; }
        }
        public string TELEFONO_2
        {
            get { return _TELEFONO_2; }
            set { this._TELEFONO_2 = value; }
        }
        public string TELEFONO_3
        {
            get { return _TELEFONO_3; }
            set { this._TELEFONO_3 = value; }
        }
        public string FAX
        {
            get { return _FAX; }
            set { this._FAX = value; }
        }
        public string E_MAIL
        {
            get { return _E_MAIL; }
            set { this._E_MAIL = value; }
        }
        public string URL
        {
            get { return _URL; }
            set { this._URL = value; }
        }
        public string PROVINCIA
        {
            get { return _PROVINCIA; }
            set { this._PROVINCIA = value; }
        }
        public int COD_PROVINCIA
        {
            get { return _COD_PROVINCIA; }
            set { this._COD_PROVINCIA = value; }
        }
        public string COD_PAIS
        {
            get { return _COD_PAIS; }
            set { this._COD_PAIS = value; }
        }
        public string COD_POSTAL
        {
            get { return _COD_POSTAL; }
            set { this._COD_POSTAL = value; }
        }
        public string POBLACION
        {
            get { return _POBLACION; }
            set { this._POBLACION = value; }
        }
        public string CONTACTO
        {
            get { return _CONTACTO; }
            set { this._CONTACTO = value; }
        }
        public int COD_FORMA_PAGO
        {
            get { return _COD_FORMA_PAGO; }
            set { this._COD_FORMA_PAGO = value; }
        }
        public string OBSERVACION
        {
            get { return _OBSERVACION; }
            set { this._OBSERVACION = value; }
        }
        public int COD_PROVEEDOR_GRUPO
        {
            get { return _COD_PROVEEDOR_GRUPO; }
            set { this._COD_PROVEEDOR_GRUPO = value; }
        }
        public string ACTIVAR_INTERNET
        {
            get { return _ACTIVAR_INTERNET; }
            set { this._ACTIVAR_INTERNET = value; }
        }
        public string WEB_USER
        {
            get { return _WEB_USER; }
            set { this._WEB_USER = value; }
        }
        public string WEB_CONTRA
        {
            get { return _WEB_CONTRA; }
            set { this._WEB_CONTRA = value; }
        }
        public string NIVEL_SATISFACCION
        {
            get { return _NIVEL_SATISFACCION; }
            set { this._NIVEL_SATISFACCION = value; }
        }
        public string HOMOLOGADO
        {
            get { return _HOMOLOGADO; }
            set { this._HOMOLOGADO = value; }
        }
        public int COD_IVA
        {
            get { return _COD_IVA; }
            set { this._COD_IVA = value; }
        }
        public bool VISIBLE_EN_TOUCH
        {
            get { return _VISIBLE_EN_TOUCH; }
            set { this._VISIBLE_EN_TOUCH = value; }
        }
        public string CUENTA_CONTABLE
        {
            get { return _CUENTA_CONTABLE; }
            set { this._CUENTA_CONTABLE = value; }
        }

        /// <summary>
        /// Starts every string as empty rather than null, so Insert and Update send empty VarChar
        /// values for fields nobody set, and LlenaDatos can leave them untouched.
        /// </summary>
        public Proveedor()
        {
            Init();
        }

        /// <summary>
        /// Only the constructor calls this. Reusing one instance for a second LlenaDatos therefore
        /// keeps old values in any field the new row lacks or has empty.
        /// </summary>
        private void Init()
        {
            //ASIGNAMOS LOS VALORES

            _COD_PROVEEDOR = 0;
            _NIF = string.Empty;
            _NOMBRE = string.Empty;
            _DOMICILIO = string.Empty;
            _TELEFONO_1 = string.Empty;
            _TELEFONO_2 = string.Empty;
            _TELEFONO_3 = string.Empty;
            _FAX = string.Empty;
            _E_MAIL = string.Empty;
            _URL = string.Empty;
            _PROVINCIA = string.Empty;
            _COD_PROVINCIA = 0;
            _COD_PAIS = string.Empty;
            _COD_POSTAL = string.Empty;
            _POBLACION = string.Empty;
            _CONTACTO = string.Empty;
            _COD_FORMA_PAGO = 0;
            _OBSERVACION = string.Empty;
            _COD_PROVEEDOR_GRUPO = 0;
            _ACTIVAR_INTERNET = string.Empty;
            _WEB_USER = string.Empty;
            _WEB_CONTRA = string.Empty;
            _NIVEL_SATISFACCION = string.Empty;
            _HOMOLOGADO = string.Empty;
            _COD_IVA = 0;
            _VISIBLE_EN_TOUCH = false;
            _CUENTA_CONTABLE = string.Empty;
        }
        /// <summary>
        /// The supplier code comes from COD_PROVEEDOR as set on the object; no generated key is
        /// read back, so the caller must choose the code first. The return value is passed straight
        /// through from EjecutarComandoSQL.
        /// </summary>
        public int Insert()
        {
            string sql;
            int rs;
            ListaParamsProc listaparams = new ListaParamsProc();

            //PREPARAMOS LA SENTENCIA
            sql = "INSERT INTO PROVEEDOR(ID_COMPANY, COD_PROVEEDOR, NIF, NOMBRE, DOMICILIO, TELEFONO_1, TELEFONO_2, TELEFONO_3, FAX, E_MAIL, URL, PROVINCIA, COD_PROVINCIA, COD_PAIS, COD_POSTAL, POBLACION, CONTACTO, COD_FORMA_PAGO, OBSERVACION, COD_PROVEEDOR_GRUPO, ACTIVAR_INTERNET, WEB_USER, WEB_CONTRA, NIVEL_SATISFACCION, HOMOLOGADO, COD_IVA, VISIBLE_EN_TOUCH, CUENTA_CONTABLE) " +
            "VALUES(@ID_COMPANY, @COD_PROVEEDOR, @NIF, @NOMBRE, @DOMICILIO, @TELEFONO_1, @TELEFONO_2, @TELEFONO_3, @FAX, @E_MAIL, @URL, @PROVINCIA, @COD_PROVINCIA, @COD_PAIS, @COD_POSTAL, @POBLACION, @CONTACTO, @COD_FORMA_PAGO, @OBSERVACION, @COD_PROVEEDOR_GRUPO, @ACTIVAR_INTERNET, @WEB_USER, @WEB_CONTRA, @NIVEL_SATISFACCION, @HOMOLOGADO, @COD_IVA, @VISIBLE_EN_TOUCH, @CUENTA_CONTABLE);";

            //CREAMOS LOS PARÁMETROS

            listaparams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Together with ID_COMPANY, this code is what Update, Delete and CambiarCodigo use to
            // find the row again.
            listaparams.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            listaparams.Add("NIF", SqlDbType.VarChar, NIF);
            listaparams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaparams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            listaparams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
            listaparams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
            listaparams.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
            listaparams.Add("FAX", SqlDbType.VarChar, FAX);
            listaparams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            listaparams.Add("URL", SqlDbType.VarChar, URL);
            listaparams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            listaparams.Add("COD_PROVINCIA", SqlDbType.Int, COD_PROVINCIA);
            listaparams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            listaparams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            listaparams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            listaparams.Add("CONTACTO", SqlDbType.VarChar, CONTACTO);
            // Payment method 0 is stored as NULL, while COD_PROVINCIA, COD_PROVEEDOR_GRUPO and
            // COD_IVA are stored as 0. For example, COD_FORMA_PAGO 0 writes NULL and 3 writes 3.
            // LlenaDatos leaves a NULL column at the Init value 0, so the pair round-trips.
            if (COD_FORMA_PAGO == 0)
                listaparams.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value);
            else
                listaparams.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            listaparams.Add("OBSERVACION", SqlDbType.VarChar, OBSERVACION);
            listaparams.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, COD_PROVEEDOR_GRUPO);
            listaparams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
            listaparams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            listaparams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
            listaparams.Add("NIVEL_SATISFACCION", SqlDbType.VarChar, NIVEL_SATISFACCION);
            listaparams.Add("HOMOLOGADO", SqlDbType.VarChar, HOMOLOGADO);
            listaparams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            // The bool goes out as a SQL bit, so false and true are stored as 0 and 1.
            listaparams.Add("VISIBLE_EN_TOUCH", SqlDbType.Bit, VISIBLE_EN_TOUCH);
            listaparams.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);

            // Passing TRANS ties this insert to the caller's transaction, unlike Delete
            // below.
            rs = InterfaceSQL.EjecutarComandoSQL(sql, listaparams, TRANS);

            return rs;

        }

        public int Update()
        {
            string sql;
            int rs;
            ListaParamsProc listaparams = new ListaParamsProc();

            //PREPARAMOS LA SENTENCIA
            sql = "UPDATE PROVEEDOR SET COD_PROVEEDOR=@COD_PROVEEDOR, NIF=@NIF, NOMBRE=@NOMBRE, DOMICILIO=@DOMICILIO, TELEFONO_1=@TELEFONO_1, TELEFONO_2=@TELEFONO_2, TELEFONO_3=@TELEFONO_3, FAX=@FAX, E_MAIL=@E_MAIL, URL=@URL, PROVINCIA=@PROVINCIA, COD_PROVINCIA=@COD_PROVINCIA, COD_PAIS=@COD_PAIS, COD_POSTAL=@COD_POSTAL, POBLACION=@POBLACION, CONTACTO=@CONTACTO, COD_FORMA_PAGO=@COD_FORMA_PAGO, OBSERVACION=@OBSERVACION, COD_PROVEEDOR_GRUPO=@COD_PROVEEDOR_GRUPO, ACTIVAR_INTERNET=@ACTIVAR_INTERNET, WEB_USER=@WEB_USER, WEB_CONTRA=@WEB_CONTRA, NIVEL_SATISFACCION=@NIVEL_SATISFACCION, HOMOLOGADO=@HOMOLOGADO, COD_IVA=@COD_IVA, VISIBLE_EN_TOUCH=@VISIBLE_EN_TOUCH, CUENTA_CONTABLE=@CUENTA_CONTABLE " +
                    "WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR;";

            //CREAMOS LOS PARÁMETROS
            listaparams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // This single parameter feeds both the SET list and the WHERE filter.
            listaparams.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            listaparams.Add("NIF", SqlDbType.VarChar, NIF);
            listaparams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaparams.Add("DOMICILIO", SqlDbType.VarChar, DOMICILIO);
            listaparams.Add("TELEFONO_1", SqlDbType.VarChar, TELEFONO_1);
            listaparams.Add("TELEFONO_2", SqlDbType.VarChar, TELEFONO_2);
            listaparams.Add("TELEFONO_3", SqlDbType.VarChar, TELEFONO_3);
            listaparams.Add("FAX", SqlDbType.VarChar, FAX);
            listaparams.Add("E_MAIL", SqlDbType.VarChar, E_MAIL);
            listaparams.Add("URL", SqlDbType.VarChar, URL);
            listaparams.Add("PROVINCIA", SqlDbType.VarChar, PROVINCIA);
            listaparams.Add("COD_PROVINCIA", SqlDbType.Int, COD_PROVINCIA);
            listaparams.Add("COD_PAIS", SqlDbType.VarChar, COD_PAIS);
            listaparams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            listaparams.Add("POBLACION", SqlDbType.VarChar, POBLACION);
            listaparams.Add("CONTACTO", SqlDbType.VarChar, CONTACTO);
            // Uses the same zero-to-NULL mapping as Insert, so an object read back with a NULL
            // payment method is saved as NULL again.
            if (COD_FORMA_PAGO == 0)
                listaparams.Add("COD_FORMA_PAGO", SqlDbType.Int, DBNull.Value);
            else
                listaparams.Add("COD_FORMA_PAGO", SqlDbType.Int, COD_FORMA_PAGO);
            listaparams.Add("OBSERVACION", SqlDbType.VarChar, OBSERVACION);
            listaparams.Add("COD_PROVEEDOR_GRUPO", SqlDbType.Int, COD_PROVEEDOR_GRUPO);
            listaparams.Add("ACTIVAR_INTERNET", SqlDbType.VarChar, ACTIVAR_INTERNET);
            listaparams.Add("WEB_USER", SqlDbType.VarChar, WEB_USER);
            listaparams.Add("WEB_CONTRA", SqlDbType.VarChar, WEB_CONTRA);
            listaparams.Add("NIVEL_SATISFACCION", SqlDbType.VarChar, NIVEL_SATISFACCION);
            listaparams.Add("HOMOLOGADO", SqlDbType.VarChar, HOMOLOGADO);
            listaparams.Add("COD_IVA", SqlDbType.Int, COD_IVA);
            listaparams.Add("VISIBLE_EN_TOUCH", SqlDbType.Bit, VISIBLE_EN_TOUCH);
            listaparams.Add("CUENTA_CONTABLE", SqlDbType.VarChar, CUENTA_CONTABLE);

            // Runs in TRANS like Insert; if no row matches company and code, the statement changes
            // nothing.
            rs = InterfaceSQL.EjecutarComandoSQL(sql, listaparams, TRANS);

            return rs;
        }

        /// <summary>
        /// Removes at most the one row identified by the current company and COD_PROVEEDOR; the
        /// other fields of the object play no part.
        /// </summary>
        public int Delete()
        {

            string sql;
            int rs;
            ListaParamsProc listaparams = new ListaParamsProc();

            //PREPARAMOS LA SENTENCIA
            sql = "DELETE FROM PROVEEDOR WHERE ID_COMPANY = @ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR;";

            //CREAMOS LOS PARÁMETROS

            listaparams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaparams.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);

            // This call takes only the SQL and the parameters, with no TRANS argument.
            rs = InterfaceSQL.EjecutarComandoSQL(sql, listaparams);


            return rs;
        }
        /// <summary>
        /// Bulk delete for the current company, split by group. With colaborador true it removes
        /// the group 1 rows; with false it removes every row whose group is not 1. Under SQL's NULL
        /// comparison rules, a row with a NULL group matches neither branch. Any exception becomes
        /// a return value of -1.
        /// </summary>
        public int DeleteSoloImportacion(bool colaborador = false)
        {
            int rs = 0;
            ListaParamsProc listaparams = new ListaParamsProc();
            
            //PREPARAMOS LA SENTENCIA
            string sql = "DELETE FROM " +
                            "	PROVEEDOR WHERE " +
                            "	ID_COMPANY = @ID_COMPANY ";
            // With false, the full statement reads DELETE FROM PROVEEDOR WHERE ID_COMPANY =
            // @ID_COMPANY AND COD_PROVEEDOR_GRUPO <> 1.
            if (colaborador)
                sql += " AND COD_PROVEEDOR_GRUPO = 1 ";
            else
                sql += " AND COD_PROVEEDOR_GRUPO <> 1 ";

            // The catch leaves TRANS as it is, so deciding whether to roll back after a -1 is up
            // to the caller. Success returns the value from EjecutarComandoSQL.
            try
            {
                listaparams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                
                // Unlike Delete, this runs inside TRANS, so the bulk removal belongs to the same
                // unit of work as the caller's other statements.
                rs = InterfaceSQL.EjecutarComandoSQL(sql, listaparams, TRANS);
            }
            catch (Exception)
            {
                return (-1);
            }

            return rs;
        }
        /// <summary>
        /// Copies a row into the properties one column at a time. A field is assigned only if its
        /// column exists in the row's table and its ToString() is non-empty. DBNull prints as an
        /// empty string, so a NULL column keeps the current value. A query selecting only
        /// COD_PROVEEDOR and NOMBRE therefore fills just those two and leaves the rest at their
        /// Init or earlier values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            //LLENAMOS PROPIEDADES CON LA CONSULTA DE SQL

            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != (-1))
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);
            // An empty-string NIF is skipped just like NULL, so an earlier value is not cleared by
            // a blank column.
            if (dr.Table.Columns.IndexOf("NIF") != (-1))
                if (dr["NIF"].ToString().Length > 0)
                    NIF = Convert.ToString(dr["NIF"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != (-1))
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("DOMICILIO") != (-1))
                if (dr["DOMICILIO"].ToString().Length > 0)
                    DOMICILIO = Convert.ToString(dr["DOMICILIO"]);
            if (dr.Table.Columns.IndexOf("TELEFONO_1") != (-1))
                if (dr["TELEFONO_1"].ToString().Length > 0)
                    TELEFONO_1 = Convert.ToString(dr["TELEFONO_1"]);
            if (dr.Table.Columns.IndexOf("TELEFONO_2") != (-1))
                if (dr["TELEFONO_2"].ToString().Length > 0)
                    TELEFONO_2 = Convert.ToString(dr["TELEFONO_2"]);
            if (dr.Table.Columns.IndexOf("TELEFONO_3") != (-1))
                if (dr["TELEFONO_3"].ToString().Length > 0)
                    TELEFONO_3 = Convert.ToString(dr["TELEFONO_3"]);
            if (dr.Table.Columns.IndexOf("FAX") != (-1))
                if (dr["FAX"].ToString().Length > 0)
                    FAX = Convert.ToString(dr["FAX"]);
            if (dr.Table.Columns.IndexOf("E_MAIL") != (-1))
                if (dr["E_MAIL"].ToString().Length > 0)
                    E_MAIL = Convert.ToString(dr["E_MAIL"]);
            if (dr.Table.Columns.IndexOf("URL") != (-1))
                if (dr["URL"].ToString().Length > 0)
                    URL = Convert.ToString(dr["URL"]);
            if (dr.Table.Columns.IndexOf("PROVINCIA") != (-1))
                if (dr["PROVINCIA"].ToString().Length > 0)
                    PROVINCIA = Convert.ToString(dr["PROVINCIA"]);
            // Convert.ToInt32 accepts numeric column values or numeric text; text such as "abc"
            // throws a FormatException out of this method, leaving earlier fields already
            // assigned.
            if (dr.Table.Columns.IndexOf("COD_PROVINCIA") != (-1))
                if (dr["COD_PROVINCIA"].ToString().Length > 0)
                    COD_PROVINCIA = Convert.ToInt32(dr["COD_PROVINCIA"]);
            if (dr.Table.Columns.IndexOf("COD_PAIS") != (-1))
                if (dr["COD_PAIS"].ToString().Length > 0)
                    COD_PAIS = Convert.ToString(dr["COD_PAIS"]);
            if (dr.Table.Columns.IndexOf("COD_POSTAL") != (-1))
                if (dr["COD_POSTAL"].ToString().Length > 0)
                    COD_POSTAL = Convert.ToString(dr["COD_POSTAL"]);
            if (dr.Table.Columns.IndexOf("POBLACION") != (-1))
                if (dr["POBLACION"].ToString().Length > 0)
                    POBLACION = Convert.ToString(dr["POBLACION"]);
            if (dr.Table.Columns.IndexOf("CONTACTO") != (-1))
                if (dr["CONTACTO"].ToString().Length > 0)
                    CONTACTO = Convert.ToString(dr["CONTACTO"]);
            // A NULL payment method leaves this at 0, which Insert and Update turn back into NULL.
            if (dr.Table.Columns.IndexOf("COD_FORMA_PAGO") != (-1))
                if (dr["COD_FORMA_PAGO"].ToString().Length > 0)
                    COD_FORMA_PAGO = Convert.ToInt32(dr["COD_FORMA_PAGO"]);
            if (dr.Table.Columns.IndexOf("OBSERVACION") != (-1))
                if (dr["OBSERVACION"].ToString().Length > 0)
                    OBSERVACION = Convert.ToString(dr["OBSERVACION"]);
            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR_GRUPO") != (-1))
                if (dr["COD_PROVEEDOR_GRUPO"].ToString().Length > 0)
                    COD_PROVEEDOR_GRUPO = Convert.ToInt32(dr["COD_PROVEEDOR_GRUPO"]);
            if (dr.Table.Columns.IndexOf("ACTIVAR_INTERNET") != (-1))
                if (dr["ACTIVAR_INTERNET"].ToString().Length > 0)
                    ACTIVAR_INTERNET = Convert.ToString(dr["ACTIVAR_INTERNET"]);
            if (dr.Table.Columns.IndexOf("WEB_USER") != (-1))
                if (dr["WEB_USER"].ToString().Length > 0)
                    WEB_USER = Convert.ToString(dr["WEB_USER"]);
            if (dr.Table.Columns.IndexOf("WEB_CONTRA") != (-1))
                if (dr["WEB_CONTRA"].ToString().Length > 0)
                    WEB_CONTRA = Convert.ToString(dr["WEB_CONTRA"]);
            if (dr.Table.Columns.IndexOf("NIVEL_SATISFACCION") != (-1))
                if (dr["NIVEL_SATISFACCION"].ToString().Length > 0)
                    NIVEL_SATISFACCION = Convert.ToString(dr["NIVEL_SATISFACCION"]);
            if (dr.Table.Columns.IndexOf("HOMOLOGADO") != (-1))
                if (dr["HOMOLOGADO"].ToString().Length > 0)
                    HOMOLOGADO = Convert.ToString(dr["HOMOLOGADO"]);
            if (dr.Table.Columns.IndexOf("COD_IVA") != (-1))
                if (dr["COD_IVA"].ToString().Length > 0)
                    COD_IVA = Convert.ToInt32(dr["COD_IVA"]);
            // Convert.ToBoolean handles a bit column directly, but text other than "True" or
            // "False", such as "1", throws a FormatException.
            if (dr.Table.Columns.IndexOf("VISIBLE_EN_TOUCH") != (-1))
                if (dr["VISIBLE_EN_TOUCH"].ToString().Length > 0)
                    VISIBLE_EN_TOUCH = Convert.ToBoolean(dr["VISIBLE_EN_TOUCH"]);
            if (dr.Table.Columns.IndexOf("CUENTA_CONTABLE") != (-1))
                if (dr["CUENTA_CONTABLE"].ToString().Length > 0)
                    CUENTA_CONTABLE = Convert.ToString(dr["CUENTA_CONTABLE"]);
        }

        /// <summary>
        /// Renames the supplier code from the current COD_PROVEEDOR to cod_proveedor_new through
        /// STORED_CAMBIO_CODIGO_PROVEEDOR. It runs in a transaction it opens itself, separate from
        /// TRANS. It returns true after a commit, returns false after a rollback when the procedure
        /// reports failure, and rethrows any exception after rolling back. The object's
        /// COD_PROVEEDOR keeps the old value afterwards, so a later Update or Delete on this
        /// instance targets the old code unless the caller changes it.
        /// </summary>
        public bool CambiarCodigo(int cod_proveedor_new)
        {
            List<SqlParameter> listaparams = new List<SqlParameter>();

            InterfaceSQL.AnadirParametro(listaparams, "@ID_COMPANY", SqlDbType.Int, null, Globals.ID_COMPANY);
            InterfaceSQL.AnadirParametro(listaparams, "@COD_PROVEEDOR_OLD", SqlDbType.Int, null, COD_PROVEEDOR);
            InterfaceSQL.AnadirParametro(listaparams, "@COD_PROVEEDOR_NEW", SqlDbType.Int, null, cod_proveedor_new);

            // The procedure writes its success flag into this bit parameter; the 0 is the size
            // argument, not an initial value.
            SqlParameter pare = new SqlParameter("@PROCESO_CORRECTO", SqlDbType.Bit, 0);
            pare.Direction = ParameterDirection.Output;
            // The flag is added last on purpose: the code below reads the final entry of the
            // returned list, which is this parameter only while nothing is added after it.
            listaparams.Add(pare);

            // Opened before the try, so a failure to open a transaction throws without any
            // rollback being attempted.
            SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();

            bool proceso_correcto;
            try
            {
                List<SqlParameter> par = InterfaceSQL.LlamarStoredProcedure("STORED_CAMBIO_CODIGO_PROVEEDOR", listaparams, Globals.sqlConn, Trans);

                SqlParameter par1 = par[par.Count - 1];
                // If the procedure leaves the flag unset, Value is DBNull and Convert.ToBoolean
                // throws an InvalidCastException. That lands in the catch below, which rolls back
                // and rethrows.
                proceso_correcto = Convert.ToBoolean(par1.Value);
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace once the
                // transaction is undone.
                InterfaceSQL.RollbackTransaccion(Trans);
                throw;
            }

            // The procedure may have changed data before reporting failure, so a false flag rolls
            // everything back instead of committing partial work.
            if (proceso_correcto)
            {
                InterfaceSQL.CommitTransaccion(Trans);
                return true;
            }
            else {
                InterfaceSQL.RollbackTransaccion(Trans);
                return false;
            }
            
        }
    }
}
