/*
 * Represents one document attached to a client, held as a row of CLIENTE_DOCUMENTO for the current
 * company, and writes it back with parameterized INSERT, UPDATE and DELETE statements. Each write
 * builds a ListaParamsProc, always adds Globals.ID_COMPANY, and runs its SQL through
 * InterfaceSQL.EjecutarComandoSQL on the inherited TRANS, so TRANS must be set before writing.
 * Insert asks ConsultaClienteDocumento, on that same transaction, for the client's highest
 * document number and uses the next one. LlenaDatos fills the object from a row read by that query
 * class, and a FECHA of DateTime.MinValue stands for a missing date both when reading and when
 * writing.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ClienteDocumento : ObjetoTransaccional
    {
        private String _sOrigenError;
        private int _COD_CLIENTE;
        private int _COD_DOCUMENTO;
        private String _DESCRIPCION;
        private String _NOMBRE;
        private String _TIPO;
        private int _COD_CATEGORIA;
        private String _AUTOR;
        /// <summary>
        /// DateTime.MinValue here means "no date": Insert and Update send it as NULL, and
        /// LlenaDatos leaves it in place when the column is empty or NULL.
        /// </summary>
        private DateTime _FECHA;
        private String _NOTAS;
        private String _CLAVES;
        private String _ID_GUID;
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }
        public String DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        public String NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }
        public String TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }
        public String AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        public String NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }
        public String CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }
        public String ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        /// <summary>
        /// Starting from defaults matters because LlenaDatos only assigns columns that hold a
        /// value, so any other field stays at the value set here instead of null.
        /// </summary>
        public ClienteDocumento()
        {
            Init();
        }

        /// <summary>
        /// Gives every field a non-null default: zero for the codes, empty strings for the text,
        /// and DateTime.MinValue as the no-date marker.
        /// </summary>
        private void Init()
        {
            _COD_CLIENTE = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = String.Empty;
            _NOMBRE = String.Empty;
            _TIPO = String.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = String.Empty;
            _FECHA = DateTime.MinValue;
            _NOTAS = String.Empty;
            _CLAVES = String.Empty;
            _ID_GUID = String.Empty;
        }

        /// <summary>
        /// Ignores the current COD_DOCUMENTO property and numbers the new row itself, then returns
        /// whatever InterfaceSQL.EjecutarComandoSQL reports for the statement.
        /// </summary>
        public int Insert()
        {
            String sSQL;
            int iError;

            ListaParamsProc lParams = new ListaParamsProc();

            // The lookup object shares this object's transaction so that the MAX query runs on the
            // same TRANS as the insert and sees rows already written in it.
            ConsultaClienteDocumento oCli = new ConsultaClienteDocumento();
            oCli.TRANS = TRANS; 

            sSQL = @"INSERT INTO CLIENTE_DOCUMENTO(ID_COMPANY, COD_CLIENTE, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_CLIENTE, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
            // Next number is the client's current maximum plus one; for example, with documents 1
            // to 4 the new row gets 5, and for a client with no documents RecuperaId returns 0,
            // giving 1.
            lParams.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, oCli.RecuperaId(COD_CLIENTE) + 1);
            lParams.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
            lParams.Add("NOMBRE", System.Data.SqlDbType.VarChar, NOMBRE);
            lParams.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);
            lParams.Add("COD_CATEGORIA", System.Data.SqlDbType.Int, COD_CATEGORIA);
            lParams.Add("AUTOR", System.Data.SqlDbType.VarChar, AUTOR);
            // A DateTime.MinValue date is sent as DBNull so the column is stored as NULL instead
            // of the minimum date.
            if (FECHA == DateTime.MinValue)
                lParams.Add("FECHA", System.Data.SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", System.Data.SqlDbType.Date, FECHA);
            lParams.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
            lParams.Add("CLAVES", System.Data.SqlDbType.VarChar, CLAVES);
            lParams.Add("ID_GUID", System.Data.SqlDbType.VarChar, ID_GUID);

            iError = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iError;
        }
        /// <summary>
        /// Locates the row by company, COD_CLIENTE and COD_DOCUMENTO taken from the properties, so
        /// both codes must already be filled, for example through LlenaDatos or CargarFicha. NOMBRE
        /// and TIPO are not in the SET list, so their stored values stay as they are; COD_CLIENTE
        /// is set to the same value it is matched on.
        /// </summary>
        public int Update()
        {
            String sSQL;
            int iError;

            ListaParamsProc lParams = new ListaParamsProc();

            sSQL = @"UPDATE CLIENTE_DOCUMENTO SET COD_CLIENTE=@COD_CLIENTE, DESCRIPCION=@DESCRIPCION, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
            lParams.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, COD_DOCUMENTO);
            lParams.Add("DESCRIPCION", System.Data.SqlDbType.VarChar, DESCRIPCION);
            lParams.Add("COD_CATEGORIA", System.Data.SqlDbType.Int, COD_CATEGORIA);
            lParams.Add("AUTOR", System.Data.SqlDbType.VarChar, AUTOR);
            // Same MinValue-to-NULL rule as in Insert, so a document read without a date is
            // written back without one.
            if (FECHA == DateTime.MinValue)
                lParams.Add("FECHA", System.Data.SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", System.Data.SqlDbType.Date, FECHA);
            lParams.Add("NOTAS", System.Data.SqlDbType.VarChar, NOTAS);
            lParams.Add("CLAVES", System.Data.SqlDbType.VarChar, CLAVES);
            lParams.Add("ID_GUID", System.Data.SqlDbType.VarChar, ID_GUID);


            iError = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iError;
        }
        /// <summary>
        /// Removes only the single row matching the company and the two codes held in the
        /// properties.
        /// </summary>
        public int Delete()
        {
            String sSQL;
            int iError;

            ListaParamsProc lParams = new ListaParamsProc();

            sSQL = "DELETE FROM CLIENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);
            lParams.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, COD_DOCUMENTO);

            iError = InterfaceSQL.EjecutarComandoSQL(sSQL, lParams, TRANS);

            return iError;
        }
        /// <summary>
        /// Copies a DataRow into the properties; the row must have COD_CLIENTE and COD_DOCUMENTO,
        /// while each other column is read only if the table has it. A column that exists but
        /// converts to an empty string, which includes NULL, is skipped and the property keeps its
        /// earlier value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            // IndexOf returns -1 for an absent column, which lets this method accept rows from
            // queries selecting different column sets, such as SELECT * or the grid query with its
            // join.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (dr["TIPO"].ToString().Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);
            // A NULL date converts to an empty string, so FECHA stays DateTime.MinValue and later
            // saves as NULL again.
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
    }
}
