/*
 * Maps one row of ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR to an object that can insert,
 * update, delete and load that row. Each command is parameterized SQL built through
 * ListaParamsProc and run by InterfaceSQL.EjecutarComandoSQL on the inherited TRANS. The company
 * column comes from Globals.ID_COMPANY, not from a property. Insert first asks
 * ConsultaEncuestaUsuarioRespuestaCaracteristicasValor for an id on the same TRANS, so the key is
 * set before the parameters are read. Update and Delete find the row by company plus the three key
 * codes, so those must be loaded first, for example by LlenaDatos.
 */
using System.Data;

namespace Capa_Negocio
{
    public class EncuestaUsuarioRespuestaCaracteristicasValor : ObjetoTransaccional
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

		private int _COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR;
        public int COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR
        {
            get { return _COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR; }
            set { _COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = value; }
        }

		private int _COD_ENCUESTA_CARACTERISTICAS;
        public int COD_ENCUESTA_CARACTERISTICAS
        {
            get { return _COD_ENCUESTA_CARACTERISTICAS; }
            set { _COD_ENCUESTA_CARACTERISTICAS = value; }
        }

		private int _COD_ENCUESTA_CARACTERISTICAS_VALOR;
        public int COD_ENCUESTA_CARACTERISTICAS_VALOR
        {
            get { return _COD_ENCUESTA_CARACTERISTICAS_VALOR; }
            set { _COD_ENCUESTA_CARACTERISTICAS_VALOR = value; }
        }

        #endregion
        #region "CONSTRUCTOR"

        public EncuestaUsuarioRespuestaCaracteristicasValor()
        {
            Init();
        }

        /// <summary>
        /// Puts every code at zero. LlenaDatos leaves a field untouched when its column is missing
        /// or empty, so such fields stay 0 on a fresh object.
        /// </summary>
        private void Init()
        {
            COD_ENCUESTA = 0;
            COD_ENCUESTA_RESPUESTA = 0;
            COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = 0;
            COD_ENCUESTA_CARACTERISTICAS = 0;
            COD_ENCUESTA_CARACTERISTICAS_VALOR = 0;
        }
        #endregion
        #region "METODOS"

        /// <summary>
        /// Assigns the next COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR, inserts the row and
        /// returns what EjecutarComandoSQL returns. Any value the caller put in that property
        /// beforehand is overwritten, and the new value stays on the object for later Update or
        /// Delete calls.
        /// </summary>
        public int Insert()
        {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"INSERT INTO ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR (ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR, COD_ENCUESTA_CARACTERISTICAS, COD_ENCUESTA_CARACTERISTICAS_VALOR) VALUES (@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_RESPUESTA, @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR, @COD_ENCUESTA_CARACTERISTICAS, @COD_ENCUESTA_CARACTERISTICAS_VALOR)";
            ConsultaEncuestaUsuarioRespuestaCaracteristicasValor ObjConsulta = new ConsultaEncuestaUsuarioRespuestaCaracteristicasValor();
            // The lookup shares this object's TRANS, so it runs inside the same transaction as the
            // insert that follows.
            ObjConsulta.TRANS = TRANS;
            
            // The new code is RecuperaId's result for this COD_ENCUESTA_RESPUESTA plus one: if it
            // returns 4, the row is inserted with 5. This must come before the parameter list is
            // built, because the parameters read the property's value at that point.
            COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = ObjConsulta.RecuperaId(COD_ENCUESTA_RESPUESTA) + 1;
            
            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR);
            ObjListParamsProc.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            ObjListParamsProc.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Writes the two characteristic codes back to the row found by company, COD_ENCUESTA,
        /// COD_ENCUESTA_RESPUESTA and COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR. The same
        /// parameters feed both SET and WHERE, so those key columns are set to the values they
        /// already match. Changing a key on the object therefore points the update at another row
        /// rather than altering the key.
        /// </summary>
        public int Update()
        {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"UPDATE ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR SET COD_ENCUESTA = @COD_ENCUESTA, COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR, COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS, COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR";
            
            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR);
            ObjListParamsProc.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            ObjListParamsProc.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Removes the row matched by company and the three key codes. COD_ENCUESTA_CARACTERISTICAS
        /// and COD_ENCUESTA_CARACTERISTICAS_VALOR play no part in the match.
        /// </summary>
        public int Delete() {
            string sql;
            int iResult;
            ListaParamsProc ObjListParamsProc = new ListaParamsProc();

            sql = @"DELETE FROM ENCUESTA_USUARIO_RESPUESTA_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_RESPUESTA = @COD_ENCUESTA_RESPUESTA AND COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR";

            ObjListParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ObjListParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA", SqlDbType.Int, COD_ENCUESTA_RESPUESTA);
            ObjListParamsProc.Add("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR);
            iResult = InterfaceSQL.EjecutarComandoSQL(sql, ObjListParamsProc, TRANS);
            return iResult;
        }

        /// <summary>
        /// Copies each known column from dr into its property. A column is skipped if it is absent
        /// from the table (IndexOf gives -1) or its value prints as an empty string, as DBNull
        /// does, and the property then keeps its prior value. Otherwise Convert.ToInt32 is applied,
        /// which throws on text such as "abc".
        /// </summary>
        public void LlenaDatos(DataRow dr) {
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA") != -1) 
				if (dr["COD_ENCUESTA"].ToString().Length > 0) COD_ENCUESTA = System.Convert.ToInt32(dr["COD_ENCUESTA"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_RESPUESTA") != -1) 
				if (dr["COD_ENCUESTA_RESPUESTA"].ToString().Length > 0) COD_ENCUESTA_RESPUESTA = System.Convert.ToInt32(dr["COD_ENCUESTA_RESPUESTA"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR") != -1) 
				if (dr["COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR"].ToString().Length > 0) COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR = System.Convert.ToInt32(dr["COD_ENCUESTA_RESPUESTA_CARACTERISTICAS_VALOR"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARACTERISTICAS") != -1) 
				if (dr["COD_ENCUESTA_CARACTERISTICAS"].ToString().Length > 0) COD_ENCUESTA_CARACTERISTICAS = System.Convert.ToInt32(dr["COD_ENCUESTA_CARACTERISTICAS"]);
            if (dr.Table.Columns.IndexOf("COD_ENCUESTA_CARACTERISTICAS_VALOR") != -1) 
				if (dr["COD_ENCUESTA_CARACTERISTICAS_VALOR"].ToString().Length > 0) COD_ENCUESTA_CARACTERISTICAS_VALOR = System.Convert.ToInt32(dr["COD_ENCUESTA_CARACTERISTICAS_VALOR"]);
        }
        #endregion
    }
}
