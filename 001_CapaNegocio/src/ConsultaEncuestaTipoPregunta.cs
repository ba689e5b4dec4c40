/*
 * Reads rows of ENCUESTA_TIPO_PREGUNTA, the questions filed under a survey type, for the company
 * in Globals.ID_COMPANY. ConsultaGrid builds its WHERE clause from whichever optional filters the
 * caller passes. ConsultaFicha and CargarFicha fetch one question by its four-part key, and Existe
 * checks that key. RecuperaId returns the highest question code within one survey type, for
 * EncuestaTipoPregunta.Insert to add one to. Errors from InterfaceSQL are rethrown as a plain
 * Exception prefixed with this class's type name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaEncuestaTipoPregunta : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name from Init, used as the prefix of every rethrown error message.
        /// </summary>
        string _sOrigenError;

        public ConsultaEncuestaTipoPregunta()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();            
        }        
        
        /// <summary>
        /// Filtros must not be null, because ContainsKey is called on it before the try block. An
        /// empty dictionary lists every question of the company.
        /// </summary>
        public DataTable ConsultaGrid(Dictionary<string, object> Filtros)
        {
            ListaParamsProc listaParams = new ListaParamsProc();
            // {FILTROS} is a text placeholder replaced before execution. Only fixed condition
            // strings go into it, while the filter values travel as parameters.
            string sSQL = "SELECT * FROM ENCUESTA_TIPO_PREGUNTA " +
                "WHERE ID_COMPANY = @ID_COMPANY {FILTROS} ";
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            string sFiltros = string.Empty;

            // Keys are matched exactly and each value goes through Convert.ToInt32. A numeric
            // string such as "3" works and a null value becomes 0. A non-numeric string throws a
            // FormatException that is not wrapped, because it happens outside the try.
            if (Filtros.ContainsKey("COD_ENCUESTA"))
            {
                listaParams.Add("COD_ENCUESTA", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA"]));
                sFiltros += " AND COD_ENCUESTA = @COD_ENCUESTA ";
            }
            if (Filtros.ContainsKey("COD_ENCUESTA_TIPO"))
            {
                listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, Convert.ToInt32(Filtros["COD_ENCUESTA_TIPO"]));
                sFiltros += " AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO ";
            }

            try
            {
                // With only COD_ENCUESTA given, the statement becomes SELECT * FROM
                // ENCUESTA_TIPO_PREGUNTA WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA =
                // @COD_ENCUESTA, and COD_ENCUESTA_TIPO is left unfiltered.
                sSQL = sSQL.Replace("{FILTROS}", sFiltros);
                DataTable dt = (InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams));
                return dt;
            }
            catch (Exception e)
            {
                // The caught exception is not kept as the inner exception. Only its message
                // survives, placed right after the type name with no separator.
                throw new Exception(_sOrigenError + e.Message);
            }
        }

        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
                listaParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);

                dt = (InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM ENCUESTA_TIPO_PREGUNTA " +
                                                        "WHERE ID_COMPANY=@ID_COMPANY " +
                                                        "AND COD_ENCUESTA=@COD_ENCUESTA " +
                                                        "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO " +
                                                        "AND COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA;", listaParams));
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dt;
        }

        /// <summary>
        /// Unmatched keys leave the Init defaults of 0 and an empty PREGUNTA. Each returned row is
        /// applied in turn, so the last one wins.
        /// </summary>
        public EncuestaTipoPregunta CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            EncuestaTipoPregunta oENCUESTA_TIPOPREGUNTA = new EncuestaTipoPregunta();
            foreach (DataRow dr in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_TIPO, COD_ENCUESTA_TIPO_PREGUNTA).Rows)
            {
                // lo guarda en la clase
                oENCUESTA_TIPOPREGUNTA.LlenaDatos(dr);
            }
            return oENCUESTA_TIPOPREGUNTA;
        }

        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_TIPO, int COD_ENCUESTA_TIPO_PREGUNTA)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM ENCUESTA_TIPO_PREGUNTA " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_ENCUESTA=@COD_ENCUESTA " +
                "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO " +
                "AND COD_ENCUESTA_TIPO_PREGUNTA=@COD_ENCUESTA_TIPO_PREGUNTA;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);
            listaParams.Add("COD_ENCUESTA_TIPO_PREGUNTA", SqlDbType.Int, COD_ENCUESTA_TIPO_PREGUNTA);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // True as soon as one row comes back; the selected ID_COMPANY value is never read.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;

        }

        /// <summary>
        /// Numbering restarts for each survey type: the maximum is taken only over rows that share
        /// the company, survey and type.
        /// </summary>
        public int RecuperaId(int CodEncuesta, int CodEncuestaTipo)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_ENCUESTA", SqlDbType.Int, CodEncuesta);
            listaParams.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, CodEncuestaTipo);

            sSQL = "SELECT MAX(COD_ENCUESTA_TIPO_PREGUNTA) AS MAX_REG FROM ENCUESTA_TIPO_PREGUNTA " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_ENCUESTA=@COD_ENCUESTA " +
                "AND COD_ENCUESTA_TIPO=@COD_ENCUESTA_TIPO";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow d in dt.Rows)
            {
                string sNo = d["MAX_REG"].ToString();
                // A type with no questions yields one row holding NULL, whose string is empty, so
                // 0 is returned and the first question gets 1. With codes 1, 3 and 4 the result is
                // 4.
                if (sNo == string.Empty) return 0;
                return Convert.ToInt32(sNo);
            }

            return 0;
        }
    }
}
