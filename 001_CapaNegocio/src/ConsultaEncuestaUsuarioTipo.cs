/*
 * Reads the question groups of a survey for the current company: all groups of one survey, a
 * single group by key, that group mapped to an object, an existence check, and the highest group
 * code within a survey. Each method builds a parameter list from Globals.ID_COMPANY and the
 * caller's codes and runs the SQL through InterfaceSQL.EjecutarConsultaSQL without a transaction
 * argument. Any failure is rethrown as a new Exception holding only the original message.
 * CargarFicha depends on ConsultaFicha for its rows.
 */
using CsvHelper;
using System;
using System.Data;


namespace Capa_Negocio
{
    /// <summary>
    /// Does not derive from ObjetoTransaccional, and none of its queries pass TRANS.
    /// </summary>
    public class ConsultaEncuestaUsuarioTipo  
    {

        public ConsultaEncuestaUsuarioTipo()
        {

        }

        /// <summary>
        /// Returns all groups of survey COD_ENCUESTA in the current company; a survey without
        /// groups gives an empty table.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ENCUESTA)
        {
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            try
            {
                string sentenciaSQL = string.Format("SELECT * FROM ENCUESTA_USUARIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA");
                
                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);

                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return dTabla;
        }

        

        /// <summary>
        /// Selects the group with the given survey and group code; an unknown pair returns an empty
        /// table.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ENCUESTA,int COD_ENCUESTA_TIPO)
        {
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            try
            {
                string sentenciaSQL = string.Format("SELECT * FROM ENCUESTA_USUARIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO");
                
                listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                listaParametros.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);

                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            return dTabla;
        }

        /// <summary>
        /// Fills a new object through LlenaDatos, once for each returned row. If nothing matches,
        /// the unfilled object is returned rather than null.
        /// </summary>
        public EncuestaUsuarioTipo CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_TIPO)
        {
            EncuestaUsuarioTipo encuestaUsuarioTipo = new EncuestaUsuarioTipo();

            foreach (DataRow fila in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_TIPO).Rows)
            {
                encuestaUsuarioTipo.LlenaDatos(fila);
            }

            return encuestaUsuarioTipo;
        }

        /// <summary>
        /// Devuelve si la ID facilitada existe
        /// </summary>
        /// <param name="COD_ENCUESTA"></param>
        /// <param name="COD_ENCUESTA_TIPO"></param>
        /// <returns></returns>
        public bool Existe(int COD_ENCUESTA,int COD_ENCUESTA_TIPO)
        {
            string sentenciaSQL;
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            sentenciaSQL = "SELECT COD_ENCUESTA_TIPO FROM ENCUESTA_USUARIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_TIPO = @COD_ENCUESTA_TIPO";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            listaParametros.Add("COD_ENCUESTA_TIPO", SqlDbType.Int, COD_ENCUESTA_TIPO);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            // True as soon as at least one row matches.
            if (dTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el max id ficha
        /// </summary>
        /// <returns></returns>        
        public int RecuperaId(int COD_ENCUESTA)
        {
            string sentenciaSQL;
            DataTable dTabla;
            ListaParamsProc listaParametros = new ListaParamsProc();

            // The maximum is taken within one survey only. A survey with no groups still yields a
            // single row, holding NULL.
            sentenciaSQL = "SELECT MAX(COD_ENCUESTA_TIPO) AS MAX_REG FROM ENCUESTA_USUARIO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA";
            listaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);

            try
            {
                dTabla = InterfaceSQL.EjecutarConsultaSQL(sentenciaSQL, listaParametros);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message.ToString());
            }

            foreach (DataRow registro in dTabla.Rows)
            {
                // DBNull.ToString gives an empty string, which is read as 0. For example, groups
                // 1, 3 and 4 give 4. Only the first row is read.
                string maxReg = registro["MAX_REG"].ToString();

                if (maxReg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(maxReg);

            }

            // Reached only if the query returns no row.
            return 0;
        }

      

    }
}
