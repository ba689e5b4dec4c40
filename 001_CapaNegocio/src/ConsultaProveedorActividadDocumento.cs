/*
 * Reads PROVEEDOR_ACTIVIDAD_DOCUMENTO rows for the current company (Globals.ID_COMPANY) through
 * InterfaceSQL, using the TRANS inherited from ObjetoTransaccional. ConsultaGrid returns every row
 * of the company, and ConsultaFicha narrows that to one supplier, activity and document code.
 * CargarFicha turns the ConsultaFicha result into a ProveedorActividadDocumento. RecuperaId
 * reports the highest document code stored for a supplier and activity, or 0 when there is none.
 * Query failures are rethrown as a new Exception whose message is the type name followed directly
 * by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaProveedorActividadDocumento : ObjetoTransaccional
    {
        #region OBJETOS ASOCIADOS A LA CLASE
        /// <summary>
        /// Prefix for rethrown error messages, set once in Init to the runtime type's full name,
        /// such as "Capa_Negocio.ConsultaProveedorActividadDocumento".
        /// </summary>
        String _sOrigenError;
        #endregion

        #region ATRIBUTOS DE LA CLASE
        #endregion

        #region INICIALIZACIONES DE LA CLASE
        public ConsultaProveedorActividadDocumento()
        {
            this.Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region PROPIEDADES PUBLICAS

        #endregion

        #region METODOS PUBLICOS
        public DataTable ConsultaGrid()
        {
            DataTable dtRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();
            oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            // The parameter list is built outside the try, so only errors from the query call
            // itself get the prefixed message.
            try
            {
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * FROM PROVEEDOR_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", oListaParametros, 
                    TRANS
                );
            }
            catch (Exception ex)
            {
                // Only the message text is carried into the new exception, and no separator is
                // placed between the prefix and the message.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRetorno;
        }

        public DataTable ConsultaFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            DataTable dtRetorno;
            ListaParamsProc oListaParametros = new ListaParamsProc();
            try
            {
                oListaParametros.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
                oListaParametros.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, COD_PROVEEDOR);
                oListaParametros.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, COD_ACTIVIDAD);
                oListaParametros.Add("COD_DOCUMENTO", System.Data.SqlDbType.Int, COD_DOCUMENTO);
                dtRetorno = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PROVEEDOR_ACTIVIDAD_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD AND COD_DOCUMENTO=@COD_DOCUMENTO;", oListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtRetorno;
        }

        public ProveedorActividadDocumento CargarFicha(int COD_PROVEEDOR, int COD_ACTIVIDAD, int COD_DOCUMENTO)
        {
            ProveedorActividadDocumento oProveedorActividadDocumento = new ProveedorActividadDocumento();
            DataTable dtRetorno = this.ConsultaFicha(COD_PROVEEDOR, COD_ACTIVIDAD, COD_DOCUMENTO);
            // When no row matches, the loop body never runs and the caller gets a new
            // ProveedorActividadDocumento in the state its constructor left it.
            foreach (DataRow dr in dtRetorno.Rows)
            {
                oProveedorActividadDocumento.LlenaDatos(dr);
            }
            return oProveedorActividadDocumento;
        }

        public int RecuperaId(int CodProveedor, int CodActividad)
        {
            ListaParamsProc oListaParams = new ListaParamsProc();
            oListaParams.Add("ID_COMPANY", System.Data.SqlDbType.Int, Globals.ID_COMPANY);
            oListaParams.Add("COD_PROVEEDOR", System.Data.SqlDbType.Int, CodProveedor);
            oListaParams.Add("COD_ACTIVIDAD", System.Data.SqlDbType.Int, CodActividad);

            // MAX over an empty set still yields one row whose MAX_REG is NULL, so "no documents"
            // arrives as a DBNull value rather than as an empty table.
            string sConsulta = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM PROVEEDOR_ACTIVIDAD_DOCUMENTO " +
                "WHERE ID_COMPANY=@ID_COMPANY AND COD_PROVEEDOR=@COD_PROVEEDOR AND COD_ACTIVIDAD=@COD_ACTIVIDAD";
            DataTable dt;

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sConsulta, oListaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string retorno = dr["MAX_REG"].ToString();
                // DBNull.ToString() gives an empty string, so a supplier and activity with no
                // documents returns 0; with document codes 1, 2 and 5 present the result is 5.
                if (retorno == String.Empty) return 0;
                else
                {
                    return Convert.ToInt32(retorno);
                }
            }
            // Reached only if the query returned no rows at all.
            return 0;
        }

        #endregion

        #region METODOS PRIVADOS
        #endregion
    }
}
