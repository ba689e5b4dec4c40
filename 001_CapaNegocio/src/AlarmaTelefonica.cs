/*
 * Maps one row of ALARMA_TELEFONICA to an object and writes it back with parameterised SQL.
 * LlenaDatos fills the properties from a DataRow. Insert, Update and Delete each build a
 * ListaParamsProc from the properties and pass the SQL text to InterfaceSQL.EjecutarComandoSQL.
 * All three take the company from Globals.ID_COMPANY, not from the ID_COMPANY property.
 * DateTime.MinValue marks an unset date, and Insert and Update store it as NULL.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class AlarmaTelefonica
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private DateTime _FECHA_HORA_ALARMA;
        private int _COD_CONDUCTOR;
        private int _COD_JEFE_TRAFICO;
        private DateTime _FECHA_HORA_PULSADO;
        /// <summary>
        /// Key value that Update and Delete use to find the existing row. It is kept apart from
        /// FECHA_HORA_ALARMA so that Update can move an alarm to a new time. LlenaDatos never fills
        /// it, so callers must set it before Update or Delete.
        /// </summary>
        private DateTime _FECHA_HORA_ALARMA_PK;
        private DateTime _FECHA_DIETARIO;

        //PROPIEDADES PUBLICAS
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }
        public DateTime FECHA_HORA_ALARMA
        {
            get { return _FECHA_HORA_ALARMA; }
            set { _FECHA_HORA_ALARMA = value; }
        }
        public int COD_CONDUCTOR
        {
            get { return _COD_CONDUCTOR; }
            set { _COD_CONDUCTOR = value; }
        }
        public int COD_JEFE_TRAFICO
        {
            get { return _COD_JEFE_TRAFICO; }
            set { _COD_JEFE_TRAFICO = value; }
        }
        public DateTime FECHA_HORA_PULSADO
        {
            get { return _FECHA_HORA_PULSADO; }
            set { _FECHA_HORA_PULSADO = value; }
        }
        public DateTime FECHA_HORA_ALARMA_PK
        {
            get { return _FECHA_HORA_ALARMA_PK; }
            set { _FECHA_HORA_ALARMA_PK = value; }
        }
        public DateTime FECHA_DIETARIO
        {
            get { return _FECHA_DIETARIO; }
            set { _FECHA_DIETARIO = value; }
        }


        //CONSTRUCTORES
        public AlarmaTelefonica()
        {
            Init();
        }

        //METODOS PRIVADOS
        private void Init()
        {
            _ID_COMPANY = 0;
            _FECHA_HORA_ALARMA = System.DateTime.MinValue;
            _COD_CONDUCTOR = 0;
            _COD_JEFE_TRAFICO = 0;
            _FECHA_HORA_PULSADO = System.DateTime.MinValue;
            _FECHA_HORA_ALARMA_PK = System.DateTime.MinValue;
            _FECHA_DIETARIO = System.DateTime.MinValue;
        }

        //METODOS PUBLICOS
        public int Insert()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // FECHA_HORA_ALARMA_PK has no column and is not inserted. The names passed to sp.Add
            // below leave out the @ prefix that this SQL text uses.
            sComandoSQL = "INSERT INTO ALARMA_TELEFONICA(ID_COMPANY, FECHA_HORA_ALARMA, COD_CONDUCTOR, COD_JEFE_TRAFICO, FECHA_HORA_PULSADO, FECHA_DIETARIO) VALUES(@ID_COMPANY, @FECHA_HORA_ALARMA, @COD_CONDUCTOR, @COD_JEFE_TRAFICO, @FECHA_HORA_PULSADO, @FECHA_DIETARIO);";

            // The company comes from Globals.ID_COMPANY, so whatever was set on the ID_COMPANY
            // property is not used here.
            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // An unset alarm time (MinValue) is sent as DBNull, so the column gets NULL instead of
            // a year-1 date, which lies outside the SQL datetime range.
            if (FECHA_HORA_ALARMA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sp.Add("COD_JEFE_TRAFICO", SqlDbType.Int, COD_JEFE_TRAFICO);
            if (FECHA_HORA_PULSADO == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_PULSADO", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_PULSADO", SqlDbType.DateTime, FECHA_HORA_PULSADO);
            if (FECHA_DIETARIO == System.DateTime.MinValue)
                sp.Add("FECHA_DIETARIO", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_DIETARIO", SqlDbType.DateTime, FECHA_DIETARIO);

            // Returns the integer that InterfaceSQL.EjecutarComandoSQL gives back, with no check
            // added by this class.
            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        public int Update()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // ID_COMPANY and COD_CONDUCTOR appear in both SET and WHERE with the same parameter,
            // so an update cannot change them. Only FECHA_HORA_ALARMA can differ from the key.
            // Example: with FECHA_HORA_ALARMA_PK at 10:00 and FECHA_HORA_ALARMA at 10:05, the row
            // found at 10:00 is moved to 10:05.
            sComandoSQL = "UPDATE ALARMA_TELEFONICA SET ID_COMPANY=@ID_COMPANY, FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA, COD_CONDUCTOR=@COD_CONDUCTOR, COD_JEFE_TRAFICO=@COD_JEFE_TRAFICO, FECHA_HORA_PULSADO=@FECHA_HORA_PULSADO, FECHA_DIETARIO=@FECHA_DIETARIO " +
                          "WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA_PK AND COD_CONDUCTOR=@COD_CONDUCTOR;";


            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (FECHA_HORA_ALARMA_PK == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_ALARMA_PK", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_ALARMA_PK", SqlDbType.DateTime, FECHA_HORA_ALARMA_PK);
            if (FECHA_HORA_ALARMA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sp.Add("COD_JEFE_TRAFICO", SqlDbType.Int, COD_JEFE_TRAFICO);
            if (FECHA_HORA_PULSADO == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_PULSADO", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_PULSADO", SqlDbType.DateTime, FECHA_HORA_PULSADO);
            if (FECHA_DIETARIO == System.DateTime.MinValue)
                sp.Add("FECHA_DIETARIO", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_DIETARIO", SqlDbType.DateTime, FECHA_DIETARIO);

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        public int Delete()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // Matches the same three-part key as Update: company, FECHA_HORA_ALARMA_PK and
            // COD_CONDUCTOR.
            sComandoSQL = "DELETE FROM ALARMA_TELEFONICA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA_PK AND COD_CONDUCTOR=@COD_CONDUCTOR;";

            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sp.Add("FECHA_HORA_ALARMA_PK", SqlDbType.DateTime, FECHA_HORA_ALARMA_PK);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        /// <summary>
        /// Copies values into the properties by column name, and only for columns that the row's
        /// table contains. A missing column, or a value whose string form is empty, leaves the
        /// property unchanged. DBNull.ToString() is empty, so NULL codes stay 0 and NULL dates stay
        /// MinValue on a fresh object. Convert.ToInt32 and Convert.ToDateTime throw if a present
        /// value cannot be converted.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_ALARMA") != -1)
                if (dr["FECHA_HORA_ALARMA"].ToString().Length > 0) FECHA_HORA_ALARMA = Convert.ToDateTime(dr["FECHA_HORA_ALARMA"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("COD_JEFE_TRAFICO") != -1)
                if (dr["COD_JEFE_TRAFICO"].ToString().Length > 0) COD_JEFE_TRAFICO = Convert.ToInt32(dr["COD_JEFE_TRAFICO"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_PULSADO") != -1)
                if (dr["FECHA_HORA_PULSADO"].ToString().Length > 0) FECHA_HORA_PULSADO = Convert.ToDateTime(dr["FECHA_HORA_PULSADO"]);
            if (dr.Table.Columns.IndexOf("FECHA_DIETARIO") != -1)
                if (dr["FECHA_DIETARIO"].ToString().Length > 0) FECHA_DIETARIO = Convert.ToDateTime(dr["FECHA_DIETARIO"]);
        }
    }
}
