/*
 * Reads VEHICULO_CHEQUEO rows for the company held in Globals.ID_COMPANY and turns them into
 * VehiculoChequeo objects. ConsultaGrid and ConsultaFicha run parameterized queries through
 * InterfaceSQL.EjecutarConsultaSQL and return raw DataTables. CargarGrid and CargarFicha call
 * those and copy each row in through VehiculoChequeo.LlenaDatos. Existe, RecuperaId and
 * RecuperaOrden each answer one question about the table. Every query is limited to the current
 * company, and every database error is rethrown with this class's type name in front of the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaVehiculoChequeo
    {
        /// <summary>
        /// Full type name, set once in Init and placed directly before each rethrown error message
        /// with no separator, e.g. "Capa_Negocio.ConsultaVehiculoChequeo" followed at once by the
        /// database text.
        /// </summary>
        private string _sOrigenError;

        public ConsultaVehiculoChequeo()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = this.GetType().ToString();
        }
		
		#region metodos


        /// <summary>
        /// Rows are sorted by ORDEN ascending, so the list that CargarGrid builds from this table
        /// keeps that order.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY ORDER BY ORDEN ASC", lst);
            }
            catch (Exception e)
            {
                // The new exception carries only the combined text; the caught exception object is
                // not attached to it as the inner exception.
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        public DataTable ConsultaFicha(int ID_CHEQUEO)
        {
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            try
            {
                lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
                lst.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);

                dt = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY AND ID_CHEQUEO=@ID_CHEQUEO;", lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            return dt;
        }

        /// <summary>
        /// Creates one VehiculoChequeo per row of ConsultaGrid, in query order. An empty table
        /// gives an empty list, not null.
        /// </summary>
        public System.Collections.Generic.List<VehiculoChequeo> CargarGrid()
        {
            VehiculoChequeo dmdmantenimientos;
            System.Collections.Generic.List<VehiculoChequeo> dtolista = new System.Collections.Generic.List<VehiculoChequeo>();

            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                dmdmantenimientos = new VehiculoChequeo();

                dmdmantenimientos.LlenaDatos(dr);

                dtolista.Add(dmdmantenimientos);
            }
            return dtolista;
        }



        /// <summary>
        /// Always returns an object. With no matching row it keeps the Init defaults (ID_CHEQUEO 0,
        /// empty DESCRIPCION, ACTIVO true), so Existe is the way to tell a missing record apart. If
        /// several rows matched, each is copied in turn, and later non-empty values overwrite
        /// earlier ones.
        /// </summary>
        public VehiculoChequeo CargarFicha(int ID_CHEQUEO)
        {
            VehiculoChequeo dtocontact = new VehiculoChequeo();

            foreach (DataRow dr in ConsultaFicha(ID_CHEQUEO).Rows)
            {

                dtocontact.LlenaDatos(dr);

            }
            return dtocontact;

        }

        public Boolean Existe(int ID_CHEQUEO)
        {
            string sSQL;
            DataTable dt;

            ListaParamsProc lst = new ListaParamsProc();

            sSQL = @"SELECT ID_COMPANY FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY AND ID_CHEQUEO=@ID_CHEQUEO;";
            
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            lst.Add("ID_CHEQUEO", SqlDbType.Int, ID_CHEQUEO);

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }
            // A record counts as existing when at least one row matches this company and
            // ID_CHEQUEO. The selected column itself is never read.
            if (dt.Rows.Count == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Returns the highest ID_CHEQUEO for the company, or 0 when the company has none. MAX over
        /// no rows still yields one row holding NULL, whose ToString() is empty and is mapped to 0
        /// below. For example, IDs 2, 5 and 9 give 9.
        /// </summary>
        public int RecuperaId()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            sSQL = @"SELECT MAX(ID_CHEQUEO) AS MAX_REG FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }

            // The loop body returns on its first row, so at most one row is ever read.
            foreach (DataRow dr in dt.Rows)
            {

                string sMAX_REG = dr["MAX_REG"].ToString();
                if (sMAX_REG == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(sMAX_REG);

            }
            // Reached only if the query returns no row at all.
            return 0;
        }

        /// <summary>
        /// Same scheme as RecuperaId, applied to ORDEN. For example, orders 1, 2 and 10 give 10,
        /// and a company with no rows gives 0.
        /// </summary>
        public int RecuperaOrden()
        {
            string sSQL;
            DataTable dt;
            ListaParamsProc lst = new ListaParamsProc();
            lst.Add("ID_COMPANY", SqlDbType.Int, Capa_Negocio.Globals.ID_COMPANY);
            sSQL = @"SELECT MAX(ORDEN) AS MAX_REG FROM VEHICULO_CHEQUEO WHERE ID_COMPANY=@ID_COMPANY";

            try
            {
                dt = InterfaceSQL.EjecutarConsultaSQL(sSQL, lst);

            }
            catch (Exception e)
            {
                throw new Exception(_sOrigenError + e.Message);

            }

            foreach (DataRow dr in dt.Rows)
            {

                string sMAX_REG = dr["MAX_REG"].ToString();
                if (sMAX_REG == string.Empty)
                    return 0;
                else
                    return System.Convert.ToInt32(sMAX_REG);

            }
            return 0;
        }

        #endregion
		}
}
