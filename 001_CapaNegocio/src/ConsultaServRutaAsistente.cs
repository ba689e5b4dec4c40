/*
 * Records which assistants are attached to a route service on a given date, in
 * SERV_RUTA_ASISTENTE, keyed by company, COD_SERV_RUTA, COD_ASISTENTE and FECHA. ServRutaAsistente
 * is the entity: it fills itself from a DataRow and writes itself with Insert, Update and Delete.
 * ConsultaServRutaAsistente reads the rows of one route joined to the assistant's name, builds
 * entity lists or single entities from them, and answers existence and highest-code questions.
 * FECHA uses DateTime.MinValue as its empty value, which is sent as a database NULL. Every
 * statement takes the company from Globals.ID_COMPANY.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    #region Entidad
    public class ServRutaAsistente
    {
        #region variables privadas
        private string _sOrigenError;
        private int _COD_SERV_RUTA;
        private int _COD_ASISTENTE;
        /// <summary>
        /// DateTime.MinValue means no date; Insert, Update, Delete and ConsultaFicha all bind it as
        /// NULL.
        /// </summary>
        private DateTime _FECHA;
        #endregion

        #region Declaracion de propiedades
        public int COD_SERV_RUTA
        {
            get { return _COD_SERV_RUTA; }
            set { _COD_SERV_RUTA = value; }
        }
        public int COD_ASISTENTE
        {
            get { return _COD_ASISTENTE; }
            set { _COD_ASISTENTE = value; }
        }
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        #endregion

        public ServRutaAsistente()
        {
            Init();
        }
        private void Init()
        {
            _COD_SERV_RUTA = 0;
            _COD_ASISTENTE = 0;
            _FECHA = DateTime.MinValue;
        }
        /// <summary>
        /// Adds one assignment; no code or number is computed here, so the caller sets
        /// COD_SERV_RUTA, COD_ASISTENTE and FECHA first. Returns what EjecutarComandoSQL reports.
        /// </summary>
        public int Insert()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            sSql = "INSERT INTO SERV_RUTA_ASISTENTE(ID_COMPANY, COD_SERV_RUTA, COD_ASISTENTE, FECHA) VALUES(@ID_COMPANY, @COD_SERV_RUTA, @COD_ASISTENTE, @FECHA);";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            if (FECHA == DateTime.MinValue)
                listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA", SqlDbType.Date, FECHA);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        public int Update()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            sSql = "UPDATE SERV_RUTA_ASISTENTE SET COD_SERV_RUTA=@COD_SERV_RUTA, COD_ASISTENTE=@COD_ASISTENTE, " +
               "FECHA=@FECHA " +
               "WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ASISTENTE=@COD_ASISTENTE AND " +
               "FECHA=@FECHA;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            if (FECHA == DateTime.MinValue)
                listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA", SqlDbType.Date, FECHA);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        public int Delete()
        {
            string sSql;
            int result;
            ListaParamsProc listaParams = new ListaParamsProc();
            // In SQL, FECHA = @FECHA never holds when either side is NULL, so the extra branch
            // lets a row stored without a date be deleted. Example: an entity whose FECHA is
            // DateTime.MinValue binds NULL, and only rows with a NULL FECHA for that route and
            // assistant match.
            sSql = "DELETE FROM SERV_RUTA_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ASISTENTE=@COD_ASISTENTE AND (FECHA=@FECHA OR (FECHA IS NULL AND @FECHA IS NULL));";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            listaParams.Add("COD_ASISTENTE", SqlDbType.Int, COD_ASISTENTE);
            if (FECHA == DateTime.MinValue)
                listaParams.Add("FECHA", SqlDbType.Date, DBNull.Value);
            else
                listaParams.Add("FECHA", SqlDbType.Date, FECHA);
            result = InterfaceSQL.EjecutarComandoSQL(sSql, listaParams);
            return result;
        }
        /// <summary>
        /// A column that is present and non-empty overwrites the property, while a NULL leaves it,
        /// so a NULL FECHA stays at DateTime.MinValue. Extra columns, such as NOMBRE from
        /// ConsultaGrid, are ignored.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_RUTA") != -1)
                if (dr["COD_SERV_RUTA"].ToString().Length > 0)
                    COD_SERV_RUTA = Convert.ToInt32(dr["COD_SERV_RUTA"]);
            if (dr.Table.Columns.IndexOf("COD_ASISTENTE") != -1)
                if (dr["COD_ASISTENTE"].ToString().Length > 0)
                    COD_ASISTENTE = Convert.ToInt32(dr["COD_ASISTENTE"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0)
                    FECHA = Convert.ToDateTime(dr["FECHA"]);
        }
    }
    #endregion

    public class ConsultaServRutaAsistente
    {
        #region variables privadas
        private string _sOrigenError;
        #endregion

        public ConsultaServRutaAsistente()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Joins each assignment of the route to ASISTENTE on company and code to add the
        /// assistant's NOMBRE; the inner join leaves out any assignment whose assistant row is
        /// missing.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT 
S.COD_SERV_RUTA, 
A.NOMBRE,
S.FECHA,
S.COD_ASISTENTE  
FROM SERV_RUTA_ASISTENTE S JOIN ASISTENTE A ON (S.ID_COMPANY=A.ID_COMPANY AND S.COD_ASISTENTE=A.COD_ASISTENTE) WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_RUTA=@COD_SERV_RUTA", listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        public DataTable ConsultaFicha(int CodServRuta,int CodAsistente,DateTime Fecha)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                listaParams.Add("COD_ASISTENTE", SqlDbType.Int, CodAsistente);
                // A missing date is bound as NULL. Because FECHA = @FECHA is never true against
                // NULL, this query then returns no rows, and CargarFicha gives back an entity with
                // its Init values.
                if (Fecha == DateTime.MinValue)
                    listaParams.Add("FECHA", SqlDbType.Date,DBNull.Value);
                else
                    listaParams.Add("FECHA", SqlDbType.Date, Fecha);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_ASISTENTE=@COD_ASISTENTE AND FECHA=@FECHA", listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }
        /// <summary>
        /// Builds one new entity per grid row, in the order ConsultaGrid returns them; a route with
        /// no assignments gives an empty list rather than null.
        /// </summary>
        public List<ServRutaAsistente> CargarGrid(int CodServRuta)
        {
            ServRutaAsistente entidad;
            List<ServRutaAsistente> lServRutaAsistente = new List<ServRutaAsistente>();
            foreach (DataRow dr in ConsultaGrid(CodServRuta).Rows)
            {
                entidad = new ServRutaAsistente();
                entidad.LlenaDatos(dr);
                lServRutaAsistente.Add(entidad);
            }
            return lServRutaAsistente;
        }
        /// <summary>
        /// Each returned row overwrites the same entity; with no row, the entity keeps its Init
        /// values of zeros and DateTime.MinValue.
        /// </summary>
        public ServRutaAsistente CargarFicha(int CodServRuta, int CodAsistente,DateTime Fecha)
        {
            ServRutaAsistente entidad = new ServRutaAsistente();
            foreach (DataRow dr in ConsultaFicha(CodServRuta, CodAsistente,Fecha).Rows)
            {
                entidad.LlenaDatos(dr);
            }
            return entidad;
        }
        /// <summary>
        /// True when the route service has at least one assistant row for the current company; iKey
        /// is compared with COD_SERV_RUTA only.
        /// </summary>
        public bool Existe(int iKey)
        {
            DataTable dt;
            string sql;
            ListaParamsProc listaParams = new ListaParamsProc();
            sql = "SELECT COD_SERV_RUTA FROM SERV_RUTA_ASISTENTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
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
        /// Returns the highest COD_SERV_RUTA in the table for the company, or 0 when the company
        /// has no rows there, since MAX then gives NULL, whose text is empty. Example: with codes 3
        /// and 8 present, it returns 8.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sql = "SELECT MAX(COD_SERV_RUTA) AS MAX_REG FROM SERV_RUTA_ASISTENTE WHERE ID_COMPANY=@ID_COMPANY;";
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
