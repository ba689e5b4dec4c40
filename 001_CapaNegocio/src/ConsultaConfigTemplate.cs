/*
 * Reads CONFIG_TEMPLATE from Globals.sqlConnAuth. ConsultaGrid and ConsultaFicha return raw
 * DataTables, and CargarGrid and CargarFicha turn their rows into ConfigTemplate objects through
 * LlenaDatos. Existe and RecuperaId check or report ids. Each query rethrows a failure as a new
 * Exception whose message starts with the class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;


namespace Capa_Negocio
{
    public class ConsultaConfigTemplate
    {
        string _sOrigenError;
        public ConsultaConfigTemplate() { Init(); }

        private void Init()
        {
            _sOrigenError = GetType().ToString();

        }

        public DataTable ConsultaGrid()
        {
            DataTable dtbCuantos;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            try
            {
                dtbCuantos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONFIG_TEMPLATE", sqlCmd, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dtbCuantos;
        }

        public DataTable ConsultaFicha(int id)
        {
            DataTable dtbCuantos;
            ListaParamsProc sqlCmd = new ListaParamsProc();

            try
            {
                sqlCmd.Add("id", System.Data.SqlDbType.Int, id);
                dtbCuantos = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM CONFIG_TEMPLATE WHERE id=@id;", sqlCmd, null, Globals.sqlConnAuth, false);
            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }
            return dtbCuantos;
        }

        /// <summary>
        /// A fresh object per row, so no values carry over between rows; an empty table gives an
        /// empty list.
        /// </summary>
        public List<ConfigTemplate> CargarGrid()
        {
            ConfigTemplate Pos; 
            List<ConfigTemplate> lstRetorno = new List<ConfigTemplate>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                Pos = new ConfigTemplate();
                Pos.LlenaDatos(dr);
                lstRetorno.Add(Pos);
            }
            return lstRetorno;

        }

        /// <summary>
        /// With no matching row the loop never runs and a default object comes back instead of
        /// null, e.g. asking for 7 returns id 0 and empty strings. With several rows, each
        /// LlenaDatos call overwrites the previous one.
        /// </summary>
        public ConfigTemplate CargarFicha(int id)
        {
            ConfigTemplate Pos = new ConfigTemplate();

            foreach (DataRow dr in ConsultaFicha(id).Rows)
            {
                Pos.LlenaDatos(dr);
            }
            return Pos;

        }

        /// <summary>
        /// Selects only the id column, because only the row count decides the answer.
        /// </summary>
        public bool Existe(int id)
        {
            string sSQL;
            DataTable dtbCuantos;

            ListaParamsProc sqlCmd = new ListaParamsProc();

            sSQL = "SELECT id FROM CONFIG_TEMPLATE WHERE id=@id;";

            sqlCmd.Add("id", System.Data.SqlDbType.Int, id);

            try
            { dtbCuantos = InterfaceSQL.EjecutarConsultaSQL(sSQL, sqlCmd, null, Globals.sqlConnAuth, false); }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            // Any row at all means true; a duplicated id still reads as a single yes.
            if (dtbCuantos.Rows.Count == 0) return false; else return true;
        }

        /// <summary>
        /// Returns the highest id in use, e.g. 5 for ids 1, 2, 5. Returns 0 when the table is
        /// empty, because MAX then gives NULL, which reads as an empty string.
        /// It runs on the auth connection like the other queries here.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL = "SELECT MAX(id) AS MAX_REG FROM CONFIG_TEMPLATE;";
            DataTable dtbCuantos;
            try
            { dtbCuantos = InterfaceSQL.EjecutarConsultaSQL(sSQL, new ListaParamsProc(), null, Globals.sqlConnAuth, false); }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);
            }

            foreach (DataRow dr in dtbCuantos.Rows)
            {
                string strMaxReg = dr["MAX_REG"].ToString();
                if (strMaxReg == string.Empty) return 0;
                return Convert.ToInt32(strMaxReg);
            }
            return 0;

        }
    }
}
