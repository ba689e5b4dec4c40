/*
 * Reads CONDUCTOR_NOMINA_DOCUMENTO for the current Globals.ID_COMPANY in four ways: every row of
 * the company, one row by its three-part key, an existence check, and the highest COD_DOCUMENTO
 * for a driver and register. The DataTable methods run their SQL through
 * InterfaceSQL.EjecutarConsultaSQL. CargarGrid and CargarFicha turn the resulting rows into
 * ConductorNominaDocumento objects via LlenaDatos. Only RecuperaId passes TRANS, and
 * ConductorNominaDocumento.Insert calls it after copying its own transaction here. Query errors
 * are rethrown as a new Exception whose message is the full type name followed directly by the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de consulta para conductor_nomina_documento
    /// </summary>
    public class ConsultaConductorNominaDocumento : ObjetoTransaccional
    {
        #region Propiedades
        /// <summary>
        /// Full type name, set in Init and prefixed to the message of every rethrown query error.
        /// </summary>
        string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaConductorNominaDocumento()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Browse
        /// <summary>
        /// Returns all columns of every row belonging to the current company, or an empty table
        /// when there are none.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable vdtDatos;
            ListaParamsProc pListaParamsProc = new ListaParamsProc();
            pListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                vdtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY", pListaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return vdtDatos;
        }
        #endregion

        #region Ficha
        /// <summary>
        /// Returns the row matching company and key as a DataTable, with no rows when the key is
        /// unknown.
        /// </summary>
        public DataTable ConsultaFicha(
            int COD_CONDUCTOR,
            int ID_REGISTRO,
            int COD_DOCUMENTO
            )
        {
            DataTable vdtDatos;
            ListaParamsProc pListaParamsProc = new ListaParamsProc();
            try
            {
                pListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pListaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                pListaParamsProc.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                pListaParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);
                vdtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;", pListaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return vdtDatos;
        }
        #endregion

        #region Cargar Grid
        /// <summary>
        /// Cargar de la tabla "CONDUCTOR_NOMINA_DOCUMENTO" en una lista de objetos ConductorNominaDocumento
        /// </summary>
        public List<ConductorNominaDocumento> CargarGrid()
        {
            ConductorNominaDocumento vFichaDocDetalleFac;
            List<ConductorNominaDocumento> vlConductorNominaDocumento = new List<ConductorNominaDocumento>();

            // Builds one new object per row, in the order the query returns them; the query has no
            // ORDER BY.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                vFichaDocDetalleFac = new ConductorNominaDocumento();
                vFichaDocDetalleFac.LlenaDatos(dr);
                vlConductorNominaDocumento.Add(vFichaDocDetalleFac);
            }
            return vlConductorNominaDocumento;
        }
        #endregion

        #region Cargar Ficha
        /// <summary>
        /// Carga un objeto ConductorNominaDocumento
        /// </summary>
        public ConductorNominaDocumento CargarFicha(
            int COD_CONDUCTOR,
            int ID_REGISTRO,
            int COD_DOCUMENTO
            )
        {
            // If no row matches, the object comes back with Init defaults (all codes 0), not null.
            // If several rows came back, each LlenaDatos call would overwrite the values of the
            // one before.
            ConductorNominaDocumento vFichaDocDetalleFac = new ConductorNominaDocumento();

            foreach (DataRow dr in ConsultaFicha(
                COD_CONDUCTOR,
                ID_REGISTRO,
                COD_DOCUMENTO).Rows)
            {
                vFichaDocDetalleFac.LlenaDatos(dr);
            }
            return vFichaDocDetalleFac;
        }
        #endregion

        #region Existe
        /// <summary>
        /// Selects only ID_COMPANY for the key and returns true when at least one row comes back.
        /// </summary>
        public bool Existe(
            int COD_CONDUCTOR,
            int ID_REGISTRO,
            int COD_DOCUMENTO
            )
        {
            string sSQL;
            
            DataTable vdtDatos;
            ListaParamsProc pListaParamsProc = new ListaParamsProc();

            sSQL = "SELECT ID_COMPANY FROM CONDUCTOR_NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO AND COD_DOCUMENTO=@COD_DOCUMENTO;";

            pListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pListaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            pListaParamsProc.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
            pListaParamsProc.Add("COD_DOCUMENTO", SqlDbType.Int, COD_DOCUMENTO);

            try
            {
                vdtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, pListaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            if (vdtDatos.Rows.Count == 0) return false;
            return true;
        }
        #endregion

        #region Recuperar Id
        /// <summary>
        /// Returns the largest COD_DOCUMENTO for the driver and register, or 0 when they have no
        /// documents yet. Insert adds one to this to get the next number.
        /// </summary>
        public int RecuperaId(int CodConductor, int IdRegistro)
        {
            string sSQL;
            DataTable vdtDatos;
            ListaParamsProc pListaParamsProc = new ListaParamsProc();
            pListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            pListaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, CodConductor);
            pListaParamsProc.Add("ID_REGISTRO", SqlDbType.Int, IdRegistro);

            sSQL = "SELECT MAX(COD_DOCUMENTO) AS MAX_REG FROM CONDUCTOR_NOMINA_DOCUMENTO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO";
            try
            {
                // Runs on this.TRANS, so the lookup is part of the caller's transaction.
                vdtDatos = InterfaceSQL.EjecutarConsultaSQL(sSQL, pListaParamsProc, this.TRANS);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            // MAX over no rows still returns one row holding NULL, which prints as an empty string
            // and gives 0. Example: with no documents the result is 0 and Insert uses 1. Only the
            // first row is read.
            foreach (DataRow ldrNC in vdtDatos.Rows)
            {
                string vResult;
                vResult = ldrNC["MAX_REG"].ToString();
                if (vResult == string.Empty) return 0;
                return Convert.ToInt32(vResult);
            }
            return 0;
        }
        #endregion
    }
}
