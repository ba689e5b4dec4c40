/*
 * Reads the documents attached to one vehicle visual review from
 * VEHICULO_REVISION_VISUAL_DOCUMENTO, keyed by company, COD_VEHICULO, ID_REV_VISUAL and
 * COD_DOCUMENTO, with the company always taken from Globals.ID_COMPANY. ConsultaGrid and
 * ConsultaFicha return raw DataTables. CargarGrid and CargarFicha wrap those and turn each row
 * into a VehiculoRevisionVisualDocumento through LlenaDatos. Existe tells whether a document key
 * is already present, and RecuperaId gives the highest document number within one review. Query
 * errors are rethrown as a plain Exception holding only the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    /// <summary>
    /// Rutinas para la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
    /// </summary>
    public class ConsultaVehiculoRevisionVisualDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Constructor de la Consulta
        /// </summary>
        public ConsultaVehiculoRevisionVisualDocumento()
        {
        }

        #region FUNCIONES

        /// <summary>
        /// GRID de la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public DataTable ConsultaGrid(int COD_VEHICULO, int ID_REV_VISUAL)
        {
            string SSQL;
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // The LEFT JOIN keeps documents whose category has no DOCUMENTO_CATEGORIA row, and for
            // them DC.COD_CATEGORIA and DESC_CAT come back null. The category description is
            // returned under the name DESC_CAT.
            SSQL = "SELECT S.*, DC.COD_CATEGORIA, DC.DESCRIPCION AS DESC_CAT FROM VEHICULO_REVISION_VISUAL_DOCUMENTO S LEFT JOIN DOCUMENTO_CATEGORIA DC ON (S.ID_COMPANY = DC.ID_COMPANY AND S.COD_CATEGORIA = DC.COD_CATEGORIA) WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_VEHICULO = @COD_VEHICULO AND S.ID_REV_VISUAL = @ID_REV_VISUAL";
            // Parameters are added before the try, so a failure here is not rewrapped by the catch
            // below.
            ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            try
            {
                oRes = InterfaceSQL.EjecutarConsultaSQL(SSQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                // Only the message is carried over: the original exception type and stack trace
                // are not kept, and unlike the review query class no class name is prefixed.
                throw new Exception(ex.Message);
            }
            return oRes;
        }



        /// <summary>
        /// Obtiene los datos para el formulario de la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO, int ID_REV_VISUAL, int COD_DOCUMENTO)
        {
            string SSQL;
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // Filters on all four key columns: company, vehicle, review and document number.
            SSQL = "SELECT * FROM VEHICULO_REVISION_VISUAL_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND ID_REV_VISUAL = @ID_REV_VISUAL AND COD_DOCUMENTO = @COD_DOCUMENTO";
            ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            ListaParamsProcLocal.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                oRes = InterfaceSQL.EjecutarConsultaSQL(SSQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            return oRes;
        }

        /// <summary>
        /// grid de la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public List<VehiculoRevisionVisualDocumento> CargarGrid(int COD_VEHICULO, int ID_REV_VISUAL)
        {
            VehiculoRevisionVisualDocumento oVehiculoRevisionVisualDocumento;
            List<VehiculoRevisionVisualDocumento> lista = new List<VehiculoRevisionVisualDocumento>();

            // One entity is built per row, in the order the query returns them. The SQL has no
            // ORDER BY, so this code does not fix the list order.
            foreach (DataRow row in ConsultaGrid(COD_VEHICULO, ID_REV_VISUAL).Rows)
            {
                oVehiculoRevisionVisualDocumento = new VehiculoRevisionVisualDocumento();
                oVehiculoRevisionVisualDocumento.LlenaDatos(row);
                lista.Add(oVehiculoRevisionVisualDocumento);
            }
            return lista;
        }

        /// <summary>
        /// Carga en la clase de entidad los valores de la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public VehiculoRevisionVisualDocumento CargarFicha(int COD_VEHICULO, int ID_REV_VISUAL, int COD_DOCUMENTO)
        {

            VehiculoRevisionVisualDocumento oRes = new VehiculoRevisionVisualDocumento();
            // When nothing matches, the entity stays as constructed and unfilled; check Existe
            // first when that difference matters.
            foreach (DataRow row in ConsultaFicha(COD_VEHICULO, ID_REV_VISUAL, COD_DOCUMENTO).Rows)
            {
                oRes.LlenaDatos(row);
            }
            return oRes;
        }

        /// <summary>
        /// Comprueba si el dato existe en BD en la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public bool Existe(int COD_VEHICULO, int ID_REV_VISUAL, int COD_DOCUMENTO)
        {
            string SSQL;
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            SSQL = "SELECT ID_COMPANY FROM VEHICULO_REVISION_VISUAL_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND ID_REV_VISUAL = @ID_REV_VISUAL AND COD_DOCUMENTO = @COD_DOCUMENTO";
            ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            ListaParamsProcLocal.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
            try
            {
                oRes = InterfaceSQL.EjecutarConsultaSQL(SSQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            // Any matching row means true, regardless of how many there are.
            if (oRes.Rows.Count == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Obtienen el ultimo valor de la columna en la tabla VEHICULO_REVISION_VISUAL_DOCUMENTO
        /// </summary>
        public int RecuperaId(int COD_VEHICULO, int ID_REV_VISUAL)
        {
            string SSQL;
            DataTable oRes;
            ListaParamsProc ListaParamsProcLocal = new ListaParamsProc();
            // The maximum is taken only within this vehicle and review pair. For example,
            // documents 1, 2 and 5 on a review give 5, and another review of the same vehicle does
            // not change that.
            SSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM VEHICULO_REVISION_VISUAL_DOCUMENTO WHERE ID_COMPANY = @ID_COMPANY AND COD_VEHICULO = @COD_VEHICULO AND ID_REV_VISUAL = @ID_REV_VISUAL";
            ListaParamsProcLocal.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParamsProcLocal.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            ListaParamsProcLocal.Add("ID_REV_VISUAL", SqlDbType.Int, ID_REV_VISUAL);
            try
            {
                oRes = InterfaceSQL.EjecutarConsultaSQL(SSQL, ListaParamsProcLocal, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            foreach (DataRow row in oRes.Rows)
            {
                // A review with no documents makes MAX return NULL, which reads back as an empty
                // string, so the result is 0.
                string cod = row["MAX_REG"].ToString();
                if (cod == string.Empty)
                    return 0;
                return Convert.ToInt32(cod);
            }
            return 0;
        }

        #endregion
    }
}
