/*
 * Holds one PROVEEDOR_ACTIVIDAD_DOCUMENTO row, a document attached to a supplier activity, and
 * writes it back. LlenaDatos fills the properties from a DataRow, and Insert, Update and Delete
 * send parameterized commands through InterfaceSQL on the object's TRANS, each returning the
 * affected row count. Rows are keyed by company, supplier, activity and document code, and every
 * command takes the company from Globals.ID_COMPANY rather than from the ID_COMPANY property.
 * Insert derives the document code from ConsultaProveedorActividadDocumento in the same
 * transaction, so COD_PROVEEDOR and COD_ACTIVIDAD must be set beforehand. A FECHA of
 * DateTime.MinValue is written as NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Tabla: PROVEEDOR_ACTIVIDAD_DOCUMENTO
    /// </summary>
    public class ProveedorActividadDocumento : ObjetoTransaccional
    {
        #region Atributos

        private string _sOrigenError;

        /// <summary>
        /// Defaults to Globals.ID_COMPANY and may be overwritten by LlenaDatos, but Insert, Update
        /// and Delete ignore it and use Globals.ID_COMPANY.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_PROVEEDOR;
        private int _COD_ACTIVIDAD;
        /// <summary>
        /// Numbers the document within its supplier and activity. Insert overwrites it, while
        /// Update and Delete need it already set, for example through LlenaDatos.
        /// </summary>
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue means no date; Insert and Update send it to the database as NULL, and
        /// LlenaDatos keeps it when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        /// <summary>
        /// Stored as text in the ID_GUID column and empty by default; it is written by both Insert
        /// and Update.
        /// </summary>
        private string _ID_GUID;

        #endregion Atributos

        #region Propiedades

        public int ID_COMPANY { get { return _ID_COMPANY; } set { _ID_COMPANY = value; } }
        public int COD_PROVEEDOR { get { return _COD_PROVEEDOR; } set { _COD_PROVEEDOR = value; } }
        public int COD_ACTIVIDAD { get { return _COD_ACTIVIDAD; } set { _COD_ACTIVIDAD = value; } }
        public int COD_DOCUMENTO { get { return _COD_DOCUMENTO; } set { _COD_DOCUMENTO = value; } }
        public string DESCRIPCION { get { return _DESCRIPCION; } set { _DESCRIPCION = value; } }
        public string NOMBRE { get { return _NOMBRE; } set { _NOMBRE = value; } }
        public int COD_CATEGORIA { get { return _COD_CATEGORIA; } set { _COD_CATEGORIA = value; } }
        public string AUTOR { get { return _AUTOR; } set { _AUTOR = value; } }
        public DateTime FECHA { get { return _FECHA; } set { _FECHA = value; } }
        public string NOTAS { get { return _NOTAS; } set { _NOTAS = value; } }
        public string CLAVES { get { return _CLAVES; } set { _CLAVES = value; } }
        public string ID_GUID { get { return _ID_GUID; } set { _ID_GUID = value; } }

        #endregion Propiedades

        #region Constructor

        public ProveedorActividadDocumento()
        {
            Init();
        }

        #endregion Constructor

        #region Metodos

        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_PROVEEDOR = 0;
            _COD_ACTIVIDAD = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }

        /// <summary>
        /// Builds the fourth key part by adding one to what RecuperaId returns for this supplier
        /// and activity, so a returned 3 gives document 4. Any COD_DOCUMENTO set before the call is
        /// replaced.
        /// </summary>
        public int Insert()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            ConsultaProveedorActividadDocumento cProvAct = new ConsultaProveedorActividadDocumento();
            // The lookup runs on this object's TRANS so the code is read inside the same
            // transaction as the insert.
            cProvAct.TRANS = TRANS;

            COD_DOCUMENTO = cProvAct.RecuperaId(COD_PROVEEDOR, COD_ACTIVIDAD) + 1;
            strComandoSql = "INSERT INTO PROVEEDOR_ACTIVIDAD_DOCUMENTO(ID_COMPANY, COD_PROVEEDOR, COD_ACTIVIDAD, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_PROVEEDOR, @COD_ACTIVIDAD, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // SqlDbType.Date maps to the SQL Server date type, which carries no time of day.
            // MinValue is turned into DBNull so the column stores NULL.
            if (FECHA == DateTime.MinValue)
                lParms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParms.Add("FECHA", SqlDbType.Date, FECHA);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Rewrites every non-key column of the row matched by the four-part key and returns the
        /// affected count, 0 when no row matches. The key columns are set from the same parameters
        /// as the WHERE clause, so they do not change. Unlike ProveedorActividad.Update, the
        /// company comes from Globals.ID_COMPANY.
        /// </summary>
        public int Update()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            strComandoSql = "UPDATE PROVEEDOR_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_PROVEEDOR=@COD_PROVEEDOR, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lParms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lParms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lParms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lParms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                lParms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParms.Add("FECHA", SqlDbType.Date, FECHA);
            lParms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lParms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lParms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Removes only the single document row matched by the four-part key; the parent activity
        /// row is left as it is.
        /// </summary>
        public int Delete()
        {
            string strComandoSql;
            int iCantRegistros;

            ListaParamsProc lParms = new ListaParamsProc();

            strComandoSql = "DELETE FROM PROVEEDOR_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParms.Add("COD_PROVEEDOR", SqlDbType.Int, COD_PROVEEDOR);
            lParms.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            lParms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iCantRegistros = InterfaceSQL.EjecutarComandoSQL(strComandoSql, lParms, TRANS);
            return iCantRegistros;
        }

        /// <summary>
        /// Each property changes only when its column exists in the row's table and holds non-empty
        /// text. A DBNull or empty string leaves the current value, so an object loaded from
        /// several rows in turn can keep values from an earlier row.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_PROVEEDOR") != -1)
                if (dr["COD_PROVEEDOR"].ToString().Length > 0)
                    COD_PROVEEDOR = Convert.ToInt32(dr["COD_PROVEEDOR"]);

            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1)
                if (dr["COD_ACTIVIDAD"].ToString().Length > 0)
                    COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }

        #endregion Metodos
    }
}
