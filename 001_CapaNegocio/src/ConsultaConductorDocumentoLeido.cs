/*
 * Reads rows of CONDUCTOR_DOCUMENTO_LEIDO for the company held in Globals.ID_COMPANY, passing
 * every value as a named parameter to InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid returns all
 * of the company's rows ordered by document code, ConsultaFicha narrows them by driver and
 * document codes, and CargarFicha turns ConsultaFicha's result into one ConductorDocumentoLeido.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaConductorDocumentoLeido
    {

        public ConsultaConductorDocumentoLeido()
        {

        }
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc LPar = new ListaParamsProc();
            string sql = $@"SELECT * FROM CONDUCTOR_DOCUMENTO_LEIDO WHERE ID_COMPANY = @ID_COMPANY ORDER BY COD_DOCUMENTO;";
            try
            {
                LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, LPar);
            }
            catch (Exception ex)
            {
                // Rethrows as a plain Exception carrying only the message text.
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_CONDUCTOR, int COD_DOCUMENTO)
        {
            DataTable dt;
            ListaParamsProc LPar = new ListaParamsProc();
            try
            {                
                LPar.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                string sql = $@"SELECT * FROM CONDUCTOR_DOCUMENTO_LEIDO WHERE ID_COMPANY = @ID_COMPANY {{FILTROS}}";

                string filtro = string.Empty;
                // A code of zero or below adds no condition, so with both codes at zero every row
                // of the company comes back.
                if (COD_CONDUCTOR > 0)
                {
                    LPar.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                    filtro += "AND COD_CONDUCTOR = @COD_CONDUCTOR ";
                }
                if (COD_DOCUMENTO > 0)
                {
                    LPar.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                    filtro += "AND COD_DOCUMENTO = @COD_DOCUMENTO ";
                }
                
                // Each filter starts with "AND " and ends with a space, so with codes 5 and 7 the
                // query reads "...@ID_COMPANY AND COD_CONDUCTOR = @COD_CONDUCTOR AND COD_DOCUMENTO
                // = @COD_DOCUMENTO ORDER BY COD_CONDUCTOR DESC".
                sql = sql.Replace("{FILTROS}", filtro);
                if (!String.IsNullOrEmpty(sql)) sql += "ORDER BY COD_CONDUCTOR DESC";
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, LPar);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return dt;
        }

        public ConductorDocumentoLeido CargarFicha(int COD_CONDUCTOR, int COD_DOCUMENTO)
        {            
            ConductorDocumentoLeido registro = new ConductorDocumentoLeido();

            // LlenaDatos runs once per row, in descending COD_CONDUCTOR order; with no matching
            // row the new, unfilled object is returned.
            foreach (DataRow row in ConsultaFicha(COD_CONDUCTOR, COD_DOCUMENTO).Rows)
            {
                registro.LlenaDatos(row);
            }
            return registro;
        }

    }


}
