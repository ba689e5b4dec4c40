/*
 * Reads the VAT totals of one aggregation service for the current company. The grid query joins
 * each stored base and VAT amount with its rate from IVA. The single-row query is keyed by service
 * and VAT code, and CargarFicha runs it and copies the result into a ServAgregacionTotalesIva.
 * Queries go to InterfaceSQL without a transaction object, and any failure is rethrown as a new
 * Exception whose message is the class name followed by the original message.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaServAgregacionTotalesIva
    {
        private string _sOrigenError;

        #region Constructor

        public ConsultaServAgregacionTotalesIva()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        #endregion

        #region GridView

        /// <summary>
        /// Returns one row per VAT code stored for the service, with base amount, rate and VAT
        /// amount. Because the join is inner, a total whose COD_IVA has no match in IVA for the
        /// same company is left out of the result.
        /// </summary>
        public DataTable ConsultaGrid(int CodServAgregacion)
        {
            DataTable dtConsulta;

            ListaParamsProc lp = new ListaParamsProc();
            lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lp.Add("COD_SERV_AGREGACION", SqlDbType.Int, CodServAgregacion);

            string consulta = "SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA " +
                "FROM SERV_AGREGACION_TOTALES_IVA S JOIN IVA I " +
                "ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) " +
                "WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_AGREGACION=@COD_SERV_AGREGACION";

            try
            {
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL(consulta, lp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            return dtConsulta;
        }
        #endregion

        #region Ficha
        public DataTable ConsultaFicha(int COD_SERV_AGREGACION, int COD_IVA)
        {
            DataTable dtConsulta;
            ListaParamsProc lp = new ListaParamsProc();

            try
            {
                lp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lp.Add("COD_SERV_AGREGACION", SqlDbType.Int, COD_SERV_AGREGACION);
                lp.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                dtConsulta = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_AGREGACION_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_AGREGACION=@COD_SERV_AGREGACION AND COD_IVA=@COD_IVA;", lp);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dtConsulta;
        }

        /// <summary>
        /// When no row matches, the returned object keeps the defaults its constructor set.
        /// LlenaDatos runs once for each returned row, so with several rows the last one's values
        /// win.
        /// </summary>
        public ServAgregacionTotalesIva CargarFicha(int COD_SERV_AGREGACION, int COD_IVA)
        {
            ServAgregacionTotalesIva ficha = new ServAgregacionTotalesIva();

            foreach (DataRow dr in ConsultaFicha(COD_SERV_AGREGACION, COD_IVA).Rows)
            {
                ficha.LlenaDatos(dr);
            }
            return ficha;
        }
        #endregion
    }
}
