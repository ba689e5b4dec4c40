/*
 * Reads DOCUMENTO rows for the company in Globals.ID_COMPANY and turns them into Documento
 * objects. ConsultaGrid and ConsultaFicha run parameterised SQL through InterfaceSQL inside the
 * inherited TRANS. CargarGrid and CargarFicha then feed each returned row to Documento.LlenaDatos.
 * Existe and RecuperaId answer questions about codes, and Documento.Insert calls RecuperaId on an
 * instance that shares its TRANS to pick the next code. Query failures are rethrown as a plain
 * Exception whose message is the runtime type name followed directly by the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaDocumento : ObjetoTransaccional
    {
        #region Attributes

        /// <summary>
        /// Set once in Init to the runtime type name, e.g. "Capa_Negocio.ConsultaDocumento", and
        /// placed before every wrapped error message with no separator.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructors

        public ConsultaDocumento()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Methods
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                // This is an inner join, so a document whose COD_CATEGORIA has no
                // DOCUMENTO_CATEGORIA row for the same company is left out. DESC_CATEGORIA is an
                // extra column that Documento.LlenaDatos does not read.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT ED.*, DC.DESCRIPCION AS DESC_CATEGORIA FROM DOCUMENTO ED JOIN DOCUMENTO_CATEGORIA DC ON (ED.ID_COMPANY=DC.ID_COMPANY AND ED.COD_CATEGORIA=DC.COD_CATEGORIA) WHERE ED.ID_COMPANY=@ID_COMPANY", Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(int COD_DOCUMENTO)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_DOCUMENTO=@COD_DOCUMENTO;", Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public List<Documento> CargarGrid()
        {
            Documento DocumentoTemp;
            var lstDocumento = new List<Documento>();
            // ConsultaGrid runs once, and each row becomes a new Documento in the order the query
            // returns them. An empty result gives an empty list.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                DocumentoTemp = new Documento();
                DocumentoTemp.LlenaDatos(dr);
                lstDocumento.Add(DocumentoTemp);
            }
            return lstDocumento;
        }

        public Documento CargarFicha(int COD_DOCUMENTO)
        {
            DataTable dt;
            DataRow dr;
            Documento objDocumento = new Documento();

            dt = ConsultaFicha(COD_DOCUMENTO);

            // With no row, the caller gets the default Documento from its constructor, with
            // COD_DOCUMENTO 0. If several rows come back, each is applied in turn, so later
            // non-empty values overwrite earlier ones.
            foreach (DataRow dr_Loopvariable in dt.Rows)
            {
                dr = dr_Loopvariable;
                objDocumento.LlenaDatos(dr);
            }
            return objDocumento;
        }


        public bool Existe(int COD_DOCUMENTO)
        {
            string sQuery;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            sQuery = "SELECT ID_COMPANY FROM DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_DOCUMENTO=@COD_DOCUMENTO;";
            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Parametros.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True when at least one row matches the company and code.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        /// <summary>
        /// Recupera del campo clave el valor máximo introducido.
        /// </summary>
        /// <returns>Devuelve el ID máximo de un objeto</returns>
        public int RecuperaId()
        {
            string sQuery;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            sQuery = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {

                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, Parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still yields one row holding NULL, whose ToString is empty, so a
            // company without documents gives 0. With codes 3 and 7 the result is 7. The loop
            // returns on its first row.
            foreach (DataRow odr in dt.Rows)
            {
                string sResult = odr["MAX_REG"].ToString();

                if (sResult == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(sResult);
            }
            // Reached only if the result table has no rows at all.
            return 0;
        }
        #endregion
    }
}
