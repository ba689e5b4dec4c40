/*
 * Reads SERV_RUTA_DOCUMENTO rows for the current company (Globals.ID_COMPANY) and turns them into
 * ServRutaDocumento objects. ConsultaGrid and ConsultaFicha run the parameterized SELECTs, and
 * CargarGrid and CargarFicha wrap them by passing each DataRow to ServRutaDocumento.LlenaDatos.
 * Existe and RecuperaId answer questions about a single route. RecuperaId is the only query run on
 * TRANS, which lets ServRutaDocumento.Insert compute the next document number inside its own
 * transaction. Database errors caught here are rethrown as a new Exception whose message is the
 * class name followed by the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio 
{
    public class ConsultaServRutaDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Holds the full type name, set once in Init and put in front of each rethrown error
        /// message.
        /// </summary>
        private string _sOrigenError;

        public ConsultaServRutaDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every document of one route joined to its category, adding COD_CATEGORIA and the
        /// category text as CATEGORIA. Because the join is inner, a document whose category has no
        /// DOCUMENTO_CATEGORIA row for the same company is left out of the result.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dtRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();
            try
            {
                oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPS.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT S.*, D.COD_CATEGORIA, D.DESCRIPCION AS CATEGORIA FROM 
                    SERV_RUTA_DOCUMENTO S JOIN DOCUMENTO_CATEGORIA D ON (S.ID_COMPANY=D.ID_COMPANY AND S.COD_CATEGORIA=D.COD_CATEGORIA) 
                    WHERE S.ID_COMPANY = @ID_COMPANY 
                    AND S.COD_SERV_RUTA=@COD_SERV_RUTA", oLPS);
            }catch(Exception oEx){
                throw new Exception(_sOrigenError + oEx.Message);
            }
            
            return dtRetorno;
        }
        
        /// <summary>
        /// Returns the rows matching one route and one document number, or an empty table when none
        /// match.
        /// </summary>
        public DataTable ConsultaFicha(int CodServRuta, int CodDocumento)
        {
            DataTable dtRetorno;
            ListaParamsProc oLPS = new ListaParamsProc();
            try
            {
                oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oLPS.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                oLPS.Add("COD_DOCUMENTO", SqlDbType.Int, CodDocumento);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(@"SELECT * FROM SERV_RUTA_DOCUMENTO 
					WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_DOCUMENTO=@COD_DOCUMENTO",  
					oLPS);
            }catch(Exception oEx){
                throw new Exception(_sOrigenError + oEx.Message);
            }

            return dtRetorno;
        }
        
        /// <summary>
        /// Builds one ServRutaDocumento per row of ConsultaGrid, in the order the query returns
        /// them, and returns an empty list when the route has no documents. LlenaDatos never reads
        /// the extra CATEGORIA column, so the category text is not carried into the objects.
        /// </summary>
        public List<ServRutaDocumento> CargarGrid(int CodServRuta)
        {
            ServRutaDocumento oServRutaDocumento;
            List<ServRutaDocumento> lServRutaDocumento = new List<ServRutaDocumento>();
            
            foreach (DataRow dr in ConsultaGrid(CodServRuta).Rows)
            {
                oServRutaDocumento = new ServRutaDocumento();
                oServRutaDocumento.LlenaDatos(dr);
                lServRutaDocumento.Add(oServRutaDocumento);
            }
            
            return lServRutaDocumento;
        }

        /// <summary>
        /// Starts from a default-filled object and lets each returned row overwrite it. When
        /// nothing matches, the caller gets zero keys and empty strings rather than null; when
        /// several rows come back, the last one wins.
        /// </summary>
        public ServRutaDocumento CargarFicha(int CodServRuta, int CodDocumento)
        {
            ServRutaDocumento oServRutaDocumento = new ServRutaDocumento();

            foreach (DataRow dr in ConsultaFicha(CodServRuta, CodDocumento).Rows)
            {
                oServRutaDocumento.LlenaDatos(dr);
            }
            
            return oServRutaDocumento;
        }

        /// <summary>
        /// True when the route has at least one document row for this company. Note that iKey is a
        /// route code, not a document number.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSQL;
            DataTable dtConsulta;
            ListaParamsProc oLPS = new ListaParamsProc();
            sSQL = @"SELECT COD_SERV_RUTA FROM SERV_RUTA_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY 
					AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            oLPS.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oLPS.Add("COD_SERV_RUTA",SqlDbType.Int, iKey);

            try
            {
	            dtConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, oLPS);
            }
            catch (Exception oEx)
            {
	            throw new System.Exception(_sOrigenError + oEx.Message);
            }
            
            if (dtConsulta.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO of the route, or 0 when the route has none. The query
        /// runs on TRANS, so it uses the same transaction the caller set on this object.
        /// </summary>
        public int RecuperaId(int COD_SERV_RUTA)
        {
            string sSQL;
            DataTable dtRetorno;
            ListaParamsProc lParamsProc;

            lParamsProc = new ListaParamsProc();
            lParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lParamsProc.Add("COD_SERV_RUTA", SqlDbType.Int, COD_SERV_RUTA);
            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM SERV_RUTA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";

            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(sSQL, lParamsProc, TRANS);
            }
            catch (Exception oEx)
            {
                //Devolvemos error informando de la función y el error original.
                throw new System.Exception(_sOrigenError + oEx.Message);
            }


            // MAX over no rows yields NULL, which arrives as DBNull and prints as an empty string,
            // hence the 0. For example, documents 1, 2 and 5 give 5. The loop returns on its first
            // row, and the final return 0 covers an empty table.
            foreach (DataRow dr in dtRetorno.Rows)
            {
                string sValue = dr["MAX_REG"].ToString();
                if (sValue == string.Empty) return 0;
                return Convert.ToInt32(sValue);
            }
            
            return 0;
        }
    }
}
