/*
 * Keeps documents attached to workshop articles in TALLER_ARTICULO_DOCUMENTO, keyed by company,
 * article code and a per-article document number. TallerArticuloDocumento holds one row's values,
 * fills them from a DataRow through LlenaDatos and writes them with Insert, Update or Delete.
 * ConsultaTallerArticuloDocumento reads rows and finds the highest document number. Both derive
 * from ObjetoTransaccional and pass their TRANS to every InterfaceSQL call, so TRANS must be set
 * before use whenever the work belongs to a transaction.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One document record. The defaults set in Init act as "no value" markers, and the write
    /// methods send a FECHA of DateTime.MinValue as NULL.
    /// </summary>
    public class TallerArticuloDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_ARTICULO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;

        /// <summary>
        /// Filled by Init and LlenaDatos, but Insert, Update and Delete bind Globals.ID_COMPANY
        /// instead. Changing this property does not change which company's rows are written.
        /// </summary>
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public int COD_ARTICULO
        {
            get { return _COD_ARTICULO; }
            set { _COD_ARTICULO = value; }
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

        public TallerArticuloDocumento()
        {
            Init();
        }

        /// <summary>
        /// Resets every field. The company is read from Globals.ID_COMPANY when the object is
        /// built, and FECHA starts at DateTime.MinValue, which the write methods turn into NULL.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_ARTICULO = 0;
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
        /// Adds a document to COD_ARTICULO under the next number, which is the article's highest
        /// COD_DOCUMENTO plus 1. Existing numbers 1, 2 and 5 give 6, and an article with none gets
        /// 1. The number is only bound as a parameter, so this object's COD_DOCUMENTO keeps its
        /// earlier value and must be set before a later Update or Delete on the same instance.
        /// Returns what EjecutarComandoSQL returns.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            ConsultaTallerArticuloDocumento cDocumento = new ConsultaTallerArticuloDocumento();
            // The query object gets this object's transaction, so the number lookup runs on the
            // same transaction as the insert.
            cDocumento.TRANS = TRANS;
            sSql = "INSERT INTO TALLER_ARTICULO_DOCUMENTO(ID_COMPANY, COD_ARTICULO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_ARTICULO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, this.COD_ARTICULO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, cDocumento.RecuperaId(this.COD_ARTICULO) + 1);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            // DateTime.MinValue means "no date" and is sent as DBNull. Any other value goes as a
            // SQL date, which drops the time part.
            if (this.FECHA == DateTime.MinValue) lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            lstParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            lstParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Rewrites every column of the row found by company, COD_ARTICULO and COD_DOCUMENTO. The
        /// key columns are set from the same parameters used in the WHERE, so they keep their
        /// values, and this method cannot move a document to another article or number.
        /// </summary>
        public int Update()
        {
            string sSql;
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            sSql = "UPDATE TALLER_ARTICULO_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_ARTICULO=@COD_ARTICULO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, this.COD_ARTICULO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            lstParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lstParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            lstParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            lstParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            if (this.FECHA == DateTime.MinValue) lstParams.Add("FECHA", SqlDbType.Date, DBNull.Value); else lstParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            lstParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            lstParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            lstParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Removes the one row for this object's COD_ARTICULO and COD_DOCUMENTO in the current
        /// company. Both must be set first, e.g. through LlenaDatos or CargarFicha.
        /// </summary>
        public int Delete()
        {
            string sSql;
            int iResultado;
            ListaParamsProc lstParams = new ListaParamsProc();
            sSql = "DELETE FROM TALLER_ARTICULO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, this.COD_ARTICULO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);

            iResultado = InterfaceSQL.EjecutarComandoSQL(sSql, lstParams, TRANS);

            return iResultado;
        }

        /// <summary>
        /// Copies a column only when the row's table has it and its text is non-empty, so partial
        /// SELECTs work and extras such as DESC_CAT from ConsultaGrid are ignored. DBNull converts
        /// to an empty string, so a NULL column leaves the current value. A NULL FECHA thus stays
        /// DateTime.MinValue and is written back as NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1)) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (!(dr.Table.Columns.IndexOf("COD_ARTICULO") == -1)) if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);
            if (!(dr.Table.Columns.IndexOf("COD_DOCUMENTO") == -1)) if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (!(dr.Table.Columns.IndexOf("DESCRIPCION") == -1)) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (!(dr.Table.Columns.IndexOf("NOMBRE") == -1)) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (!(dr.Table.Columns.IndexOf("COD_CATEGORIA") == -1)) if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (!(dr.Table.Columns.IndexOf("AUTOR") == -1)) if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            if (!(dr.Table.Columns.IndexOf("FECHA") == -1)) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (!(dr.Table.Columns.IndexOf("NOTAS") == -1)) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (!(dr.Table.Columns.IndexOf("CLAVES") == -1)) if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
            if (!(dr.Table.Columns.IndexOf("ID_GUID") == -1)) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }

    }

    /// <summary>
    /// Read side for article documents. Every query runs with this object's TRANS, which has to be
    /// set before reading inside an open transaction.
    /// </summary>
    public class ConsultaTallerArticuloDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, put in front of each rethrown exception's message with no separator.
        /// </summary>
        private string _sOrigenError;

        public ConsultaTallerArticuloDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists an article's documents, with their category description returned as DESC_CAT. The
        /// inner JOIN to DOCUMENTO_CATEGORIA leaves out documents whose COD_CATEGORIA has no
        /// category row.
        /// </summary>
        public DataTable ConsultaGrid(int CodArticulo)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);
            string sSQL = @"SELECT TAD.*, DC.DESCRIPCION AS DESC_CAT FROM TALLER_ARTICULO_DOCUMENTO TAD JOIN DOCUMENTO_CATEGORIA DC ON (TAD.ID_COMPANY=DC.ID_COMPANY AND TAD.COD_CATEGORIA=DC.COD_CATEGORIA) WHERE TAD.ID_COMPANY=@ID_COMPANY AND TAD.COD_ARTICULO=@COD_ARTICULO";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_ARTICULO, int COD_DOCUMENTO)
        {
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            try
            {
                lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
                lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TALLER_ARTICULO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;", lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        /// <summary>
        /// Returns a document object even when the key is not found. It then keeps the constructor
        /// defaults, including COD_DOCUMENTO 0.
        /// </summary>
        public TallerArticuloDocumento CargarFicha(int COD_ARTICULO, int COD_DOCUMENTO)
        {
            TallerArticuloDocumento drTallerArticuloDocumento = new TallerArticuloDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_ARTICULO, COD_DOCUMENTO).Rows)
            {
                drTallerArticuloDocumento.LlenaDatos(dr);
            }

            return drTallerArticuloDocumento;
        }
        /// <summary>
        /// True when a row exists for this company, article and document number.
        /// </summary>
        public bool Existe(int COD_ARTICULO, int COD_DOCUMENTO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM TALLER_ARTICULO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO AND COD_DOCUMENTO=@COD_DOCUMENTO;"; lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
            lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dt.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Highest document number for one article, or 0 when it has none, because MAX over no rows
        /// is NULL and converts to an empty string. Insert adds 1 to this result to number a new
        /// document.
        /// </summary>
        public int RecuperaId(int CodArticulo)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lstParams = new ListaParamsProc();
            lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParams.Add("COD_ARTICULO", SqlDbType.Int, CodArticulo);

            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM TALLER_ARTICULO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_ARTICULO=@COD_ARTICULO";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow drLinea in dt.Rows)
            {
                string sRetorno = drLinea["MAX_REG"].ToString();
                if (sRetorno == string.Empty) return 0;
                return Convert.ToInt32(sRetorno);
            }

            return 0;
        }

    }
}
