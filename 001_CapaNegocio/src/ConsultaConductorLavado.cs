/*
 * Reads CONDUCTOR_LAVADO, and joins it with the wash catalogue and detail tables, always filtered
 * by Globals.ID_COMPANY and run inside the inherited transaction TRANS. ConsultaGrid,
 * ConsultaFicha and Existe wrap any failure in a new Exception. Its message is the class's full
 * type name followed directly by the original message, with no separator, for example
 * "Capa_Negocio.ConsultaConductorLavado" immediately followed by the database error text.
 * CargarFicha turns the ConsultaFicha result into a ConductorLavado object.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    ///<summary>
    /// Clase usada para integrar acciones sobre las tablas conductor[detalle] y descripcion
    ///</summary>
    public class ConsultaConductorLavado : ObjetoTransaccional
    {
        private string _sOrigenError;  // El objeto se utiliza para conservar el origen del error 
                                       // para futuros tratamientos.  
        #region Constructores
        public ConsultaConductorLavado()
        {
            Init();
        }

        private void Init()
        {
            // Set once here and used as the prefix of every rethrown error message.
            _sOrigenError = GetType().ToString();
        }
        #endregion Constructores

        #region Operaciones
        public DataTable ConsultaGrid()
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                // Lists only the four scalar columns, so rows from here carry no FIRMA value for
                // LlenaDatos.
                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_COMPANY, COD_CONDUCTOR, FECHA, DATOS FROM CONDUCTOR_LAVADO WHERE ID_COMPANY=@ID_COMPANY", Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        public DataTable ConsultaFicha(int COD_CONDUCTOR, DateTime FECHA)
        {
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            try
            {
                Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
                // FECHA is bound as SqlDbType.Date here, unlike the DateTime binding that Insert
                // uses for a set date.
                Param.Add("FECHA", SqlDbType.Date, FECHA);

                dtDatos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONDUCTOR_LAVADO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;", Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtDatos;
        }
        public DataTable ConsultaGridConductor(int COD_CONDUCTOR)
        {
            // The catalogue is joined to CONDUCTOR_LAVADO on company only, so every record of the
            // driver is paired with every catalogue entry; the left join fills COD_LAVADO only
            // where a matching detail row exists, otherwise it is NULL. For example, 3 catalogue
            // entries and 2 dates give 6 rows, newest date first and then by description.
            string sCommandSQL = "SELECT CAST(CL.FECHA AS DATE) AS FECHA, CLM.DESCRIPCION, CLD.COD_LAVADO " +
                                 "FROM CONDUCTOR_LAVADO_MAESTRO CLM " +
                                 "JOIN CONDUCTOR_LAVADO CL ON(CLM.ID_COMPANY= CL.ID_COMPANY) " +
                                 "LEFT JOIN CONDUCTOR_LAVADO_DETALLE CLD ON(CL.ID_COMPANY = CLD.ID_COMPANY AND CL.COD_CONDUCTOR = CLD.COD_CONDUCTOR AND CL.FECHA = CLD.FECHA AND CLM.COD_LAVADO = CLD.COD_LAVADO) " +
                                 "WHERE CLM.ID_COMPANY = @ID_COMPANY AND CL.COD_CONDUCTOR = @COD_CONDUCTOR " +
                                 "ORDER BY CAST(CL.FECHA AS DATE) DESC, CLM.DESCRIPCION ASC";
            ListaParamsProc Param = new ListaParamsProc();

            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);

            // There is no try block here, so database errors reach the caller without the
            // type-name prefix.
            return InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, Param, TRANS);
        }
        /// <summary>
        /// Returns a new ConductorLavado with Init defaults when no row matches; when several rows
        /// match, later rows overwrite earlier values.
        /// </summary>
        public ConductorLavado CargarFicha(int COD_CONDUCTOR, DateTime FECHA)
        {
            ConductorLavado Conductor = new ConductorLavado();

            foreach (DataRow dr in ConsultaFicha(COD_CONDUCTOR, FECHA).Rows)
            {
                Conductor.LlenaDatos(dr);
            }

            return Conductor;
        }
        public bool Existe(int COD_CONDUCTOR, DateTime FECHA)
        {
            string sCommandSQL;
            DataTable dtDatos;
            ListaParamsProc Param = new ListaParamsProc();

            sCommandSQL = "SELECT ID_COMPANY FROM CONDUCTOR_LAVADO WHERE ID_COMPANY=@ID_COMPANY AND COD_CONDUCTOR=@COD_CONDUCTOR AND FECHA=@FECHA;";
            Param.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            Param.Add("COD_CONDUCTOR", SqlDbType.Int, COD_CONDUCTOR);
            Param.Add("FECHA", SqlDbType.Date, FECHA);
        
            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sCommandSQL, Param, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True for one or more matching rows.
            if (dtDatos.Rows.Count == 0) return false;
                else return true;
        }
        #endregion Operaciones
    }
}
