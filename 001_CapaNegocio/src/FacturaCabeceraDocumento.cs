/*
 * Maps the FACTURA_CABECERA_DOCUMENTO and CONDUCTOR_FALTA tables to objects and runs their SQL
 * through InterfaceSQL with parameter lists, always scoped by Globals.ID_COMPANY and passing the
 * object's TRANS. FacturaCabeceraDocumento and ConductorFalta each carry one row and write it with
 * Insert, Update and Delete, which return affected-row counts. ConsultaFacturaCabeceraDocumento
 * reads document rows into DataTables and turns them into objects through LlenaDatos. A document
 * Insert asks the query class for the current highest document number, under the same transaction,
 * and stores the next one. Unset dates (DateTime.MinValue) and, in ConductorFalta, zero codes are
 * written as NULL, and NULL or missing columns are skipped on loading so the Init defaults remain.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Holds one row of FACTURA_CABECERA_DOCUMENTO. As the WHERE clauses of Update and Delete show,
    /// the row is identified by COD_FACTURA, SERIE, COD_EMPRESA and COD_DOCUMENTO within the
    /// current Globals.ID_COMPANY.
    /// </summary>
    public class FacturaCabeceraDocumento : ObjetoTransaccional
    {
        private String _sOrigenError;

        #region Atributos
        /// <summary>
        /// COD_FACTURA, SERIE and COD_EMPRESA together name the invoice a document belongs to, and
        /// document numbers are counted separately for each such triple.
        /// </summary>
        private string _COD_FACTURA;
        private string _SERIE;
        private int _COD_EMPRESA;
        /// <summary>
        /// Insert ignores this value and numbers the new row itself. Update and Delete use it to
        /// find the row, so it must hold the stored number before either of them is called.
        /// </summary>
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue stands for no date. Init sets it, Insert and Update send it as NULL,
        /// and LlenaDatos keeps it when the FECHA column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        private string _ID_GUID;
        #endregion

        #region Propiedades
        public string COD_FACTURA
        {
            get { return _COD_FACTURA; }
            set { _COD_FACTURA = value; }
        }
        public string SERIE
        {
            get { return _SERIE; }
            set { _SERIE = value; }
        }
        public int COD_EMPRESA
        {
            get { return _COD_EMPRESA; }
            set { _COD_EMPRESA = value; }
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

        #region constructores
        public FacturaCabeceraDocumento() : base()
        {
            // Init runs after the base constructor, so every field holds a default before any
            // caller sets properties.
            Init();
        }
        #endregion

        #region inicializar
        /// <summary>
        /// Gives every field a non-null default, so string parameters are never null and LlenaDatos
        /// can leave unmatched fields at a known value.
        /// </summary>
        private void Init()
        {
            this._COD_FACTURA = string.Empty;
            this._SERIE = string.Empty;
            this._COD_EMPRESA = 0;
            this._COD_DOCUMENTO = 0;
            this._DESCRIPCION = string.Empty;
            this._NOMBRE = string.Empty;
            this._COD_CATEGORIA = 0;
            this._AUTOR = string.Empty;
            this._FECHA = DateTime.MinValue;
            this._NOTAS = string.Empty;
            this._CLAVES = string.Empty;
            this._ID_GUID = string.Empty;
        }
        #endregion

        #region Metodos-Métodos sobre BD

        /// <summary>
        /// Inserts a new row and returns the affected count from InterfaceSQL. COD_DOCUMENTO is one
        /// more than the current maximum for the same factura, serie and empresa: with documents 1,
        /// 2 and 3 stored the new row gets 4, and with none it gets 1. The number is not copied
        /// back into COD_DOCUMENTO, so reload the row before calling Update or Delete on this
        /// instance.
        /// </summary>
        public int Insert()
        {
            String sComandoSQL;
            int iFilasAfectadas;
            ListaParamsProc parameters = new ListaParamsProc();
            ConsultaFacturaCabeceraDocumento s = new ConsultaFacturaCabeceraDocumento();
            // The lookup object shares this object's TRANS, so the MAX query runs inside the same
            // transaction as the INSERT that follows.
            s.TRANS = this.TRANS;

            sComandoSQL = ("INSERT INTO FACTURA_CABECERA_DOCUMENTO(" +
                            "ID_COMPANY, " +
                            "COD_FACTURA, " +
                            "SERIE, " +
                            "COD_EMPRESA, " +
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
                            "@COD_FACTURA, " +
                            "@SERIE, " +
                            "@COD_EMPRESA, " +
                            "@COD_DOCUMENTO, " +
                            "@DESCRIPCION, " +
                            "@NOMBRE, " +
                            "@COD_CATEGORIA, " +
                            "@AUTOR, " +
                            "@FECHA, " +
                            "@NOTAS, " +
                            "@CLAVES, " +
                            "@ID_GUID);"
                            );

            // ID_COMPANY comes from Globals rather than from a property, so every row is tagged
            // with the current company.
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            // RecuperaId runs while the parameter list is being built, before the INSERT executes,
            // and its result plus one becomes the stored number.
            parameters.Add("COD_DOCUMENTO", SqlDbType.Int, s.RecuperaId(this.COD_FACTURA, this.SERIE, this.COD_EMPRESA) + 1);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parameters.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            parameters.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);              
            parameters.Add("AUTOR", SqlDbType.VarChar, AUTOR);            
            // A MinValue date is the unset marker and is stored as NULL rather than as the year 1.
            if (this.FECHA == System.DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parameters.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parameters.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // TRANS is handed to InterfaceSQL so the statement runs with the transaction attached
            // to this object.
            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Rewrites every non-key column of the row that matches the company and the four key
        /// values. The key columns appear in SET with the same parameters as in WHERE, so they keep
        /// their values. Returns the number of rows changed, which is 0 when no row matches.
        /// </summary>
        public int Update(            
            )
        {
            String sComandoSQL;
            int iFilasAfectadas;
            ConsultaFacturaCabeceraDocumento s = new ConsultaFacturaCabeceraDocumento();
            ListaParamsProc parameters = new ListaParamsProc();

            sComandoSQL = ("UPDATE FACTURA_CABECERA_DOCUMENTO SET " +
                            "COD_FACTURA=@COD_FACTURA, " +
                            "SERIE=@SERIE, " +
                            "COD_EMPRESA=@COD_EMPRESA, " +                                                        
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
                            "COD_FACTURA = @COD_FACTURA AND " +
                            "SERIE=@SERIE AND " +
                            "COD_EMPRESA=@COD_EMPRESA AND " +
                            "COD_DOCUMENTO=@COD_DOCUMENTO;"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            parameters.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            parameters.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
            parameters.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);            
            parameters.Add("AUTOR", SqlDbType.VarChar, AUTOR);            
            // Same unset-date rule as Insert: MinValue clears the stored date to NULL.
            if (this.FECHA == System.DateTime.MinValue) parameters.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            parameters.Add("NOTAS", SqlDbType.VarChar, NOTAS);
            parameters.Add("CLAVES", SqlDbType.VarChar, CLAVES);
            parameters.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Removes the row that matches the company plus the four key values and returns the
        /// affected count; 0 means nothing matched.
        /// </summary>
        public int Delete()
        {
            String sComandoSQL;
            int iFilasAfectadas;
            ListaParamsProc parameters = new ListaParamsProc();

            sComandoSQL = ("DELETE FROM FACTURA_CABECERA_DOCUMENTO WHERE " +
                            "ID_COMPANY=@ID_COMPANY AND " +
                            "COD_FACTURA = @COD_FACTURA AND " +
                            "SERIE=@SERIE AND " +
                            "COD_EMPRESA=@COD_EMPRESA AND " +
                            "COD_DOCUMENTO=@COD_DOCUMENTO;"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_FACTURA", SqlDbType.VarChar, COD_FACTURA);
            parameters.Add("SERIE", SqlDbType.VarChar, SERIE);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, COD_EMPRESA);
            parameters.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }
        #endregion

        #region metodos auxiliares
        /// <summary>
        /// Copies columns from a DataRow into the properties. A column is used only when the row's
        /// table has it and its text is non-empty, so a missing column or a DBNull (whose ToString
        /// is empty) leaves the field as it was. Rows from the joined ConsultaGrid overload carry
        /// no COD_FACTURA, SERIE or COD_EMPRESA, so objects built from them keep those fields at
        /// their Init defaults.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_FACTURA") != -1)
                if (dr["COD_FACTURA"].ToString().Length > 0)
                    COD_FACTURA = (Convert.ToString(dr["COD_FACTURA"]));
            if (dr.Table.Columns.IndexOf("SERIE") != -1)
                if (dr["SERIE"].ToString().Length > 0)
                    SERIE = (Convert.ToString(dr["SERIE"]));
            if (dr.Table.Columns.IndexOf("COD_EMPRESA") != -1)
                if (dr["COD_EMPRESA"].ToString().Length > 0)
                    COD_EMPRESA = (Convert.ToInt32(dr["COD_EMPRESA"]));
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0)
                    COD_DOCUMENTO = (Convert.ToInt32(dr["COD_DOCUMENTO"]));

            // In the joined query DESCRIPCION is the document's own description (F.DESCRIPCION).
            // The category text comes back as CATEGORIA, which no property receives.
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = (Convert.ToString(dr["DESCRIPCION"]));
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0)
                    NOMBRE = (Convert.ToString(dr["NOMBRE"]));
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0)
                    COD_CATEGORIA = (Convert.ToInt32(dr["COD_CATEGORIA"]));
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0)
                    AUTOR = (Convert.ToString(dr["AUTOR"]));
            // A NULL date leaves MinValue in place; otherwise Convert.ToDateTime turns the
            // provider's value into FECHA.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = (Convert.ToDateTime(dr["FECHA"]));
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = (Convert.ToString(dr["NOTAS"]));
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0)
                    CLAVES = (Convert.ToString(dr["CLAVES"]));
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0)
                    ID_GUID = (Convert.ToString(dr["ID_GUID"]));
        }
        #endregion
    }

    /// <summary>
    /// Read side of FACTURA_CABECERA_DOCUMENTO. It runs SELECTs through InterfaceSQL for the
    /// company in Globals.ID_COMPANY with this object's TRANS, and maps the rows to
    /// FacturaCabeceraDocumento objects with LlenaDatos.
    /// </summary>
    public class ConsultaFacturaCabeceraDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the fully qualified type name, set in Init, which is placed before the message of
        /// any query error this class rethrows.
        /// </summary>
        private String _sOrigenError;

        public ConsultaFacturaCabeceraDocumento() : base()
        {
            Init();
        }

        #region inicializar
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region metodos-Métodos sobre BD
        /// <summary>
        /// Returns every column of every row for the current company, sorted by factura, serie and
        /// empresa. A query error is rethrown as a plain Exception whose message is the type name
        /// followed directly by the original message, with no separator, so only the message text
        /// is carried over.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtgrid = null;
            ListaParamsProc parameters = new ListaParamsProc();
            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            String sComandoSQL = ("SELECT * FROM FACTURA_CABECERA_DOCUMENTO " +
                                    "WHERE " +                                    
                                    "ID_COMPANY=@ID_COMPANY " +
                                    "ORDER BY COD_FACTURA ASC, SERIE ASC, COD_EMPRESA ASC");

            try
            {
                dtgrid = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtgrid;
        }
        /// <summary>
        /// Lists the documents of one factura, serie and empresa. The query joins
        /// DOCUMENTO_CATEGORIA on company and category to add the category description as
        /// CATEGORIA. Because this is an inner join, a document whose COD_CATEGORIA has no match in
        /// that table is left out.
        /// </summary>
        public DataTable ConsultaGrid(string CodFactura, string serie, int CodEmpresa)
        {
            DataTable dtgrid = null;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
                parameters.Add("SERIE", SqlDbType.NVarChar, serie);
                parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

                // Only six columns are selected, so objects built from this result get just
                // DESCRIPCION, COD_CATEGORIA, FECHA, COD_DOCUMENTO and ID_GUID.
                String sComandoSQL = ("SELECT " +
                                        "F.DESCRIPCION, " +
                                        "C.COD_CATEGORIA, " +
                                        "C.DESCRIPCION CATEGORIA, " +
                                        "F.FECHA, " +
                                        "F.COD_DOCUMENTO, " +
                                        "F.ID_GUID " +                                        
                                        "FROM FACTURA_CABECERA_DOCUMENTO F " +
                                        "JOIN DOCUMENTO_CATEGORIA C ON(F.ID_COMPANY = C.ID_COMPANY AND F.COD_CATEGORIA = C.COD_CATEGORIA) " +
                                        "WHERE " +
                                        "F.ID_COMPANY = @ID_COMPANY " +
                                        "AND COD_FACTURA=@COD_FACTURA " +
                                        "AND F.SERIE = @SERIE " +
                                        "AND F.COD_EMPRESA = @COD_EMPRESA " +
                                        "ORDER BY F.COD_FACTURA ASC");

                dtgrid = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtgrid;
        }
        /// <summary>
        /// Fetches the row for the full key within the company. The table is empty when the key
        /// does not exist.
        /// </summary>
        public DataTable ConsultaFicha(string CodFactura, string serie, int CodEmpresa, int CodDocumento)
        {
            DataTable dtgrid = null;
            ListaParamsProc parameters = new ListaParamsProc();

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parameters.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
                parameters.Add("SERIE", SqlDbType.NVarChar, serie);
                parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
                parameters.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);
                dtgrid = InterfaceSQL.EjecutarConsultaSQL("SELECT * " +
                                        "FROM FACTURA_CABECERA_DOCUMENTO " +
                                        "WHERE " +
                                        "ID_COMPANY=@ID_COMPANY " +
                                        "AND COD_FACTURA=@COD_FACTURA " +
                                        "AND SERIE=@SERIE " +
                                        "AND COD_EMPRESA=@COD_EMPRESA " +
                                        "AND COD_DOCUMENTO=@COD_DOCUMENTO", parameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtgrid;
        }
        /// <summary>
        /// retorna datos del grid en una lista
        /// </summary>
        /// <returns></returns>        
        public List<FacturaCabeceraDocumento> CargarGrid()
        {
            FacturaCabeceraDocumento o;
            List<FacturaCabeceraDocumento> lista = new List<FacturaCabeceraDocumento>();

            // Each row gets its own new object, so LlenaDatos starts from the Init defaults. An
            // empty result yields an empty list.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                o = new FacturaCabeceraDocumento();

                o.LlenaDatos(dr);

                lista.Add(o);
            }
            return lista;
        }
        /// <summary>
        /// Works like the parameterless form but over the joined, filtered query, so the objects
        /// carry only the columns that query selects.
        /// </summary>
        public List<FacturaCabeceraDocumento> CargarGrid(string CodFactura, string serie, int CodEmpresa)
        {
            FacturaCabeceraDocumento o;
            List<FacturaCabeceraDocumento> lista = new List<FacturaCabeceraDocumento>();

            foreach (DataRow dr in ConsultaGrid(CodFactura, serie, CodEmpresa).Rows)
            {
                o = new FacturaCabeceraDocumento();

                o.LlenaDatos(dr);

                lista.Add(o);
            }
            return lista;
        }

        /// <summary>
        /// Loads one document by its full key. When no row matches, the returned object is the
        /// default one (empty strings, zeros, MinValue) rather than null, so callers can use Existe
        /// first. If several rows came back, each LlenaDatos call would overwrite the previous one
        /// and the last row would win.
        /// </summary>
        public FacturaCabeceraDocumento CargarFicha(string CodFactura, string serie, int CodEmpresa, int CodDocumento)
        {
            FacturaCabeceraDocumento o = new FacturaCabeceraDocumento();

            foreach (DataRow dr in ConsultaFicha(CodFactura, serie, CodEmpresa, CodDocumento).Rows)
            {
                o.LlenaDatos(dr);
            }
            return o;
        }
        /// <summary>
        /// comprueba si un codFactura+serie+codEmpresa+codDocumento existe
        /// </summary>
        /// <param name="CodFactura"></param>
        /// <param name="serie"></param>
        /// <param name="CodEmpresa"></param>
        /// <param name="codDocumento"></param>
        /// <returns></returns>
        public Boolean Existe(string CodFactura, string serie, int CodEmpresa, int codDocumento)
        {
            DataTable dt;
            String sComandoSQL;
            ListaParamsProc parameters = new ListaParamsProc();

            // Only COD_FACTURA is selected because the result serves just as a row count.
            sComandoSQL = ("SELECT COD_FACTURA " +
                            "FROM FACTURA_CABECERA_DOCUMENTO " +
                            "WHERE " +
                            "ID_COMPANY=@ID_COMPANY " +
                            "AND COD_FACTURA=@COD_FACTURA " +
                            "AND SERIE=@SERIE " +
                            "AND COD_EMPRESA=@COD_EMPRESA " +
                            "AND COD_DOCUMENTO=@COD_DOCUMENTO;"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            parameters.Add("SERIE", SqlDbType.NVarChar, serie);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);
            parameters.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parameters, TRANS);
            }
            catch (Exception ex)
            {

                throw new Exception(_sOrigenError + ex.Message);
            }

            // Any returned row counts as existing; only the row count matters, not the selected
            // value.
            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO for one factura, serie and empresa in the current
        /// company, or 0 when there is none. Insert adds 1 to this value to get the next number.
        /// </summary>
        public Int32 RecuperaId(string CodFactura, string serie, int CodEmpresa)
        {
            DataTable dt;
            String sComandoSQL, strOut;
            ListaParamsProc parameters = new ListaParamsProc();

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parameters.Add("COD_FACTURA", SqlDbType.NVarChar, CodFactura);
            parameters.Add("SERIE", SqlDbType.NVarChar, serie);
            parameters.Add("COD_EMPRESA", SqlDbType.Int, CodEmpresa);

            sComandoSQL = ("SELECT MAX(COD_DOCUMENTO) AS MAX_REG " +
                            "FROM FACTURA_CABECERA_DOCUMENTO " +
                            "WHERE " +
                            "ID_COMPANY=@ID_COMPANY " +
                            "AND COD_FACTURA=@COD_FACTURA " +
                            "AND SERIE=@SERIE " +
                            "AND COD_EMPRESA=@COD_EMPRESA;"
                            );

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sComandoSQL, parameters, TRANS);
            }
            catch (Exception ex)
            {

                throw new Exception(_sOrigenError + ex.Message);
            }

            // An aggregate without GROUP BY yields one row. When no document matches, MAX_REG is
            // NULL, its ToString is empty and 0 is returned. Example: stored numbers 1 and 5 give
            // 5, so the next insert uses 6.
            foreach (DataRow dr in dt.Rows)
            {
                strOut = dr["MAX_REG"].ToString();
                if (strOut == string.Empty) return 0;
                return Convert.ToInt32(strOut);
            }
            return 0;
        }
        #endregion
    }

    /// <summary>
    /// Holds one row of CONDUCTOR_FALTA, keyed by company, COD_CONDUCTOR and COD_CONDUCTOR_FALTA.
    /// Insert, Update and Delete write it through the same InterfaceSQL and TRANS path as the
    /// document classes.
    /// </summary>
    public class ConductorFalta : ObjetoTransaccional
    {
        #region Atributos
        private Int32 _COD_CONDUCTOR;
        private Int32 _COD_CONDUCTOR_FALTA;
        private Int32 _COD_FALTA_TIPO;
        private DateTime _FECHA;
        /// <summary>
        /// Insert and Update store only the exact single letters A, M or B. Any other value,
        /// including lower case, empty or null, is written as NULL.
        /// </summary>
        private String _GRAVEDAD;
        private String _NOTAS;
        private String _MEDIDAS_CORRECTIVAS;

        #endregion

        #region Propiedades

        public Int32 COD_CONDUCTOR
        {
            get => _COD_CONDUCTOR;
            set => _COD_CONDUCTOR = value;
        }

        public Int32 COD_CONDUCTOR_FALTA
        {
            get => _COD_CONDUCTOR_FALTA;
            set => _COD_CONDUCTOR_FALTA = value;
        }

        public Int32 COD_FALTA_TIPO
        {
            get => _COD_FALTA_TIPO;
            set => _COD_FALTA_TIPO = value;
        }

        public DateTime FECHA
        {
            get => _FECHA;
            set => _FECHA = value;
        }

        public String GRAVEDAD
        {
            get => _GRAVEDAD;
            set => _GRAVEDAD = value;
        }

        public String NOTAS
        {
            get => _NOTAS;
            set => _NOTAS = value;
        }

        public String MEDIDAS_CORRECTIVAS
        {
            get => _MEDIDAS_CORRECTIVAS;
            set => _MEDIDAS_CORRECTIVAS = value;
        }
        #endregion

        #region Constructores

        public ConductorFalta() : base()
        {
            Init();
        }

        #endregion

        #region Inicializar

        /// <summary>
        /// Zero and MinValue here are the unset markers that the write methods turn into NULL for
        /// COD_CONDUCTOR, COD_FALTA_TIPO and FECHA.
        /// </summary>
        private void Init()
        {
            _COD_CONDUCTOR = 0;
            _COD_CONDUCTOR_FALTA = 0;
            _COD_FALTA_TIPO = 0;
            _FECHA = DateTime.MinValue;
            _GRAVEDAD = string.Empty;
            _NOTAS = string.Empty;
            _MEDIDAS_CORRECTIVAS = string.Empty;
        }
        #endregion

        #region Métodos

        /// <summary>
        /// Inserts the row using the COD_CONDUCTOR_FALTA the caller set; unlike the document
        /// insert, no number is generated here. Returns the affected count.
        /// </summary>
        public int Insert()
        {
            String sComandoSQL;
            int iFilasAfectadas;

            ListaParamsProc parameters = new ListaParamsProc();

            sComandoSQL = ("INSERT INTO CONDUCTOR_FALTA(" +
                            "ID_COMPANY, " +
                            "COD_CONDUCTOR, " +
                            "COD_CONDUCTOR_FALTA, " +
                            "COD_FALTA_TIPO, " +
                            "FECHA, " +
                            "GRAVEDAD, " +
                            "NOTAS, " +
                            "MEDIDAS_CORRECTIVAS) " +
                            "VALUES(" +
                            "@ID_COMPANY, " +
                            "@COD_CONDUCTOR, " +
                            "@COD_CONDUCTOR_FALTA, " +
                            "@COD_FALTA_TIPO, " +
                            "@FECHA, " +
                            "@GRAVEDAD, " +
                            "@NOTAS, " +
                            "@MEDIDAS_CORRECTIVAS);"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // A zero driver code is sent as NULL instead of 0.
            if (COD_CONDUCTOR == 0)
                parameters.Add("COD_CONDUCTOR", SqlDbType.Int, System.DBNull.Value);
            else parameters.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            parameters.Add("COD_CONDUCTOR_FALTA", SqlDbType.Int, COD_CONDUCTOR_FALTA);
            // A zero means no type was chosen and is stored as NULL.
            if (COD_FALTA_TIPO == 0)
                parameters.Add("COD_FALTA_TIPO", SqlDbType.Int, System.DBNull.Value);
            else parameters.Add("COD_FALTA_TIPO", SqlDbType.Int, COD_FALTA_TIPO);
            if (FECHA == DateTime.MinValue)
                parameters.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            // A string switch is an exact, case-sensitive match: "A" is stored, while "a" or " A"
            // becomes NULL.
            switch(GRAVEDAD)
            {
                case "A":
                case "M":
                case "B":
                    parameters.Add("GRAVEDAD", SqlDbType.NVarChar, GRAVEDAD);
                    break;
                default:
                    parameters.Add("GRAVEDAD", SqlDbType.NVarChar, System.DBNull.Value);
                    break;
            }
            // NOTAS and MEDIDAS_CORRECTIVAS are passed unchanged, so an empty string is stored as
            // empty, not as NULL.
            parameters.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            parameters.Add("MEDIDAS_CORRECTIVAS", SqlDbType.NVarChar, MEDIDAS_CORRECTIVAS);            

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Rewrites the row found by company, COD_CONDUCTOR and COD_CONDUCTOR_FALTA. Both codes are
        /// set to the same values they are matched on, so they do not change. Returns the number of
        /// rows changed.
        /// </summary>
        public int Update(            
            )
        {
            String sComandoSQL;
            int iFilasAfectadas;
            ListaParamsProc parameters = new ListaParamsProc();

            sComandoSQL = ("UPDATE CONDUCTOR_FALTA SET " +
                            "COD_CONDUCTOR=@COD_CONDUCTOR, " +
                            "COD_CONDUCTOR_FALTA=@COD_CONDUCTOR_FALTA, " +
                            "COD_FALTA_TIPO=@COD_FALTA_TIPO, " +
                            "FECHA=@FECHA, " +
                            "GRAVEDAD=@GRAVEDAD, " +
                            "NOTAS=@NOTAS, " +
                            "MEDIDAS_CORRECTIVAS=@MEDIDAS_CORRECTIVAS " +                            
                            "WHERE " +
                            "ID_COMPANY=@ID_COMPANY AND " +
                            "COD_CONDUCTOR=@COD_CONDUCTOR AND " +
                            "COD_CONDUCTOR_FALTA=@COD_CONDUCTOR_FALTA" +
                            ";"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (COD_CONDUCTOR == 0)
                parameters.Add("COD_CONDUCTOR", SqlDbType.Int, System.DBNull.Value);
            else parameters.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            parameters.Add("COD_CONDUCTOR_FALTA", SqlDbType.Int, COD_CONDUCTOR_FALTA);
            if (COD_FALTA_TIPO == 0)
                parameters.Add("COD_FALTA_TIPO", SqlDbType.Int, System.DBNull.Value);
            else parameters.Add("COD_FALTA_TIPO", SqlDbType.Int, COD_FALTA_TIPO);
            if (FECHA == DateTime.MinValue)
                parameters.Add("FECHA", SqlDbType.Date, System.DBNull.Value);
            else parameters.Add("FECHA", SqlDbType.Date, FECHA);
            // This is the same A/M/B filter as in Insert, so a property value outside those
            // letters is written as NULL over whatever was stored.
            switch (GRAVEDAD)
            {
                case "A":
                case "M":
                case "B":
                    parameters.Add("GRAVEDAD", SqlDbType.NVarChar, GRAVEDAD);
                    break;
                default:
                    parameters.Add("GRAVEDAD", SqlDbType.NVarChar, System.DBNull.Value);
                    break;
            }
            parameters.Add("NOTAS", SqlDbType.NVarChar, NOTAS);
            parameters.Add("MEDIDAS_CORRECTIVAS", SqlDbType.NVarChar, MEDIDAS_CORRECTIVAS);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Deletes by company, COD_CONDUCTOR and COD_CONDUCTOR_FALTA and returns the affected
        /// count. The driver code goes through the same zero-to-NULL mapping as in Insert.
        /// </summary>
        public int Delete()
        {
            String sComandoSQL;
            int iFilasAfectadas;
            ListaParamsProc parameters = new ListaParamsProc();

            sComandoSQL = ("DELETE FROM CONDUCTOR_FALTA WHERE " +
                            "ID_COMPANY=@ID_COMPANY AND " +
                            "COD_CONDUCTOR=@COD_CONDUCTOR AND " +
                            "COD_CONDUCTOR_FALTA=@COD_CONDUCTOR_FALTA" +
                            ";"
                            );

            parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (COD_CONDUCTOR == 0)
                parameters.Add("COD_CONDUCTOR", SqlDbType.Int, System.DBNull.Value);
            else parameters.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            parameters.Add("COD_CONDUCTOR_FALTA", SqlDbType.Int, COD_CONDUCTOR_FALTA);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, parameters, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Follows the same rule as the document loader: a column is read only if it is present and
        /// non-empty, so NULL columns keep the Init defaults. A NULL GRAVEDAD therefore stays
        /// empty, and Insert and Update map that back to NULL.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0)
                    COD_CONDUCTOR = (Convert.ToInt32(dr["COD_CONDUCTOR"]));
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_FALTA") != -1)
                if (dr["COD_CONDUCTOR_FALTA"].ToString().Length > 0)
                    COD_CONDUCTOR_FALTA = (Convert.ToInt32(dr["COD_CONDUCTOR_FALTA"]));
            if (dr.Table.Columns.IndexOf("COD_FALTA_TIPO") != -1)
                if (dr["COD_FALTA_TIPO"].ToString().Length > 0)
                    COD_FALTA_TIPO = (Convert.ToInt32(dr["COD_FALTA_TIPO"]));
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = (Convert.ToDateTime(dr["FECHA"]));
            if (dr.Table.Columns.IndexOf("GRAVEDAD") != -1)
                if (dr["GRAVEDAD"].ToString().Length > 0)
                    GRAVEDAD = (Convert.ToString(dr["GRAVEDAD"]));
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0)
                    NOTAS = (Convert.ToString(dr["NOTAS"]));
            if (dr.Table.Columns.IndexOf("MEDIDAS_CORRECTIVAS") != -1)
                if (dr["MEDIDAS_CORRECTIVAS"].ToString().Length > 0)
                    MEDIDAS_CORRECTIVAS = (Convert.ToString(dr["MEDIDAS_CORRECTIVAS"]));
            
        }
        #endregion
    }
}
