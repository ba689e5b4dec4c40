/*
 * Reads the SEGURO_TIPO rows of the company in Globals.ID_COMPANY, keyed by COD_SEGURO_TIPO, and
 * turns them into SeguroTipo objects. ConsultaGrid and ConsultaFicha run parameterized queries
 * through InterfaceSQL and return DataTables; CargarGrid and CargarFicha build objects from them
 * with SeguroTipo.LlenaDatos. Existe and RecuperaId answer presence and highest-key questions.
 * Each query wraps failures in a new Exception whose message begins with the type name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaSeguroTipo
    {
        #region "Variables privadas"
        /// <summary>
        /// Full type name, set in Init and prefixed to the message of every rethrown exception.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region "Construcciones y Destrucciones"

        public ConsultaSeguroTipo()
        {
            Init();

        }
        private void Init()
        {
            _sOrigenError = this.GetType().ToString();

        }
        #endregion

        #region "Consultas"

        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SEGURO_TIPO WHERE ID_COMPANY=@ID_COMPANY ORDER BY COD_SEGURO_TIPO", lpp);
            }
            catch (Exception ex)
            {
                // Only the type name and the original message text go into the new exception.
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public DataTable ConsultaFicha(int iKey)
        {
            DataTable dt;

            ListaParamsProc lpp = new ListaParamsProc();
            try
            {

                lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lpp.Add("COD_SEGURO_TIPO", SqlDbType.Int, iKey);
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SEGURO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO", lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            return dt;
        }

        public List<SeguroTipo> CargarGrid()
        {
            SeguroTipo oElto;

            List<SeguroTipo> listRegs = new List<SeguroTipo>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                oElto = new SeguroTipo();
                oElto.LlenaDatos(dr);
                listRegs.Add(oElto);
            }

            return listRegs;
        }

        /// <summary>
        /// Always returns a SeguroTipo; when no row matches, it keeps whatever its constructor set,
        /// and when several match, the last row wins.
        /// </summary>
        public SeguroTipo CargarFicha(int iKey)
        {
            SeguroTipo oElto = new SeguroTipo();

            foreach (DataRow dr in ConsultaFicha(iKey).Rows)
            {
                oElto.LlenaDatos(dr);
            }

            return oElto;
        }

        public bool Existe(int iKey)
        {
            string sql;
            DataTable dt;
            ListaParamsProc lpp= new ListaParamsProc();
            sql = "SELECT COD_SEGURO_TIPO FROM SEGURO_TIPO WHERE ID_COMPANY = @ID_COMPANY AND COD_SEGURO_TIPO=@COD_SEGURO_TIPO;";
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lpp.Add("COD_SEGURO_TIPO", SqlDbType.Int, iKey);
            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as one row comes back for the company and key.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;


        }

        /// <summary>
        /// Highest COD_SEGURO_TIPO of the company, or 0 when it has no rows.
        /// </summary>
        public int RecuperaId()
        {
            string sql;
            DataTable dt;
            ListaParamsProc lpp = new ListaParamsProc();
            lpp.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            sql = "SELECT MAX(COD_SEGURO_TIPO) AS MAX_REG FROM SEGURO_TIPO WHERE ID_COMPANY=@ID_COMPANY;";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sql,lpp);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            foreach (DataRow dr in dt.Rows)
            {
                // MAX over an empty set gives a NULL value whose string form is empty, which maps
                // to 0; otherwise e.g. "9" becomes 9.
                string id = dr["MAX_REG"].ToString();

                if (id == string.Empty)
                    return 0;
                else
                    return Convert.ToInt32(id);

            }

            return 0;
        }

        #endregion



    }
}
