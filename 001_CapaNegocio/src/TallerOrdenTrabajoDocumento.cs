/*
 * Maps rows of TALLER_ORDEN_TRABAJO_DOCUMENTO to objects and back. These are document entries
 * attached to a work order and numbered per order by COD_DOCUMENTO. TallerOrdenTrabajoDocumento
 * carries one entry and writes itself with parameterized INSERT, UPDATE and DELETE through
 * InterfaceSQL inside the inherited TRANS, always filtering on Globals.ID_COMPANY.
 * ConsultaTallerOrdenTrabajoDocumento lists an order's entries joined to their category, loads a
 * single entry, tests whether one exists, and reports the highest COD_DOCUMENTO, which Insert
 * turns into the next number. A FECHA of DateTime.MinValue means no date: it is written as NULL,
 * and a NULL read back leaves the property at MinValue.
 */
using System;
using System.Collections.Generic;
using System.Data;


namespace Capa_Negocio
{
    /// <summary>
    /// One document entry of a work order. Update and Delete locate the row by the order code plus
    /// COD_DOCUMENTO, together with Globals.ID_COMPANY.
    /// </summary>
    public class TallerOrdenTrabajoDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;
        
        /// <summary>
        /// Set from Globals.ID_COMPANY by Init and overwritten by LlenaDatos. Insert, Update and
        /// Delete never read this property; they always send Globals.ID_COMPANY, so changing it
        /// does not change which company a write targets.
        /// </summary>
        private int _ID_COMPANY;
        private int _COD_TALLER_ORDEN_TRABAJO;
        private int _COD_DOCUMENTO;
        private string _DESCRIPCION;
        private string _NOMBRE;
        private int _COD_CATEGORIA;
        private string _AUTOR;
        /// <summary>
        /// DateTime.MinValue means no date. Insert and Update send it as NULL, and LlenaDatos
        /// leaves it at MinValue when the column is NULL.
        /// </summary>
        private DateTime _FECHA;
        private string _NOTAS;
        private string _CLAVES;
        /// <summary>
        /// Stored as text. Nothing in this class generates a value, so it stays empty unless the
        /// caller sets it or a row supplies one.
        /// </summary>
        private string _ID_GUID;
        


        public int ID_COMPANY
        {
            get
            {
                return this._ID_COMPANY;
            }
            set
            {
                this._ID_COMPANY = value;
            }
        }
        public int COD_TALLER_ORDEN_TRABAJO
        {
            get
            {
                return this._COD_TALLER_ORDEN_TRABAJO;
            }
            set
            {
                this._COD_TALLER_ORDEN_TRABAJO = value;
            }
        }
        public int COD_DOCUMENTO
        {
            get
            {
                return this._COD_DOCUMENTO;
            }
            set
            {
                this._COD_DOCUMENTO = value;
            }
        }
        public string DESCRIPCION
        {
            get
            {
                return this._DESCRIPCION;
            }
            set
            {
                this._DESCRIPCION = value;
            }
        }
        public string NOMBRE
        {
            get
            {
                return this._NOMBRE;
            }
            set
            {
                this._NOMBRE = value;
            }
        }
        public int COD_CATEGORIA
        {
            get
            {
                return this._COD_CATEGORIA;
            }
            set
            {
                this._COD_CATEGORIA = value;
            }
        }
        public string AUTOR
        {
            get
            {
                return this._AUTOR;
            }
            set
            {
                this._AUTOR = value;
            }
        }
        public DateTime FECHA
        {
            get
            {
                return this._FECHA;
            }
            set
            {
                this._FECHA = value;
            }
        }
        public string NOTAS
        {
            get
            {
                return this._NOTAS;
            }
            set
            {
                this._NOTAS = value;
            }
        }
        public string CLAVES
        {
            get
            {
                return this._CLAVES;
            }
            set
            {
                this._CLAVES = value;
            }
        }
        public string ID_GUID
        {
            get
            {
                return this._ID_GUID;
            }
            set
            {
                this._ID_GUID = value;
            }
        }


        public TallerOrdenTrabajoDocumento()
        {

            Init();
        }

