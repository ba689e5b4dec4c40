/*
 * Reads e-mail text rows from the TEXTO_EMAIL table, always filtered by the company code held in
 * Globals.ID_COMPANY, and turns them into TextoEmail objects. ConsultaGrid and ConsultaFicha run
 * parameterised queries through InterfaceSQL and return raw DataTables. CargarGrid and CargarFicha
 * call those queries and fill TextoEmail objects from the rows through LlenaDatos. Existe checks
 * whether a code is in use without loading its data, and RecuperaId returns the highest code in
 * use, which TextoEmail.Insert adds one to when it numbers a new row. Database errors are rethrown
 * as a new exception whose message starts with this class's type name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
namespace Capa_Negocio
{
    public class ConsultaTextoEmail
    {
        /// <summary>
        /// Full type name, Capa_Negocio.ConsultaTextoEmail, set in Init and put directly in front
        /// of every rethrown error message with no separator.
        /// </summary>
        private string _sOrigenError;
        public ConsultaTextoEmail()
        {
            Init();
        }
        private void Init()
        {            
            _sOrigenError = this.GetType().ToString();
        }
        public DataTable ConsultaGrid()
        {           
            DataTable dtResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TEXTO_EMAIL WHERE ID_COMPANY=@ID_COMPANY", parametros);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtResultado;
        }
        public DataTable ConsultaFicha(int COD_TEXTO_EMAIL)
        {            
            DataTable dtResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            try
            {
                parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                parametros.Add("COD_TEXTO_EMAIL", SqlDbType.Int, COD_TEXTO_EMAIL);
                dtResultado = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM TEXTO_EMAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_TEXTO_EMAIL=@COD_TEXTO_EMAIL;", parametros);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            return dtResultado;
        }
        public List<TextoEmail> CargarGrid()
        {
            TextoEmail datosEntidad;
            List<TextoEmail> lista = new List<TextoEmail>();
            DataTable dtGrid = ConsultaGrid();
            foreach (DataRow dr in dtGrid.Rows)
            {
                datosEntidad = new TextoEmail();
                datosEntidad.LlenaDatos(dr);
                lista.Add(datosEntidad);
            }
            return (lista);
        }
        /// <summary>
        /// Returns a TextoEmail even when no row matches, and it then holds the Init defaults (code
        /// 0, empty strings). If several rows came back, each is applied in turn and the last one's
        /// non-empty columns win.
        /// </summary>
        public TextoEmail CargarFicha(int COD_TEXTO_EMAIL)
        {
            TextoEmail datosEntidad = new TextoEmail();
            DataTable dtGrid = ConsultaFicha(COD_TEXTO_EMAIL);
            foreach (DataRow dr in dtGrid.Rows)
            {
                datosEntidad.LlenaDatos(dr);
            }
            return (datosEntidad);
        }
        public bool Existe(int COD_TEXTO_EMAIL)
        {
            string sSql;
            DataTable dtResultado; 
            ListaParamsProc parametros = new ListaParamsProc();
            sSql = "SELECT ID_COMPANY FROM TEXTO_EMAIL WHERE ID_COMPANY=@ID_COMPANY AND COD_TEXTO_EMAIL=@COD_TEXTO_EMAIL;";
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            parametros.Add("COD_TEXTO_EMAIL", SqlDbType.Int, COD_TEXTO_EMAIL);
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            } 
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // Any returned row counts as existing, so the query selects only ID_COMPANY because
            // only the row count is read.
            if (dtResultado.Rows.Count == 0) return false;
            return true;
        }
        public int RecuperaId()
        {
            string sSql;
            DataTable dtResultado;
            ListaParamsProc parametros = new ListaParamsProc();
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sSql = "SELECT MAX(COD_TEXTO_EMAIL) AS MAX_REG FROM TEXTO_EMAIL WHERE ID_COMPANY=@ID_COMPANY";
            try
            {
                dtResultado = InterfaceSQL.EjecutarConsultaSQL(sSql, parametros);
            }
            catch (Exception ex)
            {
                throw (new Exception(_sOrigenError + ex.Message));
            }
            // MAX over no rows still yields one row holding NULL, which ToString turns into an
            // empty string, so a company with no texts gets 0. With codes 1, 2 and 5 the method
            // returns 5.
            foreach (DataRow dr in dtResultado.Rows)
            {
                string strIdMax = dr["MAX_REG"].ToString();
                if (strIdMax == string.Empty) return 0;
                return Convert.ToInt32(strIdMax);
            }
            return 0;
        }
    }
}
