/*
 * Maps rows of the ASISTENTE_DOCUMENTO table, scoped by Globals.ID_COMPANY, to AsistenteDocumento
 * objects and writes them back. AsistenteDocumento holds one row and issues parameterised INSERT,
 * UPDATE and DELETE statements through InterfaceSQL under its inherited TRANS.
 * ConsultaAsistenteDocumento runs the reads, either as raw DataTables or as lists of entities
 * filled by LlenaDatos. The two classes meet in Insert, which builds a consulta sharing its TRANS
 * so that RecuperaId can supply the next COD_DOCUMENTO for the assistant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// One document row of an assistant, identified by the composite key ID_COMPANY + COD_ASISTENTE
    /// + COD_DOCUMENTO; ID_COMPANY is not stored here and is always taken from Globals.ID_COMPANY.
    /// </summary>
    public class AsistenteDocumento : ObjetoTransaccional
    {
        private String _sOrigenError;

        private int _COD_ASISTENTE;

        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }

        private int _COD_DOCUMENTO;

        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }

        private String _DESCRIPCION;

        public String DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        private String _NOMBRE;

        public String NOMBRE
        {
            get { return _NOMBRE; }
            set { _NOMBRE = value; }
        }

        private int _COD_CATEGORIA;

        public int COD_CATEGORIA
        {
            get { return _COD_CATEGORIA; }
            set { _COD_CATEGORIA = value; }
        }

        private String _AUTOR;

        public String AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        /// <summary>
        /// DateTime.MinValue means "no date": Insert and Update write it as SQL NULL, and
        /// LlenaDatos leaves it in place when the FECHA column is NULL, so an empty date survives a
        /// load/save round trip.
        /// </summary>
        private DateTime _FECHA;

        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        private String _NOTAS;

        public String NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        private String _CLAVES;

        public String CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        private String _ID_GUID;

        public String ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        public AsistenteDocumento()
        {
            Init();
        }

        /// <summary>
        /// These defaults are what a loaded object keeps for any column that is absent or NULL,
        /// because LlenaDatos only overwrites fields whose value is non-empty.
        /// </summary>
        private void Init()
        {
            _COD_ASISTENTE = 0;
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
        /// Adds a new row whose COD_DOCUMENTO is computed here, not taken from the COD_DOCUMENTO
        /// property, and the property is not updated with the generated value afterwards.
        /// </summary>
        public int Insert()
        {
            String strSQL;
            ListaParamsProc lpParams = new ListaParamsProc();
            int iRetorno;

            // The lookup object gets this object's TRANS, so the MAX query in RecuperaId is given
            // the same transaction as the INSERT that follows.
            ConsultaAsistenteDocumento consulta = new ConsultaAsistenteDocumento() { TRANS = TRANS };

            strSQL = "INSERT INTO ASISTENTE_DOCUMENTO(ID_COMPANY, COD_DOCUMENTO, COD_ASISTENTE, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) " +
                    "VALUES(@ID_COMPANY, @COD_DOCUMENTO, @COD_ASISTENTE, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            // Next number per assistant: if the assistant's highest COD_DOCUMENTO is 3 the new row
            // gets 4; with no documents RecuperaId returns 0 and the new row gets 1.
            lpParams.Add("COD_DOCUMENTO", SqlDbType.Int, consulta.RecuperaId(COD_ASISTENTE) + 1);
            lpParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lpParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lpParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // DateTime.MinValue is sent as DBNull so the column is stored as NULL rather than as
            // the year-1 date.
            if (FECHA == DateTime.MinValue)
                lpParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParams.Add("FECHA", SqlDbType.Date, FECHA);
            lpParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lpParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Rewrites every data column of the row matched by the current COD_ASISTENTE and
        /// COD_DOCUMENTO, so both keys must hold the values of an existing row, for example as
        /// loaded by LlenaDatos.
        /// </summary>
        public int Update()
        {
            String strSQL;
            ListaParamsProc lpParams = new ListaParamsProc();
            int iRetorno;

            // COD_ASISTENTE appears in both SET and WHERE with the same parameter, so it is
            // written back unchanged and the row cannot move to another assistant through this
            // statement.
            strSQL = "UPDATE ASISTENTE_DOCUMENTO SET COD_ASISTENTE=@COD_ASISTENTE, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            lpParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            lpParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            lpParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            lpParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            lpParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                lpParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParams.Add("FECHA", SqlDbType.Date, FECHA);
            lpParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            lpParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            lpParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Removes the single row matched by the composite key, using the current COD_ASISTENTE and
        /// COD_DOCUMENTO values.
        /// </summary>
        public int Delete()
        {
            String strSQL;
            ListaParamsProc lpParams = new ListaParamsProc();
            int iRetorno;

            strSQL = "DELETE FROM ASISTENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            lpParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Copies values from a query row into the properties; works with any column subset because
        /// each column is looked up by name first and skipped if missing.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each column follows the same two checks: the column must exist in the table, and its
            // text form must be non-empty, which also skips DBNull because its ToString is empty.
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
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
    }

    /// <summary>
    /// Read side for ASISTENTE_DOCUMENTO; each query is filtered by Globals.ID_COMPANY and any
    /// failure is rethrown as a plain Exception carrying only the message.
    /// </summary>
    public class ConsultaAsistenteDocumento : ObjetoTransaccional
    {
        private String _sOrigenError;

        public ConsultaAsistenteDocumento()
        {
            Init();
        }

        private void Init()
        {
            // The runtime type name, prefixed directly (no separator) to the message of every
            // rethrown exception.
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Lists one assistant's documents with their category description exposed as the CATEGORIA
        /// column.
        /// </summary>
        public DataTable ConsultaGrid(int CodAsistente)
        {
            DataTable dtResultados;
            ListaParamsProc lpParams = new ListaParamsProc();

            try
            {
                lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParams.Add("COD_ASISTENTE", SqlDbType.Int, CodAsistente);
                // Inner join: a document whose COD_CATEGORIA has no matching DOCUMENTO_CATEGORIA
                // row for the same company is left out of the result.
                dtResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT AD.*, DC.COD_CATEGORIA, DC.DESCRIPCION AS CATEGORIA FROM ASISTENTE_DOCUMENTO AD " +
                                                         "JOIN DOCUMENTO_CATEGORIA DC ON(AD.ID_COMPANY = DC.ID_COMPANY AND AD.COD_CATEGORIA = DC.COD_CATEGORIA) " +
                                                         "WHERE AD.ID_COMPANY=@ID_COMPANY AND DC.ID_COMPANY=@ID_COMPANY AND AD.COD_ASISTENTE=@COD_ASISTENTE", lpParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dtResultados;
        }

        /// <summary>
        /// Lists the documents of all assistants in the company with assistant name and category
        /// text, ordered by COD_ASISTENTE; documents lacking a matching category or assistant row
        /// are dropped by the inner joins.
        /// </summary>
        public DataTable ConsultaGridGestorDocumental()
        {
            DataTable dtResultados;
            ListaParamsProc lpParams = new ListaParamsProc();
            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dtResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT D.COD_DOCUMENTO, D.COD_ASISTENTE, A.NOMBRE, D.FECHA, D.DESCRIPCION, C.DESCRIPCION CATEGORIA, D.AUTOR " +
                                                                "FROM ASISTENTE_DOCUMENTO D " +
                                                                "JOIN DOCUMENTO_CATEGORIA C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CATEGORIA = C.COD_CATEGORIA) " +
                                                                "JOIN ASISTENTE A ON (D.ID_COMPANY = A.ID_COMPANY AND D.COD_ASISTENTE = A.COD_ASISTENTE) " +
                                                                "WHERE D.ID_COMPANY = @ID_COMPANY " +
                                                                "ORDER BY D.COD_ASISTENTE", lpParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dtResultados;
        }

        /// <summary>
        /// Fetches at most the one row matching the full key; the result is empty when no such
        /// document exists.
        /// </summary>
        public DataTable ConsultaFicha(int CodAsistente, int CodDocumento)
        {
            DataTable dtResultados;
            ListaParamsProc lpParams = new ListaParamsProc();

            try
            {
                lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParams.Add("COD_ASISTENTE", SqlDbType.Int, CodAsistente);
                lpParams.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);

                dtResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_DOCUMENTO=@COD_DOCUMENTO", lpParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }
            return dtResultados;
        }

        /// <summary>
        /// Turns each row of ConsultaGrid into an entity through LlenaDatos; an assistant with no
        /// documents yields an empty list, not null.
        /// </summary>
        public List<AsistenteDocumento> CargarGrid(int CodAsistente)
        {
            AsistenteDocumento documento;
            List<AsistenteDocumento> lista = new List<AsistenteDocumento>();

            foreach (DataRow dr in ConsultaGrid(CodAsistente).Rows)
            {
                documento = new AsistenteDocumento();
                documento.LlenaDatos(dr);
                lista.Add(documento);
            }
            return lista;
        }

        /// <summary>
        /// Returns a new entity even when no row matches, in which case every property keeps its
        /// Init default (COD_ASISTENTE 0, FECHA MinValue).
        /// </summary>
        public AsistenteDocumento CargarFicha(int CodAsistente, int CodDocumento)
        {
            AsistenteDocumento documento = new AsistenteDocumento();
            foreach (DataRow dr in ConsultaFicha(CodAsistente, CodDocumento).Rows)
            {
                documento.LlenaDatos(dr);
            }
            return documento;
        }

        /// <summary>
        /// True when a row with this key exists for the current company; the query is run without
        /// TRANS.
        /// </summary>
        public Boolean Existe(int COD_ASISTENTE, int COD_DOCUMENTO)
        {
            String strSQL;
            DataTable dtResultados;
            ListaParamsProc lpParams = new ListaParamsProc();

            strSQL = "SELECT COD_ASISTENTE FROM ASISTENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            lpParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                dtResultados = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpParams);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            if (dtResultados.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO for the assistant, or 0 when it has none; Insert adds
        /// 1 to this to number a new row.
        /// </summary>
        public int RecuperaId(int COD_ASISTENTE)
        {
            String strSQL;
            DataTable dtResultados;
            ListaParamsProc lpParams = new ListaParamsProc();
            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

            strSQL = @"SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM ASISTENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE;";

            try
            {
                // Unlike the other reads in this class, TRANS is passed here, matching the
                // transaction Insert copies into this object.
                dtResultados = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpParams, TRANS);
            }
            catch (Exception Ex)
            {
                throw new Exception(_sOrigenError + Ex.Message);
            }

            // MAX always yields one row; with no matching documents its value is NULL, whose text
            // is empty, so 0 is returned. The trailing return 0 covers an empty result set.
            foreach (DataRow dr in dtResultados.Rows)
            {
                String cod = dr["MAX_REG"].ToString();

                if (cod == String.Empty) { return 0; }
                else
                    return Convert.ToInt32(cod);
            }
            return 0;
        }
    }
}
