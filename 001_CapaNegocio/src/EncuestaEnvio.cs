/*
 * Holds one survey send record (ENCUESTA_ENVIO): the service, invoice series and client it
 * concerns, its type, when it was sent and by which user. Insert numbers the record through
 * ConsultaEncuestaEnvio.RecuperaId and then writes it; Update and Delete find it by company and
 * ID_REGISTRO. All commands take the company from Globals.ID_COMPANY and run without a
 * transaction. Service, series and client are written as NULL when unset. LlenaDatos fills the
 * object from ConsultaEncuestaEnvio rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Objeto de tipo ENCUESTA_ENVIO
    /// </summary>
    public class EncuestaEnvio
    {

        #region Propiedades

        private string _sOrigenError;

        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }

        private int _ID_REGISTRO;
        public int ID_REGISTRO
        {
            get { return _ID_REGISTRO; }
            set { _ID_REGISTRO = value; }
        }

        private int _COD_SERV_DISCRE;
        public int COD_SERV_DISCRE
        {
            get { return _COD_SERV_DISCRE; }
            set { _COD_SERV_DISCRE = value; }
        }
        
        private string _SERIE_FACT;
        public string SERIE_FACT
        {
            get { return _SERIE_FACT; }
            set { _SERIE_FACT = value; }
        }

        private int _COD_CLIENTE;
        public int COD_CLIENTE
        {
            get { return _COD_CLIENTE; }
            set { _COD_CLIENTE = value; }
        }

        private string _TIPO;
        public string TIPO
        {
            get { return _TIPO; }
            set { _TIPO = value; }
        }

        /// <summary>
        /// Send time. It starts at DateTime.MinValue, and Insert and Update write it exactly as
        /// held.
        /// </summary>
        private DateTime _ENCUESTA_ENVIADA_FECHA_HORA;
        public DateTime ENCUESTA_ENVIADA_FECHA_HORA
        {
            get { return _ENCUESTA_ENVIADA_FECHA_HORA; }
            set { _ENCUESTA_ENVIADA_FECHA_HORA = value; }
        }

        private int _COD_USUARIO;
        public int COD_USUARIO
        {
            get { return _COD_USUARIO; }
            set { _COD_USUARIO = value; }
        }
        #endregion

        #region Constructors y destructores

        public EncuestaEnvio()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {
            // ID_COMPANY is not set here and keeps the int default 0. The strings start empty, not
            // null, and Insert and Update read an empty SERIE_FACT as "no series".
            _ID_REGISTRO = 0;
            _COD_SERV_DISCRE = 0;
            _SERIE_FACT = string.Empty;
            _COD_CLIENTE = 0;
            _TIPO = string.Empty;
            _ENCUESTA_ENVIADA_FECHA_HORA = DateTime.MinValue;
            _COD_USUARIO = 0;

        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        ///  Añade un registro de ENCUESTA_ENVIO
        /// </summary>
        public int Insert()
        {
            String query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();

            // The new ID_REGISTRO is the company-wide maximum plus 1, read on a separate query
            // object before the INSERT; any value the caller set is overwritten. Example: with
            // records up to 12 the new one gets 13, and a company's first record gets 1.
            ConsultaEncuestaEnvio objCon = new ConsultaEncuestaEnvio();
            ID_REGISTRO = objCon.RecuperaId() + 1;

            query = "INSERT INTO ENCUESTA_ENVIO ("
                    +"ID_COMPANY, "
                    +"ID_REGISTRO, "
                    +"COD_SERV_DISCRE, "
                    +"SERIE_FACT, "
                    +"COD_CLIENTE, "
                    +"TIPO, " 
                    +"ENCUESTA_ENVIADA_FECHA_HORA, "  
                    +"COD_USUARIO) "
                    +"VALUES("
                    +"@ID_COMPANY, "
                    +"@ID_REGISTRO, "
                    +"@COD_SERV_DISCRE, "
                    +"@SERIE_FACT, "
                    +"@COD_CLIENTE, "
                    +"@TIPO, "
                    +"@ENCUESTA_ENVIADA_FECHA_HORA, "
                    +"@COD_USUARIO);";

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            // A code of 0 or below, or an empty SERIE_FACT, is stored as NULL rather than as 0 or
            // an empty string. So an object written with its defaults leaves service, series and
            // client NULL.
            if (COD_SERV_DISCRE > 0) LstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            else LstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, System.DBNull.Value);

            if (SERIE_FACT != string.Empty) LstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            else LstParams.Add("SERIE_FACT", SqlDbType.NVarChar, System.DBNull.Value);

            if (COD_CLIENTE > 0) LstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            else LstParams.Add("COD_CLIENTE", SqlDbType.Int, System.DBNull.Value);

            // These three have no NULL rule: an empty TIPO is stored as an empty string and a
            // COD_USUARIO of 0 as 0.
            LstParams.Add("TIPO", SqlDbType.NVarChar, TIPO);
            LstParams.Add("ENCUESTA_ENVIADA_FECHA_HORA", SqlDbType.DateTime, ENCUESTA_ENVIADA_FECHA_HORA);
            LstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams);
            return iRes;
        }//Insert

        /// <summary>
        ///  Modifica un registro de ENCUESTA_ENVIO
        /// </summary>
        public int Update()
        {
            string query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();
            // Rewrites every column of the record matched by company and ID_REGISTRO, using the
            // same NULL rules as Insert. ID_REGISTRO must already hold the record's number, for
            // example from LlenaDatos. The default 0 matches no record that Insert numbered, since
            // that numbering starts at 1.
            query = "UPDATE ENCUESTA_ENVIO SET ID_COMPANY = @ID_COMPANY, ID_REGISTRO = @ID_REGISTRO, COD_SERV_DISCRE = @COD_SERV_DISCRE, SERIE_FACT = @SERIE_FACT, COD_CLIENTE = @COD_CLIENTE, TIPO =@TIPO, ENCUESTA_ENVIADA_FECHA_HORA = @ENCUESTA_ENVIADA_FECHA_HORA, COD_USUARIO = @COD_USUARIO WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO = @ID_REGISTRO;";

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);

            if (COD_SERV_DISCRE > 0) LstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, COD_SERV_DISCRE);
            else LstParams.Add("COD_SERV_DISCRE", SqlDbType.Int, System.DBNull.Value);

            if (SERIE_FACT != string.Empty) LstParams.Add("SERIE_FACT", SqlDbType.NVarChar, SERIE_FACT);
            else LstParams.Add("SERIE_FACT", SqlDbType.NVarChar, System.DBNull.Value);

            if (COD_CLIENTE > 0) LstParams.Add("COD_CLIENTE", SqlDbType.Int, COD_CLIENTE);
            else LstParams.Add("COD_CLIENTE", SqlDbType.Int, System.DBNull.Value);

            LstParams.Add("TIPO", SqlDbType.NVarChar, TIPO);
            LstParams.Add("ENCUESTA_ENVIADA_FECHA_HORA", SqlDbType.DateTime, ENCUESTA_ENVIADA_FECHA_HORA);
            LstParams.Add("COD_USUARIO", SqlDbType.Int, COD_USUARIO);
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams);
            return iRes;
        }//Update

        /// <summary>
        ///  Elimina un registro de ENCUESTA_ENVIO
        /// </summary>
        public int Delete()
        {
            string query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();

            // Deletes by company and ID_REGISTRO only, using the number currently held.
            query = "DELETE FROM ENCUESTA_ENVIO WHERE ID_COMPANY = @ID_COMPANY AND ID_REGISTRO=@ID_REGISTRO;";

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams);
            return iRes;
        }//Delete
        /// <summary>
        ///  Carga los datos desde una fila DataRow de ENCUESTA_ENVIO
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only if it is present and its text is not empty. So NULL service,
            // series or client leave 0 or an empty string, which Insert and Update turn back into
            // NULL. A null send time leaves DateTime.MinValue. ID_COMPANY is never read from the
            // row. Example: a ConsultaGridServDiscre row for a service never sent has a null
            // ID_REGISTRO, so it stays 0 while COD_SERV_DISCRE and SERIE_FACT are filled.
            if (dr.Table.Columns.IndexOf("ID_REGISTRO") != -1) if (dr["ID_REGISTRO"].ToString().Length > 0) ID_REGISTRO = Convert.ToInt32(dr["ID_REGISTRO"]);
            if (dr.Table.Columns.IndexOf("COD_SERV_DISCRE") != -1) if (dr["COD_SERV_DISCRE"].ToString().Length > 0) COD_SERV_DISCRE = Convert.ToInt32(dr["COD_SERV_DISCRE"]);
            if (dr.Table.Columns.IndexOf("SERIE_FACT") != -1) if (dr["SERIE_FACT"].ToString().Length > 0) SERIE_FACT = Convert.ToString(dr["SERIE_FACT"]);
            if (dr.Table.Columns.IndexOf("COD_CLIENTE") != -1) if (dr["COD_CLIENTE"].ToString().Length > 0) COD_CLIENTE = Convert.ToInt32(dr["COD_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("TIPO") != -1) if (dr["TIPO"].ToString().Length > 0) TIPO = Convert.ToString(dr["TIPO"]);
            if (dr.Table.Columns.IndexOf("ENCUESTA_ENVIADA_FECHA_HORA") != -1) if (dr["ENCUESTA_ENVIADA_FECHA_HORA"].ToString().Length > 0) ENCUESTA_ENVIADA_FECHA_HORA = Convert.ToDateTime(dr["ENCUESTA_ENVIADA_FECHA_HORA"]);
            if (dr.Table.Columns.IndexOf("COD_USUARIO") != -1) if (dr["COD_USUARIO"].ToString().Length > 0) COD_USUARIO = Convert.ToInt32(dr["COD_USUARIO"]);
        }//LlenaDatos

        #endregion

    }//EncuestaEnvio
}
