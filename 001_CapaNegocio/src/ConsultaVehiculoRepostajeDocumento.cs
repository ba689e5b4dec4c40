/*
 * Reads the VEHICULO_REPOSTAJE_DOCUMENTO rows for one vehicle and record of the current company,
 * and always filters by Globals.ID_COMPANY. ConsultaGrid and ConsultaFicha return raw DataTables.
 * CargarGrid and CargarFicha turn those rows into objects through LlenaDatos. Existe checks a full
 * key, and RecuperaId returns the highest COD_DOCUMENTO, to which
 * VehiculoRepostajeDocumento.Insert adds one. Every query runs on the inherited TRANS, so the
 * caller sets it first to read inside its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Capa_Negocio
{
    public class ConsultaVehiculoRepostajeDocumento : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name from GetType, put with no separator in front of the message of every
        /// database error this class rethrows.
        /// </summary>
        private string _sOrigenError;
        
        public ConsultaVehiculoRepostajeDocumento() { Init(); }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists all documents of a vehicle record with their category. The LEFT JOIN keeps
        /// documents whose category is null or has no match, and DESC_CAT is null for them.
        /// </summary>
        public DataTable ConsultaGrid(int CodVehiculo, int IdRegistro)
        {
            ListaParamsProc listaParams = new ListaParamsProc();
            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);

            try
            {
                return InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT S.*, DC.COD_CATEGORIA, DC.DESCRIPCION AS DESC_CAT " +
                    "FROM VEHICULO_REPOSTAJE_DOCUMENTO S " +
                    "LEFT JOIN DOCUMENTO_CATEGORIA DC ON (S.ID_COMPANY=DC.ID_COMPANY AND S.COD_CATEGORIA=DC.COD_CATEGORIA) "+
                    "WHERE S.ID_COMPANY=@ID_COMPANY " +
                    "AND S.COD_VEHICULO=@COD_VEHICULO " +
                    "AND S.ID_REGISTRO=@ID_REGISTRO",
                    listaParams, TRANS);
            }
            catch (Exception ex)
            {
                // The new exception carries only the message text, not the original exception or
                // its stack trace.
                throw new Exception(_sOrigenError + ex.Message);
            }
        }

        /// <summary>
        /// Fetches one document by its full key of company, vehicle, record and document code.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO, int ID_REGISTRO, int COD_DOCUMENTO)
        {
            ListaParamsProc listaParams = new ListaParamsProc();

            try
            {
                listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                return InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_REPOSTAJE_DOCUMENTO " +
                    "WHERE ID_COMPANY=@ID_COMPANY " +
                    "AND COD_VEHICULO=@COD_VEHICULO " +
                    "AND ID_REGISTRO=@ID_REGISTRO " +
                    "AND COD_DOCUMENTO=@COD_DOCUMENTO;",
                    listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
        }

        /// <summary>
        /// Builds one object per row of ConsultaGrid, in the order the query returns them. An empty
        /// list means the record has no documents.
        /// </summary>
        public List<SiniestroDocumento> CargarGrid(int CodVehiculo, int IdRegistro)
        {
            SiniestroDocumento documento;
            List<SiniestroDocumento> List = new List<SiniestroDocumento>();
            foreach (DataRow dr in ConsultaGrid(CodVehiculo, IdRegistro).Rows)
            {
                documento = new SiniestroDocumento();
                documento.LlenaDatos(dr);
                List.Add(documento);
            }
            return List;
        }

        /// <summary>
        /// Returns a default object (codes 0, FECHA MinValue) when no row matches, never null, so
        /// callers use Existe to tell a miss. If several rows came back, each row overwrites the
        /// fields it has values for.
        /// </summary>
        public VehiculoRepostajeDocumento CargarFicha(int COD_VEHICULO, int ID_REGISTRO, int COD_DOCUMENTO)
        {
            VehiculoRepostajeDocumento documento = new VehiculoRepostajeDocumento();
            foreach (DataRow dr in ConsultaFicha(COD_VEHICULO, ID_REGISTRO, COD_DOCUMENTO).Rows)
            {
                documento.LlenaDatos(dr);
            }
            return documento;
        }

        /// <summary>
        /// True when at least one row has this full key. Only ID_COMPANY is selected because just
        /// the row count is used.
        /// </summary>
        public bool Existe(int COD_VEHICULO, int ID_REGISTRO, int COD_DOCUMENTO)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM VEHICULO_REPOSTAJE_DOCUMENTO " +
                "WHERE ID_COMPANY=@ID_COMPANY " +
                "AND COD_VEHICULO=@COD_VEHICULO " +
                "AND ID_REGISTRO=@ID_REGISTRO " +
                "AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            listaParams.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dt.Rows.Count == 0) 
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest COD_DOCUMENTO of the vehicle record, or 0 when it has none. MAX over
        /// no rows yields one row holding NULL, whose ToString is empty, hence the 0. Example:
        /// documents 1, 2 and 5 give 5, and Insert then assigns 6.
        /// </summary>
        public int RecuperaId(int CodVehiculo, int IdRegistro)
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc listaParams = new ListaParamsProc();

            listaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            listaParams.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            listaParams.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);

            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG " +
                   "FROM VEHICULO_REPOSTAJE_DOCUMENTO " +
                   "WHERE ID_COMPANY=@ID_COMPANY " +
                   "AND COD_VEHICULO=@COD_VEHICULO " +
                   "AND ID_REGISTRO = @ID_REGISTRO";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, listaParams, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                string strResult = dr["MAX_REG"].ToString();
                if (strResult == string.Empty)
                    return 0;

                return Convert.ToInt32(strResult);
            }
            // Reached only if the query returned no row at all.
            return 0;
        }
    }
}
