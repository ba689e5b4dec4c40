/*
 * Reads, without ever writing, the collaborator totals stored for one route trip: a single row of
 * base, VAT and total amounts, and separately the VAT breakdown joined to the VAT table for its
 * percentage. Both queries are filtered by the current company and the trip code.
 */
using System;
using System.Data;

namespace Capa_Negocio
{
    /// <summary>
    /// Totales del colaborador de un viaje de ruta (SERV_REITERACION_TOTALES_PROVEEDOR), como
    /// ServRutaTotalesProveedor para la ruta.
    /// </summary>
    public class ServReiteracionTotalesProveedor
    {
        public int COD_SERV_REITERACION { get; set; }
        public decimal TOTAL_BASE { get; set; }
        public decimal TOTAL_IVA { get; set; }
        public decimal TOTAL { get; set; }
        public decimal TOTAL_IMPORTE { get; set; }

        /// <summary>
        /// Fills only the columns present and not NULL, so a NULL total keeps the previous value,
        /// which is 0 on a new instance.
        /// </summary>
        public void LlenaDatos(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("COD_SERV_REITERACION") != -1) if (dr["COD_SERV_REITERACION"].ToString().Length > 0) COD_SERV_REITERACION = Convert.ToInt32(dr["COD_SERV_REITERACION"]);
            if (dr.Table.Columns.IndexOf("TOTAL_BASE") != -1) if (dr["TOTAL_BASE"].ToString().Length > 0) TOTAL_BASE = Convert.ToDecimal(dr["TOTAL_BASE"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IVA") != -1) if (dr["TOTAL_IVA"].ToString().Length > 0) TOTAL_IVA = Convert.ToDecimal(dr["TOTAL_IVA"]);
            if (dr.Table.Columns.IndexOf("TOTAL") != -1) if (dr["TOTAL"].ToString().Length > 0) TOTAL = Convert.ToDecimal(dr["TOTAL"]);
            if (dr.Table.Columns.IndexOf("TOTAL_IMPORTE") != -1) if (dr["TOTAL_IMPORTE"].ToString().Length > 0) TOTAL_IMPORTE = Convert.ToDecimal(dr["TOTAL_IMPORTE"]);
        }
    }

    public class ConsultaServReiteracionTotalesProveedor
    {
        /// <summary>
        /// If the trip has no totals row, this returns an instance with the code and every amount
        /// at 0 rather than null.
        /// </summary>
        public ServReiteracionTotalesProveedor CargarFicha(int CodServReiteracion)
        {
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            ServReiteracionTotalesProveedor oFicha = new ServReiteracionTotalesProveedor();
            foreach (DataRow dr in InterfaceSQL.EjecutarConsultaSQL("SELECT * FROM SERV_REITERACION_TOTALES_PROVEEDOR WHERE ID_COMPANY=@ID_COMPANY AND COD_SERV_REITERACION=@COD_SERV_REITERACION", lstParametros).Rows)
                oFicha.LlenaDatos(dr);
            return oFicha;
        }
    }

    public class ConsultaServReiteracionTotalesIvaProveedor
    {
        /// <summary>Base, porcentaje y cuota de IVA del colaborador en el viaje (como ConsultaServRutaTotalesIVAProveedor).</summary>
        public DataTable ConsultaGrid(int CodServReiteracion)
        {
            ListaParamsProc lstParametros = new ListaParamsProc();
            lstParametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            lstParametros.Add("COD_SERV_REITERACION", SqlDbType.Int, CodServReiteracion);
            // The inner join with IVA drops any breakdown row whose COD_IVA has no matching VAT
            // record in the same company; POR_IVA comes from that record.
            return InterfaceSQL.EjecutarConsultaSQL("SELECT S.IMPORTE_BASE, I.POR_IVA, S.IMPORTE_IVA FROM SERV_REITERACION_TOTALES_IVA_PROVEEDOR S JOIN IVA I ON (S.ID_COMPANY=I.ID_COMPANY AND S.COD_IVA=I.COD_IVA) " +
                "WHERE S.ID_COMPANY = @ID_COMPANY AND S.COD_SERV_REITERACION=@COD_SERV_REITERACION", lstParametros);
        }
    }
}
