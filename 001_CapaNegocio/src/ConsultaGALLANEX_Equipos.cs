using System;
using System.Data;
using System.Collections.Generic;


namespace Capa_Negocio
{
    /// <summary> 
    /// Consultas del objeto Gallanex_Equipos
    /// </summary> 
    public class ConsultaGALLANEX_Equipos
    {
        /* Variables de uso interno */
        private string _sOrigenError;

        /* Constructores */
        public ConsultaGALLANEX_Equipos()
        {
            // The constructor only records the class name, so every instance behaves the same and
            // can be created per call.
            Init();
        }

        /* Metodos */
        /// <summary>
        /// Incializa los valores de las variables
        /// </summary>
        private void Init()
        {
            // The type name is prefixed to the message of every exception rethrown below, with no
            // separator between the name and the message.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Consulta generica del objeto Gallanex_Equipos
        /// </summary>
        /// <returns>Gallanex_Equipos DataTable</returns>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            // The company comes from Globals.ID_COMPANY, not from a parameter, so the grid always
            // shows the current company only.
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY", lstParametros);
            }
            catch (Exception e)
            {
                // Only the message is carried over: callers receive a plain Exception whose text
                // starts with the class name.
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        /// <summary>
        /// Consulta generica del objeto Gallanex_Equipos
        /// </summary>
        /// <returns>Gallanex_Equipos DataTable</returns>
        public DataTable ConsultaGrid(bool Validado, bool MostrarVolcano)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            string sSql = "";
            // Without MostrarVolcano, rows whose DESCRIPCION contains VOLCANO are left out. In
            // SQL, NOT LIKE on a NULL DESCRIPCION is unknown, so rows without a description are
            // left out too.
            if (Validado)
                sSql = "SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND VALIDADO=1 AND DESCRIPCION NOT LIKE '%VOLCANO%';";
            else
                sSql = "SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND VALIDADO=0 AND DESCRIPCION NOT LIKE '%VOLCANO%';";

            // MostrarVolcano replaces the query chosen above with one that has no DESCRIPCION
            // filter. Validado still picks VALIDADO 1 or 0.
            if (MostrarVolcano)
            {
                if (Validado)
                    sSql = "SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND VALIDADO=1;";
                else
                    sSql = "SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND VALIDADO=0;";
            }

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        /// <summary>
        /// Consulta del objeto Gallanex_Equipos
        /// </summary>
        /// <returns>Gallanex_Equipos DataTable</returns>
        public DataTable ConsultaFicha(int ID_COMPANY, string MAC, string NOMBRE_PC)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {
                // A workstation is identified by company, MAC and NOMBRE_PC together.
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                lstParametros.Add("MAC", SqlDbType.VarChar, MAC);
                lstParametros.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND MAC=@MAC AND NOMBRE_PC=@NOMBRE_PC;", lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        /// <summary>
        /// Rellena una lista con los datos del grid
        /// </summary>
        /// <returns>Lista de objetos con los datos del grid</returns>
        public List<GALLANEX_Equipos> CargarGrid(bool Validado, bool MostrarVolcano)
        {
            GALLANEX_Equipos Registro;
            List<GALLANEX_Equipos> lstRegistros = new List<GALLANEX_Equipos>();

            //Construye la lista recorriendo todos los registros procedentes del DataTable
            foreach (DataRow dr in ConsultaGrid(Validado, MostrarVolcano).Rows)
            {
                Registro = new GALLANEX_Equipos();

                Registro.LlenaDatos(dr);

                lstRegistros.Add(Registro);
            }
            return lstRegistros;
        }

        /// <summary>
        /// Rellena un objeto con los datos de la ficha
        /// </summary>
        /// <returns>Objeto con los datos de la ficha</returns>
        public GALLANEX_Equipos CargarFicha(int ID_COMPANY, string MAC, string NOMBRE_PC)
        {
            GALLANEX_Equipos Registro = new GALLANEX_Equipos();

            // With no matching row, a new GALLANEX_Equipos is returned unchanged. With several
            // matching rows, each row is applied in turn to the same object.
            foreach (DataRow dr in ConsultaFicha(ID_COMPANY, MAC, NOMBRE_PC).Rows)
            {
                Registro.LlenaDatos(dr);
            }

            return Registro;
        }

        /// <summary>
        /// Comprueba si existe el GALLANEX_Equipos
        /// </summary>
        /// <returns>Booleano indicando si existe o no</returns>
        public Boolean Existe(int ID_COMPANY, string MAC, string NOMBRE_PC)
        {
            string Sql = "";
            ListaParamsProc lstParametros = new ListaParamsProc();
            DataTable dt;

            Sql = "SELECT "
                + "  ID_COMPANY "
                + "FROM "
                + "  GALLANEX_EQUIPOS "
                + "WHERE "
                + "  ID_COMPANY = @ID_COMPANY "
                + "  AND MAC = @MAC "
                + "  AND NOMBRE_PC = @NOMBRE_PC; ";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lstParametros.Add("MAC", SqlDbType.VarChar, MAC);
            lstParametros.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);

            // There is no try/catch here, so database errors reach the caller without the
            // class-name prefix. Any row count above zero, duplicates included, gives true.
            dt = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParametros);

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Comprueba si el GALLANEX_Equipos existe y está validado
        /// </summary>
        /// <returns>Booleano indicando si tiene acceso o no</returns>
        public Boolean TieneAccesoAlPrograma(int ID_COMPANY, string MAC, string NOMBRE_PC)
        {
            string Sql = "";
            ListaParamsProc lstParametros = new ListaParamsProc();
            DataTable dt;

            Sql = "SELECT "
                + "  ID_COMPANY "
                + "FROM "
                + "  GALLANEX_EQUIPOS "
                + "WHERE "
                + "  ID_COMPANY = @ID_COMPANY "
                + "  AND MAC = @MAC "
                + "  AND NOMBRE_PC = @NOMBRE_PC "
                + "  AND VALIDADO = 1; ";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lstParametros.Add("MAC", SqlDbType.VarChar, MAC);
            lstParametros.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);

            // This is the same lookup as Existe, but only a row with VALIDADO = 1 grants access.
            dt = InterfaceSQL.EjecutarConsultaSQL(Sql, lstParametros);

            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Devuelve true si está validado
        /// </summary>
        /// <returns>Booleano indicando si ese equipo esta validado para usar la aplicación</returns>
        public Boolean EquipoValidado(int ID_COMPANY, string MAC, string NOMBRE_PC)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();
            string sSql = "SELECT VALIDADO FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND MAC=@MAC AND NOMBRE_PC=@NOMBRE_PC;";
            
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
            lstParametros.Add("MAC", SqlDbType.VarChar, MAC);
            lstParametros.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Only exactly one matching row counts. Zero rows or duplicate rows give false even if
            // VALIDADO is 1. A NULL VALIDADO makes Convert.ToBoolean throw InvalidCastException.
            if (dt.Rows.Count == 1)
            {
                Boolean Resultado = Convert.ToBoolean(dt.Rows[0]["VALIDADO"]);
                return Resultado;
            }
            else
                return false;
        }

