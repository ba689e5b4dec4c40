/*
 * Maps one row of ALARMA_TELEFONICA_LLAMADA and writes it with parameterised SQL through
 * InterfaceSQL.EjecutarComandoSQL. The row is tied to an ALARMA_TELEFONICA row by company,
 * FECHA_HORA_ALARMA and COD_CONDUCTOR. LlenaDatos fills the object from a DataRow, while Insert,
 * Update and Delete copy the properties into a ListaParamsProc. All five columns together identify
 * a row. The company always comes from Globals.ID_COMPANY.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace Capa_Negocio
{
    public class AlarmaTelefonicaLlamada
    {
        private string _sOrigenError;
        private int _ID_COMPANY;
        private DateTime _FECHA_HORA_ALARMA;
        private int _COD_CONDUCTOR;
        private DateTime _FECHA_HORA_LLAMADA;
        private int _COD_CONDUCTOR_LLAMADA;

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
        public DateTime FECHA_HORA_LLAMADA
        {
            get { return _FECHA_HORA_LLAMADA; }
            set { _FECHA_HORA_LLAMADA = value; }
        }
        public int COD_CONDUCTOR_LLAMADA
        {
            get { return _COD_CONDUCTOR_LLAMADA; }
            set { _COD_CONDUCTOR_LLAMADA = value; }
        }


        //CONSTRUCTORES
        public AlarmaTelefonicaLlamada()
        {
            Init();
        }

        //METODOS PRIVADOS
        private void Init()
        {
            _ID_COMPANY = 0;
            _FECHA_HORA_ALARMA = System.DateTime.MinValue;
            _COD_CONDUCTOR = 0;
            _FECHA_HORA_LLAMADA = System.DateTime.MinValue;
            _COD_CONDUCTOR_LLAMADA = 0;
        }

        //METODOS PUBLICOS
        public int Insert()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // Same convention as AlarmaTelefonica: parameter names omit the @ prefix, and the
            // company is read from Globals.ID_COMPANY, not from the ID_COMPANY property.
            sComandoSQL = "INSERT INTO ALARMA_TELEFONICA_LLAMADA(ID_COMPANY, FECHA_HORA_ALARMA, COD_CONDUCTOR, FECHA_HORA_LLAMADA, COD_CONDUCTOR_LLAMADA) VALUES(@ID_COMPANY, @FECHA_HORA_ALARMA, @COD_CONDUCTOR, @FECHA_HORA_LLAMADA, @COD_CONDUCTOR_LLAMADA);";

            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (FECHA_HORA_ALARMA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            // MinValue marks an unset call time and is stored as NULL.
            if (FECHA_HORA_LLAMADA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, FECHA_HORA_LLAMADA);
            sp.Add("COD_CONDUCTOR_LLAMADA", SqlDbType.Int, COD_CONDUCTOR_LLAMADA);

            // Returns the integer result of InterfaceSQL.EjecutarComandoSQL unchanged.
            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        public int Update()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // The WHERE clause matches all five columns, which are the same ones the SET list
            // assigns. Each column is bound from a single parameter, and there is no separate key
            // field as in AlarmaTelefonica.
            sComandoSQL = "UPDATE ALARMA_TELEFONICA_LLAMADA SET ID_COMPANY=@ID_COMPANY, FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA, COD_CONDUCTOR=@COD_CONDUCTOR, FECHA_HORA_LLAMADA=@FECHA_HORA_LLAMADA, COD_CONDUCTOR_LLAMADA=@COD_CONDUCTOR_LLAMADA " +
                          "WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA_HORA_LLAMADA=@FECHA_HORA_LLAMADA AND COD_CONDUCTOR_LLAMADA=@COD_CONDUCTOR_LLAMADA;";


            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            if (FECHA_HORA_ALARMA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            if (FECHA_HORA_LLAMADA == System.DateTime.MinValue)
                sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, System.DBNull.Value);
            else
                sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, FECHA_HORA_LLAMADA);
            sp.Add("COD_CONDUCTOR_LLAMADA", SqlDbType.Int, COD_CONDUCTOR_LLAMADA);

            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        public int Delete()
        {
            string sComandoSQL;
            int iNumReg;

            ListaParamsProc sp = new ListaParamsProc();

            // Deletes only the row whose five columns all equal the object's values, so the object
            // must hold the row's exact values, such as those that LlenaDatos loads.
            sComandoSQL = "DELETE FROM ALARMA_TELEFONICA_LLAMADA WHERE ID_COMPANY=@ID_COMPANY AND FECHA_HORA_ALARMA=@FECHA_HORA_ALARMA AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA_HORA_LLAMADA=@FECHA_HORA_LLAMADA AND COD_CONDUCTOR_LLAMADA=@COD_CONDUCTOR_LLAMADA;";

            sp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sp.Add("FECHA_HORA_ALARMA", SqlDbType.DateTime, FECHA_HORA_ALARMA);
            sp.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            sp.Add("FECHA_HORA_LLAMADA", SqlDbType.DateTime, FECHA_HORA_LLAMADA);
            sp.Add("COD_CONDUCTOR_LLAMADA", SqlDbType.Int, COD_CONDUCTOR_LLAMADA);

            // Returns InterfaceSQL's integer result unchanged.
            iNumReg = InterfaceSQL.EjecutarComandoSQL(sComandoSQL, sp);

            return iNumReg;
        }
        /// <summary>
        /// Sets a property only when its column exists and the value's text is non-empty, so absent
        /// or NULL columns keep the current value. Convert.ToInt32 and Convert.ToDateTime throw on
        /// values they cannot convert.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1)
                if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_ALARMA") != -1)
                if (dr["FECHA_HORA_ALARMA"].ToString().Length > 0) FECHA_HORA_ALARMA = Convert.ToDateTime(dr["FECHA_HORA_ALARMA"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR") != -1)
                if (dr["COD_CONDUCTOR"].ToString().Length > 0) COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
            if (dr.Table.Columns.IndexOf("FECHA_HORA_LLAMADA") != -1)
                if (dr["FECHA_HORA_LLAMADA"].ToString().Length > 0) FECHA_HORA_LLAMADA = Convert.ToDateTime(dr["FECHA_HORA_LLAMADA"]);
            if (dr.Table.Columns.IndexOf("COD_CONDUCTOR_LLAMADA") != -1)
                if (dr["COD_CONDUCTOR_LLAMADA"].ToString().Length > 0) COD_CONDUCTOR_LLAMADA = Convert.ToInt32(dr["COD_CONDUCTOR_LLAMADA"]);
        }
    }
}
