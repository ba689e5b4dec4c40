using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Loads rows of the COMPANY_CONFIG table through InterfaceSQL, using the TRANS transaction
    /// inherited from ObjetoTransaccional, and maps them onto CompanyConfig objects.
    /// </summary>
    public class ConsultaCompanyConfig : ObjetoTransaccional
    {
        public ConsultaCompanyConfig()
        {

        }

        /// <summary>
        /// Returns every column of every COMPANY_CONFIG row, in whatever order the database gives.
        /// The parameter list is empty because the query has no placeholders.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();
            string SQL;

            SQL = "SELECT " +
                    "* " +
                "FROM " +
                    "COMPANY_CONFIG ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parameters, TRANS);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure reaches the caller as a plain Exception carrying only the original
                // message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the row whose ID_COMPANY matches, or an empty table when none does.
        /// </summary>
        public DataTable ConsultaFicha(int ID_COMPANY)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();
            string SQL;

            SQL = "SELECT " +
                    "* " +
                    "FROM " +
                    "COMPANY_CONFIG " +
                    "WHERE " +
                    "ID_COMPANY = @ID_COMPANY; ";
            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parameters, TRANS);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Builds one CompanyConfig per row from ConsultaGrid. It returns an empty list when the
        /// table has no rows.
        /// </summary>
        public List<CompanyConfig> CargarGrid()
        {
            CompanyConfig Reg;
            List<CompanyConfig> lstCompanyConfig = new List<CompanyConfig>();

            foreach (DataRow row in ConsultaGrid().Rows)
            {
                Reg = new CompanyConfig();
                Reg.LlenaDatos(row);
                lstCompanyConfig.Add(Reg);
            }
            return lstCompanyConfig;
        }

        /// <summary>
        /// Never returns null: with no matching row, the caller gets a default-constructed
        /// CompanyConfig. If several rows matched, each LlenaDatos call would overwrite the
        /// previous one, so the last row would win.
        /// </summary>
        public CompanyConfig CargarFicha(int ID_COMPANY)
        {
            CompanyConfig Registro = new CompanyConfig();

            foreach (DataRow row in ConsultaFicha(ID_COMPANY).Rows)
                Registro.LlenaDatos(row);

            return Registro;
        }

        /// <summary>
        /// Answers only whether a row with this ID exists, selecting just the key column rather
        /// than the whole record.
        /// </summary>
        public bool Existe(int ID_COMPANY)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();
            string SQL;

            SQL = "SELECT " +
                    "ID_COMPANY " +
                    "FROM " +
                    "COMPANY_CONFIG " +
                    "WHERE " +
                    "ID_COMPANY = @ID_COMPANY; ";

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            //Comprobar si ha devuelto registros
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest ID_COMPANY, for example 7 when the IDs are 1, 3 and 7. This query
        /// runs without the TRANS argument.
        /// </summary>
        public int RecuperaId()
        {
            DataTable dt;
            string SQL;

            SQL = "SELECT " +
                    "MAX(ID_COMPANY) as MAX_REG " +
                    "FROM " +
                    "COMPANY_CONFIG; ";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // MAX over an empty table yields a single NULL row, and its ToString gives an empty
            // string, which is mapped to 0. The loop returns on its first row, so the final return
            // is reached only if no row comes back.
            foreach (DataRow row in dt.Rows)
            {
                string Reg = row["MAX_REG"].ToString();

                if (Reg == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(Reg);
            }
            return 0;
        }

        /// <summary>
        /// The password is hashed with SHA1 inside SQL Server and compared with the stored
        /// GLOBAL_PASS. The check always runs against Globals.ID_COMPANY, not a caller-supplied ID.
        /// </summary>
        public bool CompruebaGlobalPass(string password)
        {
            DataTable dt;
            ListaParamsProc parameters = new ListaParamsProc();
            string SQL;

            SQL = "SELECT " +
                        "ID_COMPANY " +
                    "FROM " +
                        "COMPANY_CONFIG " +
                    "WHERE " +
                        "ID_COMPANY = @ID_COMPANY " +
                    "AND GLOBAL_PASS = HASHBYTES('SHA1', @GLOBAL_PASS); ";

            try
            {
                parameters.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // The type is sent as VarChar because HASHBYTES hashes the raw bytes, so the same
                // text sent as NVarChar would produce a different hash and would not match.
                parameters.Add("GLOBAL_PASS", SqlDbType.VarChar, password);
                dt = InterfaceSQL.EjecutarConsultaSQL(SQL, parameters, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            //Comprobar si ha devuelto registros
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
