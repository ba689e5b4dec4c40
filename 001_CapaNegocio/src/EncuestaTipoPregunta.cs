/*
 * Holds one ENCUESTA_TIPO_PREGUNTA row, a question under a survey type, and writes it with
 * parameterised INSERT, UPDATE and DELETE statements or fills itself from a DataRow. Its key has
 * four parts: company, survey, type and question code. The company is always taken from
 * Globals.ID_COMPANY rather than the ID_COMPANY property. Insert numbers the question itself
 * through ConsultaEncuestaTipoPregunta.RecuperaId, so the caller sets COD_ENCUESTA,
 * COD_ENCUESTA_TIPO and PREGUNTA beforehand and reads the new code from COD_ENCUESTA_TIPO_PREGUNTA
 * afterwards. None of the three statements passes TRANS to InterfaceSQL.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class EncuestaTipoPregunta : ObjetoTransaccional
    {
        string _sOrigenError;

        #region Propiedades        
        /// <summary>
        /// Fields mirror the table columns. The smallint notes name the column type, while the
        /// properties use int.
        /// </summary>
        int _ID_COMPANY;
        /// <summary>
        /// ID_COMPANY (smallint)
        /// </summary>
        public int ID_COMPANY{
          get { return _ID_COMPANY; }
          set { _ID_COMPANY = value; }
        }

        int _COD_ENCUESTA;
        /// <summary>
        /// COD_ENCUESTA (smallint)
        /// </summary>
        public int COD_ENCUESTA{
          get { return _COD_ENCUESTA; }
          set { _COD_ENCUESTA = value; }
        }

        int _COD_ENCUESTA_TIPO;
        /// <summary>
        /// COD_ENCUESTA_TIPO (smallint)
        /// </summary>
        public int COD_ENCUESTA_TIPO{
          get { return _COD_ENCUESTA_TIPO; }
          set { _COD_ENCUESTA_TIPO = value; }
        }

        int _COD_ENCUESTA_TIPO_PREGUNTA;
        /// <summary>
        /// COD_ENCUESTA_TIPO_PREGUNTA (smallint)
        /// </summary>
        public int COD_ENCUESTA_TIPO_PREGUNTA{
          get { return _COD_ENCUESTA_TIPO_PREGUNTA; }
          set { _COD_ENCUESTA_TIPO_PREGUNTA = value; }
        }

        string _PREGUNTA;
        /// <summary>
        /// PREGUNTA (varchar)
        /// </summary>
        public string PREGUNTA{
          get { return _PREGUNTA; }
          set { _PREGUNTA = value; }
        }

        #endregion

        public EncuestaTipoPregunta()
        {
            Init();
        }

        /// <summary>
        /// Sets every code to 0 and PREGUNTA to an empty string. These are the values CargarFicha
        /// returns when no row matches.
        /// </summary>
        private void Init()
        {
            _ID_COMPANY = 0;
            _COD_ENCUESTA = 0;
            _COD_ENCUESTA_TIPO = 0;
            _COD_ENCUESTA_TIPO_PREGUNTA = 0;
            _PREGUNTA = string.Empty;
        }

        /// <summary>
        /// Insert para ENCUESTA_TIPO_PREGUNTA
        /// </summary>
        /// <returns>Retorna cantidad de registros insertados</returns>
        public int Insert()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();

            // The lookup object is handed this object's TRANS before the maximum is read, keeping
            // both objects on the same TRANS value.
            var oENCUESTA_TIPOPREGUNTAConsulta = new ConsultaEncuestaTipoPregunta();
            oENCUESTA_TIPOPREGUNTAConsulta.TRANS = TRANS;

            // Any question code set by the caller is replaced. If type 2 of survey 5 has questions
            // 1 to 6, the new one becomes 7, and the first question of a type becomes 1.
            COD_ENCUESTA_TIPO_PREGUNTA = oENCUESTA_TIPOPREGUNTAConsulta.RecuperaId(COD_ENCUESTA, COD_ENCUESTA_TIPO) + 1;

            sSQL = "INSERT INTO ENCUESTA_TIPO_PREGUNTA(ID_COMPANY, COD_ENCUESTA, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA, PREGUNTA) " + 
               "VALUES(@ID_COMPANY, @COD_ENCUESTA, @COD_ENCUESTA_TIPO, @COD_ENCUESTA_TIPO_PREGUNTA, @PREGUNTA);";

            // Company comes from Globals.ID_COMPANY, so the ID_COMPANY property is never written.
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            // Unlike RELACIONADO_CON in EncuestaTipo, an empty PREGUNTA is sent as an empty string
            // and is not converted to NULL.
            listaParams.Add("PREGUNTA", SqlDbType.VarChar, PREGUNTA);
            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRet;
        }

        /// <summary>
        /// Update para ENCUESTA_TIPO_PREGUNTA
        /// </summary>
        /// <returns>Retorna cantidad de registros actualizados</returns>
        public int Update()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();
                           
            // Key columns are set to the same parameters used in WHERE, so only PREGUNTA can
            // change and a row is never moved to another key.
            sSQL = "UPDATE ENCUESTA_TIPO_PREGUNTA SET " +  
                    "ID_COMPANY=@ID_COMPANY, " + 
                    "COD_ENCUESTA=@COD_ENCUESTA, " + 
                    "COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO, " + 
                    "COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA, " + 
                    "PREGUNTA=@PREGUNTA " + 
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_ENCUESTA=@COD_ENCUESTA " +
                    "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO " +
                    "AND COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            listaParams.Add("PREGUNTA", SqlDbType.VarChar, PREGUNTA);
            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRet;
        }

        /// <summary>
        /// Delete para ENCUESTA_TIPO_PREGUNTA
        /// </summary>
        /// <returns>Retorna cantidad de registros eliminados</returns>
        public int Delete()
        {
            string sSQL;
            Int32 iRet;
            ListaParamsProc listaParams = new ListaParamsProc();

            // Deletes only the one question whose four key parts match. Other questions of the
            // type keep their codes, so if the highest code is removed, RecuperaId hands it out
            // again on the next insert.
            sSQL = "DELETE FROM ENCUESTA_TIPO_PREGUNTA " +
                   "WHERE ID_COMPANY=@ID_COMPANY " +
                   "AND COD_ENCUESTA=@COD_ENCUESTA " +
                   "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO " +
                   "AND COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);

            iRet = InterfaceSQL.EjecutarComandoSQL(sSQL, listaParams);
            return iRet;
        }

        /// <summary>
        /// Copies only columns present in the row that hold non-empty text. Missing columns and
        /// NULLs keep the current value, so the same method works on full or partial result sets.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (!(dr.Table.Columns.IndexOf("ID_COMPANY") == -1))
                if (dr["ID_COMPANY"].ToString().Length > 0)
                    ID_COMPANY = Convert.ToInt32(dr["ID_COMPANY"]);

            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA") == -1))
                if (dr["COD_ENCUESTA"].ToString().Length > 0)
                    COD_ENCUESTA = Convert.ToInt32(dr["COD_ENCUESTA"]);

            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO") == -1))
                if (dr["COD_ENCUESTA_TIPO"].ToString().Length > 0)
                    COD_ENCUESTA_TIPO = Convert.ToInt32(dr["COD_ENCUESTA_TIPO"]);

            // A value whose text is empty is skipped before conversion, so Convert.ToInt32 is
            // never given DBNull.
            if (!(dr.Table.Columns.IndexOf("COD_ENCUESTA_TIPO_PREGUNTA") == -1))
                if (dr["COD_ENCUESTA_TIPO_PREGUNTA"].ToString().Length > 0)
                    COD_ENCUESTA_TIPO_PREGUNTA = Convert.ToInt32(dr["COD_ENCUESTA_TIPO_PREGUNTA"]);

            // An empty-string PREGUNTA in the row is skipped like NULL, so it cannot blank out a
            // question already held.
            if (!(dr.Table.Columns.IndexOf("PREGUNTA") == -1))
                if (dr["PREGUNTA"].ToString().Length > 0)
                    PREGUNTA = Convert.ToString(dr["PREGUNTA"]);

        }
    }
}
