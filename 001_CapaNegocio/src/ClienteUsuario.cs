/*
 * Holds one CLIENTE_USUARIO record in memory and writes it to the database through parameterized
 * SQL run by InterfaceSQL.EjecutarComandoSQL, always scoped to the company in Globals.ID_COMPANY.
 * A record starts with Init defaults, is filled from a query row by LlenaDatos or through its
 * properties, and is then handed to Insert, Update or Delete, which locate the row by company,
 * client code and user code. Missing values follow one convention: empty strings for text and
 * DateTime.MinValue for an unknown birth date, which is stored as NULL and read back as MinValue.
 * DeleteTodosLosUsuariosDelCliente ignores the instance fields and removes every user of the given
 * client.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Each instance mirrors one row keyed by company, COD_CLIENTE and COD_USUARIO; the company is
    /// not kept on the instance but read from Globals.ID_COMPANY on every call.
    /// </summary>
    public class ClienteUsuario
    {
        #region Campos
        string _sOrigenError;

        private int _COD_CLIENTE;
        private int _COD_USUARIO;
        private string _NOMBRE;
        private string _CURSO;
        private string _NOTAS;
        /// <summary>
        /// DateTime.MinValue here means no birth date; Insert and Update send it as a database
        /// NULL.
        /// </summary>
        private DateTime _FECHA_NACIMIENTO;
        private string _COLEGIO;
        private string _TELEF_1;
        private string _TELEF_2;
        private int _ENVIO_SMS;
        #endregion

        #region Propiedades
        public int COD_CLIENTE
        {
            get
            {
                return _COD_CLIENTE;
            }
            set
            {
                _COD_CLIENTE = value;
            }
        }
        public int COD_USUARIO
        {
            get
            {
                return _COD_USUARIO;
            }
            set
            {
                _COD_USUARIO = value;
            }
        }
        public string NOMBRE
        {
            get
            {
                return _NOMBRE;
            }
            set
            {
                _NOMBRE = value;
            }
        }
        public string CURSO
        {
            get
            {
                return _CURSO;
            }
            set
            {
                _CURSO = value;
            }
        }
        public string NOTAS
        {
            get
            {
                return _NOTAS;
            }
            set
            {
                _NOTAS = value;
            }
        }
        public DateTime FECHA_NACIMIENTO
        {
            get
            {
                return _FECHA_NACIMIENTO;
            }
            set
            {
                _FECHA_NACIMIENTO = value;
            }
        }
        public string COLEGIO
        {
            get
            {
                return _COLEGIO;
            }
            set
            {
                _COLEGIO = value;
            }
        }
        public string TELEF_1
        {
            get
            {
                return _TELEF_1;
            }
            set
            {
                _TELEF_1 = value;
            }
        }
        public string TELEF_2
        {
            get
            {
                return _TELEF_2;
            }
            set
            {
                _TELEF_2 = value;
            }
        }
        public int ENVIO_SMS
        {
            get
            {
                return _ENVIO_SMS;
            }
            set
            {
                _ENVIO_SMS = value;
            }
        }
        #endregion

        #region Constructor
        public ClienteUsuario()
        {
            Init();
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sets the no-value defaults the rest of the class tests for: text fields empty rather
        /// than null, and the birth date at MinValue so it is written as NULL. COD_USUARIO is not
        /// set here and keeps the int default of 0.
        /// </summary>
        private void Init()
        {
            _COD_CLIENTE = 0;
            _NOMBRE = string.Empty;
            _CURSO = string.Empty;
            _NOTAS = string.Empty;
            _FECHA_NACIMIENTO = System.DateTime.MinValue;
            _COLEGIO = string.Empty;
            _TELEF_1 = string.Empty;
            _TELEF_2 = string.Empty;
            _ENVIO_SMS = 0;
        }
        /// <summary>
        /// Adds the instance as a new row and returns whatever EjecutarComandoSQL returns. Both
        /// codes must already be set by the caller; nothing here generates them. A birth date of
        /// MinValue goes in as DBNull.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc pa = new ListaParamsProc();
            //Alta de un nuevo usuario.
            sSQL = "INSERT INTO CLIENTE_USUARIO" +
                 "(ID_COMPANY, COD_CLIENTE, COD_USUARIO, NOMBRE, CURSO, NOTAS, FECHA_NACIMIENTO, COLEGIO, TELEF_1, TELEF_2, ENVIO_SMS) " +
                 "VALUES" +
                 "(@ID_COMPANY, @COD_CLIENTE, @COD_USUARIO, @NOMBRE, @CURSO, @NOTAS, @FECHA_NACIMIENTO, @COLEGIO, @TELEF_1, @TELEF_2, @ENVIO_SMS);";
            // Text properties set to null after construction are turned back into empty strings,
            // so every VarChar parameter carries a string.
            if (NOMBRE == null) NOMBRE = string.Empty;
            if (TELEF_1 == null) TELEF_1 = string.Empty;
            if (TELEF_2 == null) TELEF_2 = string.Empty;
            if (COLEGIO == null) COLEGIO = string.Empty;
            if (CURSO == null) CURSO = string.Empty;
            if (NOTAS == null) NOTAS = string.Empty;
            //int
            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            pa.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            //varchar
            pa.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pa.Add("CURSO", SqlDbType.VarChar, CURSO);
            pa.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            //dates
            if (FECHA_NACIMIENTO == DateTime.MinValue) pa.Add("FECHA_NACIMIENTO", SqlDbType.Date, System.DBNull.Value);
            else
                pa.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);

            //varchar
            pa.Add("COLEGIO", SqlDbType.VarChar, COLEGIO);

            //varchar
            pa.Add("TELEF_1", SqlDbType.VarChar, TELEF_1);
            pa.Add("TELEF_2", SqlDbType.VarChar, TELEF_2);
            pa.Add("ENVIO_SMS", SqlDbType.Bit, ENVIO_SMS);

            iResultado = Capa_Negocio.InterfaceSQL.EjecutarComandoSQL(sSQL, pa);
            return iResultado;
        }
        public int Update()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc pa = new ListaParamsProc();
            //Modificación del usuario.
            sSQL = "UPDATE CLIENTE_USUARIO " +
                   "SET COD_CLIENTE=@COD_CLIENTE, NOMBRE=@NOMBRE, CURSO=@CURSO, NOTAS=@NOTAS, FECHA_NACIMIENTO=@FECHA_NACIMIENTO, COLEGIO=@COLEGIO, " +
                   "TELEF_1=@TELEF_1, TELEF_2=@TELEF_2, ENVIO_SMS=@ENVIO_SMS " +
                   "WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_USUARIO=@COD_USUARIO";
            //int
            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            pa.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
           
            //varchar
            pa.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pa.Add("CURSO", SqlDbType.VarChar, CURSO);
            pa.Add("NOTAS", SqlDbType.VarChar, NOTAS);

            //dates
            if (FECHA_NACIMIENTO == DateTime.MinValue) pa.Add("FECHA_NACIMIENTO", SqlDbType.Date, System.DBNull.Value);
            else
                pa.Add("FECHA_NACIMIENTO", SqlDbType.Date, FECHA_NACIMIENTO);

            //varchar
            pa.Add("COLEGIO", SqlDbType.VarChar, COLEGIO);

            //varchar
            pa.Add("TELEF_1", SqlDbType.VarChar, TELEF_1);
            pa.Add("TELEF_2", SqlDbType.VarChar, TELEF_2);
            pa.Add("ENVIO_SMS", SqlDbType.Bit, ENVIO_SMS);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pa);
            return iResultado;
        }
        /// <summary>
        /// Removes the single row keyed by company and this instance's two codes; the data fields
        /// play no part, so only the codes need to be set.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iResultado;
            ListaParamsProc pa = new ListaParamsProc();
            //DELETE.
            sSQL = "DELETE FROM CLIENTE_USUARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_USUARIO=@COD_USUARIO";

            //int
            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            pa.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pa);

            return iResultado;
        }
        /// <summary>
        /// Deletes every user of codCliente within the current company in one statement; a client
        /// with no users simply matches no rows.
        /// </summary>
        public int DeleteTodosLosUsuariosDelCliente(int codCliente)
        {
            ListaParamsProc pa = new ListaParamsProc();
            pa.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pa.Add("COD_CLIENTE", SqlDbType.Int, codCliente);

            // The tab characters only format the statement text and count as whitespace to the
            // server.
            string sSQL = "DELETE FROM " + 
                          "\tCLIENTE_USUARIO " +
                          "WHERE " +
                          "\tID_COMPANY = @ID_COMPANY " +
                          "\tAND COD_CLIENTE = @COD_CLIENTE ";

            int iResultado = InterfaceSQL.EjecutarComandoSQL(sSQL, pa);

            return iResultado;
        }
        /// <summary>
        /// Copies columns into properties by name, so a row from any query works as long as its
        /// column names match. A missing column, or a value whose text is empty (DBNull prints that
        /// way), leaves the current value, so on a fresh instance the Init defaults survive and a
        /// NULL birth date stays MinValue. Aliased columns such as NOMBRE_USUARIO do not fill
        /// NOMBRE. A present value that cannot be converted throws from its Convert call.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1)
            {
                if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = System.Convert.ToInt32(dr["COD_CLIENTE"]);
            }

            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1)
            {
                if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = System.Convert.ToInt32(dr["COD_USUARIO"]);
            }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            {
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = System.Convert.ToString(dr["NOMBRE"]);
            }
            if (dr.Table.Columns.IndexOf("CURSO") != -1)
            {
                if (dr["CURSO"].ToString().Length > 0) CURSO = System.Convert.ToString(dr["CURSO"]);
            }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            {
                if (dr["NOTAS"].ToString().Length > 0) NOTAS = System.Convert.ToString(dr["NOTAS"]);
            }
            if (dr.Table.Columns.IndexOf("FECHA_NACIMIENTO") != -1)
            {
                if (dr["FECHA_NACIMIENTO"].ToString().Length > 0) FECHA_NACIMIENTO = System.Convert.ToDateTime(dr["FECHA_NACIMIENTO"]);
            }
            if (dr.Table.Columns.IndexOf("COLEGIO") != -1)
            {
                if (dr["COLEGIO"].ToString().Length > 0) COLEGIO = System.Convert.ToString(dr["COLEGIO"]);
            }
            if (dr.Table.Columns.IndexOf("TELEF_1") != -1)
            {
                if (dr["TELEF_1"].ToString().Length > 0) TELEF_1 = System.Convert.ToString(dr["TELEF_1"]);
            }
            if (dr.Table.Columns.IndexOf("TELEF_2") != -1)
            {
                if (dr["TELEF_2"].ToString().Length > 0) TELEF_2 = System.Convert.ToString(dr["TELEF_2"]);
            }
            if (dr.Table.Columns.IndexOf("ENVIO_SMS") != -1)
            {
                // Convert.ToByte accepts the bool a bit column yields, giving 1 or 0, which then
                // widens into the int property.
                if (dr["ENVIO_SMS"].ToString().Length > 0) ENVIO_SMS = System.Convert.ToByte(dr["ENVIO_SMS"]);
            }
        }
        #endregion
    }
}
