/*
 * Reads DYNVAR rows and maps them onto DynVar objects, passing both the inherited TRANS and
 * Globals.sqlConnAuth to InterfaceSQL for every query. ConsultaGrid limits rows to
 * Globals.ID_COMPANY, while ConsultaFicha and Existe match on CLAVE alone. CargarGrid and
 * CargarFicha pass each returned row to DynVar.LlenaDatos. Query failures are rethrown with the
 * runtime type name prefixed to the message.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaDynVar : ObjetoTransaccional
    {
        #region Attributes

        /// <summary>
        /// Runtime type name, set in Init and placed before every wrapped error message without a
        /// separator.
        /// </summary>
        private string _sOrigenError;
        #endregion

        #region Constructors

        public ConsultaDynVar()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
        #endregion

        #region Methods
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            Parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DYNVAR WHERE ID_COMPANY=@ID_COMPANY", Parametros, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public DataTable ConsultaFicha(string CLAVE)
        {
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();

            try
            {
                Parametros.Add("CLAVE", SqlDbType.VarChar, CLAVE);
                // Matches by CLAVE only, so rows of every company that use this key are returned.
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM DYNVAR WHERE CLAVE=@CLAVE;", Parametros, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }
            return dt;
        }

        public List<DynVar> CargarGrid()
        {
            DynVar DynVarTemp;
            var lstDynVar = new List<DynVar>();
            // One DynVar is built per row returned by ConsultaGrid, and no rows gives an empty
            // list.
            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                DynVarTemp = new DynVar();
                DynVarTemp.LlenaDatos(dr);
                lstDynVar.Add(DynVarTemp);
            }
            return lstDynVar;
        }

        public DynVar CargarFicha(string CLAVE)
        {
            DataTable dt;
            DataRow dr;
            DynVar objDynVar = new DynVar();

            dt = ConsultaFicha(CLAVE);

            // An unknown key leaves the DynVar with the empty CLAVE and VALOR set by Init. With
            // several rows, later non-empty values overwrite earlier ones.
            foreach (DataRow dr_Loopvariable in dt.Rows)
            {
                dr = dr_Loopvariable;
                objDynVar.LlenaDatos(dr);
            }
            return objDynVar;
        }


        public bool Existe(string CLAVE)
        {
            string sQuery;
            DataTable dt;
            ListaParamsProc Parametros = new ListaParamsProc();
            sQuery = "SELECT CLAVE FROM DYNVAR WHERE CLAVE=@CLAVE;";
            Parametros.Add("CLAVE", SqlDbType.VarChar, CLAVE);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sQuery, Parametros, TRANS, Globals.sqlConnAuth);
            }
            catch (Exception ex)
            {
                throw new Exception(_sOrigenError + ex.Message);
            }

            // True as soon as any row has this key, whatever its company.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }


        #endregion

    }
}