        /// <summary>
        /// Devuelve true si la empresa aún no tiene ningún equipo registrado
        /// </summary>
        /// <returns>Booleano indicando si sería el primer equipo de la empresa</returns>
        public Boolean EsPrimerEquipo(int ID_COMPANY)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();
            string sSql = "SELECT VALIDADO FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY;";

            lstParametros.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            
            // This is true only when the company has no rows at all, validated or not.
            if (dt.Rows.Count == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Consulta de un equipo a partir del MAC
        /// </summary>
        /// <returns>Gallanex_Equipos DataTable</returns>
        public DataTable EquipoFromMac(string MAC)
        {
            DataTable dt;
            ListaParamsProc lstParametros = new ListaParamsProc();

            try
            {
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("MAC", SqlDbType.VarChar, MAC);

                // Any NOMBRE_PC is matched, so one MAC can return several rows.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM GALLANEX_EQUIPOS WHERE ID_COMPANY=@ID_COMPANY AND MAC=@MAC;", lstParametros);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Devolvemos el DataTable.
            return dt;
        }

        /// <summary>
        /// Recupera el último identificador insertado
        /// </summary>
        /// <returns>Id del último registro insertado</returns>
        public int RecuperaId()
        {
            string sSql;
            DataTable dt;

            // This returns the highest ID_COMPANY in the whole table, across all companies, not a
            // per-row identifier.
            sSql = "SELECT MAX(ID_COMPANY) AS MAX_REG FROM GALLANEX_EQUIPOS;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSql);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string Id = dr["MAX_REG"].ToString();

                if (Id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Id);
            }
            return 0;
        }

        /// <summary>
        /// Delete masivo de registros
        /// </summary>
        public int DeleteMasivoEquipos(string MAC_SUPERVIVIENTE, string NOMBRE_PC_SUPERVIVIENTE)
        {
            int iAfectados;

            ListaParamsProc lstParametros = new ListaParamsProc();

            // This deletes every row of the current company except the one matching both MAC and
            // NOMBRE_PC. A row with the same MAC but another name is deleted. A row where both
            // comparisons are unknown because of NULLs is kept.
            string SQL = "DELETE "
                        + "FROM "
                        + "  GALLANEX_EQUIPOS "
                        + "WHERE "
                        + "  ID_COMPANY = @ID_COMPANY "
                        + "  AND ("
                        + "      MAC <> @MAC "
                        + "      OR NOMBRE_PC <> @NOMBRE_PC "
                        + " );";
            try
            {
                lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParametros.Add("MAC", SqlDbType.VarChar, MAC_SUPERVIVIENTE);
                lstParametros.Add("NOMBRE_PC", SqlDbType.VarChar, NOMBRE_PC_SUPERVIVIENTE);

                iAfectados = InterfaceSQL.EjecutarComandoSQL(SQL, lstParametros);
            }
            catch (Exception e)
            {
                throw e;
            }

            // The return value is the number of rows removed, 0 if the survivor was the only row.
            return iAfectados;
        }
    }
}
