/*
 * Reads CONDUCTOR_NOMINA_LEIDO for the current Globals.ID_COMPANY by COD_CONDUCTOR and
 * ID_REGISTRO. ConsultaFicha returns a raw DataTable, and CargarFicha returns a
 * ConductorNominaLeido filled by its LlenaDatos. Query errors are rethrown with the full type name
 * prefixed to the message.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    /// <summary>
    /// Clase de consulta para conductor_nomina_leido
    /// </summary>
    public class ConsultaConductorNominaLeido : ObjetoTransaccional
    {
        #region Propiedades
        string _sOrigenError;
        #endregion

        #region Constructor
        public ConsultaConductorNominaLeido()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Ficha
        /// <summary>
        /// Passes no transaction to EjecutarConsultaSQL. SELECT * includes FIRMA when the table has
        /// such a column, and LlenaDatos decodes it into an image.
        /// </summary>
        public DataTable ConsultaFicha(
            int COD_CONDUCTOR,
            int ID_REGISTRO
            )
        {
            DataTable vdtDatos;
            ListaParamsProc pListaParamsProc = new ListaParamsProc();
            try
            {
                pListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                pListaParamsProc.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                pListaParamsProc.Add("ID_REGISTRO", SqlDbType.Int, ID_REGISTRO);
                vdtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_NOMINA_LEIDO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND ID_REGISTRO=@ID_REGISTRO;", pListaParamsProc);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return vdtDatos;
        }
        #endregion

        #region Cargar Ficha
        /// <summary>
        /// Carga un objeto ConductorNominaLeido
        /// </summary>
        public ConductorNominaLeido CargarFicha(
            int COD_CONDUCTOR,
            int ID_REGISTRO
            )
        {
            // With no matching row, the object keeps its Init defaults, including a null FIRMA.
            // With several rows, the last one read sets the values.
            ConductorNominaLeido vFichaDocDetalleFac = new ConductorNominaLeido();

            foreach (DataRow dr in ConsultaFicha(
                COD_CONDUCTOR,
                ID_REGISTRO).Rows)
            {
                vFichaDocDetalleFac.LlenaDatos(dr);
            }
            return vFichaDocDetalleFac;
        }
        #endregion
    }
}
