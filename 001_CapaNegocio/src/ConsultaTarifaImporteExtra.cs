/*
 * Reads rows of TARIFA_IMPORTE_EXTRA for the company in Globals.ID_COMPANY through parameterized
 * queries run by InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid returns all of that company's
 * rows. ConsultaFicha and Existe match rows on the company plus the four tariff and vehicle codes.
 * CargarFicha turns ConsultaFicha's result into a TarifaImporteExtra. Any query failure is
 * rethrown with this class's full type name placed before the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTarifaImporteExtra
    {
        /// <summary>
        /// Full runtime type name, set once by Init. Each catch block puts it directly in front of
        /// the caller-facing message, e.g. "Capa_Negocio.ConsultaTarifaImporteExtra" immediately
        /// followed by the database error text.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaImporteExtra()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        public DataTable ConsultaGrid()
        {
            DataTable DT;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // The company comes only from Globals and never from a parameter, so rows stored under
            // any other ID_COMPANY are never returned.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY=@ID_COMPANY", ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        public DataTable ConsultaFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            DataTable DT;
            ListaParamsProc ListaParams = new ListaParamsProc();
            try
            {
                ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
                ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
                ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
                ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;", ListaParams);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        public TarifaImporteExtra CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            TarifaImporteExtra tarifaimporteextra = new TarifaImporteExtra();
            // If no row matches, the loop body never runs and the object keeps its constructor
            // defaults. If several rows match, each LlenaDatos call overwrites the fields, so the
            // last row's values win.
            foreach (DataRow dr in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO).Rows)
            {
                tarifaimporteextra.LlenaDatos(dr);
            }
            return tarifaimporteextra;
        }

        public bool Existe(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            string sSQL;
            DataTable DT;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // Only ID_COMPANY is selected because the result is used solely for its row count.
            sSQL = "SELECT ID_COMPANY FROM TARIFA_IMPORTE_EXTRA WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParams.Add("COD_TARIFA", SqlDbType.Int, COD_TARIFA);
            ListaParams.Add("COD_TARIFA_TIPO_SERVICIO", SqlDbType.Int, COD_TARIFA_TIPO_SERVICIO);
            ListaParams.Add("COD_TARIFA_SERVICIO", SqlDbType.Int, COD_TARIFA_SERVICIO);
            ListaParams.Add("COD_VEHICULO_TIPO", SqlDbType.Int, COD_VEHICULO_TIPO);
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL(sSQL, ListaParams);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            // One or more matching rows give true, and zero rows give false.
            if (DT.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
