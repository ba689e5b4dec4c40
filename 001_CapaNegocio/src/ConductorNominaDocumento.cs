/*
 * Holds one row of CONDUCTOR_NOMINA_DOCUMENTO in memory and writes it back with parameterized
 * INSERT, UPDATE and DELETE statements. These run through InterfaceSQL on the inherited TRANS.
 * Every statement is scoped by Globals.ID_COMPANY and finds its row by COD_CONDUCTOR, ID_REGISTRO
 * and COD_DOCUMENTO. Insert does not take COD_DOCUMENTO from the caller: it asks
 * ConsultaConductorNominaDocumento for the current maximum inside the same transaction and adds
 * one. LlenaDatos fills the properties from a DataRow, and the query class uses it to build
 * objects from its result tables.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase conductor_nomina_documento
    /// </summary>
    public class ConductorNominaDocumento : ObjetoTransaccional
    {
        string _sOrigenError;
        /// <summary>
        /// COD_CONDUCTOR, ID_REGISTRO and COD_DOCUMENTO, together with the company, form the key
        /// that Update, Delete and the query class match on.
        /// </summary>
        int _COD_CONDUCTOR;
        int _ID_REGISTRO;
        int _COD_DOCUMENTO;
        string _DESCRIPCION;
        string _NOMBRE;
        int _COD_CATEGORIA;
        string _AUTOR;
        /// <summary>
        /// DateTime.MinValue marks an unset date, and Insert and Update send NULL for it.
        /// </summary>
        DateTime _FECHA;
        string _NOTAS;
        string _CLAVES;
        string _ID_GUID;

        #region Propiedades

        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }

        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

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

        #region Constructor
        public ConductorNominaDocumento()
        {
            Init();
        }

        /// <summary>
        /// Sets the defaults that stand for no value: 0 for codes, String.Empty for text and
        /// DateTime.MinValue for FECHA. LlenaDatos leaves these in place for any column that is
        /// missing or NULL.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _ID_REGISTRO = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = String.Empty;
            _NOMBRE = String.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = String.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = String.Empty;
            _CLAVES = String.Empty;
            _ID_GUID = String.Empty;
        }
        #endregion

        #region Insertar
        /// <summary>
        /// Assigns the next COD_DOCUMENTO, inserts the row and returns the result of
        /// EjecutarComandoSQL. TRANS must be set first, because both the id lookup and the insert
        /// run on it.
        /// </summary>
        public int Insert()

        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            ConsultaConductorNominaDocumento vPartesConsulta = new ConsultaConductorNominaDocumento();
            // Sharing TRANS makes the MAX lookup part of the same transaction as the insert that
            // follows.
            vPartesConsulta.TRANS = this.TRANS;
            // Any COD_DOCUMENTO set by the caller is replaced here. Example: if documents 1, 2 and
            // 5 exist for this driver and register, RecuperaId returns 5 and the new row gets 6.
            // With none, it returns 0 and the row gets 1.
            COD_DOCUMENTO = vPartesConsulta.RecuperaId(COD_CONDUCTOR, ID_REGISTRO) + 1;

            sSQL = "INSERT INTO CONDUCTOR_NOMINA_DOCUMENTO(ID_COMPANY, COD_CONDUCTOR, ID_REGISTRO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_CONDUCTOR, @ID_REGISTRO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            pLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            pLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pLista.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pLista.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            pLista.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // FECHA is sent as SqlDbType.Date, so only its date part is passed. MinValue becomes
            // DBNull.
            if (FECHA == DateTime.MinValue) pLista.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else pLista.Add("FECHA", SqlDbType.Date, FECHA);
            pLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            pLista.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            pLista.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;
        }
        #endregion

        #region Modificar

        /// <summary>
        /// Rewrites every column of the row matched by the current key properties and returns
        /// EjecutarComandoSQL's result. The SET list writes back the same key values used in WHERE,
        /// so this call leaves the key as it is.
        /// </summary>
        public int Update()
        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            sSQL = "UPDATE CONDUCTOR_NOMINA_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, ID_REGISTRO=@ID_REGISTRO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            pLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            pLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            pLista.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            pLista.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            pLista.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Same NULL rule for FECHA as in Insert, so an unset date stores NULL over any
            // existing date.
            if (FECHA == DateTime.MinValue) pLista.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else pLista.Add("FECHA", SqlDbType.Date, FECHA);
            pLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            pLista.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            pLista.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;

        }
        #endregion

        #region Borrar

        /// <summary>
        /// Removes the row matching the company and the three key properties. Only the key fields
        /// are read, and the other properties play no part.
        /// </summary>
        public int Delete()
        {
            string sSQL;
            int SontReg;
            ListaParamsProc pLista = new ListaParamsProc();

            sSQL = "DELETE FROM CONDUCTOR_NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            pLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pLista.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pLista.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            pLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            SontReg = InterfaceSQL.EjecutarComandoSQL(sSQL, pLista, TRANS);

            return SontReg;
        }
        #endregion

        #region Utilidades
        /// <summary>
        /// Llena Datos en metodo Cargar del Objeto.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column is copied only if the row's table has it and its value prints as
            // non-empty. DBNull prints as an empty string, so NULL columns and absent columns both
            // leave the property unchanged. Example: a row with FECHA NULL leaves FECHA at
            // MinValue, which Insert and Update turn back into NULL.
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1) if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            // Text columns follow the same rule. An empty string in the database is treated like
            // NULL and does not overwrite a value already in the object.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1) if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1) if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
       #endregion
    }
}
