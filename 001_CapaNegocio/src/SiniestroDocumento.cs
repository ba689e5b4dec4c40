/*
 * Stores and queries documents attached to a claim in SINIESTRO_DOCUMENTO, keyed by company,
 * COD_SINIESTRO and COD_DOCUMENTO. SiniestroDocumento carries one row and writes it, while
 * ConsultaSiniestroDocumento reads rows either as a filtered, sorted and paged grid joined with
 * category, claim and vehicle data, or as lists and single objects built through
 * SiniestroDocumento.LlenaDatos. Both derive from ObjetoTransaccional and hand its TRANS to
 * InterfaceSQL for every statement except the paged grid query, and Insert gives its own TRANS to
 * the lookup of the next code. The company always comes from Globals.ID_COMPANY.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One document row; Init gives 0, empty strings and DateTime.MinValue, and MinValue serves as
    /// the marker for a missing FECHA on both write and read.
    /// </summary>
    public class SiniestroDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _COD_SINIESTRO;
        public int COD_SINIESTRO
        {
            get { return _COD_SINIESTRO; }
            set { _COD_SINIESTRO = value; }
        }

        private int _COD_DOCUMENTO;
        public int COD_DOCUMENTO
        {
            get { return _COD_DOCUMENTO; }
            set { _COD_DOCUMENTO = value; }
        }

        private string _DESCRIPCION;
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }

        private string _NOMBRE;
        public string NOMBRE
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

        private string _AUTOR;
        public string AUTOR
        {
            get { return _AUTOR; }
            set { _AUTOR = value; }
        }

        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }

        private string _NOTAS;
        public string NOTAS
        {
            get { return _NOTAS; }
            set { _NOTAS = value; }
        }

        private string _CLAVES;
        public string CLAVES
        {
            get { return _CLAVES; }
            set { _CLAVES = value; }
        }

        private string _ID_GUID;
        public string ID_GUID
        {
            get { return _ID_GUID; }
            set { _ID_GUID = value; }
        }

        public SiniestroDocumento()
        {
            Init();
        }

        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_SINIESTRO = 0;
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
        /// Always overwrites COD_DOCUMENTO with the highest code for this claim plus one, so any
        /// value set by the caller is ignored; existing documents 1, 2 and 5 give 6, and a claim
        /// with none gives 1. The new code stays on the object afterwards, so Update or Delete can
        /// follow on the same instance.
        /// </summary>
        public int Insert()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            ConsultaSiniestroDocumento cdocUpload = new ConsultaSiniestroDocumento();
            // Sharing TRANS makes the code lookup run with the same transaction object as the
            // INSERT below, which matters when several documents are added before a commit.
            cdocUpload.TRANS = TRANS;
            COD_DOCUMENTO = cdocUpload.RecuperaId(COD_SINIESTRO) + 1;

            sCommandSQL = "INSERT INTO SINIESTRO_DOCUMENTO(ID_COMPANY, COD_SINIESTRO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) " +
                          "VALUES(@ID_COMPANY, @COD_SINIESTRO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            listaParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            listaParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            listaParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaParametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            listaParametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            // DateTime.MinValue is sent as SQL NULL rather than as a date; any other value goes
            // out as a Date parameter, which carries only the day.
            if (FECHA == DateTime.MinValue)
                listaParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParametros.Add("FECHA", SqlDbType.Date, FECHA);
            listaParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            listaParametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            listaParametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros, TRANS);

            return iReturno;
        }

        /// <summary>
        /// Key columns are set to the same parameters the WHERE clause matches, so the key cannot
        /// change through this method; every other column is overwritten with the object's values,
        /// empty strings included.
        /// </summary>
        public int Update()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            sCommandSQL = "UPDATE SINIESTRO_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_SINIESTRO=@COD_SINIESTRO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            listaParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            listaParametros.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            listaParametros.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            listaParametros.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
            listaParametros.Add("AUTOR", SqlDbType.VarChar, AUTOR);
            if (FECHA == DateTime.MinValue)
                listaParametros.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParametros.Add("FECHA", SqlDbType.Date, FECHA);
            listaParametros.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            listaParametros.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            listaParametros.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros, TRANS);

            return iReturno;
        }

        /// <summary>
        /// Needs COD_SINIESTRO and COD_DOCUMENTO set, as after CargarFicha or Insert; the other
        /// fields are ignored.
        /// </summary>
        public int Delete()
        {
            string sCommandSQL;
            int iReturno;
            ListaParamsProc listaParametros = new ListaParamsProc();
            sCommandSQL = "DELETE FROM SINIESTRO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            listaParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            iReturno = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, listaParametros, TRANS);

            return iReturno;
        }

        /// <summary>
        /// A column is read only when present and its text is non-empty, so a NULL FECHA keeps
        /// MinValue and the NULL mapping of Insert and Update round-trips. Extra columns such as
        /// DESC_CAT from ConsultaGrid(int) are simply ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (dr.Table.Columns.IndexOf("COD_SINIESTRO") != -1)
                if (dr["COD_SINIESTRO"].ToString().Length > 0) COD_SINIESTRO = Convert.ToInt32(dr["COD_SINIESTRO"]);

            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);

            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);

            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);

            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);

            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);

            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);

            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);

            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);


        }
    }

    /// <summary>
    /// Query side for documents; _sOrigenError holds the full runtime type name and is prefixed to
    /// every rethrown message.
    /// </summary>
    public class ConsultaSiniestroDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        public ConsultaSiniestroDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Builds one page of documents for the current company. Only the five known filter keys
        /// add a condition, each value bound as a parameter; other keys are ignored and a null
        /// dictionary means no filter. ORDER and ORDERDIR are spliced into the text, so both are
        /// first reduced to fixed choices. FECHA_MIN and FECHA_MAX compare the claim's date, not
        /// the document's.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<String, Object> Filtros, String ORDER, String ORDERDIR, int OFFSET, int NUMREGISTROS)
        {
            // LEFT JOINs keep documents whose category, claim or vehicle row is missing, with
            // those columns NULL; the OFFSET/FETCH clause needs the ORDER BY that precedes it.
            string SQL = "SELECT SD.FECHA DOCUMENTO_FECHA, SD.COD_SINIESTRO, SD.COD_DOCUMENTO, SD.DESCRIPCION DOCUMENTO_DESCRIPCION, " +
                        "DC.DESCRIPCION AS CATEGORIA_DESCRIPCION, " +
                        "S.DESCRIPCION SINIESTRO_DESCRIPCION, S.REFERENCIA SINIESTRO_REFERENCIA, S.FECHA SINIESTRO_FECHA, S.HORA SINIESTRO_HORA, " +
                         "V.MATRICULA " +
                        "FROM SINIESTRO_DOCUMENTO SD " +
                        "LEFT JOIN DOCUMENTO_CATEGORIA DC ON (SD.ID_COMPANY = DC.ID_COMPANY AND SD.COD_CATEGORIA = DC.COD_CATEGORIA) " +
                        "LEFT JOIN SINIESTRO S ON(SD.ID_COMPANY = S.ID_COMPANY AND SD.COD_SINIESTRO = S.COD_SINIESTRO) " +
                        "LEFT JOIN VEHICULO V ON(S.ID_COMPANY = V.ID_COMPANY AND S.COD_VEHICULO = V.COD_VEHICULO) " +
                        "WHERE SD.ID_COMPANY=@ID_COMPANY {FILTROS} ORDER BY {ORDER} {ORDERDIR} " +
                        "OFFSET @OFFSET ROWS FETCH NEXT @NUMREGISTROS ROWS ONLY;"
            ;

            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // OFFSET 20 with NUMREGISTROS 10 returns rows 21 to 30 of the sorted result.
            listaParametros.Add("NUMREGISTROS", SqlDbType.Int, NUMREGISTROS);
            listaParametros.Add("OFFSET", SqlDbType.Int, OFFSET);

            string sFiltros = string.Empty;
            try
            {
                // A filter value that Convert.ToInt32 or Convert.ToDateTime cannot handle throws
                // here, and the catch below rethrows it with the type-name prefix.
                if (Filtros != null && Filtros.ContainsKey("COD_SINIESTRO"))
                {
                    listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_SINIESTRO"]));
                    sFiltros += " AND S.COD_SINIESTRO = @COD_SINIESTRO ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_VEHICULO"))
                {
                    listaParametros.Add("COD_VEHICULO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_VEHICULO"]));
                    sFiltros += " AND S.COD_VEHICULO = @COD_VEHICULO ";
                }
                if (Filtros != null && Filtros.ContainsKey("COD_CATEGORIA"))
                {
                    listaParametros.Add("COD_CATEGORIA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_CATEGORIA"]));
                    sFiltros += " AND SD.COD_CATEGORIA = @COD_CATEGORIA ";
                }
                if (Filtros != null && Filtros.ContainsKey("FECHA_MIN"))
                {
                    listaParametros.Add("FECHA_MIN", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MIN"]));
                    sFiltros += " AND S.FECHA >= @FECHA_MIN ";
                }
                if (Filtros != null && Filtros.ContainsKey("FECHA_MAX"))
                {
                    listaParametros.Add("FECHA_MAX", SqlDbType.DateTime, Convert.ToDateTime(Filtros["FECHA_MAX"]));
                    sFiltros += " AND S.FECHA <= @FECHA_MAX ";
                }
                // All placeholders must be replaced before execution; an empty sFiltros just
                // removes {FILTROS}.
                SQL = SQL.Replace("{FILTROS}", sFiltros);
                // Empty becomes DESC, and anything other than ASC in any case or padding becomes
                // DESC; a null ORDERDIR skips both tests and Replace with null deletes the
                // placeholder, leaving the default ascending order.
                if (ORDERDIR == String.Empty)
                    ORDERDIR = "DESC";
                if (ORDERDIR != null && ORDERDIR.Trim().ToUpper() != "ASC")
                    ORDERDIR = "DESC";
                string oporden;
                // Sort columns are fixed: COD_SINIESTRO, COD_VEHICULO and FECHA map to claim
                // columns, and anything else, null included, sorts by claim date.
                if (ORDER == "COD_SINIESTRO")
                    oporden = "S.COD_SINIESTRO";
                else if (ORDER == "COD_VEHICULO")
                    oporden = "S.COD_VEHICULO";
                else if (ORDER == "FECHA")
                    oporden = "S.FECHA";
                else 
                    oporden = "S.FECHA";
                SQL = SQL.Replace("{ORDER}", oporden);
                SQL = SQL.Replace("{ORDERDIR}", ORDERDIR);
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// Unlike the paged grid this uses an inner JOIN, so a document whose COD_CATEGORIA has no
        /// DOCUMENTO_CATEGORIA row is left out of the result and of CargarGrid's list.
        /// </summary>
        public DataTable ConsultaGrid(int CodSiniestro)
        {
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT S.*, DC.COD_CATEGORIA, DC.DESCRIPCION AS DESC_CAT FROM SINIESTRO_DOCUMENTO S JOIN DOCUMENTO_CATEGORIA DC ON (S.ID_COMPANY=DC.ID_COMPANY AND S.COD_CATEGORIA=DC.COD_CATEGORIA) WHERE S.ID_COMPANY=@ID_COMPANY AND S.COD_SINIESTRO=@COD_SINIESTRO", listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        public DataTable ConsultaFicha(int COD_SINIESTRO, int COD_DOCUMENTO)
        {

            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();
            try
            {

                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
                listaParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                string sCommandSQL = "SELECT * FROM SINIESTRO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }

        /// <summary>
        /// Turns each row of ConsultaGrid(int) into a fresh object via LlenaDatos; a claim with no
        /// documents yields an empty list, not null.
        /// </summary>
        public List<SiniestroDocumento> CargarGrid(int CodSiniestro)
        {
            SiniestroDocumento objCabecera;
            List<SiniestroDocumento> lst = new List<SiniestroDocumento>();
            DataTable dtDatos = ConsultaGrid(CodSiniestro);
            foreach (DataRow dr in dtDatos.Rows)
            {
                objCabecera = new SiniestroDocumento();
                objCabecera.LlenaDatos(dr);
                lst.Add(objCabecera);
            }

            return lst;
        }

        /// <summary>
        /// No matching row leaves a default object with COD_DOCUMENTO 0; Existe is the way to tell
        /// a miss apart.
        /// </summary>
        public SiniestroDocumento CargarFicha(int COD_SINIESTRO, int COD_DOCUMENTO)
        {
            SiniestroDocumento siniestroDocumento = new SiniestroDocumento();
            DataTable dtDatos = ConsultaFicha(COD_SINIESTRO, COD_DOCUMENTO);

            foreach (DataRow dr in dtDatos.Rows)
            {
                siniestroDocumento.LlenaDatos(dr);
            }
            return siniestroDocumento;
        }

        /// <summary>
        /// True when at least one row matches the full three-part key.
        /// </summary>
        public bool Existe(int COD_SINIESTRO, int COD_DOCUMENTO)
        {

            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();

            sCommandSQL = "SELECT ID_COMPANY FROM SINIESTRO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            listaParametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Highest COD_DOCUMENTO within one claim of the current company, so codes restart for each
        /// claim; the NULL from MAX over no rows reads as empty text and returns 0. Insert adds one
        /// to this value.
        /// </summary>
        public int RecuperaId(int CodSiniestro)
        {

            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc listaParametros = new ListaParamsProc();

            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);
            sCommandSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM SINIESTRO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO";

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, listaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dtDatos.Rows)
            {
                string siCADENA = dr["MAX_REG"].ToString();
                if (siCADENA == string.Empty)
                    return 0;
                else
                    return (Convert.ToInt32(siCADENA));
            }
            return 0;
        }
    }
}
