/*
 * Holds one DOCUMENTO record and writes it to the database for the company in Globals.ID_COMPANY.
 * The constructor resets every property to 0, an empty string or DateTime.MinValue, and LlenaDatos
 * copies a DataRow onto the properties. Insert, Update and Delete build parameterised SQL that
 * InterfaceSQL.EjecutarComandoSQL runs inside the inherited TRANS, and each returns its result.
 * Insert chooses its own COD_DOCUMENTO. Update and Delete find the row by ID_COMPANY and the
 * current COD_DOCUMENTO, so that value must first come from LlenaDatos or an earlier Insert.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class Documento : ObjetoTransaccional
    {
        #region Attributes
        private string _sOrigenError;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue means no date. Insert and Update send it as NULL, and LlenaDatos
        /// leaves it unchanged when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        #endregion

        #region Fields, Properties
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

        #region Constructors

        public Documento()
        {
            Init();
        }

        private void Init()
        {
            COD_DOCUMENTO = 0;
            DESCRIPCION = string.Empty;
            NOMBRE = string.Empty;
            COD_CATEGORIA = 0;
            AUTOR = string.Empty;
            FECHA = DateTime.MinValue;
            NOTAS = string.Empty;
            CLAVES = string.Empty;
            ID_GUID = string.Empty;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Inserta el registro en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Insert()
        {
            string sQuery = null;
            int iRetorno;

            ListaParamsProc Parametros = new ListaParamsProc();
            sQuery = "INSERT INTO DOCUMENTO (ID_COMPANY, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            // The lookup object is given this object's TRANS, so its MAX query runs in the same
            // transaction as the insert that follows.
            ConsultaDocumento objConsulta = new ConsultaDocumento();
            objConsulta.TRANS = TRANS;
            // Any COD_DOCUMENTO set by the caller is replaced with the company's highest code plus
            // one. With codes up to 7 the new row gets 8, and a company without documents starts
            // at 1. The property keeps this value afterwards, so Update or Delete on the same
            // object address the inserted row.
            COD_DOCUMENTO = objConsulta.RecuperaId() + 1;
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            Parametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Parametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // MinValue is sent as DBNull, so the column is stored as NULL rather than as a date
            // value.
            if (FECHA == DateTime.MinValue)
                Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            Parametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // Exceptions from EjecutarComandoSQL are not wrapped here, unlike the queries in
            // ConsultaDocumento.
            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);

            return iRetorno;
        }

        /// <summary>
        /// Actualiza el Objeto Transaccional en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Update()
        {
            string sQuery = null;
            int iRetorno;
            ListaParamsProc Parametros = new ListaParamsProc();

            // ID_COMPANY and COD_DOCUMENTO appear in both SET and WHERE with the same parameters,
            // so they stay as they are and only the remaining columns are rewritten.
            sQuery = "UPDATE DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            Parametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            Parametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            Parametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            Parametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                Parametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                Parametros.Add("FECHA", SqlDbType.Date, FECHA);
            Parametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            Parametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            Parametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);


            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Elimina el registro en la BD.
        /// </summary>
        /// <returns>Devuelve el número de afectados</returns>
        public int Delete()
        {
            string sQuery = null;
            int iRetorno;

            ListaParamsProc Parametros = new ListaParamsProc();

            // The row is matched by company and the current COD_DOCUMENTO. An object still at code
            // 0 from the constructor targets code 0.
            sQuery = "DELETE FROM DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(sQuery, Parametros, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Método usado para rellenar los Fields a partir de una Fila de la tabla.
        /// </summary>
        /// <param author="dr">Fila de la tabla cuyas columnas se usaran para rellenar los Fields</param>
        public void LlenaDatos(DataRow dr)
        {
            // A column is read only if the row's table has it and its string form is non-empty.
            // Missing columns and NULLs, since DBNull prints as an empty string, keep the current
            // value, such as the Init default. Extra columns like DESC_CATEGORIA from
            // ConsultaDocumento.ConsultaGrid are ignored. For example, a row whose FECHA is NULL
            // keeps DateTime.MinValue.
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
            { if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = System.Convert.ToInt32(dr["COD_DOCUMENTO"]); }
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
            { if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = System.Convert.ToString(dr["DESCRIPCION"]); }
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
            { if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = System.Convert.ToString(dr["NOMBRE"]); }
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
            { if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = System.Convert.ToInt32(dr["COD_CATEGORIA"]); }
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
            { if (dr["AUTOR"].ToString().Length > 0) AUTOR = System.Convert.ToString(dr["AUTOR"]); }
            // Convert.ToDateTime throws on a non-empty value that is not a date. The NULL case
            // never reaches it.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
            { if (dr["FECHA"].ToString().Length > 0) FECHA = System.Convert.ToDateTime(dr["FECHA"]); }
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
            { if (dr["NOTAS"].ToString().Length > 0) NOTAS = System.Convert.ToString(dr["NOTAS"]); }
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
            { if (dr["CLAVES"].ToString().Length > 0) CLAVES = System.Convert.ToString(dr["CLAVES"]); }
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
            { if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = System.Convert.ToString(dr["ID_GUID"]); }
        }
        #endregion
    }
}