        /// <summary>
        /// Reads Globals.ID_COMPANY at construction, so an object keeps the company that was
        /// current when it was created.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_TALLER_ORDEN_TRABAJO = 0;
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
        /// Inserts the entry under the next free COD_DOCUMENTO for its order and returns the
        /// affected-row count. The number used is sent only as a parameter; the COD_DOCUMENTO
        /// property keeps its previous value, 0 on a new object.
        /// </summary>
        public int Insert()
        {
            string sSentencia;
            int iFilasAfectadas;
            ListaParamsProc lParams = new ListaParamsProc();
            
            ConsultaTallerOrdenTrabajoDocumento cConsultaTallerOrdenTrabajoDocumento = new ConsultaTallerOrdenTrabajoDocumento();

            // Passes the transaction on so that the maximum is read within the same transaction as
            // the insert. Entries added earlier in that transaction are then counted when the next
            // number is chosen.
            cConsultaTallerOrdenTrabajoDocumento.TRANS = TRANS;

            


            sSentencia = "INSERT INTO TALLER_ORDEN_TRABAJO_DOCUMENTO(ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, COD_DOCUMENTO, DESCRIPCION, NOMBRE, COD_CATEGORIA, AUTOR, FECHA, NOTAS, CLAVES, ID_GUID) VALUES(@ID_COMPANY, @COD_TALLER_ORDEN_TRABAJO, @COD_DOCUMENTO, @DESCRIPCION, @NOMBRE, @COD_CATEGORIA, @AUTOR, @FECHA, @NOTAS, @CLAVES, @ID_GUID);";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			// Worked case: if the order already holds documents 1 to 4, RecuperaId returns 4 and
			// the entry is stored as 5. For an order with no documents, RecuperaId returns 0 and
			// the entry is stored as 1.
			lParams.Add("COD_DOCUMENTO", SqlDbType.Int, cConsultaTallerOrdenTrabajoDocumento.RecuperaId(COD_TALLER_ORDEN_TRABAJO)+1);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			// Turns the MinValue marker into a database NULL. A FECHA that was never set therefore
			// stores no date.
			if (FECHA == DateTime.MinValue) lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else lParams.Add("FECHA", SqlDbType.Date, FECHA);
			lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            // Returns the count reported by InterfaceSQL, normally 1 for a successful insert.
            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// The key columns are set from the same parameters the WHERE clause matches on, so the row
        /// is found by its current key and only its descriptive columns, category, author, date,
        /// notes, keys and ID_GUID change. COD_DOCUMENTO must already hold the stored number, for
        /// example as loaded by CargarFicha. A return of 0 means no row matched.
        /// </summary>
        public int Update()
        {
            string sSentencia;
            int iFilasAfectadas;
            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "UPDATE TALLER_ORDEN_TRABAJO_DOCUMENTO SET ID_COMPANY=@ID_COMPANY, COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, COD_DOCUMENTO=@COD_DOCUMENTO, DESCRIPCION=@DESCRIPCION, NOMBRE=@NOMBRE, COD_CATEGORIA=@COD_CATEGORIA, AUTOR=@AUTOR, FECHA=@FECHA, NOTAS=@NOTAS, CLAVES=@CLAVES, ID_GUID=@ID_GUID WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lParams.Add("NOMBRE", SqlDbType.VarChar, NOMBRE);
			lParams.Add("COD_CATEGORIA", SqlDbType.Int, COD_CATEGORIA);
			lParams.Add("AUTOR", SqlDbType.VarChar, AUTOR);
			if (FECHA == DateTime.MinValue) lParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
			else lParams.Add("FECHA", SqlDbType.Date, FECHA);
			lParams.Add("NOTAS", SqlDbType.VarChar, NOTAS);
			lParams.Add("CLAVES", SqlDbType.VarChar, CLAVES);
			lParams.Add("ID_GUID", SqlDbType.VarChar, ID_GUID);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Removes the entry identified by COD_TALLER_ORDEN_TRABAJO and COD_DOCUMENTO under the
        /// global company. Returns 0 when nothing matched.
        /// </summary>
        public int Delete()
        {
            string sSentencia;
            int iFilasAfectadas;
            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "DELETE FROM TALLER_ORDEN_TRABAJO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Copies a row into the properties. Absent columns are skipped, as are values whose text
        /// is empty, which includes NULLs. A skipped property keeps its current value, so NULL text
        /// fields stay empty and a NULL date stays MinValue.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1) if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0) COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
            if (dr.Table.Columns.IndexOf("COD_DOCUMENTO") != -1) if (dr["COD_DOCUMENTO"].ToString().Length > 0) COD_DOCUMENTO = Convert.ToInt32(dr["COD_DOCUMENTO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("NOMBRE") != -1) if (dr["NOMBRE"].ToString().Length > 0) NOMBRE = Convert.ToString(dr["NOMBRE"]);
            if (dr.Table.Columns.IndexOf("COD_CATEGORIA") != -1) if (dr["COD_CATEGORIA"].ToString().Length > 0) COD_CATEGORIA = Convert.ToInt32(dr["COD_CATEGORIA"]);
            if (dr.Table.Columns.IndexOf("AUTOR") != -1) if (dr["AUTOR"].ToString().Length > 0) AUTOR = Convert.ToString(dr["AUTOR"]);
            // Only non-NULL dates are converted here. With the MinValue mapping in Insert and
            // Update, this makes a date that was never set survive a save followed by a reload.
            if (dr.Table.Columns.IndexOf("FECHA") != -1) if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("NOTAS") != -1) if (dr["NOTAS"].ToString().Length > 0) NOTAS = Convert.ToString(dr["NOTAS"]);
            if (dr.Table.Columns.IndexOf("CLAVES") != -1) if (dr["CLAVES"].ToString().Length > 0) CLAVES = Convert.ToString(dr["CLAVES"]);
            if (dr.Table.Columns.IndexOf("ID_GUID") != -1) if (dr["ID_GUID"].ToString().Length > 0) ID_GUID = Convert.ToString(dr["ID_GUID"]);
        }
    }



    /// <summary>
    /// Read side for the document entries. Only RecuperaId passes the inherited TRANS;
    /// ConsultaGrid, ConsultaFicha and Existe call InterfaceSQL without a transaction argument.
    /// </summary>
    public class ConsultaTallerOrdenTrabajoDocumento : ObjetoTransaccional
    {
        private string _sOrigenError;


        public ConsultaTallerOrdenTrabajoDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();


        }


        /// <summary>
        /// Lists an order's entries newest first. The inner join with DOCUMENTO_CATEGORIA drops any
        /// entry whose category is not found for the company. DESC_CAT is an extra display column
        /// that LlenaDatos does not read.
        /// </summary>
        public DataTable ConsultaGrid(int CodTallerOrdenTrabajo)
        {
            DataTable dt;
            string sSentencia;
            ListaParamsProc lParams = new ListaParamsProc();

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            try
            {
                sSentencia = @"SELECT T.*, CAT.COD_CATEGORIA, CAT.DESCRIPCION AS DESC_CAT FROM TALLER_ORDEN_TRABAJO_DOCUMENTO T JOIN DOCUMENTO_CATEGORIA CAT ON (T.ID_COMPANY=CAT.ID_COMPANY AND T.COD_CATEGORIA=CAT.COD_CATEGORIA) WHERE T.ID_COMPANY=@ID_COMPANY AND T.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO ORDER BY FECHA DESC ";
                // Called without TRANS, unlike the queries in the line-item class.
                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Selects a single entry by its full key, so the table holds at most one row.
        /// </summary>
        public DataTable ConsultaFicha(int COD_TALLER_ORDEN_TRABAJO, int COD_DOCUMENTO)
        {
            DataTable dt;
            string sSentencia;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
				lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
				lParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

                sSentencia = "SELECT * FROM TALLER_ORDEN_TRABAJO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND COD_DOCUMENTO=@COD_DOCUMENTO;";


                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Builds one object per grid row in the query's date order. Returns an empty list for an
        /// order with no categorized entries.
        /// </summary>
        public List<TallerOrdenTrabajoDocumento> CargarGrid(int CodTallerOrdenTrabajo)
        {
            TallerOrdenTrabajoDocumento oTallerOrdenTrabajoDocumento;
            List<TallerOrdenTrabajoDocumento> oListaTallerOrdenTrabajoDocumento = new List<TallerOrdenTrabajoDocumento>();

            DataTable dt = ConsultaGrid(CodTallerOrdenTrabajo);

            foreach (DataRow Row in dt.Rows)
            {
                oTallerOrdenTrabajoDocumento = new TallerOrdenTrabajoDocumento();
                oTallerOrdenTrabajoDocumento.LlenaDatos(Row);

                oListaTallerOrdenTrabajoDocumento.Add(oTallerOrdenTrabajoDocumento);

            }

            return oListaTallerOrdenTrabajoDocumento;
        }

        /// <summary>
        /// If no row matches, the result is a default object: ID_COMPANY comes from Globals and
        /// every other field is zero, empty or MinValue, so callers cannot tell a missing entry
        /// from a blank one without Existe.
        /// </summary>
        public TallerOrdenTrabajoDocumento CargarFicha(int COD_TALLER_ORDEN_TRABAJO, int COD_DOCUMENTO)
        {
            TallerOrdenTrabajoDocumento oTallerOrdenTrabajoDocumento = new TallerOrdenTrabajoDocumento();

            DataTable dt = ConsultaFicha(COD_TALLER_ORDEN_TRABAJO, COD_DOCUMENTO);

            foreach (DataRow Row in dt.Rows)
            {
                oTallerOrdenTrabajoDocumento.LlenaDatos(Row);

            }


            return oTallerOrdenTrabajoDocumento;
        }

        /// <summary>
        /// True when an entry with this order and document number exists for the current company.
        /// The query runs without the inherited transaction.
        /// </summary>
        public bool Existe(int COD_TALLER_ORDEN_TRABAJO, int COD_DOCUMENTO)
        {
            string sSentencia;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "SELECT ID_COMPANY FROM TALLER_ORDEN_TRABAJO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO in the order, or 0 when the order has none. Unlike the
        /// other queries in this class, it uses TRANS, which Insert relies on.
        /// </summary>
        public int RecuperaId(int CodTallerOrdenTrabajo)
        {
            string sSentencia;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            sSentencia = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM TALLER_ORDEN_TRABAJO_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow Row in dt.Rows)
            {
                string Dat = Row["MAX_REG"].ToString();
                // MAX over no rows gives one NULL row with empty text, so an order's first
                // document is numbered 1 by Insert.
                if (Dat == string.Empty) return 0;
                return Convert.ToInt32(Dat);

            }
            return 0;
        }
    }
}
