/*
 * Reads rows of TARIFA_IMPORTE_EXTRA_PRO for the company held in Globals.ID_COMPANY, using
 * parameterized SQL passed to InterfaceSQL.EjecutarConsultaSQL. ConsultaGrid lists every row of
 * that company. ConsultaFicha and Existe narrow the match to one combination of COD_TARIFA,
 * COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO and COD_VEHICULO_TIPO. CargarFicha wraps
 * ConsultaFicha and returns a TarifaImporteExtraPro filled by its LlenaDatos. Errors are rethrown
 * with the type name in front of the message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaTarifaImporteExtraPro
    {
        /// <summary>
        /// Holds the full type name assigned in Init. It becomes the prefix of every exception
        /// message this class rethrows.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTarifaImporteExtraPro()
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
            // The company filter always uses Globals.ID_COMPANY, so the grid shows only the
            // current company's rows.
            ListaParams.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_IMPORTE_EXTRA_PRO WHERE ID_COMPANY=@ID_COMPANY", ListaParams);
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
                DT = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TARIFA_IMPORTE_EXTRA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;", ListaParams);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return DT;
        }

        public TarifaImporteExtraPro CargarFicha(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            TarifaImporteExtraPro tarifaimporteextrapro = new TarifaImporteExtraPro();
            // An empty result leaves every field at the defaults set by TarifaImporteExtraPro's
            // Init. With more than one row, later rows overwrite earlier ones column by column.
            foreach (DataRow dr in ConsultaFicha(COD_TARIFA, COD_TARIFA_TIPO_SERVICIO, COD_TARIFA_SERVICIO, COD_VEHICULO_TIPO).Rows)
            {
                tarifaimporteextrapro.LlenaDatos(dr);
            }
            return tarifaimporteextrapro;
        }

        public bool Existe(int COD_TARIFA, int COD_TARIFA_TIPO_SERVICIO, int COD_TARIFA_SERVICIO, int COD_VEHICULO_TIPO)
        {
            string sSQL;
            DataTable DT;
            ListaParamsProc ListaParams = new ListaParamsProc();
            // Only one column is fetched because Existe looks only at how many rows come back.
            sSQL = "SELECT ID_COMPANY FROM TARIFA_IMPORTE_EXTRA_PRO WHERE ID_COMPANY=@ID_COMPANY AND COD_TARIFA=@COD_TARIFA AND COD_TARIFA_TIPO_SERVICIO=@COD_TARIFA_TIPO_SERVICIO AND COD_TARIFA_SERVICIO=@COD_TARIFA_SERVICIO AND COD_VEHICULO_TIPO=@COD_VEHICULO_TIPO;";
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
            // A count of zero means no row for this key under the current company, so the method
            // returns false. Any other count returns true.
            if (DT.Rows.Count == 0)
                return false;
            else
                return true;
        }
    }
}
