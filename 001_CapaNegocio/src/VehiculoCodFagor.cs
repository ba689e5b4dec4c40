/*
 * Models one vehicle's Fagor code and stores it in VEHICULO_COD_FAGOR. Callers fill COD_VEHICULO
 * and COD_FAGOR directly or through LlenaDatos, then call Insert, Update or Delete. Each of these
 * joins a multi-line SQL string, adds Globals.ID_COMPANY and the properties as parameters, and
 * runs them with InterfaceSQL.EjecutarComandoSQL. Every write is keyed on company and vehicle.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class VehiculoCodFagor
    {
        // Atributos...
        private int _COD_VEHICULO;
        /// <summary>
        /// Starts as null, but the constructor's Init replaces it with an empty string, so a
        /// constructed object never exposes null here unless a caller assigns it.
        /// </summary>
        private string _COD_FAGOR = null;

        // Propiedades...
        public int COD_VEHICULO
        {
            get
            {
                return _COD_VEHICULO;

            }
            set
            {
                _COD_VEHICULO = value;
            }
        }
        public string COD_FAGOR
        {
            get
            {
                return _COD_FAGOR;

            }
            set
            {
                _COD_FAGOR = value;
            }
        }

        // Metodos y Constructores...
        public VehiculoCodFagor()
        {
            Init();
        }
        private void Init()
        {
            _COD_VEHICULO = 0;
            // Goes through the property setter rather than the field, which has the same effect
            // because the setter only stores the value.
            COD_FAGOR = string.Empty;
        } 

        /// <summary>
        /// Returns the result of EjecutarComandoSQL, and exceptions pass straight to the caller.
        /// </summary>
        public int Insert()
        {

            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();
            // Each fragment carries its own leading or trailing space, so the concatenated text
            // keeps keywords, names and parentheses apart. Removing a space could fuse two tokens.
            string query = "INSERT INTO VEHICULO_COD_FAGOR ( " +
                                " ID_COMPANY, " +
                                " COD_VEHICULO, " +
                                " COD_FAGOR " +
                            ") " +
                            " VALUES " +
                            "( " +
                                " @ID_COMPANY, " +
                                " @COD_VEHICULO, " +
                                " @COD_FAGOR" +
                            ");";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            // Sent as NVarChar, whereas the other code tables in this document bind their codes as
            // VarChar.
            oLPP.Add("COD_FAGOR", SqlDbType.NVarChar, COD_FAGOR);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        public int Update()
        {

            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();
            // Company and vehicle are set to the same values the WHERE filters on, so only
            // COD_FAGOR effectively changes. A vehicle without a row matches nothing.
            string query = "UPDATE VEHICULO_COD_FAGOR SET " +
                                " ID_COMPANY = @ID_COMPANY, " +
                                " COD_VEHICULO = @COD_VEHICULO, " +
                                " COD_FAGOR = @COD_FAGOR" +
                            " WHERE " +
                                " ID_COMPANY = @ID_COMPANY" +
                                " AND COD_VEHICULO = @COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            oLPP.Add("COD_FAGOR", SqlDbType.NVarChar, COD_FAGOR);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        public int Delete()
        {

            int retorno;
            ListaParamsProc oLPP = new ListaParamsProc();
            // Selects the row by company and vehicle alone, so the current COD_FAGOR does not
            // affect which row is deleted.
            string query = "DELETE FROM VEHICULO_COD_FAGOR WHERE " +
                                " ID_COMPANY = @ID_COMPANY" +
                                " AND COD_VEHICULO = @COD_VEHICULO;";

            oLPP.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPP.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);

            retorno = InterfaceSQL.EjecutarComandoSQL(query, oLPP);

            return retorno;
        }

        /// <summary>
        /// Reads only columns the row's table contains and only non-empty values. DBNull turns into
        /// an empty string and is skipped. Example: COD_VEHICULO 21 with a null COD_FAGOR gives
        /// vehicle 21 and the code stays "".
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_VEHICULO") != -1)
            {
                if (dr["COD_VEHICULO"].ToString().Length > 0) COD_VEHICULO = Convert.ToInt32(dr["COD_VEHICULO"]);
            }
            if (dr.Table.Columns.IndexOf("COD_FAGOR") != -1)
            {
                if (dr["COD_FAGOR"].ToString().Length > 0) COD_FAGOR = Convert.ToString(dr["COD_FAGOR"]);
            }

        }
    }
}
