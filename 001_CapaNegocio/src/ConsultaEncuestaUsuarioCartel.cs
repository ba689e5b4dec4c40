/*
 * Reads ENCUESTA_USUARIO_CARTEL rows for the current company, Globals.ID_COMPANY, through
 * InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid and ConsultaFicha run the same company-wide
 * query, and CargarFicha feeds each row from ConsultaFicha into one EncuestaUsuarioCartel object.
 * Existe tests for one cartel code, and RecuperaId reads the highest cartel code in use. No method
 * keeps state: each builds its own parameter list and turns a query failure into a plain Exception
 * with the same message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que maneja las consultas para la tabla ENCUESTA_USUARIO_CARTEL, siguiendo la arquitectura del sistema.
    /// </summary>
    public class ConsultaEncuestaUsuarioCartel
    {
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public ConsultaEncuestaUsuarioCartel()
        {
        }

        /// <summary>
        /// Consulta para llenar el DataGridView de ENCUESTA_USUARIO_CARTEL.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            try
            {
                // Only the company filter applies, so the grid lists every cartel of the current
                // company.
                string ConsultaSQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARTEL WHERE ID_COMPANY = @ID_COMPANY");
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                // The caller gets a plain Exception holding only the original message, whatever
                // type was thrown.
                throw new Exception(Excepcion.Message);
            }
            return ResultadoConsultaSQL;
        }

        /// <summary>
        /// Consulta (filtra) para llenar la ficha de ENCUESTA_USUARIO_CARTEL.
        /// </summary>
        public DataTable ConsultaFicha()
        {
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                // This query is the same as the one in ConsultaGrid and has no per-cartel filter,
                // so the ficha receives all of the company's rows.
                string ConsultaSQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARTEL WHERE ID_COMPANY = @ID_COMPANY");
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
            return ResultadoConsultaSQL;
        } // Fin de consulta ficha

        /// <summary>
        /// Carga datos en el objeto EncuestaUsuarioCartel.
        /// </summary>
        public EncuestaUsuarioCartel CargarFicha()
        {
            EncuestaUsuarioCartel cEncuestaUsuarioCartel = new EncuestaUsuarioCartel();

            // LlenaDatos is called once for each row in the order returned; with no rows, the
            // object is returned as newly constructed.
            foreach (DataRow Datos in ConsultaFicha().Rows)
            {
                cEncuestaUsuarioCartel.LlenaDatos(Datos);
            }
            return cEncuestaUsuarioCartel;
        }

        /// <summary>
        /// Verifica si un cartel ya existe.
        /// </summary>
        public bool Existe(int COD_ENCUESTA_CARTEL)
        {
            string ConsultaSQL;
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            // The query filters by company and cartel code, and selecting only the code column is
            // enough because only the row count is read.
            ConsultaSQL = @"SELECT COD_ENCUESTA_CARTEL FROM ENCUESTA_USUARIO_CARTEL WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA_CARTEL = @COD_ENCUESTA_CARTEL";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_ENCUESTA_CARTEL", SqlDbType.Int, COD_ENCUESTA_CARTEL);
            try
            {
                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
            // Any matching row, even more than one, gives true.
            if (ResultadoConsultaSQL.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el identificador (código).
        /// </summary>
        public int RecuperaId()
        {
            string ConsultaSQL;
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            // For example, cartel codes 3 and 7 for the company give MAX_REG 7, which is the
            // highest code in use and not one past it.
            ConsultaSQL = @"SELECT MAX(COD_ENCUESTA_CARTEL) AS MAX_REG FROM ENCUESTA_USUARIO_CARTEL WHERE ID_COMPANY = @ID_COMPANY";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }

            // The aggregate returns one row, so the first pass decides the result; when the
            // company has no cartels, MAX is NULL and arrives as an empty string, which yields 0.
            foreach (DataRow Datos in ResultadoConsultaSQL.Rows)
            {
                string MAX_REG = Datos["MAX_REG"].ToString();
                if (MAX_REG == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    } // Fin de ConsultaEncuestaUsuarioCartel
}
