/*
 * Maps rows of the ASISTENTE_FOTO table to AsistenteFoto objects and writes them back through
 * InterfaceSQL. AsistenteFoto carries one photo's data plus its own ID_COMPANY, seeded from
 * Globals.ID_COMPANY, and offers insert, update, delete and LlenaDatos, which fills it from a
 * DataRow. The nested ConsultaAsistenteFoto runs the per-assistant reads and builds entities from
 * them with LlenaDatos. Insert is the only write that takes a connection and passes TRANS; Update
 * and Delete call InterfaceSQL with just SQL and parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{

    /// <summary>
    /// One photo of an assistant, keyed by ID_COMPANY + COD_ASISTENTE + COD_FOTO.
    /// </summary>
    public class AsistenteFoto : ObjetoTransaccional
    {
        /// <summary>
        /// Set from Globals.ID_COMPANY by Init and written by Insert; Update and Delete read
        /// Globals.ID_COMPANY directly instead of this field.
        /// </summary>
        private int _ID_COMPANY;

        public int ID_COMPANY
        {
            get
            {
                return _ID_COMPANY;
            }
            set
            {
                _ID_COMPANY = value;
            }
        }
        private int _COD_ASISTENTE;

        public int COD_ASISTENTE
        {
            get
            {
                return _COD_ASISTENTE;
            }
            set
            {
                _COD_ASISTENTE = value;
            }
        }
        private int _COD_FOTO;

        public int COD_FOTO
        {
            get
            {
                return _COD_FOTO;
            }
            set
            {
                _COD_FOTO = value;
            }
        }
        private string _NOMBRE;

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
        private string _AUTOR;

        public string AUTOR
        {
            get
            {
                return _AUTOR;
            }
            set
            {
                _AUTOR = value;
            }
        }
        private DateTime _FECHA;

        public DateTime FECHA
        {
            get
            {
                return _FECHA;
            }
            set
            {
                _FECHA = value;
            }
        }
        private string _ID_GUID;

        public string ID_GUID
        {
            get
            {
                return _ID_GUID;
            }
            set
            {
                _ID_GUID = value;
            }
        }

        public AsistenteFoto()
        {
            Init();
        }

        /// <summary>
        /// Public, so calling it on a used object resets every field; -1 in the two code fields
        /// marks an object not yet loaded from a row.
        /// </summary>
        public void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            COD_ASISTENTE = -1;
            COD_FOTO = -1;
            NOMBRE = String.Empty;
            AUTOR = String.Empty;
            FECHA = DateTime.MinValue;
            ID_GUID = String.Empty;
        }

        /// <summary>
        /// Read side for ASISTENTE_FOTO, nested inside AsistenteFoto; each query is filtered by
        /// Globals.ID_COMPANY and failures are rethrown with the type name prefixed to the message.
        /// </summary>
        public class ConsultaAsistenteFoto : ObjetoTransaccional
        {
            private String _sOrigenError;
            public ConsultaAsistenteFoto()
            {
                Init();
            }

            private void Init()
            {
                _sOrigenError = GetType().ToString();
            }

            /// <summary>
            /// Returns all photos of one assistant with an explicit column list; run without TRANS.
            /// </summary>
            public DataTable ConsultaGrid(int codAsistente)
            {
                DataTable dtResultados;
                ListaParamsProc lpParams = new ListaParamsProc();

                try
                {
                    lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lpParams.Add("COD_ASISTENTE", SqlDbType.Int, codAsistente);
                    dtResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_COMPANY, COD_ASISTENTE, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID FROM ASISTENTE_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE", lpParams);
                }
                catch (Exception Ex)
                {
                    throw new Exception(_sOrigenError + Ex.Message);
                }
                return dtResultados;
            }

            /// <summary>
            /// Filters only by assistant, not by COD_FOTO, so it returns every photo of that
            /// assistant; unlike ConsultaGrid it passes TRANS.
            /// </summary>
            public DataTable ConsultaFicha(int codAsistente)
            {
                DataTable dtResultados;
                ListaParamsProc lpParams = new ListaParamsProc();

                try
                {
                    lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                    lpParams.Add("COD_ASISTENTE", SqlDbType.Int, codAsistente);
                    dtResultados = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ASISTENTE_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE ", lpParams, TRANS);
                }
                catch (Exception Ex)
                {
                    throw new Exception(_sOrigenError + Ex.Message);
                }
                return dtResultados;
            }

            public List<AsistenteFoto> CargarGrid(int codASISTENTE)
            {
                AsistenteFoto foto;
                List<AsistenteFoto> lista = new List<AsistenteFoto>();

                foreach (DataRow dr in ConsultaGrid(codASISTENTE).Rows)
                {
                    foto = new AsistenteFoto();
                    foto.LlenaDatos(dr);
                    lista.Add(foto);
                }
                return lista;
            }
            /// <summary>
            /// LlenaDatos runs once per row into the same object, so with several photos the result
            /// holds the values of whichever row the query returned last (there is no ORDER BY);
            /// with none it keeps the Init defaults.
            /// </summary>
            public AsistenteFoto CargarFicha(int codAsistente)
            {
                AsistenteFoto foto = new AsistenteFoto();

                foreach (DataRow dr in ConsultaFicha(codAsistente).Rows)
                {
                    foto.LlenaDatos(dr);
                }
                return foto;
            }

            /// <summary>
            /// Highest COD_FOTO of the assistant, or 0 when it has no photos; the query runs
            /// without TRANS.
            /// </summary>
            public int RecuperaId(int COD_ASISTENTE)
            {
                String strSQL;
                DataTable dtResultados;
                ListaParamsProc lpParams = new ListaParamsProc();
                lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);

                strSQL = @"SELECT MAX(COD_FOTO) AS MAX_REG FROM ASISTENTE_FOTO WHERE ID_COMPANY = @ID_COMPANY AND COD_ASISTENTE = @COD_ASISTENTE;";

                try
                {
                    dtResultados = InterfaceSQL.EjecutarConsultaSQL(strSQL, lpParams);
                }
                catch (Exception Ex)
                {
                    throw new Exception(_sOrigenError + Ex.Message);
                }

                // MAX returns a single row whose value is NULL when nothing matches; NULL prints
                // as an empty string, which maps to 0.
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

        /// <summary>
        /// Inserts the photo using this object's ID_COMPANY field and the given connection together
        /// with TRANS.
        /// </summary>
        public int Insert(SqlConnection conn)
        {
            string strSQL;
            int iRetorno;
            ListaParamsProc lpParams = new ListaParamsProc();
            ConsultaAsistenteFoto consulta = new ConsultaAsistenteFoto() { TRANS = TRANS };

            strSQL = "INSERT INTO ASISTENTE_FOTO (ID_COMPANY, COD_ASISTENTE, COD_FOTO, NOMBRE, AUTOR, FECHA, ID_GUID) VALUES (@ID_COMPANY, @COD_ASISTENTE, @COD_FOTO, @NOMBRE, @AUTOR, @FECHA, @ID_GUID);";
            lpParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            // COD_FOTO is written as the constant 1; neither the COD_FOTO property nor RecuperaId
            // affects the stored value.
            lpParams.Add("COD_FOTO", SqlDbType.Int, 1);
            lpParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lpParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            // DateTime.MinValue, the Init default, is stored as NULL.
            if (FECHA == DateTime.MinValue)
                lpParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParams.Add("FECHA", SqlDbType.Date, FECHA);
            lpParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams, conn, true, TRANS);
            return iRetorno;
        }

        /// <summary>
        /// Rewrites the photo matched by ID_COMPANY, COD_ASISTENTE and COD_FOTO; COD_FOTO must hold
        /// a loaded value, since the Init default of -1 would match nothing.
        /// </summary>
        public int Update()
        {
            String strSQL;
            ListaParamsProc lpParams = new ListaParamsProc();
            int iRetorno;

            strSQL = "UPDATE ASISTENTE_FOTO SET COD_ASISTENTE=@COD_ASISTENTE, COD_FOTO=@COD_FOTO, NOMBRE=@NOMBRE, AUTOR=@AUTOR, FECHA=@FECHA, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE AND COD_FOTO=@COD_FOTO;";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            lpParams.Add("COD_FOTO", SqlDbType.Int, COD_FOTO);
            lpParams.Add("NOMBRE", SqlDbType.NVarChar, NOMBRE);
            lpParams.Add("AUTOR", SqlDbType.NVarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                lpParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lpParams.Add("FECHA", SqlDbType.Date, FECHA);
            lpParams.Add("ID_GUID", SqlDbType.NVarChar, ID_GUID);

            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams);
            return iRetorno;
        }

        /// <summary>
        /// The WHERE clause has no COD_FOTO, so this deletes every photo of the assistant in the
        /// current company, not just this one.
        /// </summary>
        public int Delete()
        {
            string strSQL;
            ListaParamsProc lpParams = new ListaParamsProc();
            int iRetorno;

            strSQL = "DELETE FROM ASISTENTE_FOTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ASISTENTE=@COD_ASISTENTE;";

            lpParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            iRetorno = InterfaceSQL.EjecutarComandoSQL(strSQL, lpParams);
            return iRetorno;
        }

        /// <summary>
        /// Fills the properties from a row; optional columns are skipped when missing or NULL,
        /// leaving their Init values.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Unlike the other columns this one is read unconditionally: a row without
            // COD_ASISTENTE, or with it NULL (empty text), makes this line throw.
            COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"].ToString());
            if (dr.Table.Columns.IndexOf("COD_FOTO") != -1)
                if (dr["COD_FOTO"].ToString().Length > 0)
                    COD_FOTO = Convert.ToInt32(dr["COD_FOTO"].ToString());
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = dr["NOMBRE"].ToString();
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = dr["AUTOR"].ToString();
            // The date goes through its text form and back, so parsing depends on the current
            // culture in both directions.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"].ToString());
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = dr["ID_GUID"].ToString();
        }
    }
}
