/*
 * Reads the priced concept lines of a route from SERV_RUTA_IMPORTE for the current company. Every
 * query passes the inherited TRANS to InterfaceSQL, so the reads can share the transaction object
 * assigned to this instance. ConsultaGrid and ConsultaFicha return raw tables, and CargarGrid and
 * CargarFicha turn them into ServRutaImporte objects. RecuperaId supplies the highest concept
 * number, which ServRutaImporte.Insert adds one to. Errors are rethrown with the full type name
 * prefixed to the message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
	public class ConsultaServRutaImporte : ObjetoTransaccional
    {
        private string _sOrigenError;

        public ConsultaServRutaImporte()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Lists the route's concept lines together with the VAT percentage POR_IVA from IVA,
        /// joined on company and COD_IVA. Because this is an inner join, a line whose COD_IVA has
        /// no IVA row for the company is left out. The query has no ORDER BY.
        /// </summary>
        public DataTable ConsultaGrid(int CodServRuta)
        {
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                dtTemp = InterfaceSQL.EjecutarConsultaSQL("SELECT S.*, I.POR_IVA FROM SERV_RUTA_IMPORTE S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA ", ListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTemp;
        }

        /// <summary>
        /// Looks up one concept line by its full key: company, route and concept number.
        /// </summary>
        public DataTable ConsultaFicha(int CodServRuta, int CodConcepto)
        {
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            try
            {
                ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);
                ListaParametros.Add("COD_CONCEPTO", SqlDbType.Int, CodConcepto);
                dtTemp = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_RUTA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA AND COD_CONCEPTO=@COD_CONCEPTO", ListaParametros, TRANS);

            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dtTemp;
        }

        /// <summary>
        /// The argument is passed to ConsultaGrid as the route code. The extra POR_IVA column is
        /// ignored by LlenaDatos, which reads only its own columns.
        /// </summary>
        public List<ServRutaImporte> CargarGrid(int CodServDiscre )
        {
            ServRutaImporte objTemporal;
            List<ServRutaImporte> lstTemporal = new List<ServRutaImporte>();

            foreach (DataRow dr in ConsultaGrid(CodServDiscre).Rows)
            {
                objTemporal = new ServRutaImporte();
                objTemporal.LlenaDatos(dr);
                lstTemporal.Add(objTemporal);
            }

            return lstTemporal;
        }

        /// <summary>
        /// When no row matches, the returned object keeps the defaults that ServRutaImporte.Init
        /// sets: zeros, empty strings and false.
        /// </summary>
        public ServRutaImporte CargarFicha(int CodServRuta, int CodConcepto)
        {
            ServRutaImporte objServRutaImporte = new ServRutaImporte();
            foreach (DataRow dr in ConsultaFicha(CodServRuta, CodConcepto).Rows)
            {
                objServRutaImporte.LlenaDatos(dr);
            }
            return objServRutaImporte;
        }

        /// <summary>
        /// Returns true when the route has at least one concept line. The argument is a route code,
        /// not a concept number.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc ListaParametros = new ListaParamsProc();

            sql = $"SELECT COD_SERV_RUTA FROM SERV_RUTA_IMPORTE WHERE ID_COMPANY = @ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            ListaParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            ListaParametros.Add("COD_SERV_RUTA", SqlDbType.Int, iKey);
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, ListaParametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            if (dtTemp.Rows.Count == 0) return false;
            else return true;
        }
        public int RecuperaId(int CodServRuta)
        {
            string sql;
            DataTable dtTemp;
            ListaParamsProc parametros = new ListaParamsProc();

            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SERV_RUTA", SqlDbType.Int, CodServRuta);

            sql = $"SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM SERV_RUTA_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_RUTA=@COD_SERV_RUTA;";
            try 
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sql, parametros, TRANS);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow fila in dtTemp.Rows)
            {
                string dato = fila["MAX_REG"].ToString();
                if (dato == string.Empty) return 0;
                else return Convert.ToInt32(dato);
            }
            return 0;
        }
    }
}
