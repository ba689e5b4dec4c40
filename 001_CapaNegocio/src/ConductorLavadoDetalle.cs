/*
 * Represents one row of CONDUCTOR_LAVADO_DETALLE, which links a driver and a date to a wash code,
 * and inserts, updates or deletes it through InterfaceSQL.EjecutarComandoSQL. Unlike the other
 * entity classes here, it does not derive from ObjetoTransaccional and passes no transaction, so
 * its commands run outside TRANS. All four columns together form the key that Update and Delete
 * match on. The company written is always Globals.ID_COMPANY, whatever the ID_COMPANY property
 * holds.
 */
using System;
using System.Data;

namespace Capa_Negocio {
    public class ConductorLavadoDetalle {
        private string _sOrigenError;

        #region Atributos
        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        private int _COD_CONDUCTOR;
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        private DateTime _FECHA;
        public DateTime FECHA
        {
            get { return _FECHA; }
            set { _FECHA = value; }
        }
        private int _COD_LAVADO;
        public int COD_LAVADO
        {
            get { return _COD_LAVADO; }
            set { _COD_LAVADO = value; }
        }
        #endregion Atributos
        #region Constructores
        public ConductorLavadoDetalle()
        {
            Init(); // Constructor estandar
        }
        /// <summary>
        /// Here ID_COMPANY starts at 0 rather than at Globals.ID_COMPANY; the write methods bind
        /// Globals.ID_COMPANY regardless, so only LlenaDatos readers see this value.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_CONDUCTOR = 0;
            _FECHA = DateTime.MinValue;
            _COD_LAVADO = 0;
        }
        #endregion Constructores
        #region operaciones
        public int Insert()
        {
            string    sCommandSQL;
            int    iResult;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "INSERT INTO CONDUCTOR_LAVADO_DETALLE(ID_COMPANY, COD_CONDUCTOR, FECHA, COD_LAVADO) " + 
                          "VALUES(@ID_COMPANY, @COD_CONDUCTOR, @FECHA, @COD_LAVADO);";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // An unset date (DateTime.MinValue) becomes a NULL, typed DateTime here rather than
            // Date.
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
                else Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param);

            return iResult;
         }
        public int Update()
        {
            string    sCommandSQL;
            int    iResult;
            ListaParamsProc Param = new ListaParamsProc();

            // Every SET column also appears in WHERE with the same parameter, so a matched row
            // receives the values it already holds; the returned count shows whether that exact
            // combination exists.
            sCommandSQL = "UPDATE CONDUCTOR_LAVADO_DETALLE SET ID_COMPANY=@ID_COMPANY, COD_CONDUCTOR=@COD_CONDUCTOR, FECHA=@FECHA, COD_LAVADO=@COD_LAVADO " +
                          "WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (FECHA == DateTime.MinValue) Param.Add("FECHA", SqlDbType.DateTime, DBNull.Value);
                else Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param);

            return iResult;
        }
        public int Delete()
        {
            string          sCommandSQL;
            int             iResult;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "DELETE FROM CONDUCTOR_LAVADO_DETALLE WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA AND COD_LAVADO=@COD_LAVADO;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // FECHA goes in as it is, with no MinValue-to-NULL mapping, and is bound as DateTime
            // like a set date in Insert.
            Param.Add("FECHA", SqlDbType.DateTime, FECHA);
            Param.Add("COD_LAVADO", SqlDbType.Int, COD_LAVADO);
            iResult = InterfaceSQL.EjecutarComandoSQL(sCommandSQL, Param);

            return iResult;
        }
        /// <summary>
        /// Assigns only the columns present in the row's table that have non-empty text; DBNull
        /// gives empty text and so leaves the property at its current value.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA") != -1)
                if (dr["FECHA"].ToString().Length > 0) FECHA = Convert.ToDateTime(dr["FECHA"]);
            if (dr.Table.Columns.IndexOf("COD_LAVADO") != -1)
                if (dr["COD_LAVADO"].ToString().Length > 0) COD_LAVADO = Convert.ToInt32(dr["COD_LAVADO"]);
        }
        #endregion
    }
}
