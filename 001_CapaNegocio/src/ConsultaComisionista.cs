/*
 * Reads COMISIONISTA rows for the current company and turns them into DataTables or Comisionista
 * objects. ConsultaGrid and ConsultaFicha run the SELECTs, and CargarGrid and CargarFicha pass
 * each returned row to Comisionista.LlenaDatos. Existe and RecuperaId answer questions about codes
 * already in use, and PoblacionFromCP looks up a town by postal code. Query failures are rethrown
 * as a new Exception whose message begins with this class's full type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaComisionista
    {
        #region Campos
        private string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaComisionista()
        {
            Init();
        }
        #endregion

        #region Funciones
        private void Init()
        {
            // Stored once so each catch can prefix its message; name and message are joined with
            // no separator, so the text is "Capa_Negocio.ConsultaComisionista" followed directly
            // by the database error.
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region ConsultaGrid
        public DataTable ConsultaGrid()
        {
            DataTable dtbRes;
            //Creamos nuestro objeto de Lista de Parametros
            ListaParamsProc LParams = new ListaParamsProc();
            //Agregamos los Parametros Especificos a la Lista
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                //Guardamos el resultado en un DataTable
                dtbRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_COMISIONISTA", LParams);
            }
            catch (Exception ex)
            {
                // The new exception is built from the text alone, so callers catch a plain
                // Exception whatever the original type was.
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbRes;
        }
        #endregion
        #region ConsultaFicha
        /// <summary>
        /// Returns every row matching the company and code; the query sets no row limit.
        /// </summary>
        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dtbRes;
            //Creamos nuestro objeto de Lista de Parametros
            ListaParamsProc LParams = new ListaParamsProc();
            try
            {

                LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                LParams.Add("COD_COMISIONISTA", SqlDbType.Int, iKey);
                dtbRes = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY AND COD_COMISIONISTA=@COD_COMISIONISTA", LParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dtbRes;
        }
        #endregion
        #region CargarGrid
        /// <summary>
        /// Rows arrive from ConsultaGrid ordered by COD_COMISIONISTA, and the list keeps that
        /// order; an empty table gives an empty list, not null.
        /// </summary>
        public List<Comisionista> CargarGrid()
        {
            Comisionista Comisionista;
            List<Comisionista> LComisionista = new List<Comisionista>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Comisionista = new Comisionista();
                Comisionista.LlenaDatos(dr);
                LComisionista.Add(Comisionista);
            }

            return LComisionista;
        }
        #endregion
        #region CargarFicha
        /// <summary>
        /// With no matching row, the result is a fresh Comisionista with code 0 and empty strings;
        /// Existe is the direct way to test presence. With several rows, each is applied in turn,
        /// so the last non-empty value for each column wins.
        /// </summary>
        public Comisionista CargarFicha(int iKey)
        {
            Comisionista Comisionista = new Comisionista();
            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                Comisionista.LlenaDatos(dr);
            }
            return Comisionista;
        }
        #endregion

        #region Existe
        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dtbDatos;
            //Creamos nuestro objeto de Lista de Parametros
            ListaParamsProc LParams = new ListaParamsProc();
            sSql = "SELECT COD_COMISIONISTA FROM COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY AND COD_COMISIONISTA=@COD_COMISIONISTA;";
            //Agregamos los Parametros Especificos a la Lista
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_COMISIONISTA", SqlDbType.Int, iKey);
            try
            {
                //Guardamos el resultado en un DataTable
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, LParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // Any returned row means the code is in use for the current company.
            if (dtbDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }
        #endregion
        #region RecuperaId
        public int RecuperaId()
        {
            string sSql;
            DataTable dtbDatos;
            ListaParamsProc LParams = new ListaParamsProc();
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "SELECT MAX(COD_COMISIONISTA) AS MAX_REG FROM COMISIONISTA WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                //Guardamos el resultado en un DataTable
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, LParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // MAX without GROUP BY yields one row; when the company has no rows its value is
            // DBNull, whose text is empty, so the result is 0. Example: codes 3 and 7 give 7.
            foreach (DataRow dr in dtbDatos.Rows)
            {
                string sRes = dr["MAX_REG"].ToString();
                if (sRes == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sRes);
            }
            return 0;
        }
        #endregion

        #region + string PoblacionFromCP(COD_POSTAL)
        /// <summary>
        /// Recupera la población a partir del código postal, si es que éste existe
        /// </summary>
        /// <param name="COD_POSTAL">Código postal</param>
        /// <returns>Población en caso de encontrarlo.  En caso contrario, retorna una cadena vacía</returns>
        public string PoblacionFromCP(string COD_POSTAL)
        {
            // Trim runs outside the try, so a null argument throws NullReferenceException to the
            // caller instead of returning an empty string.
            COD_POSTAL = COD_POSTAL.Trim();
            ListaParamsProc LParams = new ListaParamsProc();
            LParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            LParams.Add("COD_POSTAL", SqlDbType.VarChar, COD_POSTAL);
            // Searches the COMISIONISTA table itself, so a town is found only if some record of
            // this company already has that postal code.
            string sSql = "SELECT POBLACION FROM COMISIONISTA WHERE ID_COMPANY = @ID_COMPANY AND COD_POSTAL = @COD_POSTAL;";

            DataTable dtbDatos;
            string sRes = string.Empty;

            // Any failure in the query or conversion is discarded, and the empty string set above
            // is returned.
            try
            {
                dtbDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, LParams);
                if (dtbDatos.Rows.Count == 0)
                    return string.Empty;

                // With several matches only the first returned row is used, and with no ORDER BY
                // which one that is is not fixed. DBNull converts to an empty string.
                sRes = Convert.ToString(dtbDatos.Rows[0]["POBLACION"]).Trim();
            }
            catch (Exception)
            {

            }
            return sRes;
        }
        #endregion
    }
}
