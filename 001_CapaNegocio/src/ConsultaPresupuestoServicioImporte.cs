/*
 * Reads rows of PRESUPUESTO_SERVICIO_IMPORTE for the company in Globals.ID_COMPANY and returns
 * them as DataTables or as PresupuestoServicioImporte objects. Each query builds a ListaParamsProc
 * of typed parameters and runs it through InterfaceSQL.EjecutarConsultaSQL together with the
 * inherited TRANS member, so every read here goes through whatever value the caller has set on
 * this object. The Cargar methods sit on top of the Consulta methods and fill objects with
 * LlenaDatos. Database errors are rethrown as a new Exception whose message is the type name
 * followed by the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Inherits from ObjetoTransaccional, which supplies the TRANS value passed with every query
    /// here; the totals query classes call EjecutarConsultaSQL without it.
    /// </summary>
    public class ConsultaPresupuestoServicioImporte : ObjetoTransaccional
    {
        /// <summary>
        /// Full type name, set once in Init and put in front of every rethrown error message so the
        /// class that raised it can be told apart.
        /// </summary>
        private string _sOrigenError;

        public ConsultaPresupuestoServicioImporte()
        { Init(); }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns every import row of the current company with no budget filter; CargarGrid builds
        /// its list from this.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            //STRING PARA EXECUTESQL
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();
            arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);

            // LANZAR CONSULTA SQL
            try
            {
                dtResul = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_IMPORTE WHERE ID_COMPANY=@ID_COMPANY", arrPars, TRANS);

            }
            catch (Exception exc)
            {
                // The new exception carries only text: the type name directly followed by the
                // original message, with no separator.
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtResul;
        }

        /// <summary>
        /// Looks up one row by its full key of company, budget, service and concept; an empty table
        /// means no such row exists.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_CONCEPTO)
        {
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS               
            ListaParamsProc arrPars = new ListaParamsProc();
            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrPars.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);

                //LANZAR CONSULTA SQL
                dtResul = InterfaceSQL.EjecutarConsultaSQL(
                    "SELECT * " +
                    "FROM PRESUPUESTO_SERVICIO_IMPORTE " +
                    "WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CONCEPTO=@COD_CONCEPTO;",
                    arrPars,
                    TRANS
                    );
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }

        }

        /// <summary>
        /// Creates one object per row of the unfiltered ConsultaGrid(), in the order the database
        /// returns them; an empty table gives an empty list, never null.
        /// </summary>
        public List<PresupuestoServicioImporte> CargarGrid()
        {
            List<PresupuestoServicioImporte> arrObjetos = new List<PresupuestoServicioImporte>();


            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                PresupuestoServicioImporte oObjeto = new PresupuestoServicioImporte();
                oObjeto.LlenaDatos(dr);
                arrObjetos.Add(oObjeto);
            }

            return arrObjetos;
        }

        /// <summary>
        /// With no matching row the object is returned as its constructor built it; if several rows
        /// come back, each LlenaDatos call overwrites the previous one, so the last row wins.
        /// </summary>
        public PresupuestoServicioImporte CargarFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_CONCEPTO)
        {
            PresupuestoServicioImporte oObjeto = new PresupuestoServicioImporte();
            foreach (DataRow dr in ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO, COD_CONCEPTO).Rows)
            {
                oObjeto.LlenaDatos(dr);
            }
            return oObjeto;
        }
        /// <summary>
        /// True when at least one row has this key; only ID_COMPANY is selected because the row
        /// count is all that is read.
        /// </summary>
        public bool Existe(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_CONCEPTO)
        {
            try
            {
                string strSQL = "SELECT ID_COMPANY FROM PRESUPUESTO_SERVICIO_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_CONCEPTO=@COD_CONCEPTO;";
                ListaParamsProc arrPars = new ListaParamsProc();
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrPars.Add("COD_CONCEPTO", SqlDbType.Int, COD_CONCEPTO);
                DataTable dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars, TRANS);

                if (dtResul.Rows.Count == 0) return false; else return true;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }

        /// <summary>
        /// Returns the highest COD_CONCEPTO used under one budget and service, e.g. concepts 1, 2
        /// and 5 give 5.
        /// </summary>
        public int RecuperaId(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            ListaParamsProc arrPars = new ListaParamsProc();
            arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
            arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);

            string strSQL = "SELECT MAX(COD_CONCEPTO) AS MAX_REG FROM PRESUPUESTO_SERVICIO_IMPORTE WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO";
            try
            {
                DataTable dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars, TRANS);
                foreach (DataRow dr in dtResul.Rows)
                {
                    string arg = dr["MAX_REG"].ToString();
                    // MAX over no rows yields NULL, which reads as DBNull and prints as an empty
                    // string, so a service with no concepts gives 0.
                    if (arg == string.Empty) return 0;
                    return Convert.ToInt32(arg);
                }
                // Reached only if the query returns no row at all.
                return 0;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }

        /// <summary>
        /// Passing 0 as the service turns off the service filter, so this returns every import of
        /// the budget.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_PRESUPUESTO)
        {
            return ConsultaGrid(COD_PRESUPUESTO, 0);
        }

        /// <summary>
        /// Joins IVA on company and COD_IVA to add POR_IVA to each import row; because the join is
        /// inner, import rows whose COD_IVA has no IVA entry are left out.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            //STRING PARA EXECUTESQL
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();
            arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);

            // LANZAR CONSULTA SQL
            try
            {
                string strSQL = "SELECT C.*, I.POR_IVA FROM PRESUPUESTO_SERVICIO_IMPORTE C JOIN IVA I ON (C.ID_COMPANY=I.ID_COMPANY AND C.COD_IVA=I.COD_IVA) WHERE C.ID_COMPANY=@ID_COMPANY {FILTROS};";
                string strFiltro = "AND C.COD_PRESUPUESTO=@COD_PRESUPUESTO ";

                // A service code of 0 or less keeps the query filtered by budget only; the
                // COD_SERVICIO parameter is added only together with its condition, so the
                // parameter list matches the placeholders in the text.
                if (COD_SERVICIO > 0)
                {
                    strFiltro += " AND C.COD_SERVICIO=@COD_SERVICIO ";
                    arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                }

                // The {FILTROS} token is replaced with the built conditions before running, e.g. a
                // service of 3 gives "... AND C.COD_PRESUPUESTO=@COD_PRESUPUESTO AND
                // C.COD_SERVICIO=@COD_SERVICIO".
                strSQL = strSQL.Replace("{FILTROS}", strFiltro);
                dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars, TRANS);
            }
            catch (Exception exc)
            {
                throw new Exception(_sOrigenError + exc.Message);
            }
            return dtResul;
        }
    }
}
