/*
 * Reads and writes the documents attached to a discretionary service in the SERV_DISCRE_DOCUMENTO
 * table, where each row is keyed by company, service code, invoice series and document number.
 * ServicioDiscrecionalDocumento holds one row and writes it with Insert, Update and Delete.
 * ConsultaServicioDiscrecionalDocumento runs the read queries and turns each result row into an
 * object through LlenaDatos. Every statement filters on Globals.ID_COMPANY, so only rows of the
 * current company are read or changed. Insert passes its TRANS to a query object, so the lookup of
 * the next document number and the INSERT share one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// One document row. The key is COD_SERV_DISCRE, SERIE_FACT and the inherited COD_DOCUMENTO.
    /// The other columns come from inherited properties such as NOMBRE, FECHA and COD_CATEGORIA.
    /// </summary>
    public class ServicioDiscrecionalDocumento : Documentos.BaseDocumento
    {
        #region Propiedades y Atributos
            private string _sOrigenError;
            private int _COD_SERV_DISCRE;
            private string _SERIE_FACT;
            /// <summary>
            /// Sent to the database as a bit and read back with Convert.ToBoolean.
            /// </summary>
            private bool _VISIBLE_DRIVER;

            public int COD_SERV_DISCRE
            {
                get { return _COD_SERV_DISCRE; }
                set { _COD_SERV_DISCRE = value; }
            }
            public string SERIE_FACT
            {
                get { return _SERIE_FACT; }
                set { _SERIE_FACT = value; }
            }
            public bool VISIBLE_DRIVER
            {
                get { return _VISIBLE_DRIVER; }
                set { _VISIBLE_DRIVER = value; }
            }
        #endregion

        public ServicioDiscrecionalDocumento() 
        {
            Init();
        }

        /// <summary>
        /// These defaults are what CargarFicha returns when no row matches, so a zero
        /// COD_SERV_DISCRE and an empty SERIE_FACT mark an object that was not found.
        /// </summary>
        private void Init() 
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _VISIBLE_DRIVER = false;
        }

        /// <summary>
        /// Numbers the new document itself: any COD_DOCUMENTO set by the caller is overwritten.
        /// Returns the rows affected, which is 1 when the row is written.
        /// </summary>
        public int Insert()
        {
            string _sSQL;
            int iRowsAfected;
            ListaParamsProc lParams = new ListaParamsProc();
            ConsultaServicioDiscrecionalDocumento consulta = new ConsultaServicioDiscrecionalDocumento();
            
            //Incrementa Id
            consulta.TRANS = TRANS;
            // Numbering restarts for each service and series pair. For example, if the pair
            // already has documents 1, 2 and 5, RecuperaId returns 5 and the new row gets 6. A
            // pair with no documents gets 1. The query runs in TRANS, so documents inserted
            // earlier in the same transaction count toward the maximum.
            this.COD_DOCUMENTO = consulta.RecuperaId(this.COD_SERV_DISCRE, this.SERIE_FACT) + 1;
            //Query
            _sSQL = "INSERT INTO SERV_DISCRE_DOCUMENTO(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, COD_DOCUMENTO, " +
                                                        "DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, " +
                                                        "NOTAS, CLAVES, ID_GUID, PERMITIR_ELIMINAR, VISIBLE_DRIVER) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, " +
                                                        "@SERIE_FACT, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID, @PERMITIR_ELIMINAR, @VISIBLE_DRIVER);";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            lParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            if (this.COD_CATEGORIA == 0)
                lParams.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                lParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            lParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            // DateTime.MinValue stands for no date and is written as NULL. LlenaDatos skips NULL
            // dates, so such a field keeps the value the object already had.
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            lParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            lParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);
            lParams.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, this.PERMITIR_ELIMINAR);
            lParams.Add("VISIBLE_DRIVER", SqlDbType.Bit, this.VISIBLE_DRIVER);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(_sSQL, lParams, TRANS);
            return iRowsAfected;
        }

        /// <summary>
        /// Key columns appear in SET with the same parameters as in WHERE, so they are rewritten
        /// with the values that matched and never change. Changing COD_SERV_DISCRE, SERIE_FACT or
        /// COD_DOCUMENTO on the object aims the update at a different row instead of moving this
        /// one. Returns 0 when no row has that key.
        /// </summary>
        public int Update()
        {
            string _sSQL;
            int iRowsAfected;
            ListaParamsProc lParams = new ListaParamsProc();
            //Query
            _sSQL = "UPDATE SERV_DISCRE_DOCUMENTO SET COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, " +
                                                        "DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, " +
                                                        "FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID, PERMITIR_ELIMINAR=@PERMITIR_ELIMINAR, VISIBLE_DRIVER=@VISIBLE_DRIVER " +
                                                        "WHERE ID_COMPANY = @ID_COMPANY AND " +
                                                        " COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            lParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);
            lParams.Add("DESCRIPCION", SqlDbType.VarChar, this.DESCRIPCION);
            lParams.Add("NOMBRE", SqlDbType.VarChar, this.NOMBRE);
            if (this.COD_CATEGORIA == 0)
                lParams.Add("COD_CATEGORIA", SqlDbType.Int, DBNull.Value);
            else
                lParams.Add("COD_CATEGORIA", SqlDbType.Int, this.COD_CATEGORIA);
            lParams.Add("AUTOR", SqlDbType.VarChar, this.AUTOR);
            if (this.FECHA == DateTime.MinValue)
                lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                lParams.Add("FECHA", SqlDbType.Date, this.FECHA);
            lParams.Add("NOTAS", SqlDbType.VarChar, this.NOTAS);
            lParams.Add("CLAVES", SqlDbType.VarChar, this.CLAVES);
            lParams.Add("ID_GUID", SqlDbType.VarChar, this.ID_GUID);
            lParams.Add("PERMITIR_ELIMINAR", SqlDbType.VarChar, this.PERMITIR_ELIMINAR);
            lParams.Add("VISIBLE_DRIVER", SqlDbType.Bit, this.VISIBLE_DRIVER);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(_sSQL, lParams);
            return iRowsAfected;
        }

        /// <summary>
        /// Removes at most the single row matching the full key and returns 0 if it was already
        /// gone.
        /// </summary>
        public int Delete() 
        {
            string _sSQL;
            int iRowsAfected;
            ListaParamsProc lParams = new ListaParamsProc();

            //Query
            _sSQL = "DELETE FROM SERV_DISCRE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND " +
                        "SERIE_FACT=@SERIE_FACT AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, this.COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, this.SERIE_FACT);
            lParams.Add("COD_DOCUMENTO", SqlDbType.Int, this.COD_DOCUMENTO);

            iRowsAfected = InterfaceSQL.EjecutarComandoSQL(_sSQL, lParams);
            return iRowsAfected;
        }

        /// <summary>
        /// Copies a column only when the table has it and its text is not empty. DBNull converts to
        /// an empty string, so NULL columns leave the property as it was. This lets the grid result
        /// and the single-row result feed the same method. The CATEGORIA description column from
        /// ConsultaGrid is not read here.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1)
                if (dr["COD_SERV_DISCRE"].ToString().Length > 0) this.COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1)
                if (dr["SERIE_FACT"].ToString().Length > 0) this.SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1)
                if (dr["COD_DOCUMENTO"].ToString().Length > 0) this.COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0) this.DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1)
                if (dr["NOMBRE"].ToString().Length > 0) this.NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1)
                if (dr["COD_CATEGORIA"].ToString().Length > 0) this.COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1)
                if (dr["AUTOR"].ToString().Length > 0) this.AUTOR = Convert.ToString(dr["AUTOR"]);
            // FECHA is parsed with Convert.ToDateTime, so any non-empty value must be a date or
            // convertible text, or this throws.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) this.FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1)
                if (dr["NOTAS"].ToString().Length > 0) this.NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1)
                if (dr["CLAVES"].ToString().Length > 0) this.CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1)
                if (dr["ID_GUID"].ToString().Length > 0) this.ID_GUID = Convert.ToString(dr["ID_GUID"]);
            if (dr.Table.Columns.IndexOf("PERMITIR_ELIMINAR") != -1)
                if (dr["PERMITIR_ELIMINAR"].ToString().Length > 0) this.PERMITIR_ELIMINAR = Convert.ToString(dr["PERMITIR_ELIMINAR"]);
            // A non-empty value that is not a bit, a boolean or "True"/"False" text makes
            // Convert.ToBoolean throw.
            if (dr.Table.Columns.IndexOf("VISIBLE_DRIVER") != -1)
                if (dr["VISIBLE_DRIVER"].ToString().Length > 0) this.VISIBLE_DRIVER = Convert.ToBoolean(dr["VISIBLE_DRIVER"]);
        }
    }

    /// <summary>
    /// Read side of the table. It inherits TRANS from ObjetoTransaccional, but only RecuperaId
    /// passes it to the query.
    /// </summary>
    public class ConsultaServicioDiscrecionalDocumento : ObjetoTransaccional
    {
        #region Propiedades y Atributos
            private string _sOrigenError;
        #endregion
        public ConsultaServicioDiscrecionalDocumento ()
        {
            Init();
        }

        private void Init()
        {
            // The full type name becomes the prefix of every wrapped error message below.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists every document of one service and series, joined with its category.
        /// </summary>
        public DataTable ConsultaGrid(int CodServDiscre, string SerieFact )
        {
            DataTable dtResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                lParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                // The left join on category means documents whose COD_CATEGORIA is NULL are still
                // listed, with no category. Insert and Update store NULL for category 0.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT SDD.*, DC.COD_CATEGORIA, DC.DESCRIPCION AS CATEGORIA FROM SERV_DISCRE_DOCUMENTO SDD " +
                    "LEFT JOIN DOCUMENTO_CATEGORIA DC ON (SDD.ID_COMPANY=DC.ID_COMPANY AND SDD.COD_CATEGORIA=DC.COD_CATEGORIA) WHERE SDD.ID_COMPANY = @ID_COMPANY " +
                    "AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT", lParams);

            }
            catch (Exception ex)
            {
                // Rethrown as a new exception whose message is the type name followed by the
                // original message. The original exception is not attached as an inner exception.
                throw new Exception(_sOrigenError + ex.Message);
            }
            
            return dtResultado;
        }

        /// <summary>
        /// Filters on the full key, so at most one row is expected.
        /// </summary>
        public DataTable ConsultaFicha(int CodServDiscre, string SerieFact, int CodDocumento)
        {
            DataTable dtResultado;
            ListaParamsProc lParams = new ListaParamsProc();
            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
                lParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);
                lParams.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_DISCRE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND " +
                    "COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND COD_DOCUMENTO=@COD_DOCUMENTO", lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtResultado;
        }

        /// <summary>
        /// Builds one object per row of ConsultaGrid, so the same rows are listed here.
        /// </summary>
        public List<ServicioDiscrecionalDocumento> CargarGrid(int CodServDiscre, string SerieFact)
        {
            ServicioDiscrecionalDocumento m;
            List<ServicioDiscrecionalDocumento> lResultado = new List<ServicioDiscrecionalDocumento>();
            // Each row gets a fresh object, so values from one row never carry over into the next.
            foreach (DataRow dr in ConsultaGrid(CodServDiscre, SerieFact).Rows)
            {
                m = new ServicioDiscrecionalDocumento();
                m.LlenaDatos(dr);
                lResultado.Add(m);
            }
            return lResultado;
        }

        /// <summary>
        /// Never returns null. When there is no matching row, the result keeps the Init defaults.
        /// If several rows came back, LlenaDatos would run on the same object for each one, and
        /// non-empty values from later rows would replace earlier ones.
        /// </summary>
        public ServicioDiscrecionalDocumento CargarFicha(int CodServDiscre, string SerieFact, int CodDocumento)
        {
            ServicioDiscrecionalDocumento m = new ServicioDiscrecionalDocumento();
            foreach (DataRow dr in ConsultaFicha(CodServDiscre, SerieFact, CodDocumento).Rows)
            {
                m.LlenaDatos(dr);
            }

            return m;
        }

        /// <summary>
        /// Matches on company and service code only, so it returns true when the service has any
        /// document in any series.
        /// </summary>
        public bool Existe(int iKey)
        {
            string _sSQL;
            DataTable dtResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            _sSQL = "SELECT COD_SERV_DISCRE FROM SERV_DISCRE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, iKey);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(_sSQL, lParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            if (dtResultado.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest document number for the service and series, or 0 when there are
        /// none. Insert adds 1 to this value.
        /// </summary>
        public int RecuperaId(int CodServDiscre, string SerieFact)
        {
            string _sSQL;
            DataTable dtResultado;
            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SerieFact);

            _sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM SERV_DISCRE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";
            try
            {
                // Runs in the caller's transaction, so the maximum includes rows that transaction
                // has inserted but not yet committed.
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(_sSQL, lParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // MAX always yields a single row. It holds NULL when no document matches, and NULL
            // turns into an empty string here.
            foreach (DataRow row in dtResultado.Rows)
            {
                string aux = row["MAX_REG"].ToString();
                if (aux == string.Empty) return 0;
                else return Convert.ToInt32(aux);

            }
            // Reached only if the query returned no rows at all. It gives the same 0 as the NULL
            // case.
            return 0;
        }
    }
}
