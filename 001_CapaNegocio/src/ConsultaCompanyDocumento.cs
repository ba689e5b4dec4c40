/*
 * Queries the COMPANY_DOCUMENTO table for the company in Globals.ID_COMPANY, passing the TRANS
 * value inherited from ObjetoTransaccional with every statement so these reads go through the same
 * transaction object as the caller. ConsultaGrid lists the company's documents with their category
 * description. ConsultaFicha and CargarFicha fetch one document by code as a DataTable or as a
 * filled CompanyDocumento. Existe tests whether a code is present, and RecuperaId returns the
 * highest code in use. Database errors are rethrown as a plain Exception with only the original
 * message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaCompanyDocumento : ObjetoTransaccional
    {
        #region Constructores 

        public ConsultaCompanyDocumento()
        {
        }

        #endregion
        #region Metodos Consulta

        /// <summary>
        /// METODO QUE CONSULTA LOS DOCUMENTOS 
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable oTabla;
            ListaParamsProc oListaParams = new ListaParamsProc();
            // The inner join matches on both ID_COMPANY and COD_CATEGORIA, so a document's
            // category is looked up within the same company. A document whose category has no
            // matching DOCUMENTO_CATEGORIA row is left out of the list. Rows come back sorted by
            // document code.
            string strSQL =
                string.Format("SELECT D.COD_DOCUMENTO, D.FECHA, D.DESCRIPCION, C.DESCRIPCION CATEGORIA, D.AUTOR FROM COMPANY_DOCUMENTO D JOIN DOCUMENTO_CATEGORIA C ON (D.ID_COMPANY = C.ID_COMPANY AND D.COD_CATEGORIA = C.COD_CATEGORIA) WHERE D.ID_COMPANY = @ID_COMPANY ORDER BY D.COD_DOCUMENTO");


            oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try

            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return oTabla;
        }


        /// <summary>
        /// METODO QUE CONSULTA EL DETALLE DE UN DOCUMENTO ESPECIFICO
        /// </summary>
        /// <param name="COD_DOCUMENTO">CODIGO DEL DOCUMENTO AL CUAL SE LE CONSULTARA</param>
        public DataTable ConsultaFicha(int COD_DOCUMENTO)
        {
            DataTable oTabla;
            ListaParamsProc oListaParams = new ListaParamsProc();
            try
            {
                string strSQL =
                              string.Format("SELECT * FROM COMPANY_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_DOCUMENTO = @COD_DOCUMENTO");

                oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                // Both the current company and the requested code are bound as parameters, so a
                // code that belongs only to another company returns an empty table.
                oListaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oListaParams, TRANS);
               
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return oTabla;
        }
        public CompanyDocumento CargarFicha(int COD_DOCUMENTO)
        {
            CompanyDocumento documento = new CompanyDocumento();
            // Each returned row is passed to LlenaDatos in turn. An unknown code yields an
            // unfilled CompanyDocumento rather than null.
            foreach (DataRow dr in ConsultaFicha(COD_DOCUMENTO).Rows)
            {
                documento.LlenaDatos(dr);
            }
            return documento;
        }
        public Boolean Existe(int COD_DOCUMENTO)
        {
            string strSQL;
            DataTable oTabla;
            ListaParamsProc oListaParams = new ListaParamsProc();
            strSQL = "SELECT COD_DOCUMENTO FROM COMPANY_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_DOCUMENTO = @COD_DOCUMENTO";

            oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            if (oTabla.Rows.Count == 0)
                return false;
            else
                return true;
        }
        public int RecuperaId()
        {
            string strSQL;
            DataTable oTabla;
            ListaParamsProc oListaParams = new ListaParamsProc();

            // MAX over the company's codes always produces exactly one row. When the company has
            // no documents that value is NULL, which reads back as an empty string and makes the
            // method return 0. Example: codes 3, 5 and 9 give 9.
            strSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM COMPANY_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY ";

            oListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(strSQL, oListaParams, TRANS);
             
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Only the first row is examined; the trailing return 0 is reached only if the table
            // comes back with no rows.
            foreach (DataRow row in oTabla.Rows)
            {
                string registros = row["MAX_REG"].ToString();
                if (registros == string.Empty)
                    return 0;
                return Convert.ToInt32(registros);
            }
            return 0;
        }
        #endregion
    }
}
