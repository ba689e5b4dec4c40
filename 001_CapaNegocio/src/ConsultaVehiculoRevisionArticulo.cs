/*
 * Reads article links of vehicle revisions from VEHICULO_REVISION_ARTICULO, always scoped to the
 * company in Globals.ID_COMPANY. Each method fills a ListaParamsProc with typed parameters, runs a
 * parameterised SELECT through InterfaceSQL.EjecutarConsultaSQL and returns the table or a value
 * derived from it. CargarFicha builds on ConsultaFicha by mapping its rows into a
 * VehiculoRevisionArticulo, and Existe reduces the same key lookup to a bool. None of the calls
 * passes a transaction object.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Read-only queries over revision articles. Errors are rethrown with the type name prefixed
    /// in every method.
    /// </summary>
    public class ConsultaVehiculoRevisionArticulo
    {
        /// <summary>
        /// Holds the full type name from GetType().ToString(), which is concatenated straight onto
        /// the caught message with no separator; since a new Exception is thrown without an inner
        /// exception, only the caught message text is kept.
        /// </summary>
        private string _sOrigenError;
        public ConsultaVehiculoRevisionArticulo()
        {
            Init();
        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        public DataTable ConsultaGrid(int CodVehiculo, int IdRevision)
        {
            DataTable dtbConsulta;
            // Parameters are built before the try block, so only the query itself is inside the
            // wrapped section.
            ListaParamsProc parms = new ListaParamsProc();

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, CodVehiculo);
            parms.Add("ID_REVISION", SqlDbType.Int, IdRevision);

            try
            {
                // Joins each linked article to TALLER_ARTICULO on company and article code to
                // return its code, reference and description (aliased ARTICULO); a link with no
                // matching TALLER_ARTICULO row is dropped by the inner join.
                string sql = "SELECT TA.COD_ARTICULO, TA.REFERENCIA, TA.DESCRIPCION AS ARTICULO " +
                    "FROM VEHICULO_REVISION_ARTICULO VRA " +
                    "JOIN TALLER_ARTICULO TA ON (VRA.ID_COMPANY=TA.ID_COMPANY AND VRA.COD_ARTICULO=TA.COD_ARTICULO) " +
                    "WHERE VRA.ID_COMPANY=@ID_COMPANY " +
                    " AND VRA.COD_VEHICULO=@COD_VEHICULO " +
                    " AND VRA.ID_REVISION=@ID_REVISION";
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sql, parms);
            }
            catch (Exception er)
            {
                throw new Exception(_sOrigenError + er.Message);
            }
            return dtbConsulta;
        }
        public DataTable ConsultaGrid_TallerOrdenTrabajo(int CodTallerOrdenTrabajo)
        {
            ListaParamsProc parms = new ListaParamsProc();

            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);
            
            // Walks from the work order to its preventive revision (COD_REVISION_PREVENTIVA
            // matched to VEHICULO_REVISION.ID_REGISTRO), then to that revision's articles
            // (ID_REGISTRO matched to ID_REVISION) and their descriptions. Every join is inner, so
            // an order with no matching revision, or a revision with no articles, yields an empty
            // table.
            string sSQL = "SELECT TA.DESCRIPCION, TA.REFERENCIA " +
                "FROM TALLER_ORDEN_TRABAJO TOT " +
                "JOIN VEHICULO_REVISION VR ON  " +
                "\t(TOT.ID_COMPANY=VR.ID_COMPANY  " +
                "\tAND TOT.COD_VEHICULO=VR.COD_VEHICULO " +
                "\tAND TOT.COD_REVISION_PREVENTIVA=VR.ID_REGISTRO) " +
                "JOIN VEHICULO_REVISION_ARTICULO VRA ON " +
                "\t(VR.ID_COMPANY=VRA.ID_COMPANY " +
                "\tAND VR.COD_VEHICULO=VRA.COD_VEHICULO " +
                "\tAND VR.ID_REGISTRO=VRA.ID_REVISION) " +
                "JOIN TALLER_ARTICULO TA ON " +
                "\t(VRA.ID_COMPANY=TA.ID_COMPANY " +
                "\tAND VRA.COD_ARTICULO=TA.COD_ARTICULO) " +
                "WHERE TOT.ID_COMPANY = @ID_COMPANY AND TOT.COD_TALLER_ORDEN_TRABAJO = @COD_TALLER_ORDEN_TRABAJO";
            DataTable dtbConsulta = new DataTable();

            // Any error is rethrown with the type name prefixed.
            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, parms);
            }
            catch (Exception er)
            {
                throw new Exception(_sOrigenError + er.Message);
            }
            return dtbConsulta;

        }

        /// <summary>
        /// Unlike ConsultaGrid, the parameters are added inside the try block, so failures while
        /// building them are prefixed too.
        /// </summary>
        public DataTable ConsultaFicha(int COD_VEHICULO, int ID_REVISION, int COD_ARTICULO)
        {
            DataTable dtbConsulta;
            ListaParamsProc parms = new ListaParamsProc();

            try
            {
                parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
                parms.Add("ID_REVISION", SqlDbType.Int, ID_REVISION);
                parms.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

                // Filters on the same four-part key that VehiculoRevisionArticulo uses for Insert,
                // Update and Delete.
                string sSQL = "SELECT * FROM VEHICULO_REVISION_ARTICULO " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_REVISION=@ID_REVISION AND COD_ARTICULO=@COD_ARTICULO;";
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, parms);
            }
            catch (Exception er)
            {
                throw new Exception(_sOrigenError + er.Message);
            }
            return dtbConsulta;
        }
        public VehiculoRevisionArticulo CargarFicha(int COD_VEHICULO, int ID_REVISION, int COD_ARTICULO)
        {
            // Starts from Init's zero values: if no row matches, those zeros come back instead of
            // null, and if several rows match, the last one wins because each LlenaDatos call
            // overwrites the fields. Errors arrive already prefixed from ConsultaFicha.
            VehiculoRevisionArticulo registro = new VehiculoRevisionArticulo();
            DataTable dttRegistro = ConsultaFicha(COD_VEHICULO, ID_REVISION, COD_ARTICULO);
            foreach (DataRow dr in dttRegistro.Rows)
                registro.LlenaDatos(dr);

            return registro;
        }
        public bool Existe(int COD_VEHICULO, int ID_REVISION, int COD_ARTICULO)
        {
            string sSQL;
            DataTable dtbConsulta;
            ListaParamsProc parms = new ListaParamsProc();

            // Selects a single column because only the number of rows matters.
            sSQL = "SELECT ID_COMPANY FROM VEHICULO_REVISION_ARTICULO WHERE ID_COMPANY=@ID_COMPANY AND COD_VEHICULO=@COD_VEHICULO AND ID_REVISION=@ID_REVISION AND COD_ARTICULO=@COD_ARTICULO;";
            parms.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parms.Add("COD_VEHICULO", SqlDbType.Int, COD_VEHICULO);
            parms.Add("ID_REVISION", SqlDbType.Int, ID_REVISION);
            parms.Add("COD_ARTICULO", SqlDbType.Int, COD_ARTICULO);

            try
            {
                dtbConsulta = InterfaceSQL.EjecutarConsultaSQL(sSQL, parms);
            }
            catch (Exception er)
            {
                throw new Exception(_sOrigenError + er.Message);
            }
            // True when at least one row matches the key.
            if (dtbConsulta.Rows.Count == 0) { return false; } else return true;
        }
    }
}
