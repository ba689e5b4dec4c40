/*
 * Reads rows of ENCUESTA_USUARIO_TIPO_PREGUNTA for one survey (COD_ENCUESTA) and survey type
 * (COD_ENCUESTA_TIPO), optionally narrowed to one COD_ENCUESTA_TIPO_PREGUNTA. Every query is also
 * filtered by Globals.ID_COMPANY, so that shared value must be set before any call or rows of
 * another company, or none, come back. ConsultaFicha supplies the rows that CargarFicha copies
 * into an EncuestaUsuarioTipoPregunta. Existe reports whether a row matches, and RecuperaId gives
 * the highest question code within a survey type.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaEncuestaUsuarioTipoPregunta
    {
        public ConsultaEncuestaUsuarioTipoPregunta() { }
        /// <summary>
        /// Returns the whole set of question rows for one survey and type, with all columns, for
        /// list display.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            try
            {
                // string.Format has no placeholders here, so the text passes through unchanged;
                // the values are bound as typed Int parameters instead of being written into the
                // SQL.
                string SQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO");
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParamsProc);
            }
            catch (Exception Ex)
            {
                // Wraps the failure in a plain Exception that keeps only the message, so callers
                // cannot tell database errors apart by exception type.
                throw new Exception(Ex.Message);
            }
            return dt;
        }
        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            try
            {
                string SQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO AND COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA");
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
                listaParamsProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParamsProc);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// If no row matches, the object comes back with only its constructor defaults; if several
        /// match, LlenaDatos runs for each and the last row is applied last.
        /// </summary>
        public EncuestaUsuarioTipoPregunta CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            EncuestaUsuarioTipoPregunta encuestaUsuarioTipoPregunta = new EncuestaUsuarioTipoPregunta();
            foreach (DataRow dr in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA).Rows)
            {
                encuestaUsuarioTipoPregunta.LlenaDatos(dr);
            }
            return encuestaUsuarioTipoPregunta;
        }

        /// <summary>
        /// Only the key column is selected because the method needs just the row count: zero means
        /// false, any other count means true.
        /// </summary>
        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            string SQL;
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            SQL = @"SELECT COD_ENCUESTA_TIPO_PREGUNTA FROM ENCUESTA_USUARIO_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO AND COD_ENCUESTA_TIPO_PREGUNTA = @COD_ENCUESTA_TIPO_PREGUNTA";
            listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParamsProc.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParamsProc);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            if (dt.Rows.Count == 0) return false;
            return true;
        }
        /// <summary>
        /// MAX without GROUP BY returns one row even for an empty group, with MAX_REG NULL in that
        /// case; for existing codes 1, 2 and 5 the result is 5.
        /// </summary>
        public int RecuperaId(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            DataTable dt;
            ListaParamsProc listaParamsProc = new ListaParamsProc();
            try
            {
                string SQL = string.Format( @"SELECT MAX(COD_ENCUESTA_TIPO_PREGUNTA) AS MAX_REG FROM ENCUESTA_USUARIO_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO");
                listaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParamsProc.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParamsProc.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, listaParamsProc);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
            foreach (DataRow dr in dt.Rows)
            {
                // A NULL MAX_REG converts to an empty string, which is mapped to 0 rather than
                // passed to Convert.ToInt32.
                string consecut = dr["MAX_REG"].ToString();
                if (consecut == string.Empty) return 0;
                return Convert.ToInt32(consecut);
            }
            // Reached only if the result table has no rows at all.
            return 0;
        }
    }
}
