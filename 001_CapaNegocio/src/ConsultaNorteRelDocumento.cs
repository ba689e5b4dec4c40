/*
 * Reads rows of _CONTRATOS_NORTEREL_DOCUMENTO for the current company (Globals.ID_COMPANY) through
 * InterfaceSQL.EjecutarConsultaSQL and turns them into _Contratos_NorteRel_Documento objects. The
 * DataTable methods run the parameterised queries, and CargarGrid and CargarFicha call them and
 * fill objects row by row with LlenaDatos. RecuperaId returns the highest COD_DOCUMENTO for one
 * contract and passes the inherited TRANS to its query. Any query failure is rethrown as a new
 * Exception whose message is the class name followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

#region Tabla : [db_o_r].[_CONTRATOS_NORTEREL_DOCUMENTO]
#endregion

namespace Capa_Negocio
{
    #region Consulta_NorteRelDocumento
    public class ConsultaNorteRelDocumento : ObjetoTransaccional
    {
        #region Atributos
        /// <summary>
        /// Holds the runtime type name that prefixes the message of each rethrown exception; only
        /// the message text is carried over, not the original exception object.
        /// </summary>
        private string _sOrigenError;
        #endregion Atributos

        #region Constructores
        public ConsultaNorteRelDocumento()
        {
            Init();
        }
        #endregion Constructores

        #region Metodos Privados
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion Metodos Privados

        #region Metodos Públicos

        #region Consulta Grid
        /// <summary>
        /// Joins each document to DOCUMENTO_CATEGORIA on company and category and returns the
        /// category description as DESC_CAT. Both sides are filtered by company, so a category with
        /// the same code under another company never matches. A document whose category has no row
        /// in DOCUMENTO_CATEGORIA is left out, because this is an inner join.
        /// </summary>
        public DataTable ConsultaGrid(int codContrato, string tipoContrato)
        {
            DataTable _oDatos;
            ListaParamsProc _lstParams = new ListaParamsProc();
            try
            {
                _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParams.Add("COD_CONTRATO", SqlDbType.Int, codContrato);
                _lstParams.Add("TIPO_CONTRATO", SqlDbType.NVarChar, tipoContrato);
                _oDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT CON.*, CAT.DESCRIPCION AS DESC_CAT FROM _CONTRATOS_NORTEREL_DOCUMENTO CON JOIN DOCUMENTO_CATEGORIA CAT ON(CON.ID_COMPANY = CAT.ID_COMPANY AND CON.COD_CATEGORIA = CAT.COD_CATEGORIA)" +
                                                            "WHERE CON.ID_COMPANY=@ID_COMPANY AND CAT.ID_COMPANY=@ID_COMPANY AND COD_CONTRATO = @COD_CONTRATO AND TIPO_CONTRATO = @TIPO_CONTRATO", _lstParams);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return _oDatos;
        }
        #endregion Consulta Grid

        #region
        /// <summary>
        /// Selects a single document by company, contract, contract type and document code; the
        /// query itself does not limit the result to one row.
        /// </summary>
        public DataTable ConsultaFicha(int codContrato, string tipoContrato, int codDocumento)
        {
            DataTable _oDatos;
            ListaParamsProc _lstParams = new ListaParamsProc();
            try
            {
                _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                _lstParams.Add("COD_CONTRATO", SqlDbType.Int, codContrato);
                _lstParams.Add("COD_DOCUMENTO", SqlDbType.Int, codDocumento);
                _lstParams.Add("TIPO_CONTRATO", SqlDbType.NVarChar, tipoContrato);
                _oDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _CONTRATOS_NORTEREL_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND COD_DOCUMENTO=@COD_DOCUMENTO AND TIPO_CONTRATO = @TIPO_CONTRATO", _lstParams);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return _oDatos;
        }
        #endregion

        /// <summary>
        /// Overload with no filters that returns every document of the current company, sorted by
        /// COD_CONTRATO.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable _oDatos;

            ListaParamsProc _lstParams = new ListaParamsProc();
            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                _oDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM _CONTRATOS_NORTEREL_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_CONTRATO" , _lstParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return _oDatos;
        }

        /// <summary>
        /// Creates one object per row of the joined query, in the order the rows come back; that
        /// query has no ORDER BY. When nothing matches, the result is an empty list, never null.
        /// </summary>
        public List<_Contratos_NorteRel_Documento> CargarGrid(int codContrato, string tipoContrato)
        {
            _Contratos_NorteRel_Documento _BE_Cont_Ixdanor;
            List<_Contratos_NorteRel_Documento> _list_documentos = new List<_Contratos_NorteRel_Documento>();

            foreach (DataRow dr in ConsultaGrid(codContrato, tipoContrato).Rows)
            {
                _BE_Cont_Ixdanor = new _Contratos_NorteRel_Documento();
                _BE_Cont_Ixdanor.LlenaDatos(dr);
                _list_documentos.Add(_BE_Cont_Ixdanor);
            }
            return _list_documentos;
        }

        /// <summary>
        /// Always returns an object. With no matching row it keeps its constructor defaults. If
        /// several rows matched, each LlenaDatos call writes over the same object, so later rows
        /// replace earlier values.
        /// </summary>
        public _Contratos_NorteRel_Documento CargarFicha(int codContrato, string tipoContrato, int codDocumento)
        {
            _Contratos_NorteRel_Documento _BE_Cont_Ixdanor = new _Contratos_NorteRel_Documento();

            foreach (DataRow dr in ConsultaFicha(codContrato, tipoContrato, codDocumento).Rows)
            {
                _BE_Cont_Ixdanor.LlenaDatos(dr);
            }

            return _BE_Cont_Ixdanor;
        }


        /// <summary>
        /// Returns MAX(COD_DOCUMENTO) for this company, contract and contract type, or 0 when there
        /// are none. For example, documents 1, 2 and 5 give 5. The query runs with the inherited
        /// TRANS.
        /// </summary>
        public int RecuperaId(int COD_CONTRATO, string TIPO_CONTRATO)
        {
            string sql;
            DataTable dt;
            ListaParamsProc _lstParams = new ListaParamsProc();
            _lstParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            _lstParams.Add("COD_CONTRATO", SqlDbType.Int, COD_CONTRATO);
            _lstParams.Add("TIPO_CONTRATO", SqlDbType.NVarChar, TIPO_CONTRATO);
            sql = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM _CONTRATOS_NORTEREL_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONTRATO=@COD_CONTRATO AND TIPO_CONTRATO=@TIPO_CONTRATO;";
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql, _lstParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // MAX over no rows still returns one row holding NULL, and DBNull prints as an empty
            // string, so that case becomes 0. The loop returns on the first row; the final return
            // 0 is reached only when the table has no rows at all.
            foreach (DataRow dr in dt.Rows)
            {
                string max = dr["MAX_REG"].ToString();
                if (max == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(max);
            }
            return 0;
        }

        #endregion Metodos-Públicos
    }
    #endregion NorteRelDocumento
}
