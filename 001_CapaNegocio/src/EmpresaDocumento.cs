/*
 * Represents one EMPRESA_DOCUMENTO record and persists it. Insert borrows
 * ConsultaEmpresaDocumento.RecuperaId to take the highest COD_DOCUMENTO for the company and add 1,
 * passing its own TRANS so the read and the insert share that value. Update and Delete identify
 * the row by ID_COMPANY, COD_EMPRESA and COD_DOCUMENTO. LlenaDatos copies whatever columns a query
 * returned, which is how ConsultaEmpresaDocumento builds its lists and single records.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase para objeto EMPRESA_DOCUMENTO
    /// </summary>
    public class EmpresaDocumento : ObjetoTransaccional
    {
        #region Variables

        private string _sOrigenError;
        private int _COD_EMPRESA;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue stands for no date: Insert and Update send NULL for it, and LlenaDatos
        /// leaves it in place when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        #endregion

        #region Propiedades

        public int COD_EMPRESA
        {
            get
            {
                return _COD_EMPRESA;
            }
            set
            {
                _COD_EMPRESA = value;
            }
        }
        public int COD_DOCUMENTO
        {
            get
            {
                return _COD_DOCUMENTO;
            }
            set
            {
                _COD_DOCUMENTO = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return _DESCRIPCION;
            }
            set
            {
                _DESCRIPCION = value;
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
        public int COD_CATEGORIA
        {
            get
            {
                return _COD_CATEGORIA;
            }
            set
            {
                _COD_CATEGORIA = value;
            }
        }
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
        public string CLAVES
        {
            get
            {
                return _CLAVES;
            }
            set
            {
                _CLAVES = value;
            }
        }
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
        #endregion
        /// <summary>
        /// Constructor
        /// </summary>
        public EmpresaDocumento()
        {
            Init();
        }

        /// <summary>
        /// Defaults are zeros, empty strings and DateTime.MinValue. COD_DOCUMENTO stays 0 until
        /// LlenaDatos loads a row, since Insert never writes the generated code back.
        /// </summary>
        private void Init()
        {
            _COD_EMPRESA = 0;
            _COD_DOCUMENTO = 0;
            _DESCRIPCION = string.Empty;
            _NOMBRE = string.Empty;
            _COD_CATEGORIA = 0;
            _AUTOR = string.Empty;
            _FECHA = System.DateTime.MinValue;
            _NOTAS = string.Empty;
            _CLAVES = string.Empty;
            _ID_GUID = string.Empty;
        }

        /// <summary>
        /// Inserta en el sistema un registro de EMPRESA_DOCUMENTO con los parámetros pasados.
        /// </summary>
        /// <returns>El número de registros insertados. 0 Insertados - 1 Insertados</returns>
        public int Insert()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();
            ConsultaEmpresaDocumento oConsultaEmpresaDocumento = new ConsultaEmpresaDocumento();

            // The query object starts with its own TRANS, so this copy makes RecuperaId run with
            // the same TRANS value as the insert below.
            oConsultaEmpresaDocumento.TRANS = this.TRANS;

            //Sentencia SQL 
            SQL = "INSERT INTO EMPRESA_DOCUMENTO(ID_COMPANY, COD_EMPRESA, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) " +
                "VALUES(@ID_COMPANY, @COD_EMPRESA, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);

            // The next code is per company: MAX(COD_DOCUMENTO)+1, or 1 when the company has no
            // documents. Example: codes 1, 2 and 5 give 6, so gaps below the maximum such as 3 and
            // 4 are not reused. The COD_DOCUMENTO property is ignored here and is not updated with
            // the new value.
            int cod_doc = oConsultaEmpresaDocumento.RecuperaId(COD_EMPRESA) + 1;

            oLista.Add("COD_DOCUMENTO", SqlDbType.Int, cod_doc);
            oLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oLista.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            oLista.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            oLista.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Example: on a new object whose FECHA was never set, the field still holds
            // DateTime.MinValue, so the FECHA column receives NULL rather than the first day of
            // year 1.
            if (FECHA == DateTime.MinValue)
                oLista.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                oLista.Add("FECHA", SqlDbType.Date, FECHA);
            oLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            oLista.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            oLista.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista, TRANS);

            //Devuelve el numero de registros insertados
            return iRegistros;
        }

        /// <summary>
        /// Updates the row identified by ID_COMPANY, COD_EMPRESA and COD_DOCUMENTO, so
        /// COD_DOCUMENTO must hold the stored code as loaded by LlenaDatos, not the 0 of a new
        /// object. COD_EMPRESA is both set and matched, so a document cannot be moved to another
        /// company this way. Unlike Insert, the command is run without TRANS. Returns 0 if nothing
        /// matched.
        /// </summary>
        public int Update()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();

            //Sentencia SQL
            SQL = "UPDATE EMPRESA_DOCUMENTO " +
                "SET COD_EMPRESA=@COD_EMPRESA, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, " +
                "AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            oLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            oLista.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            oLista.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            oLista.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            oLista.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // Same NULL rule as Insert: setting FECHA back to DateTime.MinValue erases the stored
            // date.
            if (FECHA == DateTime.MinValue)
                oLista.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                oLista.Add("FECHA", SqlDbType.Date, FECHA);
            oLista.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            oLista.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            oLista.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista);

            //Devuelve el numero de registros actualizados
            return iRegistros;
        }

        /// <summary>
        /// Only the three key values are sent, and the command is run without TRANS. Returns the
        /// number of rows removed, which is 0 if the document was already gone.
        /// </summary>
        public int Delete()
        {
            string SQL;
            int iRegistros;
            ListaParamsProc oLista = new ListaParamsProc();

            //Sentencia SQL
            SQL = "DELETE FROM EMPRESA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_EMPRESA=@COD_EMPRESA AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            //LLenar la lista de parametros
            oLista.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLista.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            oLista.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            //Ejecutar SQL    
            iRegistros = InterfaceSQL.EjecutarComandoSQL(SQL, oLista);

            //Devuelve el numero de registros eliminados
            return iRegistros;
        }

        /// <summary>
        /// Inserta campos en objeto a partir de DataRow proveniente de select
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // Each block copies a column only when the query selected it (IndexOf is not -1) and
            // its text is non-empty. NULL reads as empty through DBNull.ToString(), so absent,
            // NULL and empty values all keep the current property value, for example the Init
            // defaults.
            if (!(dr.Table.Columns.IndexOf("COD_EMPRESA") == -1))
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = Convert.ToInt32(dr["COD_EMPRESA"]);

            if (!(dr.Table.Columns.IndexOf("COD_DOCUMENTO") == -1))
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1))
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1))
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = Convert.ToString(dr["NOMBRE"]);

            // Integer columns go through Convert.ToInt32, which throws if the value cannot be
            // converted; no exception is caught here.
            if (!(dr.Table.Columns.IndexOf("COD_CATEGORIA") == -1))
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (!(dr.Table.Columns.IndexOf("AUTOR") == -1))
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = Convert.ToString(dr["AUTOR"]);

            // Example: a row from ConsultaGrid(int) carries FECHA, so the date is loaded. A NULL
            // FECHA leaves DateTime.MinValue, which Update would then write back as NULL.
            if (!(dr.Table.Columns.IndexOf("FECHA") == -1))
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1))
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = Convert.ToString(dr["NOTAS"]);

            if (!(dr.Table.Columns.IndexOf("CLAVES") == -1))
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = Convert.ToString(dr["CLAVES"]);

            // ID_GUID is copied as text through Convert.ToString, whatever its column type.
            if (!(dr.Table.Columns.IndexOf("ID_GUID") == -1))
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
    }
}
