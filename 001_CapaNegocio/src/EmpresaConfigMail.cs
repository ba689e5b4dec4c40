/*
 * Maps rows of the EMPRESA_CONFIG_MAIL table, which hold mail account settings per company, to an
 * editable object, and provides the queries that list and look them up. EmpresaConfigMail carries
 * one row and writes it back with parameterised INSERT, UPDATE and DELETE commands through
 * InterfaceSQL. ConsultaEmpresaConfigMail reads rows into DataTables, and through CargarFicha
 * turns a single row into an EmpresaConfigMail with LlenaDatos. Every statement binds ID_COMPANY
 * from Globals.ID_COMPANY rather than from the object, so all reads and writes stay inside the
 * current company. A COD_USUARIO of 0 on the object is stored as NULL, which the queries treat as
 * an account shared by all users of that company.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One mail account row; Init sets every field to 0, empty string or false, and LlenaDatos only
    /// overwrites fields whose column is present and non-empty.
    /// </summary>
    public class EmpresaConfigMail
    {
        string _sOrigenError;

        /// <summary>
        /// Insert, Update, Delete and DeleteCuentaPersonal bind Globals.ID_COMPANY instead of this
        /// field, so setting it does not choose which company a write goes to.
        /// </summary>
        int _ID_COMPANY;
        int _COD_EMPRESA;
        int _ID_REGISTRO;
        string _DESCRIPCION;
        string _SERVIDOR_SALIDA;
        string _NOMBRE;
        string _CORREO;
        string _USUARIO;
        string _CONTRASENA;
        bool _USAR_OUTLOOK;
        string _DIRECCION_ENVIO_COPIA;
        string _FIRMA;
        /// <summary>
        /// A value of 0 stands for no owning user: the write methods send it as NULL, and
        /// LlenaDatos leaves it at 0 when it reads a NULL column back.
        /// </summary>
        int _COD_USUARIO;
        int _PUERTO;
        bool _ENABLE_SSL;

        public int ID_COMPANY
        { set { _ID_COMPANY = value; } get { return _ID_COMPANY; } }
        public int COD_EMPRESA
        { set { _COD_EMPRESA = value; } get { return _COD_EMPRESA; } }
        public int ID_REGISTRO
        { set { _ID_REGISTRO = value; } get { return _ID_REGISTRO; } }
        public string DESCRIPCION
        { set { _DESCRIPCION = value; } get { return _DESCRIPCION; } }
        public string SERVIDOR_SALIDA
        { set { _SERVIDOR_SALIDA = value; } get { return _SERVIDOR_SALIDA; } }
        public string NOMBRE
        { set { _NOMBRE = value; } get { return _NOMBRE; } }
        public string CORREO
        { set { _CORREO = value; } get { return _CORREO; } }
        public string USUARIO
        { set { _USUARIO = value; } get { return _USUARIO; } }
        public string CONTRASENA
        { set { _CONTRASENA = value; } get { return _CONTRASENA; } }
        public bool USAR_OUTLOOK
        { set { _USAR_OUTLOOK = value; } get { return _USAR_OUTLOOK; } }
        public string DIRECCION_ENVIO_COPIA
        { set { _DIRECCION_ENVIO_COPIA = value; } get { return _DIRECCION_ENVIO_COPIA; } }
        public string FIRMA
        { set { _FIRMA = value; } get { return _FIRMA; } }
        public int COD_USUARIO
        { set { _COD_USUARIO = value; } get { return _COD_USUARIO; } }
        public int PUERTO
        { set { _PUERTO = value; } get { return _PUERTO; } }
        public bool ENABLE_SSL
        { set { _ENABLE_SSL = value; } get { return _ENABLE_SSL; } }

        public EmpresaConfigMail()
        {
            Init();
        }

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_EMPRESA = 0;
            _ID_REGISTRO = 0;
            _DESCRIPCION = string.Empty;
            _SERVIDOR_SALIDA = string.Empty;
            _NOMBRE = string.Empty;
            _CORREO = string.Empty;
            _USUARIO = string.Empty;
            _CONTRASENA = string.Empty;
            _USAR_OUTLOOK = false;
            _DIRECCION_ENVIO_COPIA = string.Empty;
            _FIRMA = string.Empty;
            _COD_USUARIO = 0;
            _PUERTO = 0;
            _ENABLE_SSL = false;
        }

        /// <summary>
        /// Assigns the next ID_REGISTRO for the company and inserts the row, returning the result
        /// of InterfaceSQL.EjecutarComandoSQL; afterwards the caller can read the new key from
        /// ID_REGISTRO.
        /// </summary>
        public int Insert()
        {
            string Comando;
            int iResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            Comando = "INSERT INTO EMPRESA_CONFIG_MAIL(ID_COMPANY, COD_EMPRESA, ID_REGISTRO, DESCRIPCION, SERVIDOR_SALIDA, NOMBRE, CORREO, USUARIO, CONTRASENA, USAR_OUTLOOK, DIRECCION_ENVIO_COPIA, FIRMA, COD_USUARIO, PUERTO, ENABLE_SSL) " +
                                       "VALUES(@ID_COMPANY, @COD_EMPRESA, @ID_REGISTRO, @DESCRIPCION, @SERVIDOR_SALIDA, @NOMBRE, @CORREO, @USUARIO, @CONTRASENA, @USAR_OUTLOOK, @DIRECCION_ENVIO_COPIA, @FIRMA, @COD_USUARIO, @PUERTO, @ENABLE_SSL);";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);

            // Recupera Id
            ID_REGISTRO = new ConsultaEmpresaConfigMail().RecuperaId(COD_EMPRESA) + 1;

            lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            lpp.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("SERVIDOR_SALIDA", System.Data.SqlDbType.VarChar, SERVIDOR_SALIDA);
            lpp.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
            lpp.Add("CORREO", System.Data.SqlDbType.VarChar, CORREO);
            lpp.Add("USUARIO", System.Data.SqlDbType.VarChar, USUARIO);
            lpp.Add("CONTRASENA", System.Data.SqlDbType.VarChar, CONTRASENA);
            lpp.Add("USAR_OUTLOOK", System.Data.SqlDbType.Bit, USAR_OUTLOOK);
            lpp.Add("DIRECCION_ENVIO_COPIA", System.Data.SqlDbType.VarChar, DIRECCION_ENVIO_COPIA);
            lpp.Add("FIRMA", System.Data.SqlDbType.NVarChar, FIRMA);
            // Zero becomes DBNull so the row has COD_USUARIO IS NULL, which is what ConsultaGrid
            // and ConsultaGridGlobalesYPropiasDelUsuario test for shared accounts.
            if (COD_USUARIO == 0)
                 lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, DBNull.Value);
            else lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
            lpp.Add("PUERTO", System.Data.SqlDbType.Int, PUERTO);
            lpp.Add("ENABLE_SSL", System.Data.SqlDbType.Bit, ENABLE_SSL);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, lpp);
            return iResultado;
        }

        /// <summary>
        /// Rewrites every column of the row matched by company, COD_EMPRESA and ID_REGISTRO; the
        /// key columns are set to the same values they are matched on, so this cannot move a row to
        /// another key.
        /// </summary>
        public int Update()
        {
            string Comando;
            int iResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            Comando = "UPDATE EMPRESA_CONFIG_MAIL SET ID_COMPANY=@ID_COMPANY, COD_EMPRESA=@COD_EMPRESA, ID_REGISTRO=@ID_REGISTRO, DESCRIPCION=@DESCRIPCION, SERVIDOR_SALIDA=@SERVIDOR_SALIDA, NOMBRE=@NOMBRE, CORREO=@CORREO, USUARIO=@USUARIO, CONTRASENA=@CONTRASENA, USAR_OUTLOOK=@USAR_OUTLOOK, DIRECCION_ENVIO_COPIA=@DIRECCION_ENVIO_COPIA, FIRMA=@FIRMA, COD_USUARIO=@COD_USUARIO, PUERTO=@PUERTO, ENABLE_SSL=@ENABLE_SSL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_REGISTRO=@ID_REGISTRO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            lpp.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
            lpp.Add("SERVIDOR_SALIDA", System.Data.SqlDbType.VarChar, SERVIDOR_SALIDA);
            lpp.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
            lpp.Add("CORREO", System.Data.SqlDbType.VarChar, CORREO);
            lpp.Add("USUARIO", System.Data.SqlDbType.VarChar, USUARIO);
            lpp.Add("CONTRASENA", System.Data.SqlDbType.VarChar, CONTRASENA);
            lpp.Add("USAR_OUTLOOK", System.Data.SqlDbType.Bit, USAR_OUTLOOK);
            lpp.Add("DIRECCION_ENVIO_COPIA", System.Data.SqlDbType.VarChar, DIRECCION_ENVIO_COPIA);
            lpp.Add("FIRMA", System.Data.SqlDbType.NVarChar, FIRMA);
            // Same NULL mapping as Insert, so saving a shared account keeps it shared and saving a
            // personal one keeps its owner.
            if (COD_USUARIO == 0)
                 lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, DBNull.Value);
            else lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
            lpp.Add("PUERTO", System.Data.SqlDbType.Int, PUERTO);
            lpp.Add("ENABLE_SSL", System.Data.SqlDbType.Bit, ENABLE_SSL);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, lpp);
            return iResultado;
        }

        /// <summary>
        /// Removes the row by its three-part key regardless of which user it belongs to.
        /// </summary>
        public int Delete()
        {
            string Comando;
            int iResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            Comando = "DELETE FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_REGISTRO=@ID_REGISTRO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, lpp);
            return iResultado;
        }

        /// <summary>
        /// Like Delete but also requires COD_USUARIO to match. The parameter is bound as the plain
        /// integer, so with COD_USUARIO 0 it is compared as 0 and, under SQL NULL rules, a shared
        /// row with COD_USUARIO NULL is not removed.
        /// </summary>
        public int DeleteCuentaPersonal()
        {
            string Comando;
            int iResultado;
            ListaParamsProc lpp = new ListaParamsProc();

            Comando = "DELETE FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_REGISTRO=@ID_REGISTRO AND COD_USUARIO=@COD_USUARIO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, COD_USUARIO);
            iResultado = InterfaceSQL.EjecutarComandoSQL(Comando, lpp);
            return iResultado;
        }

        /// <summary>
        /// Copies columns from a row into the properties, skipping any column the table lacks and
        /// any value whose ToString is empty, which covers DBNull. Skipped fields keep their
        /// previous value, so partial projections such as ConsultaGridTodasEmpresas can be loaded,
        /// and an empty text column does not clear a value already set.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) { if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]); }
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) { if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("SERVIDOR_SALIDA") != -1) { if (dr["SERVIDOR_SALIDA"].ToString().Length > 0) SERVIDOR_SALIDA = Convert.ToString(dr["SERVIDOR_SALIDA"]); }
            // When the row comes from the joined queries, NOMBRE is the EMPRESA table's NOMBRE, so
            // it fills this property with that value.
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) { if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]); }
            if (dr.Table.Columns.IndexOf("CORREO") != -1) { if (dr["CORREO"].ToString().Length > 0) CORREO = Convert.ToString(dr["CORREO"]); }
            if (dr.Table.Columns.IndexOf("USUARIO") != -1) { if (dr["USUARIO"].ToString().Length > 0) USUARIO = Convert.ToString(dr["USUARIO"]); }
            if (dr.Table.Columns.IndexOf("CONTRASENA") != -1) { if (dr["CONTRASENA"].ToString().Length > 0) CONTRASENA = Convert.ToString(dr["CONTRASENA"]); }
            if (dr.Table.Columns.IndexOf("USAR_OUTLOOK") != -1) { if (dr["USAR_OUTLOOK"].ToString().Length > 0) USAR_OUTLOOK = Convert.ToBoolean(dr["USAR_OUTLOOK"]); }
            if (dr.Table.Columns.IndexOf("DIRECCION_ENVIO_COPIA") != -1) { if (dr["DIRECCION_ENVIO_COPIA"].ToString().Length > 0) DIRECCION_ENVIO_COPIA = Convert.ToString(dr["DIRECCION_ENVIO_COPIA"]); }
            if (dr.Table.Columns.IndexOf("FIRMA") != -1) { if (dr["FIRMA"].ToString().Length > 0) FIRMA = dr["FIRMA"].ToString(); }
            // A NULL COD_USUARIO is skipped here, leaving 0 and preserving the shared-account
            // meaning on a later Update.
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) { if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]); }
            if (dr.Table.Columns.IndexOf("PUERTO") != -1) { if (dr["PUERTO"].ToString().Length > 0) PUERTO = Convert.ToInt32(dr["PUERTO"]); }
            if (dr.Table.Columns.IndexOf("ENABLE_SSL") != -1) { if (dr["ENABLE_SSL"].ToString().Length > 0) ENABLE_SSL = Convert.ToBoolean(dr["ENABLE_SSL"]); }
        }
    }

    /// <summary>
    /// Read side for EMPRESA_CONFIG_MAIL: each query is scoped to Globals.ID_COMPANY and wraps
    /// database errors in a new Exception carrying only the message text.
    /// </summary>
    public class ConsultaEmpresaConfigMail
    {
        string _sOrigenError;

        public ConsultaEmpresaConfigMail()
        {
            Init();
        }

        private void Init()
        {
            // Holds the full type name, Capa_Negocio.ConsultaEmpresaConfigMail, which is prefixed
            // directly to error messages with no separator.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// All columns of the shared accounts of one company, meaning rows whose COD_USUARIO is
        /// NULL; personal accounts are excluded.
        /// </summary>
        public DataTable ConsultaGrid(int CodEmpresa)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(
                  "SELECT * FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_USUARIO IS NULL ", lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Accounts of every company of the current ID_COMPANY, joined to EMPRESA for the company
        /// name; personal and shared rows are both returned.
        /// </summary>
        public DataTable ConsultaGridTodasEmpresas()
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(
                  "SELECT ECM.ID_REGISTRO, E.COD_EMPRESA, E.NOMBRE, ECM.DESCRIPCION, ECM.CORREO, ECM.COD_USUARIO " +
                  "FROM EMPRESA_CONFIG_MAIL ECM " +
                  "JOIN EMPRESA E ON " +
                  "	(ECM.ID_COMPANY=E.ID_COMPANY AND ECM.COD_EMPRESA=E.COD_EMPRESA) " +
                  "WHERE ECM.ID_COMPANY=@ID_COMPANY ", lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Shared accounts of all companies plus the accounts owned by CodUsuario. CONCAT combines
        /// the two key parts, so company 3 and record 2 give 3-2, a single value that identifies
        /// the row. CUENTA_DEFECTO is always returned as 0.
        /// </summary>
        public DataTable ConsultaGridGlobalesYPropiasDelUsuario(int CodUsuario)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_USUARIO", System.Data.SqlDbType.Int, CodUsuario);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(
                  "SELECT ECM.ID_REGISTRO, E.COD_EMPRESA, E.NOMBRE, ECM.DESCRIPCION, ECM.CORREO, ECM.COD_USUARIO, " +
                  "CONCAT(E.COD_EMPRESA,'-',ECM.ID_REGISTRO) AS CONCAT, " +
                  "0 CUENTA_DEFECTO, " +
                  "ECM.USAR_OUTLOOK " +
                  "FROM EMPRESA_CONFIG_MAIL ECM " +
                  "JOIN EMPRESA E ON " +
                  "	(ECM.ID_COMPANY=E.ID_COMPANY AND ECM.COD_EMPRESA=E.COD_EMPRESA) " +
                  "WHERE ECM.ID_COMPANY = @ID_COMPANY AND (ECM.COD_USUARIO = @COD_USUARIO OR ECM.COD_USUARIO IS NULL) ", lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns the row for one key, or an empty table when it does not exist; parameter
        /// building sits inside the try as well, so a failure there is also wrapped.
        /// </summary>
        public DataTable ConsultaFicha(int COD_EMPRESA, int ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            try
            {
                lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
                lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_REGISTRO=@ID_REGISTRO;", lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Always returns an object: with no matching row it keeps the Init defaults, and if
        /// several rows came back each later one would overwrite the fields of the earlier one.
        /// </summary>
        public EmpresaConfigMail CargarFicha(int COD_EMPRESA, int ID_REGISTRO)
        {
            EmpresaConfigMail EmpresaConfigMail = new EmpresaConfigMail();
            foreach (DataRow dr in ConsultaFicha(COD_EMPRESA, ID_REGISTRO).Rows)
            {
                EmpresaConfigMail.LlenaDatos(dr);
            }
            return EmpresaConfigMail;
        }

        /// <summary>
        /// True when at least one row has this key; only ID_COMPANY is selected because the check
        /// needs the row count, not the data.
        /// </summary>
        public bool Existe(int COD_EMPRESA, int ID_REGISTRO)
        {
            string sComando;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            sComando = "SELECT ID_COMPANY FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND ID_REGISTRO=@ID_REGISTRO;";

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, COD_EMPRESA);
            lpp.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest ID_REGISTRO used by a company, which Insert increments to form the
        /// next key.
        /// </summary>
        public int RecuperaId(int CodEmpresa)
        {
            string sComando;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();

            lpp.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_EMPRESA", System.Data.SqlDbType.Int, CodEmpresa);
            sComando = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM EMPRESA_CONFIG_MAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComando, lpp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // MAX returns one row even when nothing matches, with a NULL value; NULL converts to
            // an empty string, so no rows gives 0 and a maximum of 7 gives 7. The loop returns on
            // that first row, and the final return 0 only applies if no row comes back at all.
            foreach (DataRow dr in dt.Rows)
            {
                string MAX_REG = dr["MAX_REG"].ToString();
                if (MAX_REG == string.Empty) return 0;
                return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }

    }
}
