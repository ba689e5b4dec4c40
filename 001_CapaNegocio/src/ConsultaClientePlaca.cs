/*
 * Queries CLIENTE_PLACA for the current company and builds ClientePlaca objects from the rows.
 * ConsultaGrid and ConsultaFicha fetch the raw tables, either for one client or for one client and
 * code. CargarGrid and CargarFicha map those tables through ClientePlaca.LlenaDatos. RecuperaId
 * supplies the highest COD_PLACA, to which ClientePlaca.Insert adds one.
 * ObtenerPlacaPredeterminada returns the description of the row flagged POR_DEFECTO.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaClientePlaca
    {
        #region Variables

        string _sOrigenError;

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor
        /// </summary>
        public ConsultaClientePlaca()
        {
            Init();
        }

        #endregion

        #region Funciones

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        /// <summary>
        /// Rows come back sorted by DESCRIPCION, not by code.
        /// </summary>
        public DataTable ConsultaGrid(int pCliente)
        {
            DataTable oTabla;
            ListaParamsProc oListaParamsProc = new ListaParamsProc();
            
            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, pCliente);                
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE ORDER BY DESCRIPCION", oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        public DataTable ConsultaFicha(int pCliente,int pPlaca)
        {
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            try
            {
                oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, pCliente);
                oListaParamsProc.Add("COD_PLACA", SqlDbType.Int, pPlaca);                
                oTabla = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND COD_PLACA=@COD_PLACA;", oListaParamsProc);     
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return oTabla;
        }

        public List<ClientePlaca> CargarGrid(int pCliente)
        {
            ClientePlaca m;
            List<ClientePlaca> lst = new List<ClientePlaca>();

            foreach (DataRow r in ConsultaGrid(pCliente).Rows)
            {
                m = new ClientePlaca();
                m.LlenaDatos(r);
                lst.Add(m);
            }

            return lst;
        }

        /// <summary>
        /// With no matching row, the object keeps the -1 codes and empty description set by
        /// ClientePlaca's constructor. With several rows, the last one loaded wins.
        /// </summary>
        public ClientePlaca CargarFicha(int pCliente,int pPlaca)
        {
            ClientePlaca m = new ClientePlaca();

            foreach (DataRow r in ConsultaFicha(pCliente,pPlaca).Rows)
            {
                m.LlenaDatos(r);
            }
            return m;
        }

        /// <summary>
        /// Returns the DESCRIPCION of the first row with POR_DEFECTO=1, or an empty string when no
        /// row is flagged. Unlike the other queries here, errors from InterfaceSQL are not wrapped
        /// with the class name.
        /// </summary>
        public string ObtenerPlacaPredeterminada(int CodCliente)
        {
            DataTable dt = new DataTable();
            ListaParamsProc oListaParamsProc = new ListaParamsProc();
            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            oListaParamsProc.Add("COD_CLIENTE", SqlDbType.Int, CodCliente);

            string sSQL = "SELECT DESCRIPCION FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY AND COD_CLIENTE=@COD_CLIENTE AND POR_DEFECTO=1 ";

            dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, oListaParamsProc);
            if (dt.Rows.Count == 0)
                return string.Empty;
            else
                return Convert.ToString(dt.Rows[0]["DESCRIPCION"]);
        }

        /// <summary>
        /// Takes the maximum over the whole company, not over one client. On an empty table MAX
        /// gives NULL, which reads as empty text and is returned as 0. Otherwise the value in the
        /// single row is returned; for example, 12 when the highest code is 12.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable oTabla;

            ListaParamsProc oListaParamsProc = new ListaParamsProc();

            oListaParamsProc.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSQL = "SELECT MAX(COD_PLACA) AS MAX_REG FROM CLIENTE_PLACA WHERE ID_COMPANY=@ID_COMPANY;";
            try
            {
                oTabla = InterfaceSQL.EjecutarConsultaSQL(sSQL, oListaParamsProc);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow r in oTabla.Rows)
            {
                string sCod = r["MAX_REG"].ToString();
                if (sCod == string.Empty)
                    return 0;
                return Convert.ToInt32(sCod);
            }

            return 0;
        }
        #endregion
    }
}
