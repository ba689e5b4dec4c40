/*
 * Holds one row of FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO and writes it back through InterfaceSQL
 * with the inherited TRANS. A row is keyed by company, COD_FACTURA, COD_EMPRESA, SERIE,
 * COD_ACTIVIDAD and COD_DOCUMENTO. Update and Delete locate a row by the current values of those
 * properties. Insert first numbers COD_DOCUMENTO by calling
 * ConsultaFacturaCabeceraActividadDocumento.RecuperaId inside the same transaction. LlenaDatos is
 * the reading side: it fills properties from a DataRow produced by that query class. The company
 * sent to the database is always Globals.ID_COMPANY, and DateTime.MinValue in FECHA stands for a
 * missing date in both directions.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase: FacturaCabeceraActividadDocumento.cs
    /// Descripción: Clase de Entidad que implementa los objetos de la tabla FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO
    /// </summary>
    public class FacturaCabeceraActividadDocumento : ObjetoTransaccional
    {
        #region "Atributos de instancia"

        private string _sOrigenError;
        private int _ID_COMPANY;
        private string _COD_FACTURA;
        private int _COD_EMPRESA;
        private string _SERIE;
        private int _COD_ACTIVIDAD;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        #endregion

        #region "Propiedades"

        /// <summary>
        /// Set by LlenaDatos from a row, but Insert, Update and Delete ignore it and send
        /// Globals.ID_COMPANY instead.
        /// </summary>
        public int ID_COMPANY
        {
            get => _ID_COMPANY;
            set => _ID_COMPANY = value;
        }

        public string COD_FACTURA
        {
            get => _COD_FACTURA;
            set => _COD_FACTURA = value;
        }

        public int COD_EMPRESA
        {
            get => _COD_EMPRESA;
            set => _COD_EMPRESA = value;
        }

        public string SERIE
        {
            get => _SERIE;
            set => _SERIE = value;
        }

        public int COD_ACTIVIDAD
        {
            get => _COD_ACTIVIDAD;
            set => _COD_ACTIVIDAD = value;
        }

        /// <summary>
        /// Insert overwrites this with the next free number, so a value set before Insert is
        /// discarded. Update and Delete use it as the last key part.
        /// </summary>
        public int COD_DOCUMENTO
        {
            get => _COD_DOCUMENTO;
            set => _COD_DOCUMENTO = value;
        }

        public string DESCRIPCION
        {
            get => _DESCRIPCION;
            set => _DESCRIPCION = value;
        }

        public string NOMBRE
        {
            get => _NOMBRE;
            set => _NOMBRE = value;
        }

        public int COD_CATEGORIA
        {
            get => _COD_CATEGORIA;
            set => _COD_CATEGORIA = value;
        }

        public string AUTOR
        {
            get => _AUTOR;
            set => _AUTOR = value;
        }

        /// <summary>
        /// DateTime.MinValue means no date. Insert and Update send it as NULL, and LlenaDatos
        /// leaves it in place when the column is NULL.
        /// </summary>
        public DateTime FECHA
        {
            get => _FECHA;
            set => _FECHA = value;
        }

        public string NOTAS
        {
            get => _NOTAS;
            set => _NOTAS = value;
        }
        public string CLAVES
        {
            get => _CLAVES;
            set => _CLAVES = value;
        }

        public string ID_GUID
        {
            get => _ID_GUID;
            set => _ID_GUID = value;
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public FacturaCabeceraActividadDocumento()
        {
            // Inicializamos los atributos de instancia
            Init();
        }

        #endregion

        #region "Metodos Privados"

        /// <summary>
        /// Inicializar
        /// </summary>
        private void Init()
        {
            // Inicializamos los atributos privados
            _ID_COMPANY = 0;
            _COD_FACTURA = String.Empty;
            _COD_EMPRESA = 0;
            _SERIE = String.Empty;
            _COD_ACTIVIDAD = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = String.Empty;
            _NOMBRE = String.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = String.Empty;
            // Because FECHA starts at the no-date marker, a new object saves it as NULL unless a
            // date is assigned.
            _FECHA = DateTime.MinValue;
            _NOTAS = String.Empty;
            _CLAVES = String.Empty;
            _ID_GUID = String.Empty;
        }

        #endregion

        #region "Métodos Públicos"

        /// <summary>
        /// Insert
        /// </summary>
        /// <returns></returns>
        public int Insert()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // Recupero máximo registro
            ConsultaFacturaCabeceraActividadDocumento ObjConsultaFacturaCabeceraActividadDocumento = new ConsultaFacturaCabeceraActividadDocumento();
            // The query object gets this TRANS, so the MAX read and the INSERT below go through
            // the same transaction.
            ObjConsultaFacturaCabeceraActividadDocumento.TRANS = this.TRANS;
            // The next number is the highest COD_DOCUMENTO under the same company, COD_FACTURA,
            // COD_EMPRESA, SERIE and COD_ACTIVIDAD, plus one. With documents 1, 2 and 5 present
            // the new row gets 6; with none it gets 1. The value is set through the property, so
            // the caller can read the assigned number after Insert returns.
            COD_DOCUMENTO = ObjConsultaFacturaCabeceraActividadDocumento.RecuperaId(COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD) + 1 ;
            // Insert
            sCommandSql = $"INSERT INTO FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO(ID_COMPANY, COD_FACTURA, COD_EMPRESA, SERIE, COD_ACTIVIDAD, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_FACTURA, @COD_EMPRESA, @SERIE, @COD_ACTIVIDAD, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            LParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            LParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            LParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            LParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // A date left at MinValue is stored as NULL; any other value is sent as given.
            if (FECHA == DateTime.MinValue) LParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else LParams.Add("FECHA", SqlDbType.Date, FECHA);
            LParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            LParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            LParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            // There is no try/catch here, so errors from InterfaceSQL reach the caller as thrown,
            // not wrapped with a type name as in the query class. Returns the number of rows
            // affected.
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams, TRANS);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <returns></returns>
        public int Update()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // The key columns appear both in SET and in WHERE with the same parameters, so they
            // are written back unchanged. Only DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA,
            // NOTAS, CLAVES and ID_GUID can really change, and Update cannot move a row to a new
            // key.
            sCommandSql = $"UPDATE FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_FACTURA=@COD_FACTURA, COD_EMPRESA=@COD_EMPRESA, SERIE=@SERIE, COD_ACTIVIDAD=@COD_ACTIVIDAD, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            LParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            LParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            LParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            LParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Same NULL rule for FECHA as in Insert, so clearing a stored date means setting FECHA
            // back to MinValue.
            if (FECHA == DateTime.MinValue) LParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else LParams.Add("FECHA", SqlDbType.Date, FECHA);
            LParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            LParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            LParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            // Returns the count of rows matched; this is 0 when no row has the current key.
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams, TRANS);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// Delete
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            string sCommandSql = String.Empty;
            int iRowsAffect = 0;
            ListaParamsProc LParams = new ListaParamsProc();
            // Only the six key parameters are bound, and the other properties play no part.
            // Returns 0 when no row matches.
            sCommandSql = $"DELETE FROM FACTURA_CABECERA_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_FACTURA=@COD_FACTURA AND COD_EMPRESA=@COD_EMPRESA AND SERIE=@SERIE AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            LParams.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            LParams.Add("SERIE", SqlDbType.VarChar, SERIE);
            LParams.Add("COD_ACTIVIDAD", SqlDbType.Int, COD_ACTIVIDAD);
            LParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            iRowsAffect = InterfaceSQL.EjecutarComandoSQL(sCommandSql, LParams, TRANS);
            // Retornamos
            return iRowsAffect;
        }

        /// <summary>
        /// LlenaDatos
        /// </summary>
        /// <returns></returns>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is applied only when the table has it and its value's text is not empty.
            // A SELECT that names only some columns, a NULL (DBNull has empty text) or an empty
            // string therefore leaves the property at its current value. Calling it again on the
            // same object overlays the new values rather than resetting. Convert.ToInt32 and
            // Convert.ToDateTime throw if a non-empty value cannot be converted.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1) if (dr["COD_FACTURA"].ToString().Length > 0) COD_FACTURA = Convert.ToString(dr["COD_FACTURA"]);
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1) if (dr["COD_EMPRESA"].ToString().Length > 0) COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);
            if (dr.Table.Columns.IndexOf("SERIE") != -1) if (dr["SERIE"].ToString().Length > 0) SERIE = Convert.ToString(dr["SERIE"]);
            if (dr.Table.Columns.IndexOf("COD_ACTIVIDAD") != -1) if (dr["COD_ACTIVIDAD"].ToString().Length > 0) COD_ACTIVIDAD = Convert.ToInt32(dr["COD_ACTIVIDAD"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1) if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            // A NULL date leaves FECHA at the MinValue from Init, which Update then writes back as
            // NULL.
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1) if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }

        #endregion
    }
}
