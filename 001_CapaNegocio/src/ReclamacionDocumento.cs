/*
 * Holds one RECLAMACION_DOCUMENTO row in memory and writes it back with parameterised INSERT,
 * UPDATE and DELETE statements run on the transaction in TRANS. Callers fill the properties
 * directly, or through LlenaDatos from a DataRow as ConsultaReclamacionDocumento.CargarFicha does,
 * and then call one of the three commands. Insert numbers the new row itself: it asks
 * ConsultaReclamacionDocumento.RecuperaId, on the same transaction, for the highest COD_DOCUMENTO
 * of the same COD_RECLAMACION and adds one. All three commands take the company from
 * Globals.ID_COMPANY instead of the ID_COMPANY property, and they send a FECHA of
 * DateTime.MinValue as a NULL date. The commands return what InterfaceSQL.EjecutarComandoSQL
 * returns and do not catch its exceptions.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ReclamacionDocumento : ObjetoTransaccional
    {
        // Declaración de variables #######################
        #region Variables
        string _sOrigenError;
        /// <summary>
        /// COD_RECLAMACION and COD_DOCUMENTO, together with Globals.ID_COMPANY, identify the row in
        /// Update, Delete and the lookups of ConsultaReclamacionDocumento; COD_CATEGORIA is the
        /// column ConsultaGrid joins to DOCUMENTO_CATEGORIA.
        /// </summary>
        int _ID_COMPANY, _COD_RECLAMACION, _COD_DOCUMENTO, _COD_CATEGORIA;
        string _DESCRIPCION, _NOMBRE, _AUTOR, _NOTAS, _CLAVES, _ID_GUID;
        /// <summary>
        /// DateTime.MinValue marks an unset date and is written to the database as NULL.
        /// </summary>
        DateTime _FECHA;
        #endregion

        // Declaración de propiedades #####################
        #region Propiedades
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public int COD_RECLAMACION
        {
            get { return _COD_RECLAMACION; }
            set { _COD_RECLAMACION = value; }
        }
        /// <summary>
        /// Insert sets this before the INSERT runs, so after Insert it holds the newly assigned
        /// code; for Update and Delete the caller or LlenaDatos must set it first.
        /// </summary>
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public string NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }
        #endregion

        // Inicializaciones del objeto ####################
        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public ReclamacionDocumento()
        {
            Init();
        }

        /// <summary>
        /// Strings start empty rather than null, so the VarChar parameters carry empty strings for
        /// fields that were never set.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_RECLAMACION = 0;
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
        #endregion

        // Métodos propios de la clase ####################
        #region Metodos

        /// <summary>
        /// Metodo para insertar un registro en la tabla 
        ///  RECLAMACION_DOCUMENTO en la base de datos
        /// </summary>
        /// <returns>entero con numero de registros afectados por el comando </returns>

        public int Insert()
        {
            string q;
            int ret;
            ListaParamsProc parms = new ListaParamsProc();
            // A separate query object is given this object's transaction, so the max lookup and
            // the insert run in the same TRANS.
            ConsultaReclamacionDocumento cDocs = new ConsultaReclamacionDocumento();

            cDocs.TRANS = this.TRANS;
            // For example, if the COD_RECLAMACION already has documents 1, 2 and 5, RecuperaId
            // returns 5 and the new row gets 6; with none it gets 1. Any COD_DOCUMENTO the caller
            // set beforehand is overwritten.
            this.COD_DOCUMENTO = (cDocs.RecuperaId(COD_RECLAMACION) + 1);

            q = "INSERT INTO RECLAMACION_DOCUMENTO(" +
                                    "ID_COMPANY, " +
                                    "COD_RECLAMACION, " +
                                    "COD_DOCUMENTO, " +
                                    "DESCRIPCION, " +
                                    "NOMBRE, " +
                                    "COD_CATEGORIA, " +
                                    "AUTOR, " +
                                    "FECHA, " +
                                    "NOTAS, " +
                                    "CLAVES, " +
                                    "ID_GUID) " +
                                    "VALUES(" +
                                    "@ID_COMPANY, " +
                                    "@COD_RECLAMACION, " +
                                    "@COD_DOCUMENTO, " +
                                    "@DESCRIPCION, " +
                                    "@NOMBRE, " +
                                    "@COD_CATEGORIA, " +
                                    "@AUTOR, " +
                                    "@FECHA, " +
                                    "@NOTAS, " +
                                    "@CLAVES, " +
                                    "@ID_GUID);";

            // The company comes from Globals.ID_COMPANY, not from the ID_COMPANY property.
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            parms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            parms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            parms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            parms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // DateTime.MinValue means no date and is stored as NULL; any other value is sent as
            // SqlDbType.Date, which keeps only the date part.
            if (FECHA == DateTime.MinValue)
                parms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("FECHA", SqlDbType.Date, FECHA);
            parms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // There is no try/catch here, so any exception from InterfaceSQL reaches the caller
            // without the _sOrigenError prefix used by the query class.
            ret = InterfaceSQL.EjecutarComandoSQL(q, parms, this.TRANS);
            return ret;
        }
        /// <summary>
        /// Metodo para actualizar un registro en la tabla 
        ///  RECLAMACION_DOCUMENTO en la base de datos
        /// </summary>
        /// <returns>entero con numero de registros afectados por el comando </returns> 
        public int Update()
        {
            string q;
            int ret;
            ListaParamsProc parms = new ListaParamsProc();

            // The key columns also appear in SET, but they get the same parameter values the WHERE
            // clause uses, so the row keeps its key.
            q = "UPDATE RECLAMACION_DOCUMENTO SET " +
                                   "ID_COMPANY=@ID_COMPANY, " +
                                   "COD_RECLAMACION=@COD_RECLAMACION, " +
                                   "COD_DOCUMENTO=@COD_DOCUMENTO, " +
                                   "DESCRIPCION=@DESCRIPCION, " +
                                   "NOMBRE=@NOMBRE, " +
                                   "COD_CATEGORIA=@COD_CATEGORIA, " +
                                   "AUTOR=@AUTOR, " +
                                   "FECHA=@FECHA, " +
                                   "NOTAS=@NOTAS, " +
                                   "CLAVES=@CLAVES, " +
                                   "ID_GUID=@ID_GUID " +
                                    "WHERE " +
                                    "ID_COMPANY=@ID_COMPANY AND " +
                                    "COD_RECLAMACION=@COD_RECLAMACION AND " +
                                    "COD_DOCUMENTO=@COD_DOCUMENTO;";

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            parms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            parms.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parms.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            parms.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            parms.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // FECHA is mapped to NULL the same way as in Insert, so setting FECHA to
            // DateTime.MinValue clears the stored date.
            if (FECHA == DateTime.MinValue)
                parms.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                parms.Add("FECHA", SqlDbType.Date, FECHA);
            parms.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parms.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parms.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            ret = InterfaceSQL.EjecutarComandoSQL(q, parms, this.TRANS);
            return ret;
        }
        /// <summary>
        /// Metodo para borrar un registro en la tabla 
        ///  RECLAMACION_DOCUMENTO en la base de datos
        /// </summary>
        /// <returns>entero con numero de registros afectados por el comando </returns>
        public int Delete()
        {
            string q;
            int ret;
            ListaParamsProc parms = new ListaParamsProc();

            // Removes the rows that match the company, COD_RECLAMACION and COD_DOCUMENTO. The
            // remaining documents are not renumbered, so if 5 is deleted from 1, 2 and 5, the next
            // Insert gets 5 again.
            q = "DELETE FROM RECLAMACION_DOCUMENTO WHERE " +
                                    "ID_COMPANY=@ID_COMPANY AND " +
                                    "COD_RECLAMACION=@COD_RECLAMACION AND " +
                                    "COD_DOCUMENTO=@COD_DOCUMENTO;";

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_RECLAMACION", SqlDbType.Int, COD_RECLAMACION);
            parms.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            ret = InterfaceSQL.EjecutarComandoSQL(q, parms, this.TRANS);
            return ret;
        }
        /// <summary>
        /// Método para llenar objeto con datos de una fila
        /// </summary>
        /// <param name="dr">fila del DataTable</param>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its value converts to a
            // non-empty string. The same method therefore works for ConsultaFicha rows and for
            // ConsultaGrid's joined rows. A DBNull converts to an empty string, so it leaves the
            // current field value, and a NULL FECHA keeps DateTime.MinValue.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    this.ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_RECLAMACION") != -1)
                if (dr["COD_RECLAMACION"].ToString().Length > 0)
                    this.COD_RECLAMACION = Convert.ToInt32(dr["COD_RECLAMACION"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    this.COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            // For text columns an empty stored value is skipped too, so an empty DESCRIPCION in
            // the database leaves the field's existing text rather than clearing it.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    this.COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    this.AUTOR = Convert.ToString(dr["AUTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    this.FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    this.NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    this.CLAVES = Convert.ToString(dr["CLAVES"]);
            // ID_GUID is copied as plain text, and no format is checked here.
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    this.ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
        #endregion
    }
}
