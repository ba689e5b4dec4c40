/*
 * Maps one row of ENCUESTA_USUARIO_RESPUESTA_DETALLES, which holds two type codes and an integer
 * VALOR under a response, to an object that can insert, update, delete and load that row. Commands
 * go through ListaParamsProc and InterfaceSQL.EjecutarComandoSQL on the inherited TRANS, with the
 * company value taken from Globals.ID_COMPANY. Insert gets the next
 * COD_ENCUESTA_RESPUESTA_DETALLES from ConsultaEncuestaUsuarioRespuestaDetalles on that same TRANS
 * before binding parameters. Update and Delete match on company, COD_ENCUESTA,
 * COD_ENCUESTA_RESPUESTA and COD_ENCUESTA_RESPUESTA_DETALLES, so those must first hold a stored
 * row's values.
 */
using System.Data;

namespace Capa_Negocio
{
    public class EncuestaUsuarioRespuestaDetalles : ObjetoTransaccional
    {
        #region 'PROPTIES

		private int _COD_ENCUESTA;
        public int COD_ENCUESTA
        {
            get { return _COD_ENCUESTA; }
            set { _COD_ENCUESTA = value; }
        }

		private int _COD_ENCUESTA_RESPUESTA;
        public int COD_ENCUESTA_RESPUESTA
        {
            get { return _COD_ENCUESTA_RESPUESTA; }
            set { _COD_ENCUESTA_RESPUESTA = value; }
        }

		private int _COD_ENCUESTA_RESPUESTA_DETALLES;
        public int COD_ENCUESTA_RESPUESTA_DETALLES
        {
            get { return _COD_ENCUESTA_RESPUESTA_DETALLES; }
            set { _COD_ENCUESTA_RESPUESTA_DETALLES = value; }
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

		private int _VALOR;
        public int VALOR
        {
            get { return _VALOR; }
            set { _VALOR = value; }
        }

        #endregion
        #region "CONSTRUCTOR"

        public EncuestaUsuarioRespuestaDetalles()
        {
            Init();
        }

        /// <summary>
        /// Zeroes all six fields. A field keeps this value when LlenaDatos finds its column missing
        /// or empty.
        /// </summary>
        private void Init()
        {
            COD_ENCUESTA = 0;
            COD_ENCUESTA_RESPUESTA = 0;
            COD_ENCUESTA_RESPUESTA_DETALLES = 0;
            COD_ENCUESTA_TIPO = 0;
            COD_ENCUESTA_TIPO_PREGUNTA = 0;
            VALOR = 0;
        }
        #endregion
        #region "METODOS"

        /// <summary>
        /// Numbers the detail under its response, then inserts it and returns EjecutarComandoSQL's
        /// result. The computed COD_ENCUESTA_RESPUESTA_DETALLES replaces whatever the caller set
        /// and remains on the object, so the same instance can then be updated or deleted.
        /// </summary>
        public int Insert()
        {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"INSERT INTO ENCUESTA_USUARIO_RESPUESTA_DETALLES (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_RESPUESTA_DETALLES, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA, VALOR ) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_RESPUESTA, @COD_ENCUESTA_RESPUESTA_DETALLES, @COD_ENCUESTA_TIPO, @COD_ENCUESTA_TIPO_PREGUNTA, @VALOR )";
            ConsultaEncuestaUsuarioRespuestaDetalles ObjConsulta = new ConsultaEncuestaUsuarioRespuestaDetalles();
            // Handing over TRANS makes the id lookup run in the same transaction as this insert.
            ObjConsulta.TRANS = TRANS;
            
            // RecuperaId is given COD_ENCUESTA_RESPUESTA and one is added to its result: a result
            // of 0 yields 1, and a result of 7 yields 8. It runs before the parameters are added
            // so that they carry the new code.
            COD_ENCUESTA_RESPUESTA_DETALLES = ObjConsulta.RecuperaId(COD_ENCUESTA_RESPUESTA) + 1;
            
            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_DETALLES", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_DETALLES);
            ObjListParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            ObjListParamsProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            ObjListParamsProc.Add("VALOR", SqlDbType.Int, VALOR);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Rewrites COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA and VALOR on the row matched by
        /// company and the three key codes. The key columns also appear in SET, but with the same
        /// parameters as in WHERE, so they keep their values.
        /// </summary>
        public int Update()
        {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"UPDATE ENCUESTA_USUARIO_RESPUESTA_DETALLES SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_RESPUESTA_DETALLES = @COD_ENCUESTA_RESPUESTA_DETALLES, COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA, VALOR = @VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_DETALLES = @COD_ENCUESTA_RESPUESTA_DETALLES";
            
            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_DETALLES", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_DETALLES);
            ObjListParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            ObjListParamsProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            ObjListParamsProc.Add("VALOR", SqlDbType.Int, VALOR);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Deletes by company and the three key codes only. The type codes and VALOR do not affect
        /// which row is removed.
        /// </summary>
        public int Delete() {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"DELETE FROM ENCUESTA_USUARIO_RESPUESTA_DETALLES WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_DETALLES = @COD_ENCUESTA_RESPUESTA_DETALLES";

            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_DETALLES", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_DETALLES);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Loads each of the six columns that exists in dr's table and whose value is not an empty
        /// string after ToString. DBNull gives an empty string, so null columns leave the property
        /// as it was. Non-empty values pass through Convert.ToInt32, so a non-numeric string
        /// throws.
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) 
				if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = System.Convert.ToInt32(dr["COD_ENCUESTA"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_RESPUESTA") != -1) 
				if (dr["COD_ENCUESTA_RESPUESTA"].ToString().Length > 0) COD_ENCUESTA_RESPUESTA = System.Convert.ToInt32(dr["COD_ENCUESTA_RESPUESTA"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_RESPUESTA_DETALLES") != -1) 
				if (dr["COD_ENCUESTA_RESPUESTA_DETALLES"].ToString().Length > 0) COD_ENCUESTA_RESPUESTA_DETALLES = System.Convert.ToInt32(dr["COD_ENCUESTA_RESPUESTA_DETALLES"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") != -1) 
				if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0) COD_ENCUESTA_TIPO = System.Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO_PREGUNTA") != -1) 
				if (dr["COD_ENCUESTA_TIPO_PREGUNTA"].ToString().Length > 0) COD_ENCUESTA_TIPO_PREGUNTA = System.Convert.ToInt32(dr["COD_ENCUESTA_TIPO_PREGUNTA"]);
            if (dr.Table.Columns.IndexOf("VALOR") != -1) 
				if (dr["VALOR"].ToString().Length > 0) VALOR = System.Convert.ToInt32(dr["VALOR"]);
        }
        #endregion
    }
}
