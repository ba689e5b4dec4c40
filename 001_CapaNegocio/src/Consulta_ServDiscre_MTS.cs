/*
 * Reads and writes discrete-service records for the current company across three tables: a main
 * table, accommodations under a main record, and bookings under an accommodation. The Consulta_
 * classes run SELECTs and map each DataRow into an entity object through that entity's LlenaDatos.
 * The entity classes write their own rows with Insert, Update and Delete. Every statement binds
 * ID_COMPANY from Globals.ID_COMPANY and runs through InterfaceSQL using the object's TRANS. When
 * Insert creates a Consulta_ helper, it copies its TRANS into the helper, so the id lookup and the
 * INSERT that uses it run on the same TRANS.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-only access to _SERV_DISCRE_MTS, always limited to Globals.ID_COMPANY. ConsultaGrid,
    /// ConsultaFicha and Existe rethrow failures as a new Exception whose message is _sOrigenError
    /// followed by the original message.
    /// </summary>
    public class Consulta_ServDiscre_MTS : ObjetoTransaccional
    {
        #region ATRIBUTTES
        /// <summary>
        /// Set once in Init to the runtime type's full name. Catch blocks put it straight in front
        /// of the original message with no separator, and the new Exception carries only the
        /// combined text.
        /// </summary>
        string _sOrigenError;
        #endregion

        #region CONSTRUCTS
        public Consulta_ServDiscre_MTS()
        {
            Init();
        }
        #endregion

        void Init()
        {
            // GetType() gives the runtime type, so the prefix reads like
            // "Capa_Negocio.Consulta_ServDiscre_MTS".
            _sOrigenError = GetType().ToString();
        }

        #region FUNCTIONS
        /// <summary>
        /// Returns every column of every row for the current company, with no other filter and no
        /// ORDER BY, so row order is whatever the database returns.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            // This Add sits outside the try, so an error while building parameters reaches the
            // caller without the type-name prefix.
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM _SERV_DISCRE_MTS WHERE ID_COMPANY=@ID_COMPANY", lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }

            return dt;
        }

        /// <summary>
        /// Looks up rows by company, COD_SERV_DISCRE and SERIE_FACT. Here the parameter Adds are
        /// inside the try, so their failures are also wrapped with the prefix.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _SERV_DISCRE_MTS WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;", lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }
            return dt;
        }


        /// <summary>
        /// Builds one new _ServDiscre_MTS per row returned by ConsultaGrid, kept in the same order.
        /// An empty table yields an empty list, not null.
        /// </summary>
        public List<_ServDiscre_MTS> CargarGrid()
        {
            _ServDiscre_MTS Clase;
            List<_ServDiscre_MTS> Lista = new List<_ServDiscre_MTS>();
            DataTable dt = ConsultaGrid();
            foreach (DataRow dr in dt.Rows)
            {
                Clase = new _ServDiscre_MTS();
                Clase.LlenaDatos(dr);
                Lista.Add(Clase);
            }
            return Lista;
        }

        /// <summary>
        /// Always returns an instance, even when no row matches, so the result alone does not show
        /// whether a record was found; use Existe for that. If several rows came back, each would
        /// be passed to LlenaDatos on the same instance in turn.
        /// </summary>
        public _ServDiscre_MTS CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            _ServDiscre_MTS Clase = new _ServDiscre_MTS();
            DataTable dt = ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT);
            foreach (DataRow dr in dt.Rows)
            {
                Clase.LlenaDatos(dr);
            }
            return Clase;
        }

        /// <summary>
        /// Selects only ID_COMPANY for the key because only the row count matters. Returns true for
        /// one or more matching rows.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            string Cmd;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();
            Cmd = "SELECT ID_COMPANY FROM _SERV_DISCRE_MTS WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Cmd, lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }


        #endregion

    }

    /// <summary>
    /// One accommodation row under a main record, keyed by company, COD_SERV_DISCRE, SERIE_FACT and
    /// ID_ACCOMMODATION. Insert assigns ID_ACCOMMODATION itself. Update and Delete target the row
    /// whose key matches the current property values.
    /// </summary>
    public class _ServDiscre_MTS_Accommodation : ObjetoTransaccional
    {
        #region ATRIBUTTES

        string _sOrigenError;

        /// <summary>
        /// COD_SERV_DISCRE and SERIE_FACT tie this row to its main record and must be set before
        /// Insert, because the new id is numbered within that pair.
        /// </summary>
        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        private int _ID_ACCOMMODATION;
        private string _CODE;
        private string _NAME;
        /// <summary>
        /// Starts as DateTime.MinValue. Set it before Insert or Update: it is sent as
        /// SqlDbType.DateTime, and SQL Server's datetime type starts in 1753, so year 1 cannot be
        /// stored.
        /// </summary>
        private DateTime _PICKUP_TIME;
        private string _RESORT_CODE;
        private string _RESORT_NAME;
        private string _LATITUDE;
        private string _LONGITUDE;

        #endregion

        #region PROPERTIES
        public int COD_SERV_DISCRE { get => _COD_SERV_DISCRE; set => _COD_SERV_DISCRE = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }
        public int ID_ACCOMMODATION { get => _ID_ACCOMMODATION; set => _ID_ACCOMMODATION = value; }
        public string CODE { get => _CODE; set => _CODE = value; }
        public string NAME { get => _NAME; set => _NAME = value; }
        public DateTime PICKUP_TIME { get => _PICKUP_TIME; set => _PICKUP_TIME = value; }
        public string RESORT_CODE { get => _RESORT_CODE; set => _RESORT_CODE = value; }
        public string RESORT_NAME { get => _RESORT_NAME; set => _RESORT_NAME = value; }
        public string LATITUDE { get => _LATITUDE; set => _LATITUDE = value; }
        public string LONGITUDE { get => _LONGITUDE; set => _LONGITUDE = value; }
        #endregion

        #region CONSTRUCT
        public _ServDiscre_MTS_Accommodation()
        {
            Init();
        }

        /// <summary>
        /// Gives every field a non-null default (0, empty string or DateTime.MinValue), so string
        /// parameters are never null unless a caller sets them to null.
        /// </summary>
        void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _ID_ACCOMMODATION = 0;
            _CODE = string.Empty;
            _NAME = string.Empty;
            _PICKUP_TIME = DateTime.MinValue;
            _RESORT_CODE = string.Empty;
            _RESORT_NAME = string.Empty;
            _LATITUDE = string.Empty;
            _LONGITUDE = string.Empty;
        }
        #endregion

        #region GETCORESERVICEINFORMATION
        /// <summary>
        /// Assigns the next ID_ACCOMMODATION, writes it back to the property so the caller can read
        /// the new key, then inserts nine columns. Returns EjecutarComandoSQL's result unchanged.
        /// Exceptions are not caught here and reach the caller as thrown.
        /// </summary>
        public int Insert()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();
            Consulta_ServDiscre_MTS_Accommodation oBD = new Consulta_ServDiscre_MTS_Accommodation();
            // The helper must share this object's TRANS so the MAX lookup runs on the same TRANS
            // as the INSERT that uses its result.
            oBD.TRANS = TRANS;
            // Numbering is per company, code and series. With existing ids 1, 2 and 5, RecuperaId
            // returns 5 and the new id is 6. With no rows it returns 0, so the first id is 1.
            ID_ACCOMMODATION = oBD.RecuperaId(COD_SERV_DISCRE, SERIE_FACT) + 1;

            Cmd = "INSERT INTO _SERV_DISCRE_MTS_ACCOMMODATION(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, ID_ACCOMMODATION, CODE, NAME, PICKUP_TIME, RESORT_CODE, RESORT_NAME) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @ID_ACCOMMODATION, @CODE, @NAME, @PICKUP_TIME, @RESORT_CODE, @RESORT_NAME);";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lParams.Add("CODE", SqlDbType.VarChar, CODE);
            lParams.Add("NAME", SqlDbType.VarChar, NAME);
            lParams.Add("PICKUP_TIME", SqlDbType.DateTime, PICKUP_TIME);
            lParams.Add("RESORT_CODE", SqlDbType.VarChar, RESORT_CODE);
            lParams.Add("RESORT_NAME", SqlDbType.VarChar, RESORT_NAME);
         
            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }

        /// <summary>
        /// Rewrites the non-key columns of the row matching the current key. Returns
        /// EjecutarComandoSQL's result unchanged.
        /// </summary>
        public int Update()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();

            // The key columns appear in SET with the same parameters used in WHERE, so a row keeps
            // its key. Moving a row to another key needs Delete and then Insert.
            Cmd = "UPDATE _SERV_DISCRE_MTS_ACCOMMODATION SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, ID_ACCOMMODATION=@ID_ACCOMMODATION, CODE=@CODE, NAME=@NAME, PICKUP_TIME=@PICKUP_TIME, RESORT_CODE=@RESORT_CODE, RESORT_NAME=@RESORT_NAME WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lParams.Add("CODE", SqlDbType.VarChar, CODE);
            lParams.Add("NAME", SqlDbType.VarChar, NAME);
            lParams.Add("PICKUP_TIME", SqlDbType.DateTime, PICKUP_TIME);
            lParams.Add("RESORT_CODE", SqlDbType.VarChar, RESORT_CODE);
            lParams.Add("RESORT_NAME", SqlDbType.VarChar, RESORT_NAME);

            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }


        /// <summary>
        /// Deletes by the full four-part key, so ID_ACCOMMODATION must hold the stored id, for
        /// example one loaded by LlenaDatos or assigned by Insert.
        /// </summary>
        public int Delete()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();

            Cmd = "DELETE FROM _SERV_DISCRE_MTS_ACCOMMODATION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION;";


            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
         
            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }

        /// <summary>
        /// Copies a row's values into the properties. A column missing from the table is skipped. A
        /// column whose value gives an empty string is also skipped, which covers DBNull and empty
        /// text, and the property keeps its earlier or default value. Convert.ToInt32 and
        /// Convert.ToDateTime throw if a non-empty value does not convert.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // IndexOf returns -1 for an absent column. For example, a row from
            // ConsultaHotelesReservasDiscre has CODE, NAME and PICKUP_TIME but no key columns, so
            // only those three properties change.
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") == -1) { }
            else { if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]); }
            if (dr.Table.Columns.IndexOf("SERIE_FACT") == -1) { }
            else { if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]); }
            if (dr.Table.Columns.IndexOf("ID_ACCOMMODATION") == -1) { }
            else { if (dr["ID_ACCOMMODATION"].ToString().Length > 0) ID_ACCOMMODATION = Convert.ToInt32(dr["ID_ACCOMMODATION"]); }
            if (dr.Table.Columns.IndexOf("CODE") == -1) { }
            else { if (dr["CODE"].ToString().Length > 0) CODE = Convert.ToString(dr["CODE"]); }
            if (dr.Table.Columns.IndexOf("NAME") == -1) { }
            else { if (dr["NAME"].ToString().Length > 0) NAME = Convert.ToString(dr["NAME"]); }
            if (dr.Table.Columns.IndexOf("PICKUP_TIME") == -1) { }
            else { if (dr["PICKUP_TIME"].ToString().Length > 0) PICKUP_TIME = Convert.ToDateTime(dr["PICKUP_TIME"]); }
            if (dr.Table.Columns.IndexOf("RESORT_CODE") == -1) { }
            else { if (dr["RESORT_CODE"].ToString().Length > 0) RESORT_CODE = Convert.ToString(dr["RESORT_CODE"]); }
            if (dr.Table.Columns.IndexOf("RESORT_NAME") == -1) { }
            else { if (dr["RESORT_NAME"].ToString().Length > 0) RESORT_NAME = Convert.ToString(dr["RESORT_NAME"]); }
        }
        #endregion
    }

    /// <summary>
    /// Reads _SERV_DISCRE_MTS_ACCOMMODATION for the current company, maps rows into
    /// _ServDiscre_MTS_Accommodation, and supplies the highest existing id that Insert uses for
    /// numbering.
    /// </summary>
    public class Consulta_ServDiscre_MTS_Accommodation : ObjetoTransaccional
    {
        #region ATRIBUTTES
        string _sOrigenError;
        #endregion

        #region CONSTRUCTS
        public Consulta_ServDiscre_MTS_Accommodation()
        {
            Init();
        }
        #endregion

        void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #region FUNCTIONS
        /// <summary>
        /// All accommodation rows for the company across every main record, unordered.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM _SERV_DISCRE_MTS_ACCOMMODATION WHERE ID_COMPANY=@ID_COMPANY", lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }

            return dt;
        }

        /// <summary>
        /// Looks up one accommodation by its full key. The parameter Adds are inside the try, so
        /// their errors are wrapped with the type-name prefix too.
        /// </summary>
        public DataTable ConsultaFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION)
        {
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
                lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
                lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _SERV_DISCRE_MTS_ACCOMMODATION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION;", lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }
            return dt;
        }
        
        /// <summary>
        /// Lists the accommodations of one main record together with their bookings, for display.
        /// This method has no try/catch, so query errors reach the caller unwrapped.
        /// </summary>
        public DataTable ConsultaHotelesReservasDiscre(int CodServDiscre, string SerieFact)
        {
            string sCmd;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();

            // The inner join returns one row per booking, so an accommodation with no booking is
            // left out and one with three bookings appears three times. PAX adds the adult, child
            // and infant counts, for example 2+1+0 = 3; if any of the three is NULL, SQL makes PAX
            // NULL. Rows are sorted by pickup time, earliest first.
            sCmd = "SELECT A.CODE, A.NAME, A.PICKUP_TIME, B.BOOKING_REFERENCE, B.PAX_LEAD_NAME, (B.PAX_ADT + B.PAX_CHD + B.PAX_INF) AS PAX FROM _SERV_DISCRE_MTS_ACCOMMODATION A JOIN _SERV_DISCRE_MTS_BOOKING B ON(A.ID_COMPANY = B.ID_COMPANY AND A.COD_SERV_DISCRE = B.COD_SERV_DISCRE AND A.SERIE_FACT = B.SERIE_FACT AND A.ID_ACCOMMODATION = B.ID_ACCOMMODATION) WHERE B.ID_COMPANY = @ID_COMPANY AND B.COD_SERV_DISCRE = @COD_SERV_DISCRE AND B.SERIE_FACT = @SERIE_FACT ORDER BY A.PICKUP_TIME ASC";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            // SERIE_FACT is bound as NVarChar here, while the single-table methods bind it as
            // VarChar.
            lParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);

            dt = InterfaceSQL.EjecutarConsultaSQL(sCmd, lParams, TRANS);

            return dt;
        }


        /// <summary>
        /// One new _ServDiscre_MTS_Accommodation per row from ConsultaGrid. An empty result yields
        /// an empty list.
        /// </summary>
        public List<_ServDiscre_MTS_Accommodation> CargarGrid()
        {
            _ServDiscre_MTS_Accommodation Clase;
            List<_ServDiscre_MTS_Accommodation> Lista = new List<_ServDiscre_MTS_Accommodation>();
            DataTable dt = ConsultaGrid();
            foreach (DataRow dr in dt.Rows)
            {
                Clase = new _ServDiscre_MTS_Accommodation();
                Clase.LlenaDatos(dr);
                Lista.Add(Clase);
            }
            return Lista;
        }

        /// <summary>
        /// Returns a default-initialised object when no row matches, so COD_SERV_DISCRE stays 0 and
        /// strings stay empty. Use Existe to tell a missing row from a real one.
        /// </summary>
        public _ServDiscre_MTS_Accommodation CargarFicha(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION)
        {
            _ServDiscre_MTS_Accommodation Clase = new _ServDiscre_MTS_Accommodation();
            DataTable dt = ConsultaFicha(COD_SERV_DISCRE, SERIE_FACT, ID_ACCOMMODATION);
            foreach (DataRow dr in dt.Rows)
            {
                Clase.LlenaDatos(dr);
            }
            return Clase;
        }

        /// <summary>
        /// True when at least one row has this full four-part key.
        /// </summary>
        public bool Existe(int COD_SERV_DISCRE, string SERIE_FACT, int ID_ACCOMMODATION)
        {
            string Cmd;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();
            Cmd = "SELECT ID_COMPANY FROM _SERV_DISCRE_MTS_ACCOMMODATION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(Cmd, lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }

            if (dt.Rows.Count == 0) return false;
            else return true;
        }

        /// <summary>
        /// Returns the highest ID_ACCOMMODATION for this company, code and series, or 0 when there
        /// is none. Insert adds one to this value.
        /// </summary>
        public int RecuperaId(int CodServDiscre, string SerieFact)
        {
            string sCmd;
            DataTable dt;
            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, CodServDiscre);
            lParams.Add("SERIE_FACT", SqlDbType.NVarChar, SerieFact);

            // MAX always returns exactly one row. When nothing matches, that row holds NULL rather
            // than no row at all.
            sCmd = "SELECT MAX(ID_ACCOMMODATION) AS MAX_REG FROM _SERV_DISCRE_MTS_ACCOMMODATION WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sCmd, lParams, TRANS);
            }
            catch (Exception Err)
            {
                throw new Exception(_sOrigenError + Err.Message);
            }

            // Only the first row is read, and the method returns inside the loop. A NULL MAX
            // converts to an empty string and gives 0. The 0 after the loop covers an empty table.
            foreach (DataRow dr in dt.Rows)
            {
                string Registro = dr["MAX_REG"].ToString();
                if (Registro == String.Empty) return 0;
                return Convert.ToInt32(Registro);
            }
            return 0;
        }
        #endregion
    }

    /// <summary>
    /// One booking under an accommodation, keyed by company, COD_SERV_DISCRE, SERIE_FACT,
    /// ID_ACCOMMODATION and ID_BOOKING. Insert assigns ID_BOOKING itself. Update and Delete act on
    /// the row matching the current five-part key.
    /// </summary>
    public class _ServDiscre_MTS_Booking : ObjetoTransaccional
    {
        #region ATRIBUTTES

        string _sOrigenError;

        private int _COD_SERV_DISCRE;
        private string _SERIE_FACT;
        /// <summary>
        /// Must equal the ID_ACCOMMODATION of an existing accommodation row, or the join in
        /// ConsultaHotelesReservasDiscre will not find this booking. A common order is to insert
        /// the accommodation, copy its assigned id here, then insert the booking.
        /// </summary>
        private int _ID_ACCOMMODATION;

        private int _ID_BOOKING;
        private string _BOOKING_REFERENCE;
        private string _ITEM_VOUCHER;
        private string _PAX_LEAD_NAME;
        /// <summary>
        /// PAX_ADT, PAX_CHD and PAX_INF are summed into PAX by ConsultaHotelesReservasDiscre.
        /// </summary>
        private int _PAX_ADT;
        private int _PAX_CHD;
        private int _PAX_INF;
        private string _ACCOMMODATION_CODE;

        #endregion

        #region PROPERTIES
        public int COD_SERV_DISCRE { get => _COD_SERV_DISCRE; set => _COD_SERV_DISCRE = value; }
        public string SERIE_FACT { get => _SERIE_FACT; set => _SERIE_FACT = value; }
        public int ID_ACCOMMODATION { get => _ID_ACCOMMODATION; set => _ID_ACCOMMODATION = value; }
        public int ID_BOOKING { get => _ID_BOOKING; set => _ID_BOOKING = value; }
        public string BOOKING_REFERENCE { get => _BOOKING_REFERENCE; set => _BOOKING_REFERENCE = value; }
        public string ITEM_VOUCHER { get => _ITEM_VOUCHER; set => _ITEM_VOUCHER = value; }
        public string PAX_LEAD_NAME { get => _PAX_LEAD_NAME; set => _PAX_LEAD_NAME = value; }
        public int PAX_ADT { get => _PAX_ADT; set => _PAX_ADT = value; }
        public int PAX_CHD { get => _PAX_CHD; set => _PAX_CHD = value; }
        public int PAX_INF { get => _PAX_INF; set => _PAX_INF = value; }
        public string ACCOMMODATION_CODE { get => _ACCOMMODATION_CODE; set => _ACCOMMODATION_CODE = value; }
        #endregion

        #region CONSTRUCT
        public _ServDiscre_MTS_Booking()
        {
            Init();
        }

        /// <summary>
        /// Sets the same kind of non-null defaults as the accommodation entity. All counts start at
        /// 0.
        /// </summary>
        void Init()
        {
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _ID_ACCOMMODATION = 0;

            _ID_BOOKING = 0;
            _BOOKING_REFERENCE = string.Empty;
            _ITEM_VOUCHER = string.Empty;
            _PAX_LEAD_NAME = string.Empty;
            _PAX_ADT = 0;
            _PAX_CHD = 0;
            _PAX_INF = 0;
            _ACCOMMODATION_CODE = string.Empty;
        }
        #endregion

        #region GETCORESERVICEINFORMATION
        /// <summary>
        /// Sets ID_BOOKING from the helper's lookup, writes it back to the property, and inserts
        /// eleven columns. Returns EjecutarComandoSQL's result unchanged, and errors are not
        /// wrapped.
        /// </summary>
        public int Insert()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();
            Consulta_ServDiscre_MTS_Booking oBD = new Consulta_ServDiscre_MTS_Booking();
            // Sharing TRANS keeps the id lookup on the same TRANS as the INSERT that follows.
            oBD.TRANS = TRANS;
            // ID_BOOKING becomes the value RecuperaID returns for this company, code, series and
            // accommodation, plus one. ID_ACCOMMODATION must therefore be set before this call.
            ID_BOOKING = oBD.RecuperaID(COD_SERV_DISCRE, SERIE_FACT, ID_ACCOMMODATION) + 1;

            Cmd = "INSERT INTO _SERV_DISCRE_MTS_BOOKING(ID_COMPANY, COD_SERV_DISCRE, SERIE_FACT, ID_ACCOMMODATION, ID_BOOKING, BOOKING_REFERENCE, ITEM_VOUCHER, PAX_LEAD_NAME, PAX_ADT, PAX_CHD, PAX_INF) VALUES(@ID_COMPANY, @COD_SERV_DISCRE, @SERIE_FACT, @ID_ACCOMMODATION, @ID_BOOKING, @BOOKING_REFERENCE, @ITEM_VOUCHER, @PAX_LEAD_NAME, @PAX_ADT, @PAX_CHD, @PAX_INF);";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lParams.Add("ID_BOOKING", SqlDbType.Int, ID_BOOKING);
            // BOOKING_REFERENCE is bound as NVarChar, while the other text columns here use
            // VarChar.
            lParams.Add("BOOKING_REFERENCE", SqlDbType.NVarChar, BOOKING_REFERENCE);
            lParams.Add("ITEM_VOUCHER", SqlDbType.VarChar, ITEM_VOUCHER);
            lParams.Add("PAX_LEAD_NAME", SqlDbType.VarChar, PAX_LEAD_NAME);
            lParams.Add("PAX_ADT", SqlDbType.Int, PAX_ADT);
            lParams.Add("PAX_CHD", SqlDbType.Int, PAX_CHD);
            lParams.Add("PAX_INF", SqlDbType.Int, PAX_INF);
         
            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }

        /// <summary>
        /// Rewrites the row matching the five-part key. The key columns in SET reuse the WHERE
        /// parameters, so the key does not change. Returns EjecutarComandoSQL's result unchanged.
        /// </summary>
        public int Update()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();

            Cmd = "UPDATE _SERV_DISCRE_MTS_BOOKING SET ID_COMPANY=@ID_COMPANY, COD_SERV_DISCRE=@COD_SERV_DISCRE, SERIE_FACT=@SERIE_FACT, ID_ACCOMMODATION=@ID_ACCOMMODATION, ID_BOOKING=@ID_BOOKING, BOOKING_REFERENCE=@BOOKING_REFERENCE, ITEM_VOUCHER=@ITEM_VOUCHER, PAX_LEAD_NAME=@PAX_LEAD_NAME, PAX_ADT=@PAX_ADT, PAX_CHD=@PAX_CHD, PAX_INF=@PAX_INF WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION AND ID_BOOKING=@ID_BOOKING;";

            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lParams.Add("ID_BOOKING", SqlDbType.Int, ID_BOOKING);
            lParams.Add("BOOKING_REFERENCE", SqlDbType.NVarChar, BOOKING_REFERENCE);
            lParams.Add("ITEM_VOUCHER", SqlDbType.VarChar, ITEM_VOUCHER);
            lParams.Add("PAX_LEAD_NAME", SqlDbType.VarChar, PAX_LEAD_NAME);
            lParams.Add("PAX_ADT", SqlDbType.Int, PAX_ADT);
            lParams.Add("PAX_CHD", SqlDbType.Int, PAX_CHD);
            lParams.Add("PAX_INF", SqlDbType.Int, PAX_INF);

            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }


        /// <summary>
        /// Deletes by the full five-part key, so the booking's numbering fields must hold their
        /// stored values.
        /// </summary>
        public int Delete()
        {
            string Cmd;
            int iNum;
            ListaParamsProc lParams = new ListaParamsProc();

            Cmd = "DELETE FROM _SERV_DISCRE_MTS_BOOKING WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_DISCRE=@COD_SERV_DISCRE AND SERIE_FACT=@SERIE_FACT AND ID_ACCOMMODATION=@ID_ACCOMMODATION AND ID_BOOKING=@ID_BOOKING;";


            lParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            lParams.Add("SERIE_FACT", SqlDbType.VarChar, SERIE_FACT);
            lParams.Add("ID_ACCOMMODATION", SqlDbType.Int, ID_ACCOMMODATION);
            lParams.Add("ID_BOOKING", SqlDbType.Int, ID_BOOKING);
        
            iNum = InterfaceSQL.EjecutarComandoSQL(Cmd, lParams, TRANS);
            return iNum;
        }

        /// <summary>
        /// Uses the same rule as the accommodation entity. Columns that are absent or empty,
        /// including DBNull, are skipped, and the property keeps its earlier value. Numeric columns
        /// go through Convert.ToInt32, which throws on non-numeric text.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") == -1) { }
            else { if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]); }
            if (dr.Table.Columns.IndexOf("SERIE_FACT") == -1) { }
            else { if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]); }
            if (dr.Table.Columns.IndexOf("ID_ACCOMMODATION") == -1) { }
            else { if (dr["ID_ACCOMMODATION"].ToString().Length > 0) ID_ACCOMMODATION = Convert.ToInt32(dr["ID_ACCOMMODATION"]); }
            if (dr.Table.Columns.IndexOf("ID_BOOKING") == -1) { }
            else { if (dr["ID_BOOKING"].ToString().Length > 0) ID_BOOKING = Convert.ToInt32(dr["ID_BOOKING"]); }
            if (dr.Table.Columns.IndexOf("BOOKING_REFERENCE") == -1) { }
            else { if (dr["BOOKING_REFERENCE"].ToString().Length > 0) BOOKING_REFERENCE = Convert.ToString(dr["BOOKING_REFERENCE"]); }
            if (dr.Table.Columns.IndexOf("ITEM_VOUCHER") == -1) { }
            else { if (dr["ITEM_VOUCHER"].ToString().Length > 0) ITEM_VOUCHER = Convert.ToString(dr["ITEM_VOUCHER"]); }
            if (dr.Table.Columns.IndexOf("PAX_LEAD_NAME") == -1) { }
            else { if (dr["PAX_LEAD_NAME"].ToString().Length > 0) PAX_LEAD_NAME = Convert.ToString(dr["PAX_LEAD_NAME"]); }
            // A NULL passenger count is skipped, so the matching property keeps 0, or its earlier
            // value if this object was filled before.
            if (dr.Table.Columns.IndexOf("PAX_ADT") == -1) { }
            else { if (dr["PAX_ADT"].ToString().Length > 0) PAX_ADT = Convert.ToInt32(dr["PAX_ADT"]); }
            if (dr.Table.Columns.IndexOf("PAX_CHD") == -1) { }
            else { if (dr["PAX_CHD"].ToString().Length > 0) PAX_CHD = Convert.ToInt32(dr["PAX_CHD"]); }
            if (dr.Table.Columns.IndexOf("PAX_INF") == -1) { }
            else { if (dr["PAX_INF"].ToString().Length > 0) PAX_INF = Convert.ToInt32(dr["PAX_INF"]); }
        }
        #endregion
    }
}
