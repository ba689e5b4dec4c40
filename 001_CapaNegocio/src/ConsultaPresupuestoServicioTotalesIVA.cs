/*
 * Reads the VAT breakdown of service totals from PRESUPUESTO_SERVICIO_TOTALES_IVA for the company
 * in Globals.ID_COMPANY. The grid queries join the IVA table on company and COD_IVA to report
 * POR_IVA next to each base and tax amount, at three levels: all rows, one budget and service, or
 * one budget grouped by rate. The lookup queries read the table alone by its key, and CargarGrid
 * and CargarFicha fill PresupuestoServicioTotalesIVA objects from those results. Queries run
 * without a transaction argument, and errors are rethrown with the type name put in front of the
 * message.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Capa_Negocio
{
    public class ConsultaPresupuestoServicioTotalesIVA
    {
        private string _sOrigenError;

        public ConsultaPresupuestoServicioTotalesIVA()
        {
            Init();
        }

        private void Init()
        {
            _sOrigenError = GetType().ToString();
        }

        /// <summary>
        /// Returns only IMPORTE_BASE, POR_IVA and IMPORTE_IVA for every row of the company; no key
        /// columns are selected.
        /// </summary>
        public DataTable ConsultaGrid()
        {
            DataTable dtResul;
            ListaParamsProc arrPars = new ListaParamsProc();
            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                dtResul = InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM PRESUPUESTO_SERVICIO_TOTALES_IVA S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY", arrPars);
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }

        /// <summary>
        /// Looks up one row by budget, service and VAT code; an empty table means none is stored.
        /// </summary>
        public DataTable ConsultaFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_IVA)
        {
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();

            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                //LANZAR CONSULTA SQL
                dtResul = InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM PRESUPUESTO_SERVICIO_TOTALES_IVA WHERE ID_COMPANY=@ID_COMPANY AND COD_PRESUPUESTO=@COD_PRESUPUESTO AND COD_SERVICIO=@COD_SERVICIO AND COD_IVA=@COD_IVA", arrPars);
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }

        }

        /// <summary>
        /// Objects built from ConsultaGrid() only get IMPORTE_BASE and IMPORTE_IVA, because that
        /// query selects no keys and the class has no POR_IVA property; COD_PRESUPUESTO,
        /// COD_SERVICIO and COD_IVA stay 0.
        /// </summary>
        public List<PresupuestoServicioTotalesIVA> CargarGrid()
        {
            List<PresupuestoServicioTotalesIVA> arrObjetos = new List<PresupuestoServicioTotalesIVA>();


            foreach (DataRow dr in ConsultaGrid().Rows)
            {
                PresupuestoServicioTotalesIVA oObjeto = new PresupuestoServicioTotalesIVA();
                oObjeto.LlenaDatos(dr);
                arrObjetos.Add(oObjeto);
            }

            return arrObjetos;
        }

        /// <summary>
        /// A missing row gives a zeroed object; with several rows the last one read wins.
        /// </summary>
        public PresupuestoServicioTotalesIVA CargarFicha(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_IVA)
        {
            PresupuestoServicioTotalesIVA oObjeto = new PresupuestoServicioTotalesIVA();
            foreach (DataRow dr in ConsultaFicha(COD_PRESUPUESTO, COD_SERVICIO, COD_IVA).Rows)
            {
                oObjeto.LlenaDatos(dr);
            }
            return oObjeto;
        }
        /// <summary>
        /// True when at least one row matches the full key.
        /// </summary>
        public bool Existe(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO, Int32 COD_IVA)
        {
            try
            {
                string strSQL = "SELECT COD_PRESUPUESTO FROM PRESUPUESTO_SERVICIO_TOTALES_IVA WHERE ID_COMPANY = @ID_COMPANY AND COD_PRESUPUESTO = @COD_PRESUPUESTO AND COD_SERVICIO = @COD_SERVICIO AND COD_IVA = @COD_IVA;";
                ListaParamsProc arrPars = new ListaParamsProc();
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                arrPars.Add("COD_IVA", SqlDbType.Int, COD_IVA);
                DataTable dtResul = InterfaceSQL.EjecutarConsultaSQL(strSQL, arrPars);
                if (dtResul.Rows.Count == 0) return false; else return true;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }


        /// <summary>
        /// Lists base, rate and tax for each VAT code of one service in one budget, without
        /// grouping.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_PRESUPUESTO, Int32 COD_SERVICIO)
        {
            DataTable dtResul;
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();

            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                arrPars.Add("COD_SERVICIO", SqlDbType.Int, COD_SERVICIO);
                dtResul = InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM PRESUPUESTO_SERVICIO_TOTALES_IVA S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND S.COD_PRESUPUESTO=@COD_PRESUPUESTO AND S.COD_SERVICIO=@COD_SERVICIO", arrPars);
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }

        /// <summary>
        /// Sums base and tax per VAT rate across all services of one budget, e.g. two services
        /// taxed at the same rate with bases 100 and 200 give one row with base 300. VAT codes that
        /// share a POR_IVA end up merged into one row.
        /// </summary>
        public DataTable ConsultaGrid(Int32 COD_PRESUPUESTO)
        {
            // The empty table is replaced by the query result; the failure path rethrows, so it is
            // never returned as is.
            DataTable dtResul = new DataTable();
            //CONSTRUIR LISTA PARÁMETROS
            ListaParamsProc arrPars = new ListaParamsProc();

            try
            {
                arrPars.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
                arrPars.Add("COD_PRESUPUESTO", SqlDbType.Int, COD_PRESUPUESTO);
                dtResul = InterfaceSQL.EjecutarConsultaSQL("SELECT SUM(S.IMPORTE_BASE) IMPORTE_BASE, I.POR_IVA, SUM(S.IMPORTE_IVA) IMPORTE_IVA FROM PRESUPUESTO_SERVICIO_TOTALES_IVA S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) WHERE S.ID_COMPANY = @ID_COMPANY AND I.ID_COMPANY = @ID_COMPANY AND S.COD_PRESUPUESTO=@COD_PRESUPUESTO GROUP BY I.POR_IVA ", arrPars);
                return dtResul;
            }
            catch (Exception err)
            { throw new Exception(_sOrigenError + err.Message); }
        }


    }
}
