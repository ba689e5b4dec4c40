/*
 * Reads the follow-up actions stored in SINIESTRO_ACCIONES for one claim of the current company,
 * either as a raw table or as SiniestroAcciones objects. It also checks whether an action exists
 * and gives the highest action number. An action is keyed by company, claim code and action code,
 * so the queries name all three or, for the list, the first two. CargarGrid and CargarFicha wrap
 * ConsultaGrid and ConsultaFicha and fill objects through LlenaDatos. SiniestroAcciones.Insert
 * calls RecuperaId to number a new action, and database errors are rethrown with the full type
 * name in front of the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Capa_Negocio
{
    public class ConsultaSiniestroAcciones
    {

        private string _sOrigenError;

        //------------------------------------------------------------------
        public ConsultaSiniestroAcciones()
        {
            Init();
        }

        //------------------------------------------------------------------
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }

        //------------------------------------------------------------------
        public DataTable ConsultaGrid(int CodSiniestro)
        {
            // Returns all actions of one claim in whatever order the server gives, since the SQL
            // has no ORDER BY.
            DataTable dtGrid;
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);
            try
            {
                dtGrid = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SINIESTRO_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO", parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            return dtGrid;
        }

        //----------------------------------------------------------------------------
        public DataTable ConsultaFicha(int COD_SINIESTRO, int COD_SINIESTRO_ACCIONES)
        {
            // Returns the single action named by the three keys, or an empty table when it does
            // not exist.
            DataTable dtFicha;
            var parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
                parametros.Add("COD_SINIESTRO_ACCIONES", SqlDbType.Int, COD_SINIESTRO_ACCIONES);
                dtFicha = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SINIESTRO_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_ACCIONES=@COD_SINIESTRO_ACCIONES;", parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtFicha;

        }

        //-----------------------------------------------------------------
        public List<SiniestroAcciones> CargarGrid(int CodSiniestro)
        {
            // Creates a new object for each row, so the list has one entry per action. A claim
            // with no actions gives an empty list, not null.
            SiniestroAcciones oSiniestroAcciones;
            List<SiniestroAcciones> lstSiniestroAcciones = new List<SiniestroAcciones>();
            foreach (DataRow dr in this.ConsultaGrid(CodSiniestro).Rows)
            {
                oSiniestroAcciones = new SiniestroAcciones();
                oSiniestroAcciones.LlenaDatos(dr);
                lstSiniestroAcciones.Add(oSiniestroAcciones);
            }
            return lstSiniestroAcciones;
        }

        //-----------------------------------------------------------------
        public SiniestroAcciones CargarFicha(int COD_SINIESTRO, int COD_SINIESTRO_ACCIONES)
        {
            // With no matching row, the result is a blank SiniestroAcciones with codes 0, dates
            // DateTime.MinValue and empty texts.
            SiniestroAcciones SiniestroAccionesDTO = new SiniestroAcciones();
            foreach (DataRow dr in this.ConsultaFicha(COD_SINIESTRO, COD_SINIESTRO_ACCIONES).Rows)
            {
                SiniestroAccionesDTO.LlenaDatos(dr);
            }
            return SiniestroAccionesDTO;
        }

        //-----------------------------------------------------------------
        public bool Existe(int COD_SINIESTRO, int COD_SINIESTRO_ACCIONES)
        {
            // Returns true when that action number exists for that claim in the current company.
            string sSQL;
            DataTable dt;
            var parametros = new ListaParamsProc();
            sSQL = "SELECT ID_COMPANY FROM SINIESTRO_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO AND COD_SINIESTRO_ACCIONES=@COD_SINIESTRO_ACCIONES;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, COD_SINIESTRO);
            parametros.Add("COD_SINIESTRO_ACCIONES", SqlDbType.Int, COD_SINIESTRO_ACCIONES);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }
        //-----------------------------------------------------------------
        public int RecuperaId(int CodSiniestro)
        {
            // Numbers restart for each claim. If claim 12 has actions 1 to 4, this returns 4 and
            // the next insert uses 5. A claim with no actions gives NULL from MAX, which has empty
            // text, so the result is 0.
            string sSQL;
            string sCodigo;
            DataTable dtTemp;
            var parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_SINIESTRO", SqlDbType.Int, CodSiniestro);
            sSQL = "SELECT MAX(COD_SINIESTRO_ACCIONES) AS MAX_REG FROM SINIESTRO_ACCIONES WHERE ID_COMPANY=@ID_COMPANY AND COD_SINIESTRO=@COD_SINIESTRO";
            try
            {
                dtTemp = InterfaceSQL.EjecutarConsultaSQL(sSQL, parametros);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }

            foreach (DataRow dr in dtTemp.Rows)
            {
                sCodigo = dr["MAX_REG"].ToString();
                if (sCodigo == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(sCodigo);
            }
            return 0;
        }
    }
}
