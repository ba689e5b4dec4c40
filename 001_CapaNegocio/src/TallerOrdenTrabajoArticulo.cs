/*
 * Maps rows of TALLER_ORDEN_TRABAJO_ARTICULO to objects and back. Each row is a work-order line
 * keyed by company, work order code and a per-order ID_MATERIAL sequence.
 * TallerOrdenTrabajoArticulo holds one line and writes itself with parameterized INSERT, UPDATE
 * and DELETE statements through InterfaceSQL, scoped to Globals.ID_COMPANY.
 * ConsultaTallerOrdenTrabajoArticulo does the reads: it lists an order's lines joined to article
 * and family data, builds objects from rows through LlenaDatos, and returns the highest
 * ID_MATERIAL, which Insert raises by one. Every SQL call in both classes passes the inherited
 * TRANS, and Insert copies its own TRANS into the query object so that numbering and insertion run
 * in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    /// <summary>
    /// One line of a work order. Update and Delete locate the row by COD_TALLER_ORDEN_TRABAJO plus
    /// ID_MATERIAL, and the company always comes from Globals.ID_COMPANY, not from this object.
    /// </summary>
    public class TallerOrdenTrabajoArticulo : ObjetoTransaccional
    {
        private string _sOrigenError;
        
        private int _COD_TALLER_ORDEN_TRABAJO;
        /// <summary>
        /// Sequence number of the line within its order. Insert overwrites it with the next free
        /// value, so a caller only needs to set it before Update or Delete.
        /// </summary>
        private int _ID_MATERIAL;
        private int _COD_ARTICULO;
        private string _DESCRIPCION;
        private decimal _UNIDADES;
        private decimal _IMPORTE;
        /// <summary>
        /// Written exactly as set. Nothing in this class derives it from UNIDADES and IMPORTE.
        /// </summary>
        private decimal _TOTAL;
        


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
        public int ID_MATERIAL
        {
            get
            {
                return this._ID_MATERIAL;
            }
            set
            {
                this._ID_MATERIAL = value;
            }
        }
        public int COD_ARTICULO
        {
            get
            {
                return this._COD_ARTICULO;
            }
            set
            {
                this._COD_ARTICULO = value;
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
        public decimal UNIDADES
        {
            get
            {
                return this._UNIDADES;
            }
            set
            {
                this._UNIDADES = value;
            }
        }
        public decimal IMPORTE
        {
            get
            {
                return this._IMPORTE;
            }
            set
            {
                this._IMPORTE = value;
            }
        }
        public decimal TOTAL
        {
            get
            {
                return this._TOTAL;
            }
            set
            {
                this._TOTAL = value;
            }
        }


        public TallerOrdenTrabajoArticulo()
        {

            Init();
        }

        private void Init()
        {
            _COD_TALLER_ORDEN_TRABAJO = 0;
            _ID_MATERIAL = 0;
            _COD_ARTICULO = 0;
            _DESCRIPCION = string.Empty;
            _UNIDADES = 0;
            _IMPORTE = 0;
            _TOTAL = 0;

        }



        /// <summary>
        /// Numbers the line and then inserts it, returning the affected-row count from
        /// InterfaceSQL. On return, ID_MATERIAL holds the number just used, so the same object can
        /// be passed straight to Update or Delete afterwards.
        /// </summary>
        public int Insert()
        {
            string sSentencia;
            int iFilasAfectadas;

            ListaParamsProc lParams = new ListaParamsProc();
            ConsultaTallerOrdenTrabajoArticulo cConsultaTallerOrdenTrabajoArticulo = new ConsultaTallerOrdenTrabajoArticulo();

            // Assigned before RecuperaId so that the maximum is read inside the same transaction
            // as the insert. Lines inserted earlier in that transaction are then counted, giving
            // 1, 2, 3 when three lines are added in a row.
            cConsultaTallerOrdenTrabajoArticulo.TRANS = TRANS;

            ID_MATERIAL = cConsultaTallerOrdenTrabajoArticulo.RecuperaId(_COD_TALLER_ORDEN_TRABAJO) + 1;

            sSentencia = "INSERT INTO TALLER_ORDEN_TRABAJO_ARTICULO(ID_COMPANY, COD_TALLER_ORDEN_TRABAJO, ID_MATERIAL, COD_ARTICULO, DESCRIPCION, UNIDADES, IMPORTE, TOTAL) VALUES(@ID_COMPANY, @COD_TALLER_ORDEN_TRABAJO, @ID_MATERIAL, @COD_ARTICULO, @DESCRIPCION, @UNIDADES, @IMPORTE, @TOTAL);";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
			lParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lParams.Add("UNIDADES", SqlDbType.Decimal, UNIDADES);
			lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			lParams.Add("TOTAL", SqlDbType.Decimal, TOTAL);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Key columns appear both in SET and in WHERE with the same parameters. The row is found
        /// by its current order and ID_MATERIAL, and in effect only COD_ARTICULO, DESCRIPCION,
        /// UNIDADES, IMPORTE and TOTAL change. A return of 0 means no row matched that key.
        /// </summary>
        public int Update()
        {
            string sSentencia;
            int iFilasAfectadas;

            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "UPDATE TALLER_ORDEN_TRABAJO_ARTICULO SET COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO, ID_MATERIAL=@ID_MATERIAL, COD_ARTICULO=@COD_ARTICULO, DESCRIPCION=@DESCRIPCION, UNIDADES=@UNIDADES, IMPORTE=@IMPORTE, TOTAL=@TOTAL WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_MATERIAL=@ID_MATERIAL;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);
			lParams.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);
			lParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
			lParams.Add("UNIDADES", SqlDbType.Decimal, UNIDADES);
			lParams.Add("IMPORTE", SqlDbType.Decimal, IMPORTE);
			lParams.Add("TOTAL", SqlDbType.Decimal, TOTAL);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Needs only the two key properties to be set, plus the global company. Returns 0 when the
        /// line does not exist.
        /// </summary>
        public int Delete()
        {
            string sSentencia;
            int iFilasAfectadas;

            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "DELETE FROM TALLER_ORDEN_TRABAJO_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_MATERIAL=@ID_MATERIAL;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, COD_TALLER_ORDEN_TRABAJO);
			lParams.Add("ID_MATERIAL", SqlDbType.Int, ID_MATERIAL);

            iFilasAfectadas = InterfaceSQL.EjecutarComandoSQL(sSentencia, lParams, TRANS);
            return iFilasAfectadas;
        }

        /// <summary>
        /// Copies a row into the properties. Any column missing from the row's table is skipped, as
        /// is any value whose text is empty, and in both cases the property keeps its current
        /// value. This lets rows from ConsultaGrid and ConsultaFicha, which have different column
        /// sets, use the same method.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // DBNull converts to an empty string, so a NULL column fails the length test. Example:
            // a NULL UNIDADES leaves UNIDADES at 0 from Init, and Convert is never called on it.
            if (dr.Table.Columns.IndexOf("COD_TALLER_ORDEN_TRABAJO") != -1) if (dr["COD_TALLER_ORDEN_TRABAJO"].ToString().Length > 0) COD_TALLER_ORDEN_TRABAJO = Convert.ToInt32(dr["COD_TALLER_ORDEN_TRABAJO"]);
            if (dr.Table.Columns.IndexOf("ID_MATERIAL") != -1) if (dr["ID_MATERIAL"].ToString().Length > 0) ID_MATERIAL = Convert.ToInt32(dr["ID_MATERIAL"]);
            if (dr.Table.Columns.IndexOf("COD_ARTICULO") != -1) if (dr["COD_ARTICULO"].ToString().Length > 0) COD_ARTICULO = Convert.ToInt32(dr["COD_ARTICULO"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1) if (dr["DESCRIPCION"].ToString().Length > 0) DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
            if (dr.Table.Columns.IndexOf("UNIDADES") != -1) if (dr["UNIDADES"].ToString().Length > 0) UNIDADES = Convert.ToDecimal(dr["UNIDADES"]);
            if (dr.Table.Columns.IndexOf("IMPORTE") != -1) if (dr["IMPORTE"].ToString().Length > 0) IMPORTE = Convert.ToDecimal(dr["IMPORTE"]);
            if (dr.Table.Columns.IndexOf("TOTAL") != -1) if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]);
        }
    }



    /// <summary>
    /// Read side for the work-order lines. Every query is filtered by Globals.ID_COMPANY and runs
    /// with the inherited TRANS, which callers may set beforehand.
    /// </summary>
    public class ConsultaTallerOrdenTrabajoArticulo : ObjetoTransaccional
    {
        private string _sOrigenError;


        public ConsultaTallerOrdenTrabajoArticulo()
        {
            Init();
        }

        private void Init()
        {
            // The full type name is used as a prefix on the messages of rethrown exceptions.
            _sOrigenError = this.GetType().ToString();


        }


        /// <summary>
        /// Returns the display rows for one order, or an empty table when the order has no lines.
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

                // Inner joins leave out any line whose article or article family is not found.
                // DESCRIPCION here is the article's own description from TALLER_ARTICULO, not the
                // stored line text, and FAMILIA and REFERENCIA are extra display columns.
                sSentencia = "SELECT TOTA.ID_MATERIAL, TOTA.COD_ARTICULO, TA.DESCRIPCION, TAF.DESCRIPCION AS FAMILIA, TA.REFERENCIA, TOTA.UNIDADES,TOTA.IMPORTE,TOTA.TOTAL FROM TALLER_ORDEN_TRABAJO_ARTICULO TOTA JOIN TALLER_ARTICULO TA ON (TOTA.ID_COMPANY=TA.ID_COMPANY AND TOTA.COD_ARTICULO=TA.COD_ARTICULO) JOIN TALLER_ARTICULO_FAMILIA TAF ON (TA.ID_COMPANY=TAF.ID_COMPANY AND TA.COD_ARTICULO_FAMILIA=TAF.COD_TALLER_ARTICULO_FAMILIA) WHERE TOTA.ID_COMPANY=@ID_COMPANY AND TOTA.COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO ORDER BY COD_TALLER_ORDEN_TRABAJO";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams, TRANS);
            }
            catch (Exception e)
            {
                // The new exception keeps only the message text with the type-name prefix. The
                // original exception is not attached as its inner exception.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Filters only by order code, so the table holds every line of that order rather than one
        /// line.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;
            string sSentencia;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
				lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
				lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);

                sSentencia = "SELECT * FROM TALLER_ORDEN_TRABAJO_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO";

                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        /// <summary>
        /// Objects built here never get COD_TALLER_ORDEN_TRABAJO, because the grid query does not
        /// select it, so it stays 0. DESCRIPCION is filled with the article's description taken
        /// from the join.
        /// </summary>
        public List<TallerOrdenTrabajoArticulo> CargarGrid(int CodTallerOrdenTrabajo)
        {
            TallerOrdenTrabajoArticulo oTallerOrdenTrabajoArticulo;
            List<TallerOrdenTrabajoArticulo> oListaTallerOrdenTrabajoArticulo = new List<TallerOrdenTrabajoArticulo>();

            DataTable dt = ConsultaGrid(CodTallerOrdenTrabajo);

            foreach (DataRow Row in dt.Rows)
            {
                oTallerOrdenTrabajoArticulo = new TallerOrdenTrabajoArticulo();
                oTallerOrdenTrabajoArticulo.LlenaDatos(Row);

                oListaTallerOrdenTrabajoArticulo.Add(oTallerOrdenTrabajoArticulo);

            }


            return oListaTallerOrdenTrabajoArticulo;
        }

        /// <summary>
        /// Applies every line of the order to one object in turn, so each property ends with the
        /// last non-empty value across the rows. If the order has no lines, a default object with
        /// zeros and an empty description is returned.
        /// </summary>
        public TallerOrdenTrabajoArticulo CargarFicha(int iKey)
        {
            TallerOrdenTrabajoArticulo oTallerOrdenTrabajoArticulo = new TallerOrdenTrabajoArticulo();

            DataTable dt = ConsultaFicha(iKey);

            foreach (DataRow Row in dt.Rows)
            {
                oTallerOrdenTrabajoArticulo.LlenaDatos(Row);

            }

            return oTallerOrdenTrabajoArticulo;
        }

        /// <summary>
        /// True when the order has at least one line, whatever its ID_MATERIAL.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSentencia;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            sSentencia = "SELECT COD_TALLER_ORDEN_TRABAJO FROM TALLER_ORDEN_TRABAJO_ARTICULO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSentencia, lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest ID_MATERIAL in the order, or 0 when the order has none.
        /// </summary>
        public int RecuperaId(int CodTallerOrdenTrabajo)
        {
            string sSentencia;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

			lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
			lParams.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            sSentencia = "SELECT MAX(ID_MATERIAL) AS MAX_REG FROM TALLER_ORDEN_TRABAJO_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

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
                // MAX over no rows yields a single row holding NULL, whose text is empty. That
                // case returns 0, so the first line of an order gets number 1.
                if (Dat == string.Empty) return 0;
                return Convert.ToInt32(Dat);

            }
            return 0;
        }
    }
}
