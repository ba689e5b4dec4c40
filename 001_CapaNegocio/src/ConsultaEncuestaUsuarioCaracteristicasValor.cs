/*
 * Reads rows of ENCUESTA_USUARIO_CARACTERISTICAS_VALOR through InterfaceSQL.EjecutarConsultaSQL,
 * always filtering by Globals.ID_COMPANY plus a survey code and a characteristic code, so every
 * result is confined to the current company. ConsultaGrid returns all values under one
 * characteristic, ConsultaFicha narrows them to one value code, and CargarFicha turns the ficha
 * result into an EncuestaUsuarioCaracteristicasValor object. Existe and RecuperaId run their own
 * queries on the same key columns, one to test whether a value is present and one to read the
 * highest value code in use. Each method builds a fresh ListaParamsProc, holds no state between
 * calls, and turns any query failure into a plain Exception with the same message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase que maneja las consultas para la tabla ENCUESTA_USUARIO_CARACTERISTICAS_VALOR, siguiendo la arquitectura del sistema.
    /// </summary>
    public class ConsultaEncuestaUsuarioCaracteristicasValor
    {
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public ConsultaEncuestaUsuarioCaracteristicasValor()
        {
        }

        /// <summary>
        /// Consulta para llenar el DataGridView de ENCUESTA_USUARIO_CARACTERISTICAS_VALOR.
        /// </summary>
        public DataTable ConsultaGrid(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS)
        {
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            try
            {
                // Values reach the query as named @ parameters, not as text spliced into it, and
                // string.Format with no arguments returns the text unchanged.
                string ConsultaSQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS");
                // The company filter comes from the shared Globals.ID_COMPANY, so rows with the
                // same survey codes under another company never appear.
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);

                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                // Callers receive a new plain Exception that carries only the original message,
                // whatever type was first thrown.
                throw new Exception(Excepcion.Message);
            }
            return ResultadoConsultaSQL;
        }

        /// <summary>
        /// Consulta (filtra) para llenar la ficha de ENCUESTA_USUARIO_CARACTERISTICAS_VALOR.
        /// </summary>
        public DataTable ConsultaFicha(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS, int COD_ENCUESTA_CARACTERISTICAS_VALOR)
        {
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                // Adding the value code to the three filters of ConsultaGrid returns only the
                // subset of those grid rows that has that value code.
                string ConsultaSQL = string.Format(@"SELECT * FROM ENCUESTA_USUARIO_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS AND COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR");
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
                ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);

                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
            return ResultadoConsultaSQL;
        } // Fin de consulta ficha

        /// <summary>
        /// Carga datos en el objeto EncuestaUsuarioCaracteristicasValor.
        /// </summary>
        public EncuestaUsuarioCaracteristicasValor CargarFicha(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS, int COD_ENCUESTA_CARACTERISTICAS_VALOR)
        {
            EncuestaUsuarioCaracteristicasValor cEncuestaUsuarioCaracteristicasValor = new EncuestaUsuarioCaracteristicasValor();

            // Each returned row is passed to LlenaDatos in the order it comes back; when no row
            // matches, the object is returned just as the default constructor built it.
            foreach (DataRow Datos in ConsultaFicha(COD_ENCUESTA, COD_ENCUESTA_CARACTERISTICAS, COD_ENCUESTA_CARACTERISTICAS_VALOR).Rows)
            {
                cEncuestaUsuarioCaracteristicasValor.LlenaDatos(Datos);
            }
            return cEncuestaUsuarioCaracteristicasValor;
        }

        /// <summary>
        /// Verifica si una característica de valor ya existe.
        /// </summary>
        public bool Existe(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS, int COD_ENCUESTA_CARACTERISTICAS_VALOR)
        {
            string ConsultaSQL;
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();
            // Only the key column is selected, because the method reads nothing but the row count.
            ConsultaSQL = @"SELECT COD_ENCUESTA_CARACTERISTICAS_VALOR FROM ENCUESTA_USUARIO_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS AND COD_ENCUESTA_CARACTERISTICAS_VALOR = @COD_ENCUESTA_CARACTERISTICAS_VALOR";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
            ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);
            ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS_VALOR", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS_VALOR);
            // Unlike the other methods, only the query call sits inside the try, while the
            // parameter list is built before it.
            try
            {
                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }
            // Zero rows means the combination is absent, and one or more rows gives true.
            if (ResultadoConsultaSQL.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Recupera el identificador (código).
        /// </summary>
        public int RecuperaId(int COD_ENCUESTA, int COD_ENCUESTA_CARACTERISTICAS)
        {
            DataTable ResultadoConsultaSQL;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                // MAX is taken over one survey and characteristic; for example, value codes 1, 2
                // and 5 give MAX_REG 5, which is the highest code and not one past it.
                string ConsultaSQL = string.Format(@"SELECT MAX(COD_ENCUESTA_CARACTERISTICAS_VALOR) AS MAX_REG FROM ENCUESTA_USUARIO_CARACTERISTICAS_VALOR WHERE ID_COMPANY = @ID_COMPANY AND COD_ENCUESTA = @COD_ENCUESTA AND COD_ENCUESTA_CARACTERISTICAS = @COD_ENCUESTA_CARACTERISTICAS");
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_ENCUESTA", SqlDbType.Int, COD_ENCUESTA);
                ListaParametros.Add("COD_ENCUESTA_CARACTERISTICAS", SqlDbType.Int, COD_ENCUESTA_CARACTERISTICAS);

                ResultadoConsultaSQL = InterfaceSQL.EjecutarConsultaSQL(ConsultaSQL, ListaParametros);
            }
            catch (Exception Excepcion)
            {
                throw new Exception(Excepcion.Message);
            }

            // An aggregate without GROUP BY returns a single row, so the loop returns on its first
            // pass, and the final return of 0 runs only if no row comes back.
            foreach (DataRow Datos in ResultadoConsultaSQL.Rows)
            {
                // With no matching rows MAX is NULL, which arrives as DBNull and becomes an empty
                // string here, so the method returns 0; otherwise a text such as "5" converts to
                // 5.
                string MAX_REG = Datos["MAX_REG"].ToString();
                if (MAX_REG == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(MAX_REG);
            }
            return 0;
        }
    } // Fin de ConsultaEncuestaUsuarioCaracteristicasValor
}
