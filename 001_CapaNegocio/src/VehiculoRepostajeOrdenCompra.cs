/*
 * Holds one row of VEHICULO_REPOSTAJE_ORDEN_COMPRA as typed properties and writes it back with
 * Insert, Update and Delete, each keyed on Globals.ID_COMPANY plus COD_ORDEN_COMPRA. LlenaDatos
 * fills the properties from a DataRow, and this is how ConsultaVehiculoRepostajeOrdenCompra builds
 * instances. Sentinel values stand for SQL NULL in both directions: DateTime.MinValue dates and
 * non-positive refuelling or supplier codes are written as DBNull, and null columns read back
 * leave the Init defaults in place. VincularRepostaje changes only the refuelling link of a stored
 * order and leaves the instance's properties untouched.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class VehiculoRepostajeOrdenCompra
    {
        #region Variables

        private string _sOrigenError;

        private int _ID_COMPANY;
        private int _COD_ORDEN_COMPRA;
        private int _COD_VEHICULO;
        private int _COD_CONDUCTOR;
        /// <summary>
        /// Order date and time; the grid's FECHA_INI and FECHA_FIN filters compare only its date
        /// part.
        /// </summary>
        private DateTime _FECHA_HORA;
        private int _KMS;
        private string _COD_TIPO_CARGA;
        private string _NOTAS;
        /// <summary>
        /// Link to the refuelling record this order was used for; 0 means no link and is stored as
        /// NULL.
        /// </summary>
        private int _COD_VEHICULO_REPOSTAJE;
        private decimal _LITROS;
        /// <summary>
        /// Cancellation flag; the user, time and reason fields that follow are written as they
        /// stand, whatever the flag holds.
        /// </summary>
        private bool _ANULADO;
        private string _ANULADO_USUARIO;
        private DateTime _ANULADO_FECHA_HORA;
        private string _ANULADO_MOTIVO;
        private string _AUTORIZADO_POR;
        /// <summary>
        /// Supplier code; 0 means no supplier and is stored as NULL, which the grid's LEFT JOIN
        /// then shows with no supplier name.
        /// </summary>
        private int _COD_PROVEEDOR;
        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_ORDEN_COMPRA { get { return _COD_ORDEN_COMPRA; } set { _COD_ORDEN_COMPRA = value; } }
        public int COD_VEHICULO { get { return _COD_VEHICULO; } set { _COD_VEHICULO = value; } }
        public int COD_CONDUCTOR { get { return _COD_CONDUCTOR; } set { _COD_CONDUCTOR = value; } }
        public DateTime FECHA_HORA { get { return _FECHA_HORA; } set { _FECHA_HORA = value; } }
        public int KMS { get { return _KMS; } set { _KMS = value; } }
        public string COD_TIPO_CARGA { get { return _COD_TIPO_CARGA; } set { _COD_TIPO_CARGA = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public int COD_VEHICULO_REPOSTAJE { get { return _COD_VEHICULO_REPOSTAJE; } set { _COD_VEHICULO_REPOSTAJE = value; } }
        public decimal LITROS { get { return _LITROS; } set { _LITROS = value; } }
        public bool ANULADO { get { return _ANULADO; } set { _ANULADO = value; } }
        public string ANULADO_USUARIO { get { return _ANULADO_USUARIO; } set { _ANULADO_USUARIO = value; } }
        public DateTime ANULADO_FECHA_HORA { get { return _ANULADO_FECHA_HORA; } set { _ANULADO_FECHA_HORA = value; } }
        public string ANULADO_MOTIVO { get { return _ANULADO_MOTIVO; } set { _ANULADO_MOTIVO = value; } }
        public string AUTORIZADO_POR { get { return _AUTORIZADO_POR; } set { _AUTORIZADO_POR = value; } }
        public int COD_PROVEEDOR { get { return _COD_PROVEEDOR; } set { _COD_PROVEEDOR = value; } }

        #endregion Variables

        #region Constructor y destructor

        public VehiculoRepostajeOrdenCompra()
        {
            Init();
        }

        /// <summary>
        /// The defaults double as "no value" markers. Insert and Update send DBNull for
        /// DateTime.MinValue dates and for a zero refuelling or supplier code. Strings start empty
        /// rather than null.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_ORDEN_COMPRA = 0;
            _COD_VEHICULO = 0;
            _COD_CONDUCTOR = 0;
            _FECHA_HORA = DateTime.MinValue;
            _KMS = 0;
            _COD_TIPO_CARGA = string.Empty;
            _NOTAS = string.Empty;
            _COD_VEHICULO_REPOSTAJE = 0;
            _LITROS = 0;
            _ANULADO = false;
            _ANULADO_USUARIO = string.Empty;
            _ANULADO_FECHA_HORA = DateTime.MinValue;
            _ANULADO_MOTIVO = string.Empty;
            _AUTORIZADO_POR = string.Empty;
            _COD_PROVEEDOR = 0;
        }

        #endregion Constructor y destructor

        #region Metodos privados

        #endregion Metodos privados

        #region CRUD

        /// <summary>
        /// Inserts this instance as a new row and returns the count reported by
        /// InterfaceSQL.EjecutarComandoSQL. COD_ORDEN_COMPRA is not generated here: the property's
        /// value is inserted as it stands, including 0 if it was never set.
        /// </summary>
        public int Insert()
        {
            string sSQL;
            int iRowsAfected;

            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = "INSERT INTO VEHICULO_REPOSTAJE_ORDEN_COMPRA(ID_COMPANY, COD_ORDEN_COMPRA, COD_VEHICULO, COD_CONDUCTOR, FECHA_HORA, KMS, COD_TIPO_CARGA, NOTAS, COD_VEHICULO_REPOSTAJE, LITROS, ANULADO, ANULADO_USUARIO, ANULADO_FECHA_HORA, ANULADO_MOTIVO, AUTORIZADO_POR, COD_PROVEEDOR) VALUES(@ID_COMPANY, @COD_ORDEN_COMPRA, @COD_VEHICULO, @COD_CONDUCTOR, @FECHA_HORA, @KMS, @COD_TIPO_CARGA, @NOTAS, @COD_VEHICULO_REPOSTAJE, @LITROS, @ANULADO, @ANULADO_USUARIO, @ANULADO_FECHA_HORA, @ANULADO_MOTIVO, @AUTORIZADO_POR, @COD_PROVEEDOR);";

            // The company comes from Globals.ID_COMPANY, not from the ID_COMPANY property, so the
            // row is written under whichever company is current.
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, COD_ORDEN_COMPRA);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // DateTime.MinValue means "not set" and becomes SQL NULL. It also lies below the range
            // of the SQL Server datetime type, which starts in 1753.
            if (FECHA_HORA == DateTime.MinValue)
                Parametros.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            Parametros.Add("KMS", SqlDbType.Int, KMS);
            Parametros.Add("COD_TIPO_CARGA", SqlDbType.VarChar, COD_TIPO_CARGA);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            // Only a positive code is written. Zero or a negative value stores NULL, which is
            // exactly what the SIN_REPOSTAJE_VINCULADO filter looks for.
            if (COD_VEHICULO_REPOSTAJE > 0)
                Parametros.Add("COD_VEHICULO_REPOSTAJE", SqlDbType.Int, COD_VEHICULO_REPOSTAJE);
            else
                Parametros.Add("COD_VEHICULO_REPOSTAJE", SqlDbType.Int, DBNull.Value);
            // LITROS has no NULL case, so an order whose litres were never set stores 0.
            Parametros.Add("LITROS", SqlDbType.Decimal, LITROS);
            Parametros.Add("ANULADO", SqlDbType.Bit, ANULADO);
            Parametros.Add("ANULADO_USUARIO", SqlDbType.NVarChar, ANULADO_USUARIO);
            // Same MinValue-to-NULL rule for the cancellation time, so an order without one stores
            // NULL there.
            if (ANULADO_FECHA_HORA == DateTime.MinValue)
                Parametros.Add("ANULADO_FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("ANULADO_FECHA_HORA", SqlDbType.DateTime, ANULADO_FECHA_HORA);
            Parametros.Add("ANULADO_MOTIVO", SqlDbType.NVarChar, ANULADO_MOTIVO);
            Parametros.Add("AUTORIZADO_POR", SqlDbType.NVarChar, AUTORIZADO_POR);
            // Same rule for the supplier: a code above 0 is stored and anything else becomes NULL.
            if (COD_PROVEEDOR > 0)
                Parametros.Add("COD_PROVEEDOR", SqlDbType.NVarChar, COD_PROVEEDOR);
            else
                Parametros.Add("COD_PROVEEDOR", SqlDbType.NVarChar, DBNull.Value);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return iRowsAfected;
        }

        /// <summary>
        /// Overwrites every column of the row with this company and order code from the current
        /// property values. An instance should be fully loaded, for example by CargarFicha, before
        /// one field is changed; otherwise the fields that were not loaded are reset to their
        /// defaults and NULLs.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int iRowsAfected;

            ListaParamsProc Parametros = new ListaParamsProc();

            // ID_COMPANY and COD_ORDEN_COMPRA are set to the same values they are matched on, so
            // this statement never moves a row to another key.
            sSQL = "UPDATE VEHICULO_REPOSTAJE_ORDEN_COMPRA SET ID_COMPANY=@ID_COMPANY, COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA, COD_VEHICULO=@COD_VEHICULO, COD_CONDUCTOR=@COD_CONDUCTOR, FECHA_HORA=@FECHA_HORA, KMS=@KMS, COD_TIPO_CARGA=@COD_TIPO_CARGA, NOTAS=@NOTAS, COD_VEHICULO_REPOSTAJE=@COD_VEHICULO_REPOSTAJE, LITROS=@LITROS, ANULADO=@ANULADO, ANULADO_USUARIO=@ANULADO_USUARIO, ANULADO_FECHA_HORA=@ANULADO_FECHA_HORA, ANULADO_MOTIVO=@ANULADO_MOTIVO, AUTORIZADO_POR=@AUTORIZADO_POR, COD_PROVEEDOR=@COD_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, COD_ORDEN_COMPRA);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            Parametros.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (FECHA_HORA == DateTime.MinValue)
                Parametros.Add("FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("FECHA_HORA", SqlDbType.DateTime, FECHA_HORA);
            Parametros.Add("KMS", SqlDbType.Int, KMS);
            Parametros.Add("COD_TIPO_CARGA", SqlDbType.VarChar, COD_TIPO_CARGA);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            // The NULL rules mirror Insert, so saving with a zero COD_VEHICULO_REPOSTAJE removes a
            // link that VincularRepostaje had stored.
            if (COD_VEHICULO_REPOSTAJE > 0)
                Parametros.Add("COD_VEHICULO_REPOSTAJE", SqlDbType.Int, COD_VEHICULO_REPOSTAJE);
            else
                Parametros.Add("COD_VEHICULO_REPOSTAJE", SqlDbType.Int, DBNull.Value);
            Parametros.Add("LITROS", SqlDbType.Decimal, LITROS);
            Parametros.Add("ANULADO", SqlDbType.Bit, ANULADO);
            Parametros.Add("ANULADO_USUARIO", SqlDbType.NVarChar, ANULADO_USUARIO);
            if (ANULADO_FECHA_HORA == DateTime.MinValue)
                Parametros.Add("ANULADO_FECHA_HORA", SqlDbType.DateTime, DBNull.Value);
            else
                Parametros.Add("ANULADO_FECHA_HORA", SqlDbType.DateTime, ANULADO_FECHA_HORA);
            Parametros.Add("ANULADO_MOTIVO", SqlDbType.NVarChar, ANULADO_MOTIVO);
            Parametros.Add("AUTORIZADO_POR", SqlDbType.NVarChar, AUTORIZADO_POR);
            if (COD_PROVEEDOR > 0)
                Parametros.Add("COD_PROVEEDOR", SqlDbType.NVarChar, COD_PROVEEDOR);
            else
                Parametros.Add("COD_PROVEEDOR", SqlDbType.NVarChar, DBNull.Value);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return iRowsAfected;
        }

        /// <summary>
        /// Removes the row matched by the current company and this instance's COD_ORDEN_COMPRA; no
        /// other property is read.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int iRowsAfected;

            ListaParamsProc Parametros = new ListaParamsProc();

            sSQL = "DELETE FROM VEHICULO_REPOSTAJE_ORDEN_COMPRA WHERE ID_COMPANY=@ID_COMPANY AND COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA;";

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, COD_ORDEN_COMPRA);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(sSQL, Parametros);

            return iRowsAfected;
        }

        #endregion CRUD

        #region Metodos publicos

        // Carga de DataRow de DataTable a propiedades de la clase
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only when the row's table has it and its text is non-empty. A
            // partial select such as the grid's column list fills just the columns it contains,
            // and a NULL column (DBNull, whose ToString is empty) keeps the current value. Empty
            // strings are skipped too, so a property keeps whatever it held before rather than
            // being cleared.
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1)) { if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]); }
            if (!(dr.Table.Columns.IndexOf("COD_ORDEN_COMPRA") == -1)) { if (dr["COD_ORDEN_COMPRA"].ToString().Length > 0) COD_ORDEN_COMPRA = Convert.ToInt32(dr["COD_ORDEN_COMPRA"]); }
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO") == -1)) { if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]); }
            if (!(dr.Table.Columns.IndexOf("COD_CONDUCTOR") == -1)) { if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]); }
            if (!(dr.Table.Columns.IndexOf("FECHA_HORA") == -1)) { if (dr["FECHA_HORA"].ToString().Length > 0) FECHA_HORA = Convert.ToDateTime(dr["FECHA_HORA"]); }
            if (!(dr.Table.Columns.IndexOf("KMS") == -1)) { if (dr["KMS"].ToString().Length > 0) KMS = Convert.ToInt32(dr["KMS"]); }
            if (!(dr.Table.Columns.IndexOf("COD_TIPO_CARGA") == -1)) { if (dr["COD_TIPO_CARGA"].ToString().Length > 0) COD_TIPO_CARGA = Convert.ToString(dr["COD_TIPO_CARGA"]); }
            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1)) { if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]); }
            if (!(dr.Table.Columns.IndexOf("COD_VEHICULO_REPOSTAJE") == -1)) { if (dr["COD_VEHICULO_REPOSTAJE"].ToString().Length > 0) COD_VEHICULO_REPOSTAJE = Convert.ToInt32(dr["COD_VEHICULO_REPOSTAJE"]); }
            if (!(dr.Table.Columns.IndexOf("LITROS") == -1)) { if (dr["LITROS"].ToString().Length > 0) LITROS = Convert.ToDecimal(dr["LITROS"]); }
            // ANULADO is converted with Convert.ToBoolean, which takes the bool a bit column
            // produces; a value it cannot convert throws here.
            if (!(dr.Table.Columns.IndexOf("ANULADO") == -1)) { if (dr["ANULADO"].ToString().Length > 0) ANULADO = Convert.ToBoolean(dr["ANULADO"]); }
            if (!(dr.Table.Columns.IndexOf("ANULADO_USUARIO") == -1)) { if (dr["ANULADO_USUARIO"].ToString().Length > 0) ANULADO_USUARIO = Convert.ToString(dr["ANULADO_USUARIO"]); }
            if (!(dr.Table.Columns.IndexOf("ANULADO_FECHA_HORA") == -1)) { if (dr["ANULADO_FECHA_HORA"].ToString().Length > 0) ANULADO_FECHA_HORA = Convert.ToDateTime(dr["ANULADO_FECHA_HORA"]); }
            if (!(dr.Table.Columns.IndexOf("ANULADO_MOTIVO") == -1)) { if (dr["ANULADO_MOTIVO"].ToString().Length > 0) ANULADO_MOTIVO = Convert.ToString(dr["ANULADO_MOTIVO"]); }
            if (!(dr.Table.Columns.IndexOf("AUTORIZADO_POR") == -1)) { if (dr["AUTORIZADO_POR"].ToString().Length > 0) AUTORIZADO_POR = Convert.ToString(dr["AUTORIZADO_POR"]); }
            if (!(dr.Table.Columns.IndexOf("COD_PROVEEDOR") == -1)) { if (dr["COD_PROVEEDOR"].ToString().Length > 0) COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]); }
        }

        /// <summary>
        /// CRATE 8308: Vincular el repostaje recién creado a la orden de compra correspondiente
        /// </summary>
        /// <param name="CodOrdenCompra">Código del Orden de Compra donde se quiere vincular la carga</param>
        /// <param name="CodVehiculo">Código del vehiculo al que hay que vincular la carga</param>
        /// <param name="IdRegistroRepostaje">Id del registro de repostaje que hay que vincular a la orden de compra</param>
        public int VincularRepostaje(int CodOrdenCompra, int CodVehiculo, int IdRegistroRepostaje)
        {
            // Sets only the refuelling link, and matching on COD_VEHICULO as well means an order
            // code that belongs to another vehicle updates no row. The instance's own properties
            // are neither read nor changed, so a loaded copy keeps its old COD_VEHICULO_REPOSTAJE
            // until it is reloaded, and a later Update from that copy writes the old value back.
            string sWhere = "UPDATE VEHICULO_REPOSTAJE_ORDEN_COMPRA SET COD_VEHICULO_REPOSTAJE=@ID_REGISTRO WHERE ID_COMPANY=@ID_COMPANY AND COD_ORDEN_COMPRA=@COD_ORDEN_COMPRA AND COD_VEHICULO=@COD_VEHICULO";
            ListaParamsProc Parametros = new ListaParamsProc();
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_ORDEN_COMPRA", SqlDbType.Int, CodOrdenCompra);
            Parametros.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            Parametros.Add("ID_REGISTRO", SqlDbType.Int, IdRegistroRepostaje);

            return InterfaceSQL.EjecutarComandoSQL(sWhere, Parametros);
        }

        #endregion Metodos publicos
    }
}
