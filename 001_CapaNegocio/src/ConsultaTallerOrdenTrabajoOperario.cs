/*
 * Reads the operario lines of a workshop work order from TALLER_ORDEN_TRABAJO_OPERARIO, and every
 * query is limited to the current Globals.ID_COMPANY. Each query runs through InterfaceSQL on the
 * TRANS inherited from ObjetoTransaccional, so a caller that sets TRANS first gets its reads
 * inside its own transaction; TallerOrdenTrabajoOperario.Insert relies on this when it calls
 * RecuperaId. ConsultaGrid and ConsultaFicha return raw DataTables, and CargarGrid and CargarFicha
 * turn their rows into TallerOrdenTrabajoOperario objects through LlenaDatos. A database error is
 * rethrown as a plain Exception whose message is this class's full type name followed directly by
 * the original message, with no separator.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Capa_Negocio
{
    public class ConsultaTallerOrdenTrabajoOperario : ObjetoTransaccional
    {
        #region Variables Privadas

        /// <summary>
        /// Full type name of the instance, set once in Init and put in front of the message of each
        /// rethrown error.
        /// </summary>
        private string _sOrigenError;


        #endregion

        #region Constructores

        public ConsultaTallerOrdenTrabajoOperario()
        {
            Init();
        }

        #endregion

        #region Metodos Privados

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();


        }


        #endregion


        #region Metodos Públicos

        /// <summary>
        /// Returns every column of all lines of one work order for the current company; an order
        /// with no lines gives an empty table rather than null.
        /// </summary>
        public System.Data.DataTable ConsultaGrid(int CodTallerOrdenTrabajo)
        {

            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();


            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            try
            {
                string sSql = "SELECT * FROM TALLER_ORDEN_TRABAJO_OPERARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO ORDER BY COD_TALLER_ORDEN_TRABAJO";

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParam, TRANS);


            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            return dtDatos;
        }



        /// <summary>
        /// Looks up one line by its full key, which is company, work order code and ID_REGISTRO, so
        /// at most the matching line is returned.
        /// </summary>
        public System.Data.DataTable ConsultaFicha(int iKey, int idRegistro)
        {

            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();

            try
            {
                lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);
                lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                lstParam.Add("ID_REGISTRO", SqlDbType.Int, idRegistro);
                string sSql = "SELECT * FROM TALLER_ORDEN_TRABAJO_OPERARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO AND ID_REGISTRO=@ID_REGISTRO";

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParam, TRANS);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            return dtDatos;
        }


        /// <summary>
        /// Builds one TallerOrdenTrabajoOperario per row of ConsultaGrid and keeps the table's row
        /// order; an order without lines yields an empty list.
        /// </summary>
        public List<TallerOrdenTrabajoOperario> CargarGrid(int CodTallerOrdenTrabajo)
        {
            TallerOrdenTrabajoOperario objVehiculo;
            List<TallerOrdenTrabajoOperario> resultado = new List<TallerOrdenTrabajoOperario>();
            foreach (DataRow dr in ConsultaGrid(CodTallerOrdenTrabajo).Rows)
            {
                objVehiculo = new TallerOrdenTrabajoOperario();
                objVehiculo.LlenaDatos(dr);

                resultado.Add(objVehiculo);
            }

            return resultado;
        }

        /// <summary>
        /// Always returns an object; if no row matches, it keeps the defaults set by its
        /// constructor, so callers cannot tell a missing line from an empty one without Existe or
        /// checking the fields.
        /// </summary>
        public TallerOrdenTrabajoOperario CargarFicha(int iKey, int idRegistro)
        {
            TallerOrdenTrabajoOperario resultado = new TallerOrdenTrabajoOperario();
            foreach (DataRow dr in ConsultaFicha(iKey, idRegistro).Rows)
            {
                resultado.LlenaDatos(dr);
            }

            return resultado;
        }


        /// <summary>
        /// True when the work order has at least one line for the current company; ID_REGISTRO
        /// plays no part, so this checks the order, not a single line.
        /// </summary>
        public bool Existe(int iKey)
        {
            string sSql;
            DataTable dtDatos;
            ListaParamsProc lstParam = new ListaParamsProc();
            sSql = "SELECT COD_TALLER_ORDEN_TRABAJO FROM TALLER_ORDEN_TRABAJO_OPERARIO WHERE ID_COMPANY = @ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, iKey);
            
            
            try
            {

                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParam, TRANS);

            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }

            if (dtDatos.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest ID_REGISTRO used in the work order, or 0 when it has none; Insert
        /// adds 1 to this to number a new line.
        /// </summary>
        public int RecuperaId(int CodTallerOrdenTrabajo)
        {

            string sSql;
            DataTable dtDatos;


            ListaParamsProc lstParam = new ListaParamsProc();

            lstParam.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParam.Add("COD_TALLER_ORDEN_TRABAJO", SqlDbType.Int, CodTallerOrdenTrabajo);

            sSql = "SELECT MAX(ID_REGISTRO) AS MAX_REG FROM TALLER_ORDEN_TRABAJO_OPERARIO WHERE ID_COMPANY=@ID_COMPANY AND COD_TALLER_ORDEN_TRABAJO=@COD_TALLER_ORDEN_TRABAJO;";

            try
            {
                dtDatos = InterfaceSQL.EjecutarConsultaSQL(sSql, lstParam, TRANS);
            }
            catch (System.Exception e)
            {
                throw new System.Exception(_sOrigenError + e.Message);
            }
            foreach (DataRow dr in dtDatos.Rows)
            {
                string id = dr["MAX_REG"].ToString();
                if (id == String.Empty)
                    return 0;
                else
                    return Convert.ToInt32(id);
            }
            // Reached only if the query returned no row at all.
            return 0;
        }

        #endregion
    }
}
