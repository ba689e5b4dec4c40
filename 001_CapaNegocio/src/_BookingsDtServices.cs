/*
 * Represents one row of the _BOOKINGS_DT_SERVICES table for the current company
 * (Globals.ID_COMPANY), and writes or removes that row through InterfaceSQL. A caller sets the
 * properties directly, or fills them from a DataRow with LlenaDatos, and then calls Insert or
 * Delete. Both commands run on the inherited TRANS. Insert assigns the next identifier itself when
 * ID_REGISTRO is not positive.
 */
using System;

namespace Capa_Negocio
{
    public class _BookingsDtServices : ObjetoTransaccional
    {
        #region Properties

        #region _ID_REGISTRO
        private int _ID_REGISTRO;
        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }
        #endregion _ID_REGISTRO

        #region _TIPO
        private string _TIPO;
        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }
        #endregion _TIPO

        #region _FECHA
        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        #endregion _FECHA

        #region _CODIDGO
        /// <summary>
        /// Backs the CODIGO property; the field and property names differ, so search for both when
        /// changing it.
        /// </summary>
        private string _CODIDGO;
        public string CODIGO
        {
            get { return _CODIDGO; }
            set { _CODIDGO = value; }
        }
        #endregion _CODIDGO

        #region _HOTEL
        private string _HOTEL;
        public string HOTEL
        {
            get { return _HOTEL; }
            set { _HOTEL = value; }
        }
        #endregion _HOTEL

        #region _JSON_DATA
        private string _JSON_DATA;
        public string JSON_DATA
        {
            get { return _JSON_DATA; }
            set { _JSON_DATA = value; }
        }
        #endregion _JSON_DATA
       
        #endregion Properties

        #region Constructors
        public _BookingsDtServices()
        {
            Init();
        }
        #endregion Constructors

        #region Methods

        #region Init
        /// <summary>
        /// Sets every field to a non-null default, and LlenaDatos leaves these defaults in place
        /// for columns it skips.
        /// </summary>
        private void Init()
        {
            _ID_REGISTRO = 0;
            _TIPO = string.Empty;
            _FECHA = DateTime.MinValue;
            _CODIDGO = string.Empty;
            _HOTEL = string.Empty;
            _JSON_DATA = string.Empty;
        }
        #endregion Init

        #region Insert
        public int Insert()
        {
            int retorno;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // ID_COMPANY is taken from Globals, not from a property, so the row is always written
            // for the current company.
            string qryComand =
            "INSERT	" +
            "_BOOKINGS_DT_SERVICES ( " +
            "	ID_COMPANY, " +
            "	ID_REGISTRO, " +
            "	TIPO, " +
            "	FECHA, " +
            "	CODIGO, " +
            "	HOTEL, " +
            "	JSON_DATA " +
            ") VALUES " +
            "( " +
            "	@ID_COMPANY, " + 
            "	@ID_REGISTRO, " +
            "	@TIPO, " +
            "	@FECHA, " +
            "	@CODIGO, " +
            "	@HOTEL, " +
            "	@JSON_DATA " +
            "); ";

            // The lookup shares this object's TRANS, so RecuperaId reads inside the same
            // transaction as the insert. For example, if RecuperaId returns 41 and ID_REGISTRO is
            // 0, the row is inserted with 42, and the property keeps 42 afterwards.
            Consulta_BookingsDtServices _BookingsDtServices = new Consulta_BookingsDtServices();
            _BookingsDtServices.TRANS = TRANS;

            //--- Obtenemos identificador del registro
            if (!(ID_REGISTRO > 0))
                ID_REGISTRO = _BookingsDtServices.RecuperaId() + 1;

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);
            lstParametros.Add("TIPO", System.Data.SqlDbType.VarChar, TIPO);
            lstParametros.Add("FECHA", System.Data.SqlDbType.DateTime, FECHA);
            lstParametros.Add("CODIGO", System.Data.SqlDbType.VarChar, CODIGO);
            lstParametros.Add("HOTEL", System.Data.SqlDbType.VarChar, HOTEL);
            lstParametros.Add("JSON_DATA", System.Data.SqlDbType.VarChar, JSON_DATA);

            // Passes back whatever EjecutarComandoSQL returns, unchanged.
            retorno = InterfaceSQL.EjecutarComandoSQL(qryComand, lstParametros, TRANS);

            return retorno;
        }
        #endregion Insert

        #region Delete
        public int Delete()
        {
            int retorno;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // Matches on both the current company and ID_REGISTRO, so ID_REGISTRO must already
            // hold the target row's identifier, set directly, by Insert or by LlenaDatos.
            string qryComand =
            "DELETE FROM " +
            "	_BOOKINGS_DT_SERVICES " +
            "WHERE " +
            "	ID_COMPANY = @ID_COMPANY " +
            "	AND ID_REGISTRO = @ID_REGISTRO; ";

            lstParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("ID_REGISTRO", System.Data.SqlDbType.Int, ID_REGISTRO);

            retorno = InterfaceSQL.EjecutarComandoSQL(qryComand, lstParametros, TRANS);

            return retorno;
        }
        #endregion Delete

        /// <summary>
        /// Copies values only for columns the row's table has. Convert.ToString turns DBNull into
        /// an empty string, so a null or empty cell leaves the current value unchanged; a null
        /// FECHA, for instance, keeps DateTime.MinValue after construction. ID_COMPANY is never
        /// read from the row.
        /// </summary>
        public void LlenaDatos(System.Data.DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (Convert.ToString(dr["ID_REGISTRO"]).Length > 0)
                    ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);

            if (dr.Table.Columns.IndexOf("TIPO") != -1)
                if (Convert.ToString(dr["TIPO"]).Length > 0)
                    TIPO = Convert.ToString(dr["TIPO"]);

            // A non-empty value that is not a date makes Convert.ToDateTime throw, after
            // ID_REGISTRO and TIPO have already been assigned.
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (Convert.ToString(dr["FECHA"]).Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);

            if (dr.Table.Columns.IndexOf("CODIGO") != -1)
                if (Convert.ToString(dr["CODIGO"]).Length > 0)
                    CODIGO = Convert.ToString(dr["CODIGO"]);

            if (dr.Table.Columns.IndexOf("HOTEL") != -1)
                if (Convert.ToString(dr["HOTEL"]).Length > 0)
                    HOTEL = Convert.ToString(dr["HOTEL"]);

            if (dr.Table.Columns.IndexOf("JSON_DATA") != -1)
                if (Convert.ToString(dr["JSON_DATA"]).Length > 0)
                    JSON_DATA = Convert.ToString(dr["JSON_DATA"]);
        }

        #endregion Methods
    }
}
