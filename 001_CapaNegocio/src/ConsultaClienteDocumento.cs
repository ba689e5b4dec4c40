/*
 * Reads client documents for the current company from CLIENTE_DOCUMENTO and returns them as
 * DataTables or as ClienteDocumento objects. Each query adds Globals.ID_COMPANY as a parameter and
 * goes through InterfaceSQL.EjecutarConsultaSQL; ConsultaGrid and ConsultaFicha feed CargarGrid
 * and CargarFicha, which map every row with ClienteDocumento.LlenaDatos. RecuperaId is the only
 * query run on the inherited TRANS, which lets ClienteDocumento.Insert number a new document
 * inside its own transaction. Database errors are rethrown as a plain Exception whose message
 * starts with this class's type name.
 */
using System;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaClienteDocumento : ObjetoTransaccional
    {
        private String _sOrigenError;

        public ConsultaClienteDocumento()
        {
            Init();
        }

        private void Init()
        {
            // The full type name becomes the prefix of every rethrown error message, with no
            // separator before the original text.
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// The inner join keeps only documents whose COD_CATEGORIA exists in DOCUMENTO_CATEGORIA
        /// for the same company, and adds the category text as DESC_CAT.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(int codCliente)
        {
            System.Data.DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, codCliente);

                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT CLI.*, CAT.COD_CATEGORIA, CAT.DESCRIPCION AS DESC_CAT FROM CLIENTE_DOCUMENTO CLI JOIN DOCUMENTO_CATEGORIA CAT ON(CLI.ID_COMPANY = CAT.ID_COMPANY AND CLI.COD_CATEGORIA = CAT.COD_CATEGORIA)" +
                    "WHERE CLI.ID_COMPANY=@ID_COMPANY AND CAT.ID_COMPANY=@ID_COMPANY AND COD_CLIENTE = @COD_CLIENTE", lParams);
            }
            catch (Exception e)
            {
                // The new exception carries only the prefixed message, not the original exception
                // object.
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }
        /// <summary>
        /// Lists the documents of every client in the company, joined to their category and client
        /// name, ordered by client code.
        /// </summary>
        public System.Data.DataTable ConsultaGridGestorDocumental()
        {
            System.Data.DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();

            lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(@"SELECT D.COD_DOCUMENTO, D.COD_CLIENTE, CLI.NOMBRE, D.FECHA, D.DESCRIPCION, C.DESCRIPCION CATEGORIA, D.AUTOR FROM CLIENTE_DOCUMENTO D " +
                    "JOIN DOCUMENTO_CATEGORIA C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CATEGORIA = C.COD_CATEGORIA) " +
                    "JOIN CLIENTE CLI ON (D.ID_COMPANY = CLI.ID_COMPANY AND D.COD_CLIENTE = CLI.COD_CLIENTE) " +
                    "WHERE D.ID_COMPANY = @ID_COMPANY ORDER BY D.COD_CLIENTE", lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }
        
        /// <summary>
        /// Runs outside TRANS, so inside an open transaction it may not see rows that transaction
        /// has written.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int codCliente, int codDocumento)
        {
            System.Data.DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();

            try
            {
                lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, codCliente);
                lParams.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, codDocumento);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_DOCUMENTO=@COD_DOCUMENTO", lParams);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dt;
        }

        public System.Collections.Generic.List<ClienteDocumento> CargarGrid(int codCliente)
        {
            ClienteDocumento oDoc;

            System.Collections.Generic.List<ClienteDocumento> lDocumentos = new System.Collections.Generic.List<ClienteDocumento>();
            foreach (System.Data.DataRow dr in ConsultaGrid(codCliente).Rows)
            {
                oDoc = new ClienteDocumento();
                oDoc.LlenaDatos(dr);
                lDocumentos.Add(oDoc);
            }

            return lDocumentos;
        }
        /// <summary>
        /// Returns a default ClienteDocumento when no row matches; if several rows came back, the
        /// last one would win.
        /// </summary>
        public ClienteDocumento CargarFicha(int codCliente, int codDocumento)
        {
            ClienteDocumento cat = new ClienteDocumento();
            foreach (System.Data.DataRow dr in ConsultaFicha(codCliente, codDocumento).Rows)
            {
                cat.LlenaDatos(dr);
            }

            return cat;
        }

        /// <summary>
        /// MAX over no rows yields NULL, which ToString turns into an empty string and this method
        /// turns into 0; otherwise it returns the highest code, such as 4.
        /// </summary>
        public int RecuperaId(int COD_CLIENTE)
        {
            String sSQL;
            System.Data.DataTable dt;

            ListaParamsProc lParams = new ListaParamsProc();
            lParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            lParams.Add("COD_CLIENTE", System.Data.SqlDbType.Int, COD_CLIENTE);

            sSQL = @"SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM CLIENTE_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_CLIENTE = @COD_CLIENTE;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParams, TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // The aggregate query yields one row, so the loop returns on its first pass; the final
            // return 0 covers an empty table.
            foreach (System.Data.DataRow r in dt.Rows)
            {
                String valor = r["MAX_REG"].ToString();

                if (valor == String.Empty) return 0;
                return Convert.ToInt32(valor);
            }

            return 0;
        }
    }
}
