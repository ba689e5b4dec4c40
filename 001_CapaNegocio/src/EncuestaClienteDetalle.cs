/*
 * Holds one answer to one survey question (ENCUESTA_CLIENTE_DETALLE), keyed by company, client
 * survey and detail number, and writes it with Insert, Update or Delete. All three commands take
 * the company from Globals.ID_COMPANY, not from the ID_COMPANY property. They run in the inherited
 * TRANS as it stands when called. Insert numbers the row itself, so callers set
 * COD_ENCUESTA_CLIENTE, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA and VALOR, and read
 * COD_ENCUESTA_CLIENTE_DETALLE afterwards. LlenaDatos fills the object from rows such as those
 * ConsultaEncuestaClienteDetalle returns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Objeto de tipo ENCUESTA_CLIENTE_DETALLE
    /// </summary>
    public class EncuestaClienteDetalle : ObjetoTransaccional
    {

        #region Propiedades

        private string _sOrigenError;

        private int _ID_COMPANY;
        public int ID_COMPANY
        {
            get { return _ID_COMPANY; }
            set { _ID_COMPANY = value; }
        }


        private int _COD_ENCUESTA_CLIENTE;
        public int COD_ENCUESTA_CLIENTE
        {
            get { return _COD_ENCUESTA_CLIENTE; }
            set { _COD_ENCUESTA_CLIENTE = value; }
        }

        private int _COD_ENCUESTA_CLIENTE_DETALLE;
        public int COD_ENCUESTA_CLIENTE_DETALLE
        {
            get { return _COD_ENCUESTA_CLIENTE_DETALLE; }
            set { _COD_ENCUESTA_CLIENTE_DETALLE = value; }
        }


        private int _COD_ENCUESTA_TIPO;
        public int COD_ENCUESTA_TIPO
        {
            get { return _COD_ENCUESTA_TIPO; }
            set { _COD_ENCUESTA_TIPO = value; }
        }


        private int _COD_ENCUESTA_TIPO_PREGUNTA;
        public int COD_ENCUESTA_TIPO_PREGUNTA
        {
            get { return _COD_ENCUESTA_TIPO_PREGUNTA; }
            set { _COD_ENCUESTA_TIPO_PREGUNTA = value; }
        }


        /// <summary>
        /// Integer answer value; ConsultaEncuestaClienteDetalle.ConsultaBackgroundMediaCliente
        /// averages it per client.
        /// </summary>
        private int _VALOR;
        public int VALOR
        {
            get { return _VALOR; }
            set { _VALOR = value; }
        }


        #endregion

        #region Constructors y destructores

        public EncuestaClienteDetalle()
        {
            Init();
        }

        /// <summary>
        /// Inicializa las variables
        /// </summary>
        private void Init()
        {

            // All fields start at 0, and LlenaDatos leaves that 0 for any column that is missing
            // or null in the row.
            _ID_COMPANY = 0;
            _COD_ENCUESTA_CLIENTE = 0;
            _COD_ENCUESTA_CLIENTE_DETALLE = 0;
            _COD_ENCUESTA_TIPO = 0;
            _COD_ENCUESTA_TIPO_PREGUNTA = 0;
            _VALOR = 0;

        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        ///  Añade un registro de ENCUESTA_CLIENTE_DETALLE
        /// </summary>
        public int Insert()
        {
            string query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();

            query = "INSERT INTO ENCUESTA_CLIENTE_DETALLE(" +
                    "ID_COMPANY, " +
                    "COD_ENCUESTA_CLIENTE, " +
                    "COD_ENCUESTA_CLIENTE_DETALLE, " +
                    "COD_ENCUESTA_TIPO, " +
                    "COD_ENCUESTA_TIPO_PREGUNTA, " +
                    "VALOR" +
                    ") VALUES(" +
                    "@ID_COMPANY, " +
                    "@COD_ENCUESTA_CLIENTE, " +
                    "@COD_ENCUESTA_CLIENTE_DETALLE, " +
                    "@COD_ENCUESTA_TIPO, " +
                    "@COD_ENCUESTA_TIPO_PREGUNTA, " +
                    "@VALOR);";

            // The query object shares this object's TRANS, so RecuperaId counts rows already
            // inserted in the same transaction. Example: after details 1 and 2 are inserted in one
            // transaction, the next Insert for that survey reads 2 and uses 3.
            ConsultaEncuestaClienteDetalle objCon = new ConsultaEncuestaClienteDetalle();
            objCon.TRANS = TRANS;
            // Any value the caller set is overwritten. Numbering restarts for each client survey,
            // with 1 as the first detail. This assignment must come before the parameters below
            // are bound, since they read the property.
            COD_ENCUESTA_CLIENTE_DETALLE = objCon.RecuperaId(COD_ENCUESTA_CLIENTE) + 1;

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
            LstParams.Add("COD_ENCUESTA_CLIENTE_DETALLE", SqlDbType.Int, COD_ENCUESTA_CLIENTE_DETALLE);
            LstParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            LstParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            LstParams.Add("VALOR", SqlDbType.Int, VALOR);
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams, TRANS);
            return iRes;
        }//Insert
        /// <summary>
        ///  Modifica un registro de ENCUESTA_CLIENTE_DETALLE
        /// </summary>
        public int Update()
        {
            string query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();

            // The key columns are set to the same values the WHERE matches on, so only
            // COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA and VALOR can change. A key that
            // matches no row changes nothing.
            query = "UPDATE ENCUESTA_CLIENTE_DETALLE SET ID_COMPANY=@ID_COMPANY, COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE, COD_ENCUESTA_CLIENTE_DETALLE=@COD_ENCUESTA_CLIENTE_DETALLE, COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA, VALOR=@VALOR WHERE " +
                    "ID_COMPANY=@ID_COMPANY AND " +
                    "COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE AND " +
                    "COD_ENCUESTA_CLIENTE_DETALLE=@COD_ENCUESTA_CLIENTE_DETALLE;";

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
            LstParams.Add("COD_ENCUESTA_CLIENTE_DETALLE", SqlDbType.Int, COD_ENCUESTA_CLIENTE_DETALLE);
            LstParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            LstParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            LstParams.Add("VALOR", SqlDbType.Int, VALOR);
            // Like Insert, the transaction is passed, so this runs inside TRANS.
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams, TRANS);
            return iRes;
        }//Update
        /// <summary>
        ///  Elimina un registro de ENCUESTA_CLIENTE_DETALLE
        /// </summary>
        public int Delete()
        {
            string query;
            int iRes;
            ListaParamsProc LstParams = new ListaParamsProc();

            // Removes at most the row matching company, client survey and detail number taken from
            // the current properties.
            query = "DELETE FROM ENCUESTA_CLIENTE_DETALLE WHERE " +
                    "ID_COMPANY=@ID_COMPANY AND " +
                    "COD_ENCUESTA_CLIENTE=@COD_ENCUESTA_CLIENTE AND " +
                    "COD_ENCUESTA_CLIENTE_DETALLE=@COD_ENCUESTA_CLIENTE_DETALLE;";

            LstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LstParams.Add("COD_ENCUESTA_CLIENTE", SqlDbType.Int, COD_ENCUESTA_CLIENTE);
            LstParams.Add("COD_ENCUESTA_CLIENTE_DETALLE", SqlDbType.Int, COD_ENCUESTA_CLIENTE_DETALLE);
            // Also runs inside TRANS.
            iRes = InterfaceSQL.EjecutarComandoSQL(query, LstParams, TRANS);
            return iRes;
        }//Delete
        /// <summary>
        ///  Carga los datos desde una fila DataRow de ENCUESTA_CLIENTE_DETALLE
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            // A column is copied only if the row has it and its text is not empty. DBNull gives an
            // empty string, so null values leave the field as it was. Example: a ConsultaGrid row
            // for an unanswered question has null COD_ENCUESTA_CLIENTE_DETALLE and VALOR, so both
            // stay 0 while the question codes are filled. ConsultaGrid rows have no ID_COMPANY or
            // COD_ENCUESTA_CLIENTE column, so those two are left untouched.
            if (dr.Table.Columns.IndexOf("ID_COMPANY") != -1) if (dr["ID_COMPANY"].ToString().Length > 0) ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CLIENTE") != -1) if (dr["COD_ENCUESTA_CLIENTE"].ToString().Length > 0) COD_ENCUESTA_CLIENTE = Convert.ToInt32(dr["COD_ENCUESTA_CLIENTE"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CLIENTE_DETALLE") != -1) if (dr["COD_ENCUESTA_CLIENTE_DETALLE"].ToString().Length > 0) COD_ENCUESTA_CLIENTE_DETALLE = Convert.ToInt32(dr["COD_ENCUESTA_CLIENTE_DETALLE"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") != -1) if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0) COD_ENCUESTA_TIPO = Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO_PREGUNTA") != -1) if (dr["COD_ENCUESTA_TIPO_PREGUNTA"].ToString().Length > 0) COD_ENCUESTA_TIPO_PREGUNTA = Convert.ToInt32(dr["COD_ENCUESTA_TIPO_PREGUNTA"]);
            if (dr.Table.Columns.IndexOf("VALOR") != -1) if (dr["VALOR"].ToString().Length > 0) VALOR = Convert.ToInt32(dr["VALOR"]);
        }//LlenaDatos

        #endregion

    }//EncuestaClienteDetalle

}//Capa_Negocio
