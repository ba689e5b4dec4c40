/*
 * Keeps the alteration records of a route service in SERV_RUTA_ALTERACIONES, each keyed by
 * company, COD_SERV_RUTA and a per-route ID_REGISTRO. ServRutaAlteraciones is the entity: it loads
 * itself from a DataRow with LlenaDatos and writes itself back with Insert, Update and Delete.
 * ConsultaServRutaAlteraciones holds the reads: the grid for one route, a single record, an
 * existence check, and RecuperaId. RecuperaId returns the highest ID_REGISTRO in use, and Insert
 * adds one to it to number the new row. DateTime.MinValue stands for a missing date on both sides:
 * it is sent to the database as NULL and is left in place when a column comes back NULL.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    #region Entidad
    public class ServRutaAlteraciones
    {
        #region variables privadas
        private string _sOrigenError;
        private int _ID_COMPANY;
        private int _COD_SERV_RUTA;
        private int _ID_REGISTRO;
        /// <summary>
        /// DateTime.MinValue in either date field means no date; Insert and Update send it as NULL.
        /// </summary>
        private DateTime _FECHA_INI;
        private DateTime _FECHA_FIN;
        private string _DESCRIPCION;
        #endregion

        #region Declaracion de propiedades
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }
        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }
        public DateTime FECHA_INI
        {
            get { return _FECHA_INI; }
            set { _FECHA_INI = value; }
        }
        public DateTime FECHA_FIN
        {
            get { return _FECHA_FIN; }
            set { _FECHA_FIN = value; }
        }
        public string DESCRIPCION
        {
            get { return _DESCRIPCION; }
            set { _DESCRIPCION = value; }
        }
        #endregion

        public ServRutaAlteraciones()
        {
            Init();
        }
        private void Init()
        {
            // The company comes from Globals when the entity is built, but Insert, Update and
            // Delete bind Globals.ID_COMPANY directly rather than this property.
            _ID_COMPANY = Globals.ID_COMPANY;
            _COD_SERV_RUTA = 0;
            _ID_REGISTRO = 0;
            _FECHA_INI = DateTime.MinValue;
            _FECHA_FIN = DateTime.MinValue;
            _DESCRIPCION = string.Empty;
        }
        /// <summary>
        /// Returns the value reported by EjecutarComandoSQL for the insert.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            sSql = "INSERT INTO SERV_RUTA_ALTERACIONES(ID_COMPANY, COD_SERV_RUTA, ID_REGISTRO, FECHA_INI, FECHA_FIN, DESCRIPCION) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @ID_REGISTRO, @FECHA_INI, @FECHA_FIN, @DESCRIPCION);";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            // Numbers the row as the current maximum for this route plus one, and stores it on the
            // entity so the caller can read the new key afterwards. Example: with ID_REGISTRO 1, 2
            // and 5 already stored for route 7, RecuperaId(7) gives 5 and the new row gets 6; a
            // route with no rows gets 1. Any ID_REGISTRO set before the call is replaced.
            ID_REGISTRO = new ConsultaServRutaAlteraciones().RecuperaId(COD_SERV_RUTA) + 1;
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            // A date still at DateTime.MinValue from Init is written as NULL instead of that
            // value.
            if(FECHA_INI == DateTime.MinValue)
                listaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if(FECHA_FIN == DateTime.MinValue)
                listaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        public int Update()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            // The key columns appear in SET with the same values used in WHERE, so they stay
            // unchanged and only the dates and DESCRIPCION change. ID_REGISTRO must already hold
            // the key of an existing row, as it does after CargarFicha or Insert.
            sSql = "UPDATE SERV_RUTA_ALTERACIONES SET ID_COMPANY=@ID_COMPANY, COD_SERV_RUTA=@COD_SERV_RUTA, ID_REGISTRO=@ID_REGISTRO, " +
                "FECHA_INI=@FECHA_INI, FECHA_FIN=@FECHA_FIN, DESCRIPCION=@DESCRIPCION " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ID_REGISTRO=@ID_REGISTRO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            if (FECHA_INI == DateTime.MinValue)
                listaParams.Add("FECHA_INI", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_INI", SqlDbType.Date, FECHA_INI);
            if (FECHA_FIN == DateTime.MinValue)
                listaParams.Add("FECHA_FIN", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA_FIN", SqlDbType.Date, FECHA_FIN);
            listaParams.Add("DESCRIPCION", SqlDbType.VarChar, DESCRIPCION);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        public int Delete()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            // Removes the row named by the COD_SERV_RUTA and ID_REGISTRO now on the entity, within
            // the current company; the return value is what EjecutarComandoSQL reports.
            sSql = "DELETE FROM SERV_RUTA_ALTERACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ID_REGISTRO=@ID_REGISTRO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        /// <summary>
        /// Each property is set only when the row has that column and its value prints as non-empty
        /// text. A NULL prints as an empty string, so a NULL or a missing column leaves the current
        /// value. Example: a row with FECHA_FIN NULL leaves FECHA_FIN at DateTime.MinValue, which
        /// Update then sends back as NULL.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1)
                if (dr["ID_REGISTRO"].ToString().Length > 0)
                    ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("FECHA_INI") != -1)
                if (dr["FECHA_INI"].ToString().Length > 0)
                    FECHA_INI = Convert.ToDateTime(dr["FECHA_INI"]);
            if (dr.Table.Columns.IndexOf("FECHA_FIN") != -1)
                if (dr["FECHA_FIN"].ToString().Length > 0)
                    FECHA_FIN = Convert.ToDateTime(dr["FECHA_FIN"]);
            if (dr.Table.Columns.IndexOf("DESCRIPCION") != -1)
                if (dr["DESCRIPCION"].ToString().Length > 0)
                    DESCRIPCION = Convert.ToString(dr["DESCRIPCION"]);
        }
    }
    #endregion

    public class ConsultaServRutaAlteraciones
    {
        #region variables privadas
        private string _sOrigenError;
        #endregion

        public ConsultaServRutaAlteraciones()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Returns all columns of every alteration of one route service for the current company, in
        /// the order the database returns them.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ALTERACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA", listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_SERV_RUTA, int ID_REGISTRO)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ALTERACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ID_REGISTRO=@ID_REGISTRO;", listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        /// <summary>
        /// LlenaDatos runs for each returned row; with none, the entity keeps its Init defaults,
        /// including ID_REGISTRO 0 and empty dates.
        /// </summary>
        public ServRutaAlteraciones CargarFicha(int COD_SERV_RUTA, int ID_REGISTRO)
        {
            ServRutaAlteraciones entidad = new ServRutaAlteraciones();
            foreach (DataRow dr in ConsultaFicha(COD_SERV_RUTA, ID_REGISTRO).Rows)
            {
                entidad.LlenaDatos(dr);
            }
            return entidad;
        }
        /// <summary>
        /// Unlike the other queries here, this one takes the company as an argument instead of
        /// using Globals.ID_COMPANY; it returns true when any row has all three key values.
        /// </summary>
        public bool Existe(int ID_COMPANY, int COD_SERV_RUTA, int ID_REGISTRO)
        {
            DataTable dt;
            string sql;
            ListaParamsProc listaParams = new ListaParamsProc();
            sql = "SELECT ID_COMPANY FROM SERV_RUTA_ALTERACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND ID_REGISTRO=@ID_REGISTRO;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            return true;
        }
        /// <summary>
        /// MAX over no rows gives one row holding NULL, whose text is empty, so a route with no
        /// alterations yields 0. Otherwise the single row's maximum is converted and returned. The
        /// final return of 0 covers a result with no rows at all.
        /// </summary>
        public int RecuperaId(int CodServRuta)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
            string sql = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM SERV_RUTA_ALTERACIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                string MAX_REG = dr["MAX_REG"].ToString();
                if (MAX_REG == string.Empty)
                    return 0;
                return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    }
}
